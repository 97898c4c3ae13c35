/*
 * Posts invoice costs into stock records and checks the serial and lot data a transaction carries.
 * An invoice receipt goes through UpdateStockInfoFromInvoice, which recomputes the record's
 * weighted average cost and saves it. It then calls UpdateAreaAvgCostFromInvoice, which reads the
 * current area average through GetAreaAvgCost and writes the new one to every live record of that
 * area and part. TrackedParts is a two-column array shared by the counting, validation and
 * conversion methods: column 0 holds a serial or lot number, and column 1 holds a serial number or
 * a lot quantity, depending on how the part is tracked. ConvertParts draws quantity from lots that
 * carry no lot or serial number, earliest expiry first, and hands the amounts taken to
 * ProcessConvertedParts.
 */
namespace Welririx.Inventory
{
	using System;
	using System.Data;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
    using Welririx.Core.Extensions;
    using Welririx.Core.Business;

	public abstract partial class TransactionCore : Component, ITransactionCore
	{        
        #region Protected methods
        /// <summary>
        /// Returns the load result unchanged when the stock record is not found. The average is
        /// recomputed only when the quantity with unit cost is above zero, which also avoids a
        /// divide by zero; LastReceivedCost and the save still run otherwise. Example: total 150,
        /// received 100 at 4, old average 3.8 gives existing 50, so (50*3.8 + 100*4) / 150 = 590 /
        /// 150 ≈ 3.9333. The area average is updated only after the record saves, and each step's
        /// result is added into res.
        /// </summary>
        public Result UpdateStockInfoFromInvoice(int intStkKey, double dRecdQty, decimal decUnitCost, DateTime TransDttm)
        {
            Result res = Result.Success;
            decimal dDiff = 0;
            // If the component cannot be created, nothing is done and Success is returned.
            IStockInformation oCollStkInfo = (IStockInformation)ServerApplication.NewComponent(
                                                                                "Welririx.Inventory.StockInformation", UserInfo);
            if (oCollStkInfo != null)
            {
                oCollStkInfo.StockInformationKey = intStkKey;
                res = oCollStkInfo.LoadByKey();

                // Do this only if record is found
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    // The total is treated as already including dRecdQty, which is subtracted back
                    // out below to get the quantity held before this receipt.
                    double dTotalQtyWUCst = GetTotalQtyWithUnitCost(intStkKey);

                    // A value of 1 from CompareAbsTolerance means greater than zero beyond the
                    // tolerance, so zero, near-zero and negative totals leave AverageCost
                    // unchanged.
                    if (dTotalQtyWUCst.CompareAbsTolerance(0) == 1)
                    {
                        // Note: Note this formula will break when the system allows receipts and issues after the last receipt quantity is issued out
                        //       The issue should be considered in future enhancements of Work order and Stocking transactions
                        //Inventory Store
                        //AverageCost{Inventory}  =  (Current Inventory Qty * old AvgCost{Inventory} ) + (newly received items * Item unit cdt) 
                        //                              ------------------------------------------------------
                        //                                  (Current Inventory Qty + Item Recd. Qty)

                        double dExistingQty = dTotalQtyWUCst - dRecdQty;

                        decimal iOldStkInfoAvgCost = oCollStkInfo.AverageCost;
                        dDiff = (decimal)dExistingQty * iOldStkInfoAvgCost;

                        decimal dTotal = ((decimal)dRecdQty * decUnitCost) + dDiff;
                        oCollStkInfo.AverageCost = dTotal / (decimal)dTotalQtyWUCst;
                    }

                    //Last received unit cost = Purchase Order Invoice - Unit Cost
                    if (TransDttm == oCollStkInfo.LastReceivedDate)
                    {
                        oCollStkInfo.LastReceivedCost = decUnitCost;
                    }

                    res += oCollStkInfo.Update();

                    if (res.IsSuccess)
                    {
                        // Uses the area and part keys of the record just saved, so every record
                        // sharing that area and part gets the same recomputed area average.
                        res += UpdateAreaAvgCostFromInvoice(oCollStkInfo.StockArea.StockAreaKey, oCollStkInfo.Part.PartKey, decUnitCost, dRecdQty);
                    }
                }	
            }
            return res;
        }

