/*
 * Reads and adjusts lot-level stock quantities and area average costs for inventory transactions.
 * The quantity helpers run an aggregate SQL query over inventory.prtltsk and return the summed
 * quantity as a double, or 0 when the query fails or the sum is NULL. Some of these queries join
 * inventory.prtlot to count only lots with UNITCST > 0, and some widen the scope to every
 * non-deleted prtstk row of one area and part. The loader helpers create components by name
 * through ServerApplication.NewComponent, set a transaction number, call LoadByKey and hand the
 * object out only on success. SearchForLotKeyByTranNo supplies the lot-transaction rows that
 * GetRemainingStockInvoiceQuantity and LoadLotTransaction read. MakeLotEntriesForDisassemble
 * consumes lots, raises QuantityUsed, writes negative lot transactions and may then request an
 * auto requisition.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
    public abstract partial class TransactionCore
    {
        /// <summary>
        /// Returns the total qty of every prtltsk row for one stkkey. The Result of the query is
        /// kept local, so a failed query looks the same to the caller as a stock key with no
        /// quantity: both return 0.
        /// </summary>
        public double GetExistingTotalQty(int StkInfoKey)
        {
            var result = Result.Success;
            double totalQty = 0;
            DataSet dataSet;

            // SUM without GROUP BY always returns exactly one row, so the loop below runs once.
            // When no rows match, that row holds NULL.
            var sql = "select SUM(qty) QTY from inventory.prtltsk where stkkey = " +
                       StkInfoKey;

            result = DataServices.ExecSQL(UserInfo.GetProvider(), sql,
                null, out dataSet);

            if (result.IsSuccess)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // A NULL sum comes back as DBNull, whose ToString() is the empty string. The
                    // length test skips it, so an unmatched key yields 0 instead of a cast of
                    // DBNull.
                    if (dataRow["QTY"].ToString() != null &&
                        dataRow["QTY"].ToString().Length > 0)
                    {
                        totalQty += Converter.CastToDouble(dataRow["QTY"]);
                    }
                }
            }

            return totalQty;
        }
		
		/// <summary>
		/// Adds up the current Quantity of every part lot named by a lot transaction with
		/// ReceiptTranNo. For example, two lots holding 4 and 6 give QtyRemaining = 10. StkInfoKey
		/// plays no part in the lookup; the STKKEY of each row is used instead.
		/// </summary>
		public Result GetRemainingStockInvoiceQuantity(int StkInfoKey, int ReceiptTranNo,
            out double QtyRemaining)
        {
            Result result = Result.Success;
            QtyRemaining = 0;
            DataTablePager pager;
            // If the search fails, QtyRemaining stays 0 and that failure is what the caller
            // receives.
            result = SearchForLotKeyByTranNo(ReceiptTranNo, out pager);

            if (result.IsSuccess)
            {
                if (pager.Rows.Count > 0)
                {
                    foreach (DataRow lotRow in pager.Rows)
                    {
                        int StkLotKey = ServerApplication.GetInt(lotRow["STKLOTKEY"]);
                        int StkKey = ServerApplication.GetInt(lotRow["STKKEY"]);
                        IStockLotInfo oStockLot;
                        // The load results are folded together with +=. A lot adds to the total
                        // only while the combined result still reports success and not
                        // NoDataFound.
                        result += LoadPartLot(StkLotKey, StkKey, out oStockLot);
                        if (result.IsSuccess && !result.IsNoDataFound)
                            QtyRemaining += oStockLot.Quantity;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Same total as GetExistingTotalQty, but only prtltsk rows whose lot in prtlot has a
        /// positive UNITCST are counted. The inner join on STKLOTKEY drops rows that have no
        /// matching lot.
        /// </summary>
        public double GetTotalQtyWithUnitCost(int StkInfoKey)
        {
            var result = Result.Success;
            double totalQty = 0;
            DataSet dataSet;

            var sql = "SELECT SUM(PRTLTSK.QTY) QTY";
            sql += @" FROM INVENTORY.PRTLTSK PRTLTSK, INVENTORY.PRTLOT PRTLOT";
            sql += @" WHERE PRTLTSK.STKLOTKEY = PRTLOT.STKLOTKEY";
            sql += " AND PRTLTSK.STKKEY = " + StkInfoKey;
            sql += " AND PRTLOT.UNITCST > 0";

            result = DataServices.ExecSQL(UserInfo.GetProvider(), sql,
                null, out dataSet);

            if (result.IsSuccess)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    if (dataRow["QTY"].ToString() != null &&
                        dataRow["QTY"].ToString().Length > 0)
                    {
                        totalQty += Converter.CastToDouble(dataRow["QTY"]);
                    }
                }
            }

            return totalQty;
        }

        /// <summary>
        /// Sums the qty of every positive-cost lot across all non-deleted stock rows of one area
        /// and part. UpdateAreaAvgCost needs this area-wide figure rather than one stock key's
        /// total.
        /// </summary>
        private double GetAreaQtyWithUnitCost(int StkArea, int StkPart)
        {
            var result = Result.Success;
            double totalQty = 0;
            DataSet dataSet;

            var sql = "SELECT SUM(PRTLTSK.QTY) QTY";
            sql += @" FROM INVENTORY.PRTLTSK PRTLTSK, INVENTORY.PRTLOT PRTLOT";
            sql += @" WHERE PRTLTSK.STKLOTKEY = PRTLOT.STKLOTKEY";
            // The subquery widens the scope from a single stkkey to every prtstk row with this
            // stkareakey and prtkey. Rows marked deleted are excluded.
            sql += " AND PRTLTSK.STKKEY IN (select stkkey from inventory.prtstk where stkareakey = " +
                    StkArea + " and prtkey = " + StkPart + " and deleted = 0)";
            sql += " AND PRTLOT.UNITCST > 0";

            result = DataServices.ExecSQL(UserInfo.GetProvider(), sql,
                null, out dataSet);

            if (result.IsSuccess)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    if (dataRow["QTY"].ToString() != null &&
                        dataRow["QTY"].ToString().Length > 0)
                    {
                        totalQty += Converter.CastToDouble(dataRow["QTY"]);
                    }
                }
            }

            return totalQty;
        }

        /// <summary>
        /// Area-wide counterpart of GetExistingTotalQty: it sums the qty of all non-deleted stock
        /// rows for the area and part, whatever the lot's unit cost. As in the other helpers, a
        /// NULL sum or a failed query yields 0.
        /// </summary>
        private double GetExistingAreaQty(int StkArea, int StkPart)
        {
            var result = Result.Success;
            double totalQty = 0;
            DataSet dataSet;

            var sql =
                "select SUM(qty) QTY from inventory.prtltsk where stkkey in (select stkkey from inventory.prtstk where stkareakey = " +
                StkArea + " and prtkey = " + StkPart + " and deleted = 0)";

            result = DataServices.ExecSQL(UserInfo.GetProvider(), sql,
                null, out dataSet);

            if (result.IsSuccess)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    if (dataRow["QTY"].ToString() != null &&
                        dataRow["QTY"].ToString().Length > 0)
                    {
                        totalQty += Converter.CastToDouble(dataRow["QTY"]);
                    }
                }
            }
            return totalQty;
        }

        /// <summary>
        /// Recomputes the weighted average cost after a receipt and writes it to every non-deleted
        /// stock row of the area and part. Example: 10 on hand at 5 gives 50, and 5 received at 8
        /// adds 40, so the new quantity is 15 and the new average is 90 / 15 = 6.
        /// </summary>
        private Result UpdateAreaAvgCost(int StkArea, int StkPart, decimal AreaAvgCost,
            decimal UnitCost, double QtyRecd, double ExistingAreaQty)
        {
            var result = Result.Success;

            // Casting a double to decimal throws OverflowException when the value is NaN, infinite
            // or outside the decimal range.
            var oldVal = (decimal) ExistingAreaQty * AreaAvgCost;
            var newVal = (UnitCost * (decimal) QtyRecd) + oldVal;
            var newAreaQty = QtyRecd + ExistingAreaQty;

            // When the new area quantity is zero within tolerance, the division is skipped. No row
            // changes and Success is returned.
            if (NumberExtensions.CompareAbsTolerance(newAreaQty, 0) != 0)
            {
                // If the component cannot be created, nothing is updated and Success is still
                // returned.
                var allparts = (IStockInformationCollection)
                    ServerApplication.NewComponent(
                        "Welririx.Inventory.StockInformationCollection", UserInfo);

                if (allparts != null)
                {
                    allparts.StockArea = StkArea;
                    allparts.Part = StkPart;
                    result = allparts.Load();

                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        // The average is computed once and the same value is stored on every stock
                        // row, so all rows of the area share it.
                        decimal avgcost = newVal/(decimal) newAreaQty;
                        foreach (IStockInformation iStk in allparts)
                        {
                            if (iStk.IsDeleted == 0)
                            {
                                iStk.AreaAverageCost = avgcost;
                                // result is overwritten on each pass, so only the last Update's
                                // outcome is returned. An earlier failure does not stop the loop.
                                result = iStk.Update();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reverse of UpdateAreaAvgCost: it removes the reversed value and quantity from the area
        /// totals. Example: 15 at 6 gives 90, and reversing 5 at 8 removes 40, so 50 / 10 = 5.
        /// Reversing the whole quantity leaves zero, so the stored average is left unchanged.
        /// </summary>
        private Result UpdateAreaAvgCostForReverse(int StkArea, int StkPart, decimal AreaAvgCost,
            decimal UnitCost, double QtyReversed, double ExistingAreaQty)
        {
            var result = Result.Success;

            var oldVal = (decimal) ExistingAreaQty*AreaAvgCost;
            var newVal = oldVal - (UnitCost*(decimal) QtyReversed);
            var newAreaQty = ExistingAreaQty - QtyReversed;

            if (NumberExtensions.CompareAbsTolerance(newAreaQty, 0) != 0)
            {
                var allparts = (IStockInformationCollection)
                    ServerApplication.NewComponent(
                        "Welririx.Inventory.StockInformationCollection", UserInfo);

                if (allparts != null)
                {
                    allparts.StockArea = StkArea;
                    allparts.Part = StkPart;
                    result = allparts.Load();

                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        decimal avgcost = newVal/(decimal) newAreaQty;
                        foreach (IStockInformation iStk in allparts)
                        {
                            if (iStk.IsDeleted == 0)
                            {
                                iStk.AreaAverageCost = avgcost;
                                result = iStk.Update();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Retrieves the part reserve transaction.
        /// </summary>
        /// <param name="ReserveTransNumber">The reserve trans number.</param>
        /// <param name="QtyRsvdForTransaction">The qty rsvd for transaction.</param>
        /// <param name="oPartReserve">The o part reserve.</param>
        private Result LoadPartReserveTransaction(int ReserveTransNumber,
            out double QtyRsvdForTransaction, out IPartReserveTransaction oPartReserve)
        {
            var result = Result.Success;

            // The component is created with a null second argument and then keyed by transaction
            // number before LoadByKey.
            var partReserveTransaction = (IPartReserveTransaction)
                ServerApplication.NewComponent(
                    "Welririx.Inventory.PartReserveTransaction", null, UserInfo);

            if (partReserveTransaction != null)
            {
                partReserveTransaction.TransactionNumber =
                    ReserveTransNumber;
                result = partReserveTransaction.LoadByKey();
            }

            if (result.IsSuccess)
            {
                var qtyIssued = partReserveTransaction.QuantityIssued;
                var qtyReturned = partReserveTransaction.QuantityReturned;
                // Quantity still held by the reserve, that is, reserved minus (issued + returned).
                // Example: 10 reserved, 3 issued and 2 returned leaves 5.
                QtyRsvdForTransaction = partReserveTransaction.Quantity -
                                        (qtyIssued + qtyReturned);
                oPartReserve = partReserveTransaction;
            }
            else
            {
                // On failure both outputs are cleared, so callers must test the returned result
                // before using either one.
                QtyRsvdForTransaction = 0;
                oPartReserve = null;
            }
            return result;
        }

        /// <summary>
        /// Loads one issue transaction by number. oIssue is set only when the load succeeds and is
        /// null otherwise.
        /// </summary>
        private Result LoadStockIssue(int TranNo, out IIssueTransaction oIssue)
        {
            var result = Result.Success;

            var stockIssue = (IIssueTransaction)
                ServerApplication.NewComponent(
                    "Welririx.Inventory.IssueTransaction", null, UserInfo);

            if (stockIssue != null)
            {
                stockIssue.TransactionNumber =
                    TranNo;
                result = stockIssue.LoadByKey();
            }

            if (result.IsSuccess)
            {
                oIssue = stockIssue;
            }
            else
            {
                oIssue = null;
            }
            return result;
        }

        /// <summary>
        /// Same load as LoadPartReserveTransaction, but without working out the outstanding
        /// reserved quantity.
        /// </summary>
        private Result LoadPartReserve(int ReserveTransNumber,
          out IPartReserveTransaction oPartReserve)
        {
            var result = Result.Success;

            var partReserveTransaction = (IPartReserveTransaction)
                ServerApplication.NewComponent(
                    "Welririx.Inventory.PartReserveTransaction", null, UserInfo);

            if (partReserveTransaction != null)
            {
                partReserveTransaction.TransactionNumber =
                    ReserveTransNumber;
                result = partReserveTransaction.LoadByKey();
            }

            if (result.IsSuccess)
            {
                oPartReserve = partReserveTransaction;
            }
            else
            {
                oPartReserve = null;
            }
            return result;
        }

        /// <summary>
        /// The argument is used as the issue transaction's own TransactionNumber. oIssueTrans is
        /// null whenever the load fails.
        /// </summary>
        private Result LoadIssueTransaction(int ReceiptTransNumber,
            out IIssueTransaction oIssueTrans)
        {
            var result = Result.Success;

            var issueTransaction = (IIssueTransaction)
                ServerApplication.NewComponent(
                    "Welririx.Inventory.IssueTransaction", null, UserInfo);

            if (issueTransaction != null)
            {
                issueTransaction.TransactionNumber =
                    ReceiptTransNumber;
                result = issueTransaction.LoadByKey();
            }

            if (result.IsSuccess)
            {
                oIssueTrans = issueTransaction;
            }
            else
            {
                oIssueTrans = null;
            }
            return result;
        }

        /// <summary>
        /// Finds the stock lot key recorded for a transaction number. When several rows match, the
        /// last row with a non-empty STKLOTKEY wins; for example, keys 11 then 14 give 14. If no
        /// row qualifies, or the search fails, StkLotKey is 0.
        /// </summary>
        private Result LoadLotTransaction(int TransNumber, out int StkLotKey)
        {
            var result = Result.Success;
            DataTablePager pager;
            var stklotkey = 0;
            result = this.SearchForLotKeyByTranNo(TransNumber, out pager);
            if (result.IsSuccess)
            {
                foreach (DataRow lotTrnRow in pager.Rows)
                {
                    if (lotTrnRow["STKLOTKEY"].ToString() != null &&
                        lotTrnRow["STKLOTKEY"].ToString().Length > 0)
                    {
                        stklotkey = ServerApplication.GetInt(lotTrnRow["STKLOTKEY"]);
                    }
                }
            }

            StkLotKey = stklotkey;
            return result;
        }

        /// <summary>
        /// Builds a single-table select on the LotTransaction entity, filtered by TransactionNumber
        /// equal to TrnNo. It returns the first table of the paged result, and dt is null whenever
        /// the select does not produce a pager.
        /// </summary>
        public Result SearchForLotKeyByTranNo(int TrnNo, out DataTablePager dt)
        {
            var result = Result.Success;
            DataTablePager dtPager = null;

            try
            {
                var cols = new DBOperativeCollection();
                // The column list names the whole LotTransaction entity, so all of its columns are
                // returned, including STKLOTKEY and STKKEY.
                cols.Add(new IDOperativeByCommonID("Inventory", "LotTransaction"));

                var ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("Inventory", "LotTransaction.TransactionNumber", ComparisonOperator.eq, TrnNo));

                var ds = new DataSource();
                if (ds != null)
                {
                    SchemaLoader loader = ServerApplication.GetSchemaLoader(GetProvider());
                    CDBSchema schema = null;

                    // The schema must be generated before ds.Init. If generation fails, the select
                    // is skipped and that failure is returned.
                    result = loader.GenerateSchemaByCommonID("Inventory", "LotTransaction", ref schema);

                    if (result.IsSuccess)
                    {
                        ds.Init(schema, GetProvider());
                        DataSetPager dsPager = null;

                        result = ds.Select_AsSingleTable(cols, ops, null, ref dsPager);

                        if (result.IsSuccess && dsPager != null)
                            dtPager = dsPager.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an error Result that carries the message and the exception
                // itself, and dt stays null.
                result = new Result(1633005, ResultSeverity.Error, ex.Message, ex);
            }

            dt = dtPager;
            return result;
        }

        /// <summary>
        /// Removes QtyDisassembled from the lots in ds and records each removal as a negative lot
        /// transaction under TranNo and TranType. The lots to use depend on how the part is
        /// tracked: plain parts use the rows of ds in order, serialized parts use the serial
        /// numbers held in AssembledTrackedParts, and lot-tracked parts use the lot numbers and
        /// dates held there.
        /// </summary>
        public Result MakeLotEntriesForDisassemble(DataSet ds, double QtyDisassembled,
           int TranNo, string TranType, int StkInfoKey)
        {
            Result result = Result.Success;
            double TranQty = QtyDisassembled;
            double LotQty = 0;
            double oldQtyUsed;
            double QtyRemaining = 0;
            // The availability is computed from the supplied rows once, before any lot is changed,
            // and is checked against the requested quantity below.
            double totalLotAvailability = GetTotalQtyAtLocation(ds);
            int LotCounter = 0;
            bool modified = false;
            IStockLotInfo oStockLot;
            IPartLotInfo stockLot;

            // An empty ds yields the "No quantity available" error, and nothing is touched.
            if(ds.Tables[0].Rows.Count > 0)
            {
                // The method continues only when availability is not below the requested quantity
                // within tolerance. Otherwise it returns the "Not enough quantities" error.
                if(NumberExtensions.CompareAbsTolerance(totalLotAvailability, TranQty) != -1)
                {
                    IStockInformation oStkInfo = (IStockInformation)
                        ServerApplication.NewComponent(
                        "Welririx.Inventory.StockInformation", this.UserInfo);
                    oStkInfo.StockInformationKey = StkInfoKey;
                    oStkInfo.LoadByKey();
                    bool IsSerialized = oStkInfo.Part.IsSerialized;
                    bool IsLotTracked = oStkInfo.Part.IsTrackedByLotNumber;
                    // Plain parts consume rows in table order. Example: TranQty 7 with rows of 5
                    // and 4 deletes the first lot and logs -5, leaving 2. It then reduces the
                    // second lot to 2, logs -2 and stops.
                    if(!IsSerialized && !IsLotTracked)
                    {
                        foreach (DataRow lotRow in ds.Tables[0].Rows)
                        {
                            LotCounter = ServerApplication.GetInt(lotRow["STKLOTKEY"]);
                            LotQty = Converter.CastToDouble(lotRow["QTY"]);
                            if (NumberExtensions.CompareAbsTolerance(LotQty, TranQty) != -1)
                            {
                                QtyRemaining = LotQty - TranQty;
                                // An exact match deletes the lot instead of leaving a
                                // zero-quantity lot behind.
                                if (NumberExtensions.CompareAbsTolerance(QtyRemaining, 0.0) == 0)
                                {
                                    result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                    if (result.IsSuccess)
                                    {
                                        result = oStockLot.Delete();
                                        modified = true;
                                    }
                                }
                                else
                                {
                                    result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                    if (result.IsSuccess)
                                    {
                                        oStockLot.Quantity = QtyRemaining;
                                        result = oStockLot.Update();
                                        modified = true;
                                    }
                                }
                                if (result.IsSuccess)
                                {
                                    // The stock lot record keeps a running QuantityUsed. Each
                                    // consumption adds to it, so earlier usage is preserved.
                                    result = LoadStockLot(LotCounter, out stockLot);
                                    if (result.IsSuccess)
                                    {
                                        oldQtyUsed = stockLot.QuantityUsed;
                                        stockLot.QuantityUsed = oldQtyUsed + TranQty;
                                        result = stockLot.Update();
                                    }
                                }
                                if (!result.IsSuccess)
                                    break;
                                // The entry is negative because stock leaves the lot. The break
                                // ends the loop, since this row covered the rest of the request.
                                result = MakeLotTransactionEntry(TranNo, TranType, -TranQty,
                                        LotCounter, StkInfoKey);
                                break;
                            }
                            else
                            {
                                // This lot cannot cover the remainder, so all of it is consumed
                                // and TranQty drops by the lot's quantity before the next row.
                                TranQty -= LotQty;
                                result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                if (result.IsSuccess)
                                {
                                    result = oStockLot.Delete();
                                    modified = true;
                                }
                                if (result.IsSuccess)
                                {
                                    result = LoadStockLot(LotCounter, out stockLot);
                                    if (result.IsSuccess)
                                    {
                                        oldQtyUsed = stockLot.QuantityUsed;
                                        stockLot.QuantityUsed = oldQtyUsed + LotQty;
                                        result = stockLot.Update();
                                    }
                                    if (result.IsSuccess)
                                    {
                                        result = MakeLotTransactionEntry(TranNo, TranType, -LotQty,
                                            LotCounter, StkInfoKey);
                                    }
                                }
                                if (!result.IsSuccess)
                                    break;
                            }
                        }
                    }
                    else if((IsSerialized && !IsLotTracked) || (IsSerialized && IsLotTracked) )
                    {
                        double TrackedPartQty = 1;
                        Hashtable ht = AssembledTrackedParts;
                        // The tracked-part array for this part number is read from
                        // AssembledTrackedParts. Column 0 holds the serial number.
                        object[,] obj = (object[,])ht[oStkInfo.Part.PartNumber];
                        TrackedParts = obj;
                        double TotalTrackedQty = GetTotalTrackedPartQty(oStkInfo.Part.PartKey);
                        // The request must be positive and equal, within tolerance, to the total
                        // tracked quantity. Otherwise the "Quantities do not match" error is
                        // returned.
                        if(NumberExtensions.CompareAbsTolerance(TranQty, 0) == 1 &&
                            NumberExtensions.CompareAbsTolerance(TranQty, TotalTrackedQty) == 0)
                        {
                            for(int i=0; i < obj.GetLength(0) ; i++)
                            {
                                string sNumber = Converter.CastToString(obj[i, 0]);
                                // Blank serial entries are skipped.
                                if(sNumber != "")
                                {
                                    result = GetKeyWithActiveSerialNumber(sNumber,
                                        StkInfoKey, out LotCounter);
                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        // Serial lookups that return a key of 0 or 1 are passed
                                        // over without an error.
                                        if (LotCounter > 1)
                                        {
                                            if (IsPartLotInEffect(LotCounter))
                                            {
                                                // Results are combined with +=. A failure ends the
                                                // loop at the check below.
                                                result += LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                                if (result.IsSuccess)
                                                {
                                                    result += oStockLot.Delete();
                                                    modified = true;
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    result += LoadStockLot(LotCounter, out stockLot);
                                                    if (result.IsSuccess && !result.IsNoDataFound)
                                                    {
                                                        // QuantityUsed is set to 1 rather than increased,
                                                        // because a serialized lot holds a single unit.
                                                        stockLot.QuantityUsed = TrackedPartQty;
                                                        result += stockLot.Update();
                                                    }
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    result += MakeLotTransactionEntry(TranNo, TranType, -TrackedPartQty,
                                                        LotCounter, StkInfoKey);
                                                }
                                                if (!result.IsSuccess)
                                                    break;
                                            }
                                            else
                                            {
                                                // An expired serial lot produces this error instead
                                                // of being consumed.
                                                result = new Result(1254990, ResultSeverity.Error, 
                                                    "Part with serial number " + sNumber + " is expired.");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            result = new Result(1254996, ResultSeverity.Error,
                              "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                        }
                    }
                    else if(!IsSerialized)
                    {
                        if (IsLotTracked)
                        {
                            Hashtable ht = AssembledTrackedParts;
                            object[,] obj = (object[,])ht[oStkInfo.Part.PartNumber];
                            TrackedParts = obj;
                            double TotalTrackedQty = GetTotalTrackedPartQty(oStkInfo.Part.PartKey);
                            if (NumberExtensions.CompareAbsTolerance(TranQty, 0) == 1 &&
                                NumberExtensions.CompareAbsTolerance(TranQty, TotalTrackedQty) == 0)
                            {
                                for (int i = 0; i < obj.GetLength(0); i++)
                                {
                                    string sNumber = Converter.CastToString(obj[i, 0]);
                                    // Column 1 holds the quantity to take from that lot number and
                                    // column 2 its date. Convert.ToDateTime throws on a value it
                                    // cannot convert and returns DateTime.MinValue for null.
                                    double sQty = Converter.CastToDouble(obj[i, 1]);
                                    DateTime sDate;
                                    sDate = Convert.ToDateTime(obj[i, 2]);
                                    if (sNumber != "" && NumberExtensions.CompareAbsTolerance(sQty, 0) == 1)
                                    {
                                        // ds is reused to hold the lots that match this lot number
                                        // and date. The rows supplied by the caller are no longer
                                        // read after this point.
                                        result = GetKeysWithLotNumber(sNumber, sDate,
                                            StkInfoKey, out ds);
                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            foreach (DataRow lotRow in ds.Tables[0].Rows)
                                            {
                                                LotCounter =
                                                    ServerApplication.GetInt(lotRow["STKLOTKEY"]);
                                                LotQty = Converter.CastToDouble(lotRow["QTY"]);
                                                if (IsPartLotInEffect(LotCounter))
                                                {
                                                    // The same consume-in-order rule as for plain parts,
                                                    // applied per lot number. Example: sQty 6 over lots
                                                    // of 4 and 5 deletes the first lot, leaving 2, and
                                                    // then cuts the second lot to 3.
                                                    if (NumberExtensions.CompareAbsTolerance(LotQty, sQty) != -1)
                                                    {
                                                        QtyRemaining = LotQty - sQty;
                                                        if (NumberExtensions.CompareAbsTolerance(QtyRemaining, 0.0) == 0)
                                                        {
                                                            result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                                            if (result.IsSuccess)
                                                            {
                                                                result = oStockLot.Delete();
                                                                modified = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                                            if (result.IsSuccess)
                                                            {
                                                                oStockLot.Quantity = QtyRemaining;
                                                                result = oStockLot.Update();
                                                                modified = true;
                                                            }
                                                        }
                                                        if (result.IsSuccess)
                                                        {
                                                            result = LoadStockLot(LotCounter, out stockLot);
                                                            if (result.IsSuccess)
                                                            {
                                                                oldQtyUsed = stockLot.QuantityUsed;
                                                                stockLot.QuantityUsed = oldQtyUsed + sQty;
                                                                result = stockLot.Update();
                                                            }
                                                        }
                                                        if (!result.IsSuccess)
                                                            break;
                                                        result = MakeLotTransactionEntry(TranNo, TranType, -sQty,
                                                            LotCounter, StkInfoKey);
                                                        // This break leaves only the loop over matching
                                                        // lots, so the outer loop moves on to the next
                                                        // tracked entry.
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // sQty carries the amount still needed into the next
                                                        // matching lot.
                                                        sQty -= LotQty;
                                                        result = LoadPartLot(LotCounter, StkInfoKey, out oStockLot);
                                                        if (result.IsSuccess)
                                                        {
                                                            result = oStockLot.Delete();
                                                            modified = true;
                                                        }
                                                        if (result.IsSuccess)
                                                        {
                                                            result = LoadStockLot(LotCounter, out stockLot);
                                                            if (result.IsSuccess)
                                                            {
                                                                oldQtyUsed = stockLot.QuantityUsed;
                                                                stockLot.QuantityUsed = oldQtyUsed + LotQty;
                                                                result = stockLot.Update();
                                                            }
                                                            if (result.IsSuccess)
                                                            {
                                                                result = MakeLotTransactionEntry(TranNo, TranType, -LotQty,
                                                                    LotCounter, StkInfoKey);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // An expired lot records this error, and the check
                                                    // after the loop stops further entries.
                                                    result = new Result(1254990, ResultSeverity.Error,
                                                    "Part with lot number " + sNumber + " is expired.");
                                                }
                                            }
                                            // A failure stops processing of the remaining tracked
                                            // entries.
                                            if (!result.IsSuccess)
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                result = new Result(1254996, ResultSeverity.Error,
                                    "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                            }
                        }
                    }
                }
                else
                {
                    result = new Result(67891, ResultSeverity.Error, "Not enough quantities in this location");
                }
            }
            else
            {
                result = new Result(67893, ResultSeverity.Error, "No quantity available in this location");
            }
            if (result.IsSuccess)
            {
                // An auto requisition is requested only when at least one lot was deleted or
                // reduced and the Materials Management server license is present.
                if (modified && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    IStockLotInfo generateRequisition = (IStockLotInfo)
                        ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", this.UserInfo);
                    generateRequisition.StockInformation.StockInformationKey =
                        StkInfoKey;
                    generateRequisition.StockInformation.LoadByKey();
                    // The area and part come from this transaction's StockInformation, while the
                    // lot info object is keyed by StkInfoKey.
                    result = generateRequisition.GenerateAutoRequisition(StockInformation.StockArea.StockAreaKey,
                        StockInformation.Part.PartKey);
                }
            }
            return result;
        }
    }
}