        /// <summary>
        /// Applies the same weighted formula across an area: the prior area quantity is valued at
        /// the current area average, and the received quantity at its unit cost. When the area
        /// quantity with unit cost is not above zero, Success is returned and nothing is written.
        /// </summary>
        private Result UpdateAreaAvgCostFromInvoice(int StkArea, int StkPart, decimal UnitCost, double QtyRecd)
        {
            Result res = Result.Success;
            double dTotalQtyWUCst = GetAreaQtyWithUnitCost(StkArea, StkPart);
            
            if (dTotalQtyWUCst.CompareAbsTolerance(0) == 1)
            {
                // Read before any record is rewritten, so the old area average goes into the
                // formula.
                decimal dAreaAvgCost = GetAreaAvgCost(StkArea, StkPart);

                //Ex: (50 * 3.8) + (100 * 4) = 190 + 400

                double dExistingQty = dTotalQtyWUCst - QtyRecd;
                decimal dDiff = (decimal)dExistingQty * dAreaAvgCost;

                decimal dTotal = (UnitCost * (decimal)QtyRecd) + dDiff;

                IStockInformationCollection oCollStkInfo = (IStockInformationCollection)ServerApplication.NewComponent(
                                                                                        "Welririx.Inventory.StockInformationCollection", UserInfo);
                if (oCollStkInfo != null)
                {
                    oCollStkInfo.StockArea = StkArea;
                    oCollStkInfo.Part = StkPart;
                    // Loads every record for the area and part, deleted ones included; deleted
                    // rows are skipped in the loop below and keep their old value.
                    res = ((IReadOnlyComponent)oCollStkInfo).Load();
                    if (res.IsSuccess && !res.IsNoDataFound)
                    {
                        // Computed once, so every live record receives the identical value that
                        // GetAreaAvgCost later reads back from the first row.
                        decimal dAreaAvgCstNew = dTotal / (decimal)dTotalQtyWUCst;
                        foreach (IStockInformation st in oCollStkInfo)
                        {
                            if (st.IsDeleted == 0)
                            {
                                st.AreaAverageCost = dAreaAvgCstNew;
                                // Failures are added into res but do not stop the loop, so later
                                // records are still updated.
                                res += st.Update();
                            }
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Loads only records of this area and part that are not deleted, and returns the
        /// AreaAverageCost of the first one. Reading one row is enough while all live records carry
        /// the same area average, as UpdateAreaAvgCostFromInvoice writes them. Returns 0 when the
        /// component is null, the load fails or no row matches; the load result itself is not
        /// passed back.
        /// </summary>
        private decimal GetAreaAvgCost(int intSAKey, int intPartKey)
        {
            Result res = Result.Success;
            decimal dAreaAvgCost = 0;
            IStockInformationCollection oCollStkInfo = (IStockInformationCollection)ServerApplication.NewComponent(
                                                                                "Welririx.Inventory.StockInformationCollection", UserInfo);
            if (oCollStkInfo != null)
            {
                DBOperativeCollection prmDBO = new DBOperativeCollection();

                prmDBO.Add(new IDOperativeByCommonID("Inventory",
                                                     "StockInformation.StockArea",
                                                     ComparisonOperator.Equal, intSAKey));
                prmDBO.Add(new IDOperativeByCommonID("Inventory",
                                                     "StockInformation.Part",
                                                     ComparisonOperator.Equal, intPartKey));
                prmDBO.Add(new IDOperativeByCommonID("Inventory",
                                                     "StockInformation.IsDeleted",
                                                     ComparisonOperator.Equal, 0));

                res = ((IComponent)oCollStkInfo).Load(prmDBO);
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    foreach (IStockInformation st in oCollStkInfo)
                    {
                        dAreaAvgCost = st.AreaAverageCost;
                        break;
                    }
                }
            }
            return dAreaAvgCost;
        }
        /// <summary>
        /// Sets the invoiced unit cost on every lot linked to the receipt transaction number.
        /// Because res accumulates, once one load or update fails, the check inside the loop fails
        /// for every later row, so those lots are loaded but not updated. When the search finds no
        /// rows, its own result is returned.
        /// </summary>
        public Result UpdatePartLotInfoForInvoiceDistribution(int ReceiptTranNo, decimal UnitCost)
        {
            Result res = Result.Success;

            //Get STKLOTKEYs first
            DataTablePager dtp;
            res = SearchForLotKeyByTranNo(ReceiptTranNo, out dtp);
            if (res.IsSuccess && dtp.Rows.Count > 0)
            {
                int stkLotKey;
                IPartLotInfo plotinfo;
                foreach (DataRow dr in dtp.Rows)
                {
                    stkLotKey = ServerApplication.GetInt(dr["STKLOTKEY"]);
                    res += LoadStockLot(stkLotKey, out plotinfo);
                    if (res.IsSuccess && !res.IsNoDataFound)
                    {
                        plotinfo.UnitCost = UnitCost;
                        res += plotinfo.Update();
                    }
                }
            }

            return res;
        }
        #endregion

		#region TrackedParts

        /// <summary>
        /// When true, CheckAllSerialNumbers accepts a serial number that ValidateEachSerialNumber
        /// refuses with code 1254998; every other refusal still stops the check.
        /// </summary>
        public bool OverrideSerial
        {
            get
            {
                return m_OverrideSerial;
            }
            set
            {
                m_OverrideSerial = value;
            }
        }

        /// <summary>
        /// Rows are entries; column meaning depends on the part: serialized only uses column 0 as
        /// serial, serialized with lots uses column 0 as lot and column 1 as serial, and lot-only
        /// uses column 0 as lot and column 1 as quantity.
        /// </summary>
        public object[,] TrackedParts
        {
            get
            {
                return m_TrackedParts;
            }
            set
            {
                m_TrackedParts = value;
            }
        }

        /// <summary>
        /// Exposes m_htTrackedParts to derived transaction classes.
        /// </summary>
        protected Hashtable AssembledTrackedParts
        {
            get
            {
                return m_htTrackedParts;
            }
            set
            {
                m_htTrackedParts = value;
            }
        }

        /// <summary>
        /// Counts quantity according to how the part is tracked: one per serial row, one per row
        /// with both lot and serial, or the sum of lot quantities for lot-only parts. Returns 0
        /// when TrackedParts is null or empty, or when the part is neither serialized nor
        /// lot-tracked. Example for a lot-only part, rows ("A", 2.5), ("B", 0), ("", 3): only the
        /// first counts, giving 2.5. Duplicates are not detected here and are counted each time.
        /// </summary>
        public double GetTotalTrackedPartQty(int iPartKey)
        {
            Result res = Result.Success;
            double iQtyCount = 0;
            object[,] trackedParts = this.TrackedParts;
            if (trackedParts != null && trackedParts.GetLength(0) > 0)
            {
                IPartCatalog oPart = (IPartCatalog)ServerApplication.NewComponent("Welririx.Inventory.PartCatalog", this.UserInfo);
                oPart.PartKey = iPartKey;
                // The load result is not checked; the branches below rely only on the flags the
                // component then reports.
                oPart.LoadByKey();
                
                if (oPart.IsSerialized && !oPart.IsTrackedByLotNumber)
                {
                    for (int i = 0; i < trackedParts.GetLength(0); i++)
                    {
                        object sSrNo = trackedParts[i, 0];
                        if (sSrNo != null)
                        {
                            string sSerNo = Converter.CastToString(sSrNo);
                            if (sSerNo != "")
                            {
                                iQtyCount++;
                            }
                        }
                    }
                }
                else if (oPart.IsSerialized && oPart.IsTrackedByLotNumber)
                {
                    for (int i = 0; i < trackedParts.GetLength(0); i++)
                    {
                        object o1 = trackedParts[i, 0];
                        object o2 = trackedParts[i, 1];
                        if (o1 != null && o2 != null)
                        {
                            string sLotNo = Converter.CastToString(o1);
                            string sSrNo = Converter.CastToString(o2);
                            if (sSrNo != "" && sLotNo != "")
                            {
                                iQtyCount++;
                            }
                        }
                    }
                }
                else if (!oPart.IsSerialized && oPart.IsTrackedByLotNumber)
                {
                    for (int i = 0; i < trackedParts.GetLength(0); i++)
                    {
                        object o1 = trackedParts[i, 0];
                        object o2 = trackedParts[i, 1];
                        if (o1 != null && o2 != null)
                        {
                            string sLotNo = Converter.CastToString(o1);
                            double dLotQty = Converter.CastToDouble(o2);
                            // Rows with zero or negative quantity, or without a lot number, add
                            // nothing.
                            if (sLotNo != "" && dLotQty.CompareAbsTolerance(0) == 1)
                            {
                                iQtyCount += dLotQty;
                            }
                        }
                    }
                }
            }
            return iQtyCount;
        }

        /// <summary>
        /// Converts the transaction quantity and unit cost into stock units. dQtyPerUOP starts at 1
        /// and takes the vendor's quantity per unit of purchase only for receipt transactions where
        /// it exceeds 1. Example: Quantity 3, 12 per unit of purchase and UnitCost 24 give 36
        /// received at 2 each. For sType "RFI" the issue factor QuantityPerUOI and the originating
        /// transaction's unit cost are used instead, and this must implement
        /// IReturnFromIssueTransaction or the cast throws.
        /// </summary>
        public void GetActualReceivedQty(string sType, out double dQtyRecd, out decimal dUnitCst, out double dQtyPerUOP)
        {
            dQtyRecd = 0;
            dUnitCst = 0;
            dQtyPerUOP = 1;

            if (this is IReceiptTransaction)
            {
                IReceiptTransaction rct = (IReceiptTransaction)this;
                if (rct.VendorCatalog.QuantityPerUnitOfPurchase > 1)
                {
                    dQtyPerUOP = rct.VendorCatalog.QuantityPerUnitOfPurchase;
                }
            }

            if (sType == "RFI")
            {
                dQtyRecd = Quantity * this.StockInformation.QuantityPerUOI;
                // With a QuantityPerUOI of 0 the received quantity is 0 and the unit cost stays 0,
                // avoiding a divide by zero.
                if (this.StockInformation.QuantityPerUOI != 0)
                {
                    dUnitCst = ((IReturnFromIssueTransaction)this).FromTransactionNumber.UnitCost / (decimal)this.StockInformation.QuantityPerUOI;
                }
            }
            else
            {
                dQtyRecd = Quantity * dQtyPerUOP;
                if (dQtyPerUOP != 0)
                {
                    dUnitCst = UnitCost / (decimal)dQtyPerUOP;
                }
            }
        }

        /// <summary>
        /// Checks column 0 of every TrackedParts row in order and stops at the first problem. An
        /// empty entry gives 1254997, a repeat gives 1254995, and otherwise the serial is validated
        /// against stored lots. Example: rows "S1", "S2", "S1" fail on the third row as a
        /// duplicate. An empty or null array gives 1254994, and part keys of 1 or less give
        /// 1254000.
        /// </summary>
        private Result CheckAllSerialNumbers(int iPartKey)
        {
            Result res = Result.Success;
            ArrayList alSerialNumberList = new ArrayList();
            string str = "";
            if (iPartKey > 1)
            {
                object[,] trackedParts = this.TrackedParts;
                if (trackedParts != null && trackedParts.GetLength(0) > 0)
                {
                    for (int i = 0; i < trackedParts.GetLength(0); i++)
                    {
                        str = Converter.CastToString(trackedParts[i, 0]);
                        if (str != "")
                        {
                            // ArrayList.Contains uses string equality, which is case-sensitive, so
                            // "s1" and "S1" are not treated as duplicates.
                            if (!alSerialNumberList.Contains(str))
                            {
                                alSerialNumberList.Add(str);
                                // The first serial refused stops the check, and its result is returned.
                                res = ValidateEachSerialNumber(iPartKey, str);
                                if (!res.IsSuccess &&
                                    res.Code == 1254998 && 
                                    this.OverrideSerial)
                                {
                                    res = Result.Success;
                                }
                                if (!res.IsSuccess)
                                    break;
                            }
                            else
                            {
                                res = new Result(
                                    1254995,
                                    ResultSeverity.Error,
                                    "Duplicate serial number: " + str + " exists in the list.");
                                break;
                            }
                        }
                        else
                        {
                            res = new Result(
                                1254997,
                                ResultSeverity.Error,
                                "Parts and Serial Number are required.");
                            break;
                        }
                    }
                }
                else
                {
                    res = new Result(
                        1254994,
                        ResultSeverity.Error,
                        "Tracked parts required for the transaction.");
                }
            }
            else
            {
                res = new Result(
                    1254000,
                    ResultSeverity.Error,
                    "Invalid part");
            }
            return res;
        }

        /// <summary>
        /// Returns the PartLotInfo validation result unchanged, so CheckAllSerialNumbers can
        /// inspect its code, including 1254998.
        /// </summary>
        private Result ValidateEachSerialNumber(int iPartKey, string sSerialNumber)
        {
            Result res = Result.Success;
            //Check if the serial number exist
            IPartLotInfo oPLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", this.UserInfo);
            oPLot.Part.PartKey = iPartKey;
            oPLot.SerialNumber = sSerialNumber;
            res = oPLot.ValidateSerialNumber();
            return res;
        }

        /// <summary>
        /// Each row must have both a lot number and a quantity above zero, or neither. Example:
        /// ("L1", 0) and ("", 2) fail with 1254899, while ("", 0) passes. TrackedParts must not be
        /// null, since GetLength is called on it directly.
        /// </summary>
        private Result CheckAllLotTrackedParts(int iPartKey)
        {
            Result res = Result.Success;
            
            // Make sure all tracked parts have valid lot number and quantity
            object[,] trackedParts = this.TrackedParts;
            for (int i = 0; i < trackedParts.GetLength(0); i++)
            {
                string sLotNum = Converter.CastToString(trackedParts[i, 0]);
                double dLotQty = Converter.CastToDouble(trackedParts[i, 1]);
                if ((sLotNum != "" && dLotQty.CompareAbsTolerance(0) != 1) ||
                    (sLotNum == "" && dLotQty.CompareAbsTolerance(0) == 1))
                {
                    res = new Result(
                        1254899,
                        ResultSeverity.Error,
                        "Either lot number or quantity greater than zero is specified, the other is required also.");
                    break;
                }
            }
            return res;
        }		

        /// <summary>
        /// Finds the stock-lot key of the lot carrying this serial number under the given stock
        /// record by joining the lot table to its stock link. The query matches only on stock key
        /// and serial number, not on quantity or expiry. Exactly one row must come back; zero or
        /// several rows add error 1254992, and iStockLotKey then stays 1.
        /// </summary>
        private Result GetKeyWithActiveSerialNumber(string sSerialNumber, int iStockInfoKey, out int iStockLotKey)
        {
            Result res = Result.Success;
            DataSet ds = new DataSet();
            iStockLotKey = 1;

            string sCommand =         "SELECT LOT.STKLOTKEY";
            sCommand = sCommand +     " FROM INVENTORY.PRTLOT LOT, INVENTORY.PRTLTSK SL";
            sCommand = sCommand +     " WHERE LOT.STKLOTKEY = SL.STKLOTKEY";
            sCommand = sCommand +     " AND SL.STKKEY = @STKKEY";
            sCommand = sCommand +     " AND LOT.SERNO = @SERNO";

            DBParameterCollection dbParams = new DBParameterCollection();
            dbParams.Add(new DBParameter("@STKKEY", iStockInfoKey));
            dbParams.Add(new DBParameter("@SERNO", sSerialNumber));

            res = DataServices.ExecSQL(((IReadOnlyComponent)UserInfo).GetProvider(), sCommand, dbParams, out ds);
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                if (ds.Tables[0].Rows.Count == 1)
                {
                    iStockLotKey = ServerApplication.GetInt(ds.Tables[0].Rows[0]["STKLOTKEY"]);
                }
                else
                {
                    res += new Result(
                                1254992,
                                ResultSeverity.Error,
                                "No record(s) found given the serial number.");
                }
            }
            else
            {
                res += new Result(
                            1254992,
                            ResultSeverity.Error,
                            "No record(s) found given the serial number.");
            }

            return res;
        }

        /// <summary>
        /// Returns the links for lots with this lot number under the stock record that have no
        /// serial and still have quantity left (received not equal to used), earliest expiry and
        /// receipt first. An expiry equal to NullDefault.DateTimeDefault matches lots with no
        /// expiry. On failure or no data, ds stays null and res is replaced by 1254992, dropping
        /// the underlying result.
        /// </summary>
        private Result GetKeysWithLotNumber(string sLotNumber, DateTime dtExpDate, int iStockInfoKey, out DataSet ds)
        {
            Result res = Result.Success;
            DataSet dsTemp = new DataSet();
            ds = null;

            string sCommand =         "SELECT LOT.STKLOTKEY, SL.QTY, LOT.EXPDATE, LOT.RECDDTTM";
            sCommand = sCommand +     " FROM INVENTORY.PRTLOT LOT, INVENTORY.PRTLTSK SL";
            sCommand = sCommand +     " WHERE LOT.STKLOTKEY = SL.STKLOTKEY";
            sCommand = sCommand +     " AND SL.STKKEY = @STKKEY";
            sCommand = sCommand +     " AND LOT.LOTNO = @LOTNO";
            sCommand = sCommand +     " AND LOT.SERNO IS NULL";
            sCommand = sCommand +     " AND LOT.QTYRECD <> LOT.QTYUSED";
            // This condition and the one before adding @EXPIREDATE must stay in step, so the
            // parameter is supplied only when the SQL refers to it.
            if (dtExpDate == NullDefault.DateTimeDefault)
            {
                sCommand = sCommand + " AND LOT.EXPDATE IS NULL";
            }
            else
            {
                sCommand = sCommand + " AND LOT.EXPDATE = @EXPIREDATE";
            }
            sCommand = sCommand + " ORDER BY LOT.EXPDATE, LOT.RECDDTTM";
            
            DBParameterCollection dbParams = new DBParameterCollection();
            dbParams.Add(new DBParameter("@STKKEY", iStockInfoKey));
            dbParams.Add(new DBParameter("@LOTNO", sLotNumber));
            if (dtExpDate != NullDefault.DateTimeDefault)
            {
                dbParams.Add(new DBParameter("@EXPIREDATE", dtExpDate));
            }

            res = DataServices.ExecSQL(((IReadOnlyComponent)UserInfo).GetProvider(), sCommand, dbParams, out dsTemp);
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                ds = dsTemp;
            }
            else
            {
                res = new Result(
                            1254992,
                            ResultSeverity.Error,
                            "No record(s) found given the lot number and expire date.");
            }

            return res;
        }
        
        /// <summary>
        /// A lot is in effect when it has no expiry (the default sentinel) or expires today or
        /// later. DateTime.CompareTo compares full ticks, so the time parts of both values count.
        /// </summary>
        private Boolean IsInEffect(DateTime dt)
        {
            DateTime dtToday = ServerApplication.GetDateToday();
            return (dt == NullDefault.DateTimeDefault || dt.CompareTo(dtToday) >= 0);
        }

        /// <summary>
        /// Returns false when the lot cannot be loaded, the same as for an expired lot.
        /// </summary>
        private Boolean IsPartLotInEffect(int iStockLotKey)
        {
            Result res = Result.Success;
            bool bResult = false;
            IPartLotInfo oPartLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", this.UserInfo);
            oPartLot.StockLotKey = iStockLotKey;
            res = oPartLot.LoadByKey();
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                if (IsInEffect(oPartLot.ExpireDate))
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Loads the lot transaction by lot key, transaction number and stock key, and adds the
        /// returned quantity to what was already returned. When the record is not found, the load
        /// result is returned and nothing changes; a component that cannot be created gives
        /// Success.
        /// </summary>
        private Result UpdateLotTranForTrackedPartReturn(int iTranNo, int iStockInfoKey, int iStockLotKey, double dQtyReturned)
        {
            Result res = Result.Success;
            ILotTransaction oComp = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", null, this.UserInfo);

            if (oComp != null)
            {
                oComp.StockLotKey.StockLotKey = iStockLotKey;
                oComp.TransactionNumber = iTranNo;
                oComp.StockInformation.StockInformationKey = iStockInfoKey;
                res = oComp.LoadByKey();
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    oComp.QuantityReturned = oComp.QuantityReturned + dQtyReturned;
                    res = oComp.Update();
                }
            }
            return res;
        }
        
        /// <summary>
        /// Draws the tracked quantity from lots under this stock record that have no lot or serial
        /// number, earliest expiry and receipt first. A lot that covers the remainder has its used
        /// quantity raised and its link quantity lowered, and the loop stops. A lot that falls
        /// short is used up and its link deleted. Example: needing 10 from lots holding 4 and 8
        /// records {first: 4, second: 6}, deletes the first link and leaves 2 on the second. If the
        /// lots hold less than needed, ProcessConvertedParts still runs with what was deducted.
        /// </summary>
        protected Result ConvertParts(int iStockInfoKey, object[,] arr)
        {
            Result res = Result.Success;
            DataSet ds;
            Hashtable htDeduction = new Hashtable();

            IStockInformation oStkInfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", this.UserInfo);
            if( oStkInfo != null )
            {
                oStkInfo.StockInformationKey = iStockInfoKey;

                res = oStkInfo.LoadByKey();
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    // The amount comes from TrackedParts through the part's tracking mode, so
                    // TrackedParts must be set before this call.
                    double dActualQty = GetTotalTrackedPartQty(oStkInfo.Part.PartKey);

                    string sQuery = "SELECT B.STKLOTKEY FROM INVENTORY.PRTLOT A, INVENTORY.PRTLTSK B";
                    sQuery += " WHERE B.STKKEY = @STKKEY";
                    sQuery += " AND A.STKLOTKEY = B.STKLOTKEY AND A.QTYRECD <> A.QTYUSED AND A.LOTNO IS NULL";
                    sQuery += " AND A.SERNO IS NULL";
                    sQuery += " ORDER BY A.EXPDATE, A.RECDDTTM ASC";

                    DBParameterCollection dbParams = new DBParameterCollection();
                    dbParams.Add(new DBParameter("@STKKEY", oStkInfo.StockInformationKey));

                    res = DataServices.ExecSQL(((IReadOnlyComponent)UserInfo).GetProvider(), sQuery, dbParams, out ds);
                    // When no untracked lot exists, the query result is returned and
                    // ProcessConvertedParts is not called.
                    if (res.IsSuccess && !res.IsNoDataFound)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            int iStockLotKey = Welririx.Core.ServerApplication.GetInt(dr["STKLOTKEY"]);
                            IPartLotInfo oInfo;
                            // Both load results are added into res, so a failure in either one
                            // sends the row to the Invalid StockLot Key branch.
                            res += LoadStockLot(iStockLotKey, out oInfo);

                            IStockLotInfo oStkLot;
                            res += LoadPartLot(iStockLotKey, iStockInfoKey, out oStkLot);

                            if (res.IsSuccess && !res.IsNoDataFound)
                            {
                                double dTempAvailQty = oInfo.QuantityReceived - oInfo.QuantityUsed;

                                // A value other than -1 means the available quantity is at least
                                // what is needed, within tolerance. On an exact match the link is
                                // reduced to zero rather than deleted.
                                if (dTempAvailQty.CompareAbsTolerance(dActualQty) != -1)
                                {
                                    oInfo.QuantityUsed = oInfo.QuantityUsed + dActualQty;
                                    res += oInfo.Update();

                                    oStkLot.Quantity = oStkLot.Quantity - dActualQty;
                                    res += oStkLot.Update();

                                    htDeduction.Add(iStockLotKey, dActualQty);
                                    break;
                                }
                                else
                                {
                                    dActualQty = dActualQty - dTempAvailQty;

                                    oInfo.QuantityUsed = oInfo.QuantityUsed + dTempAvailQty;
                                    res += oInfo.Update();

                                    res += oStkLot.Delete();

                                    htDeduction.Add(iStockLotKey, dTempAvailQty);
                                }
                            }
                            else
                            {
                                res = new Result(
                                    1254001,
                                    ResultSeverity.Error,
                                    "Invalid StockLot Key");
                            }

                            if (!res.IsSuccess)
                            {
                                break;
                            }
                        }

                        // Deductions are handed on only if every lot step succeeded; htDeduction
                        // maps each stock-lot key to the quantity taken from it.
                        if (res.IsSuccess)
                        {
                            res = ProcessConvertedParts(oStkInfo, arr, htDeduction);
                        }
                    }
                }
            }
            return res;
        }
		#endregion
	}
}
