/*
 * Builds and posts budget journal entries for inventory transactions, works out a part's unit cost
 * under its costing method, packs tracked-part input into TrackedParts, and wraps add, update and
 * delete in named database transactions. The public SetNewJournal, SetDeleteJournal and
 * SetReverseJournal methods each call PrepJournalRec to copy one transaction's budgets, cost,
 * quantity, user, time and number into instance fields. They then call AddTransJournal to turn
 * those fields into a Journal record. Because those fields are shared instance state,
 * PrepJournalRec must run immediately before each AddTransJournal call. GetTotalUnitCost drives
 * GetUnitCost once per kit stock row, feeding it the lot rows it queries, and the tracked-part
 * setters replace TrackedParts only after every entry passes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Extensions;

using Welririx.Resources;

namespace Welririx.Inventory
{ 
	/// <summary>
	/// The TransactionCore abstract class is the root of all inventory transaction types
	/// and may not be implemented directly.
	/// </summary>
	/// <remarks>
	/// This type encapsulates the following transaction types:<br></br>
	/// <ul>
	///		<li>Issue</li>
	///		<li>Receipt</li>
	///		<li>Return Stock</li>
	///		<li>Transfer</li>
	///		<li>Return Issue</li> 
	/// </ul>
	/// </remarks>
	/// <example>
	/// from an external class library using this transaction class...<br></br>
	/// </example>
	/// <code>
	/// Welririx.Inventory.IssueTransaction myTran = (Welririx.Inventory.IssueTransaction)
	/// 	Welririx.Core.ServerApplication.NewComponent("Welririx.Inventory.IssueTransaction", null, myUser);
	/// </code>
	public abstract partial class TransactionCore : Component, ITransactionCore
	{
        #region Journal

        /// <summary>
        /// Copies the journal data from objTrans into the shared instance fields and sets
        /// totalTransAmt to unit cost times quantity. The returned result is always Success; a cast
        /// of objTrans to the wrong interface throws InvalidCastException, which is not caught
        /// here.
        /// </summary>
        Result PrepJournalRec(object objTrans)
        {
            // Populate data for the Journal
            Result retVal = Result.Success;

            // Every field is reset first so that values from a previous call, such as the old
            // transaction in SetReverseJournal, cannot carry over into this entry.
            intFiscalYear = 0;
            intAcctPeriod = 0;
            intDestBudgetNumberKey = 0;
            intSourceBudgetNumberKey = 0;
            dteTransDateTime = DateTime.MinValue;
            unitCost = 0;
            quantity = 0;
            intTransNumber = 0;
            strTransBy = null;
            // A transaction whose TransactionDateTime falls on the same day as this value is
            // treated below as having no transaction date.
            TestDate = DateTime.MinValue; //our date set to zero
            string transType = TransType;
            totalTransAmt = 0;

           
            // The type code picks which interface objTrans is read through, and each branch copies
            // the same seven values. An unrecognised code leaves every field at its reset value,
            // so totalTransAmt is 0 and the journal posted afterwards carries zero budgets and a
            // zero amount.
            switch (transType)
            {
                case "ISS":
                    IIssueTransaction issueTrans = (IIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.IssueTransaction", null, UserInfo);
                    // objTrans is read through IIssueTransaction, so passing another transaction
                    // kind under the ISS code throws InvalidCastException.
                    issueTrans = (IIssueTransaction)objTrans;
                    // The destination budget becomes the debit side and the source budget the
                    // credit side of a normal entry in AddTransJournal.
                    intDestBudgetNumberKey = issueTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = issueTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = issueTrans.UnitCost;
                    quantity = (decimal)issueTrans.Quantity;
                    strTransBy = issueTrans.AddedBy;
                    // With no real transaction date, the time the record was added is used as the
                    // journal time instead.
                    if (issueTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = issueTrans.AddedDateTime;
                    else
                        dteTransDateTime = issueTrans.TransactionDateTime;
                    intTransNumber = issueTrans.TransactionNumber;
                    break;

                case "RFI":
                    IReturnFromIssueTransaction returnFromIssueTrans = (IReturnFromIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnFromIssueTransaction", null, UserInfo);
                    // Same copy as the issue branch, read through the return-from-issue interface.
                    returnFromIssueTrans = (IReturnFromIssueTransaction)objTrans;
                    intDestBudgetNumberKey = returnFromIssueTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = returnFromIssueTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = returnFromIssueTrans.UnitCost;
                    quantity = (decimal)returnFromIssueTrans.Quantity;
                    strTransBy = returnFromIssueTrans.AddedBy;
                    if (returnFromIssueTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = returnFromIssueTrans.AddedDateTime;
                    else
                        dteTransDateTime = returnFromIssueTrans.TransactionDateTime;
                    intTransNumber = returnFromIssueTrans.TransactionNumber;
                    break;

                case "REC":
                    IReceiptTransaction recTrans = (IReceiptTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", null, UserInfo);
                    // Receipt branch: identical copy through the receipt interface.
                    recTrans = (IReceiptTransaction)objTrans;
                    intDestBudgetNumberKey = recTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = recTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = recTrans.UnitCost;
                    quantity = (decimal)recTrans.Quantity;
                    strTransBy = recTrans.AddedBy;
                    if (recTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = recTrans.AddedDateTime;
                    else
                        dteTransDateTime = recTrans.TransactionDateTime;
                    intTransNumber = recTrans.TransactionNumber;
                    break;

                case "RTV":
                    IReturnToVendorTransaction rtvTrans = (IReturnToVendorTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnToVendorTransaction", null, UserInfo);
                    rtvTrans = (IReturnToVendorTransaction)objTrans;
                    intDestBudgetNumberKey = rtvTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = rtvTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = rtvTrans.UnitCost;
                    quantity = (decimal)rtvTrans.Quantity;
                    strTransBy = rtvTrans.AddedBy;
                    if (rtvTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = rtvTrans.AddedDateTime;
                    else
                        dteTransDateTime = rtvTrans.TransactionDateTime;
                    intTransNumber = rtvTrans.TransactionNumber;
                    break;

                case "REV":
                    IReverseTransaction revTrans = (IReverseTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReverseTransaction", null, UserInfo);
                    revTrans = (IReverseTransaction)objTrans;
                    intDestBudgetNumberKey = revTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = revTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = revTrans.UnitCost;
                    quantity = (decimal)revTrans.Quantity;
                    strTransBy = revTrans.AddedBy;
                    if (revTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = revTrans.AddedDateTime;
                    else
                        dteTransDateTime = revTrans.TransactionDateTime;
                    intTransNumber = revTrans.TransactionNumber;
                    break;

                case "ADJ":
                    IStockAdjustmentTransaction stkAdjustTrans = (IStockAdjustmentTransaction)ServerApplication.NewComponent("Welririx.Inventory.StockAdjustmentTransaction", null, UserInfo);
                    stkAdjustTrans = (IStockAdjustmentTransaction)objTrans;
                    intDestBudgetNumberKey = stkAdjustTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = stkAdjustTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = stkAdjustTrans.UnitCost;
                    quantity = (decimal)stkAdjustTrans.Quantity;
                    strTransBy = stkAdjustTrans.AddedBy;
                    if (stkAdjustTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = stkAdjustTrans.AddedDateTime;
                    else
                        dteTransDateTime = stkAdjustTrans.TransactionDateTime;
                    intTransNumber = stkAdjustTrans.TransactionNumber;
                    break;

                case "TLS":
                    // The listing type is journaled like a posted transaction, read through
                    // ITransactionListing.
                    ITransactionListing tlsTrans = (ITransactionListing)ServerApplication.NewComponent("Welririx.Inventory.TransactionListing", null, UserInfo);
                    tlsTrans = (ITransactionListing)objTrans;
                    intDestBudgetNumberKey = tlsTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = tlsTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = tlsTrans.UnitCost;
                    quantity = (decimal)tlsTrans.Quantity;
                    strTransBy = tlsTrans.AddedBy;
                    if (tlsTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = tlsTrans.AddedDateTime;
                    else
                        dteTransDateTime = tlsTrans.TransactionDateTime;
                    intTransNumber = tlsTrans.TransactionNumber;
                    break;

                case "TFR":
                    ITransferTransaction tfrTrans = (ITransferTransaction)ServerApplication.NewComponent("Welririx.Inventory.TransferTransaction", null, UserInfo);
                    // Transfers follow the same rule: destination budget debited and source
                    // credited on a normal entry.
                    tfrTrans = (ITransferTransaction)objTrans;
                    intDestBudgetNumberKey = tfrTrans.DestinationBudgetKey.BudgetNumberKey;
                    intSourceBudgetNumberKey = tfrTrans.SourceBudgetKey.BudgetNumberKey;
                    unitCost = tfrTrans.UnitCost;
                    quantity = (decimal)tfrTrans.Quantity;
                    strTransBy = tfrTrans.AddedBy;
                    if (tfrTrans.TransactionDateTime.Date == TestDate.Date)
                        dteTransDateTime = tfrTrans.AddedDateTime;
                    else
                        dteTransDateTime = tfrTrans.TransactionDateTime;
                    intTransNumber = tfrTrans.TransactionNumber;
                    break;

                default:
                    break;
            }

            // Example: unitCost 2.50 and quantity 4 give totalTransAmt 10.00, the amount
            // AddTransJournal posts.
            totalTransAmt = unitCost * quantity;

            return retVal;
        }
        /// <summary>
        /// Posts one normal journal entry for objTrans. Nothing is posted and Success is returned
        /// when UnitCost is not positive; that check reads this object's UnitCost, not the one on
        /// objTrans.
        /// </summary>
        public Result SetNewJournal(object objTrans)
        {
            Result retVal = Result.Success;
            if (UnitCost > 0) { 
                retVal = PrepJournalRec(objTrans);
                if (retVal.IsSuccess)
                    retVal = AddTransJournal(false);
            }
            return retVal;
        }

        /// <summary>
        /// Posts the backing-out entry for a deleted transaction: the same amount as SetNewJournal
        /// with debit and credit swapped, so it offsets the original entry. Skipped with Success
        /// when UnitCost is not positive.
        /// </summary>
        public Result SetDeleteJournal(object objTrans)
        {
            Result retVal = Result.Success;
            if (UnitCost > 0) { 
                retVal = PrepJournalRec(objTrans);
                if (retVal.IsSuccess)
                    retVal = AddTransJournal(true);
            }
            return retVal;
        }

        /// <summary>
        /// Replaces one posting with another: objOldTrans is posted reversed, then objNewTrans is
        /// posted normally. Example: old source 10 and destination 20 give debit 10, credit 20; new
        /// source 10 and destination 30 then give debit 30, credit 10. PrepJournalRec runs again
        /// between the two because both postings read the same instance fields.
        /// </summary>
        public Result SetReverseJournal(object objOldTrans, object objNewTrans)
        {
            Result retVal = Result.Success;

            if (UnitCost > 0) { 
                // Populate data for the Journal
                retVal = PrepJournalRec(objOldTrans);
                if (retVal.IsSuccess)
                {
                    retVal = AddTransJournal(true);
                }
                // The new entry is posted only when backing out the old entry succeeded.
                if (retVal.IsSuccess)
                    retVal = PrepJournalRec(objNewTrans);
                if (retVal.IsSuccess)
                {
                    retVal = AddTransJournal(false);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds and saves one Journal from the fields PrepJournalRec filled. When blnReverseType
        /// is false, the destination budget is debited and the source credited; true swaps them.
        /// The result is whatever AddJournal returns, or Success when UnitCost is not positive.
        /// </summary>
        Result AddTransJournal(bool blnReverseType)
        {
            Result retVal = Result.Success;


            if (UnitCost > 0) { 
                IJournal objJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, UserInfo);
                objJournal.Origin = JournalOrigin.TransactionCore;  //83;
                IAccountingPeriodCollection objAcctPeriod = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, UserInfo);

                objJournal.FiscalYear = intFiscalYear;
                objJournal.AccountingPeriod = intAcctPeriod;
                if (blnReverseType) //is a reverse transaction type then the source and destination will be reversed for the journal entries
                {
                    objJournal.DebitBudgetNumber.BudgetNumberKey = intSourceBudgetNumberKey;
                    objJournal.CreditBudgetNumber.BudgetNumberKey = intDestBudgetNumberKey;
                }
                else
                {
                    objJournal.DebitBudgetNumber.BudgetNumberKey = intDestBudgetNumberKey;
                    objJournal.CreditBudgetNumber.BudgetNumberKey = intSourceBudgetNumberKey;
                }
                objJournal.TransactionBy = strTransBy;
                objJournal.TransactionDateTime = dteTransDateTime;
                objJournal.TransactionNumber = intTransNumber;
                // The amount keeps its sign for reversals; direction is carried only by the
                // swapped budgets.
                objJournal.Amount = totalTransAmt;

                retVal = objJournal.AddJournal();
            }
            return retVal;
        }


        /// <summary>
        /// Works out the cost of one unit for stock record StkInfoKey under its costing method and
        /// returns it through Cost. ds is read only by the FIFO and LIFO branch, which consumes lot
        /// rows (STKLOTKEY, QTY, UnitCst) in their row order. An unrecognised costing method gives
        /// Cost 0 with Success, and Cost is 0 whenever a failure result is returned.
        /// </summary>
        Result GetUnitCost(DataSet ds, int StkInfoKey, out decimal Cost, bool UnitOfStock)
        {
            Result retVal = Result.Success;
            decimal totCost = 0;
            decimal folAvg = 0;
            decimal areFolAvg = 0;
            decimal lastRecCost = 0;
            double QtyPerUOI = 1;
            string strCostingMethod = null;
            DataSet dsPrtSktnTrans;
            {
                IStockInformation stkinf;
                retVal = LoadStockInformation(StkInfoKey, out stkinf);
                if (retVal.IsSuccess)
                {
                    // QtyPerUOI stays 1 unless UnitOfStock is false and the stock record gives a
                    // positive factor.
                    if (stkinf.QuantityPerUOI > 0 && !UnitOfStock)
                        QtyPerUOI = stkinf.QuantityPerUOI;

                    folAvg = stkinf.AverageCost;           //Follows Average Cost
                    areFolAvg = stkinf.AreaAverageCost;    //Follows Average Cost
                    lastRecCost = stkinf.LastReceivedCost;
                    strCostingMethod = stkinf.CostingMethod;

                    // Method names are compared upper-cased, so the stored costing method matches
                    // regardless of case.
                    if (strCostingMethod.ToUpper() == "AVERAGE")
                    {
                        totCost = folAvg;
                    }
                   
                    else if (strCostingMethod.ToUpper() == "AREAAVERAGE")
                    {
                        totCost = areFolAvg;
                    }
                    else if (strCostingMethod.ToUpper() == "LASTACTUAL")
                    {
                        // A positive last received cost is used directly; otherwise the stock
                        // transaction history is searched.
                        if (lastRecCost > 0)
                        {
                            totCost = lastRecCost;
                        }
                        else {
                            // Rows where this stock record is either the source or the destination
                            // are read newest first by transaction time.
                            string strSql = "select PRTSKTN.UNITCST from Inventory.PRTSKTN PRTSKTN where PRTSKTN.DSTSTKKEY = " + stkinf.StockInformationKey + " or PRTSKTN.STKKEY = " + stkinf.StockInformationKey + " order by TRNDTTM desc";
                            retVal = DataServices.ExecSQL(UserInfo.GetProvider(), strSql, null, out dsPrtSktnTrans);

                            if (retVal.IsSuccess)
                            {
                                if (dsPrtSktnTrans.Tables[0].Rows.Count > 0)
                                {
                                    // Takes the newest non-empty positive unit cost. If none is
                                    // positive, totCost keeps the last value parsed, so a history
                                    // of only zeros leaves 0. Example: newest-first costs empty,
                                    // 0, 4.20, 3.90 give 4.20.
                                    foreach (DataRow dr in dsPrtSktnTrans.Tables[0].Rows)
                                    {
                                        if (dr["UNITCST"].ToString() != "")
                                        {
                                            totCost = decimal.Parse(dr["UNITCST"].ToString());
                                            if (totCost > 0)
                                                break;
                                        }
                                    }
                                }
                                //if cost is still zero then issues fall back to the average cost
                                if (totCost == 0 && TransType == "ISS")
                                {
                                    totCost = folAvg;
                                }
                            }
                        }
                    }
                    else if (strCostingMethod.ToUpper() == "AREALASTACTUAL")
                    {
                        // Area last actual looks only at receipts into this stock area and
                        // transfers whose destination is this area, for the same part, newest
                        // first.
                        string strSql = "select PRTSKTN.UNITCST from Inventory.PRTSKTN PRTSKTN where PRTSKTN.PRTKEY = ";
                        strSql = strSql + stkinf.Part.PartKey;
                        strSql = strSql + " AND (( PRTSKTN.STKAREAKEY = " + stkinf.StockArea.StockAreaKey + " AND PRTSKTN.TRNTYPE = 'REC')";
                        strSql = strSql + " OR ( PRTSKTN.DSTSTKAREAKEY = " + stkinf.StockArea.StockAreaKey + " AND PRTSKTN.TRNTYPE = 'TFR'))";
                        strSql = strSql + " order by TRNDTTM desc";

                        retVal = DataServices.ExecSQL(UserInfo.GetProvider(), strSql, null, out dsPrtSktnTrans);

                        if (retVal.IsSuccess)
                        {
                            if (dsPrtSktnTrans.Tables[0].Rows.Count > 0)
                            {
                                // Same selection as the last-actual branch: the first positive
                                // unit cost wins, and issues fall back to the average cost when
                                // nothing positive is found.
                                foreach (DataRow dr in dsPrtSktnTrans.Tables[0].Rows)
                                {
                                    if (dr["UNITCST"].ToString() != "")
                                    {
                                        totCost = decimal.Parse(dr["UNITCST"].ToString());
                                        if (totCost > 0)
                                            break;
                                    }
                                }
                            }
                            //if cost is still zero then issues fall back to the average cost
                            if (totCost == 0 && TransType == "ISS")
                            {
                                totCost = folAvg;
                            }
                        }
                    }
                    else if (strCostingMethod.ToUpper() == "FIFO" || strCostingMethod.ToUpper() == "LIFO")
                    {
                        decimal fifoCost = 0;
                        // The requested quantity in stock units. Example: Quantity 2 with
                        // QuantityPerUOI 12 and UnitOfStock false gives 24 units to cost.
                        double unitQuantity = Quantity * QtyPerUOI;
                        double avlbQty = 0;
                        double qtyleft = unitQuantity;
                        decimal fifoLifoCost = 0;

                        double qtySum = 0;

                        // The location total is used below to reject a request that the lots
                        // cannot cover.
                        qtySum = GetTotalQtyAtLocation(ds);

                        // Walks the lots in ds order, taking all of each lot until one holds at
                        // least the remaining quantity; that lot supplies only qtyleft and the
                        // loop stops. Example: need 5, lot A 3 at 2.00, lot B 4 at 3.00. A adds
                        // 6.00 and leaves 2, and B adds 2 × 3.00 = 6.00, so the unit cost is 12.00
                        // / 5 = 2.40.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            int lotKey = ServerApplication.GetInt(dr["STKLOTKEY"]);
                            avlbQty = Converter.CastToDouble(dr["QTY"]);
                            fifoCost = (decimal)dr["UnitCst"];
                            if (avlbQty.CompareAbsTolerance(qtyleft) == 1  || avlbQty.CompareAbsTolerance(qtyleft) == 0)
                            {
                                // A zero lot cost is replaced by the average cost only for issues;
                                // other transaction types cost that portion at zero.
                                if (fifoCost == 0  && TransType == "ISS")
                                {
                                    fifoCost = folAvg;
                                }
                                fifoLifoCost += (decimal)qtyleft * fifoCost;
                                break;
                            }
                            else
                            {
                                qtyleft -= avlbQty;
                                // A whole lot is counted only while the location total covers the
                                // request. Otherwise the result is a critical failure, costing
                                // stops and Cost stays 0.
                                if (qtySum.CompareAbsTolerance(unitQuantity) != -1)
                                {
                                    if (fifoCost == 0  && TransType == "ISS")
                                    {
                                        fifoCost = folAvg;
                                    }
                                    fifoLifoCost += (decimal)avlbQty * fifoCost;
                                }
                                else {
                                    retVal = new Result(67891, ResultSeverity.Critical, "Not enough quantities in this location");
                                    break;
                                }
                            }
                        }

                        // Dividing the accumulated cost by the requested quantity gives the
                        // weighted cost per unit; a zero request skips the division and leaves
                        // Cost 0.
                        if (retVal.IsSuccess && unitQuantity.CompareAbsTolerance(0) != 0)
                        {
                            totCost = fifoLifoCost / (decimal)unitQuantity;
                        }


                    }
                }
            }
            Cost = totCost;
            return retVal;
        }

        

        /// <summary>
        /// Values a kit from its stock rows. For each row in every table of oKitStockInfo, it loads
        /// that stock record's lots and costs them with GetUnitCost in unit-of-stock terms. It then
        /// adds unit cost times AvailableQty to the total and returns each key's lot data and
        /// quantity through oKitData and oKitQty. Example: rows costing 1.50 × 4 and 2.00 × 3 total
        /// 12.00.
        /// </summary>
        public decimal GetTotalUnitCost(System.Collections.Hashtable oKitStockInfo, string sort, out System.Collections.Hashtable oKitData, out System.Collections.Hashtable oKitQty)
        {
            Result retVal = Result.Success;
            decimal TotCost = 0;
            System.Collections.Hashtable oHKitData = new System.Collections.Hashtable();
            System.Collections.Hashtable oHKitQty = new System.Collections.Hashtable();
            DataSet ds = null;
            bool unitStock = true;
            // Only "desc", in any case and with surrounding spaces ignored, gives descending
            // order; null or anything else gives ascending. The direction applies to the receipt
            // time only, since expiry date has no direction of its own in the ORDER BY and sorts
            // ascending.
            string sortOrder = sort != null && sort.Trim().Equals("desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";

            foreach (string key in oKitStockInfo.Keys)
            {
                // Each hashtable value is expected to be a DataTable with StkKey and AvailableQty
                // columns; the keys serve only to reach the values.
                var kitTable = oKitStockInfo[key] as DataTable;
                foreach (DataRow dr in kitTable.Rows)
                {
                    int kitKey = int.Parse(dr["StkKey"].ToString());
                    decimal QtyAvailable = 0;
                    // An empty AvailableQty counts as 0, so the row is costed but adds nothing to
                    // the total.
                    if (dr["AvailableQty"].ToString() != "")
                    {
                        QtyAvailable = decimal.Parse(dr["AvailableQty"].ToString());
                    }
                    string strsql = "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey from inventory.prtlot a, inventory.prtltsk b where b.stkkey = "
                        + kitKey 
                        + " and a.stklotkey = b.stklotkey " 
                        + "order by a.expdate, a.recddttm " + sortOrder;

                    retVal = DataServices.ExecSQL(UserInfo.GetProvider(), strsql, null, out ds);
                    if (retVal.IsSuccess)
                    {
                        decimal valCost = 0;
                        // The lot rows go in as ds, so FIFO and LIFO consume lots in the sort
                        // order chosen above.
                        retVal = GetUnitCost(ds, kitKey, out valCost, unitStock);
                        if (retVal.IsSuccess)
                        {
                            TotCost += valCost * QtyAvailable;
                        }
                        // Hashtable.Add throws ArgumentException on a repeated key, so the same
                        // StkKey appearing twice across the tables raises an exception. A row
                        // whose cost lookup fails is still stored but adds nothing to the total; a
                        // row whose query fails is stored nowhere.
                        oHKitData.Add(kitKey, ds);
                        oHKitQty.Add(kitKey, QtyAvailable);
                    }
                }

            }

            // The out tables are filled even when some rows failed, holding only the rows whose
            // lot query succeeded.
            oKitData = oHKitData;
            oKitQty = oHKitQty;

            return TotCost;
        }

        #endregion

        #region SetTrackedParts
        /// <summary>
        /// Turns parallel serial-number and expiry strings into TrackedParts as an n-by-2 array of
        /// serial and expiry date. An expiry failing the length check keeps
        /// NullDefault.DateTimeDefault. The first empty serial ends the call with an error and
        /// leaves TrackedParts as it was. ExpirationDate is indexed in step with SerialNumber, and
        /// an index or date-parse exception is caught and returned as an error result.
        /// </summary>
        protected Result SetSerializedPart(string[] SerialNumber, string[] ExpirationDate)
        {
            Result retVal = Result.Success;
            object[,] parts = null;
            
            try
            {
                if (SerialNumber.Length > NullDefault.IntDefault)
                {
                    for (int i = 0; i < SerialNumber.Length; i++)
                    {
                        // The array is allocated on the first pass, sized to the whole input, so
                        // every row index matches the input index.
                        if (parts == null)
                            parts = new object[SerialNumber.Length, 2];

                        string serialnumber = Converter.CastToString(SerialNumber[i]);
                        DateTime expirationDate = NullDefault.DateTimeDefault;
                        if (ExpirationDate[i].Length > NullDefault.IntDefault)
                            expirationDate = Convert.ToDateTime(ExpirationDate[i]);

                        if (serialnumber != "")
                        {
                            parts[i, 0] = serialnumber;
                            parts[i, 1] = expirationDate;
                        }
                        else {
                            return new Result(2031, ResultSeverity.Error, "Serial Number is mandatory.");
                        }
                    }
                    TrackedParts = parts;
                }
                else {
                    return new Result(2031, ResultSeverity.Error, "Serial Number is mandatory.");
                }
            }
            catch (Exception e)
            {
                return new Result(2031, ResultSeverity.Error, e);
            }

            return retVal;
        }

        /// <summary>
        /// Lot version of the same packing: each row holds lot number, quantity and expiry date.
        /// The array lengths are checked before anything else, and every lot needs a non-empty
        /// number and a quantity above zero. The first entry that fails returns an error without
        /// touching TrackedParts; for example, lots A and B with quantities 2 and 0 fail on B.
        /// </summary>
        protected Result SetLotTrackedPart(string[] LotNumber, double[] Quantity, string[] ExpirationDate)
        {
            Result retVal = Result.Success;
            object[,] parts = null;

            if (LotNumber.Length != Quantity.Length)
            {
                return new Result(2031, ResultSeverity.Error, "The data provided for LotNumber and Quantity donot match.");
            }

            try
            {
                if (LotNumber.Length > NullDefault.IntDefault && Quantity.Length > NullDefault.IntDefault)
                {
                    for (int i = 0; i < LotNumber.Length; i++)
                    {
                        if (parts == null)
                            parts = new object[LotNumber.Length, 3];

                        string lotNumber = Converter.CastToString(LotNumber[i]);
                        // The Quantity parameter shadows the class's Quantity property here, so
                        // qty comes from the caller's array.
                        double qty = Converter.CastToDouble(Quantity[i]);
                        DateTime expirationDate = NullDefault.DateTimeDefault;
                        if (ExpirationDate[i].Length > NullDefault.IntDefault)
                            expirationDate = Convert.ToDateTime(ExpirationDate[i]);

                        if (lotNumber != "" && qty > 0)
                        {
                            parts[i, 0] = lotNumber;
                            parts[i, 1] = qty;
                            parts[i, 2] = expirationDate;
                        }
                        else {
                            return new Result(2031, ResultSeverity.Error, "Lot Number and Quantity(> Zero) are mandatory for each part.");
                        }
                    }
                    TrackedParts = parts;
                }
                else {

                    return new Result(2031, ResultSeverity.Error, "Lot Number and Quantity(> Zero) are mandatory for each part.");

                }
            }
            catch (Exception e)
            {
                return new Result(2031, ResultSeverity.Error, e);
            }

            return retVal;
        }

        /// <summary>
        /// Serialized-lot version: rows of serial number, lot number and expiry date, with both
        /// identifiers required in every row. Expiry strings go through Convert.ToDateTime, so
        /// their format follows the current culture, and a bad one becomes the caught error result.
        /// </summary>
        protected Result SetSerializedLotTrackedPart(string[] SerialNumber, string[] LotNumber, string[] ExpirationDate)
        {
            Result retVal = Result.Success;
            object[,] parts = null;

            if (LotNumber.Length != SerialNumber.Length)
            {
                return new Result(2031, ResultSeverity.Error, "The data provided for SerialNumber and LotNumber donot match.");
            }

            try
            {
                if (SerialNumber.Length > NullDefault.IntDefault && LotNumber.Length > NullDefault.IntDefault)
                {
                    for (int i = 0; i < LotNumber.Length; i++)
                    {
                        if (parts == null)
                            parts = new object[LotNumber.Length, 3];

                        string lotNumber = Converter.CastToString(LotNumber[i]);
                        string serialnumber = Converter.CastToString(SerialNumber[i]);
                        DateTime expirationDate = NullDefault.DateTimeDefault;
                        if (ExpirationDate[i].Length > NullDefault.IntDefault)
                            expirationDate = Convert.ToDateTime(ExpirationDate[i]);

                        if (lotNumber != "" && serialnumber != "")
                        {
                            // Serial comes first in each row here, while the lot-only layout puts
                            // the lot number in column 0.
                            parts[i, 0] = serialnumber;
                            parts[i, 1] = lotNumber;
                            parts[i, 2] = expirationDate;
                        }
                        else {
                            return new Result(2031, ResultSeverity.Error, "Serial Number and Lot Number are mandatory.");
                        }
                    }
                    TrackedParts = parts;
                }
                else {

                    return new Result(2031, ResultSeverity.Error, "Serial Number and Lot Number are mandatory.");

                }
            }
            catch (Exception e)
            {
                return new Result(2031, ResultSeverity.Error, e);
            }

            return retVal;
        }
        #endregion
        #region Overiden Component Methods

        #region AddInternal

        /// <summary>
        /// Adds this instance of the component in the database in a transaction.
        /// Transaction details are saved to the calling application.
        /// </summary>
        /// <returns>A <see cref="Result"/> indicating the success or failure of the complete operation.</returns>
        public override Result Add()
        {
            // Runs AddInternal inside a database transaction named AddTransactionCore, committing
            // on success and rolling back on a failed result or an exception. If BeginTransaction
            // fails, AddInternal is not run and that failure is returned. An exception becomes an
            // error Result carrying it, so the caller gets a Result rather than a throw.
            Result retVal = Result.Success;
            

            retVal = BeginTransaction("AddTransactionCore");
            if (retVal.IsSuccess)
            {
                try
                {
                    retVal = AddInternal();
                    if (retVal.IsSuccess)
                    {
                        retVal = CommitTransaction("AddTransactionCore");                        
                    }
                    else
                    {
                        // += keeps the failure from AddInternal together with the rollback's own
                        // result.
                        retVal += RollBackTransaction("AddTransactionCore");                        
                    }
                }
                catch (Exception exception)
                {
                    retVal += RollBackTransaction("AddTransactionCore");                    
                    retVal += new Result(2031, ResultSeverity.Error, exception);
                }
            }

            return retVal;
        }

        #endregion //AddInternal

        #region UpdateInternal

        /// <summary>
        /// Updates this instance of the component in the database in a transaction.
        /// Transaction details are saved to the calling application.
        /// </summary>
        /// <returns>A <see cref="Result"/> indicating the success or failure of the complete operation.</returns>
        public override Result Update()
        {
            // Same pattern as Add, applied to UpdateInternal, with the name UpdateTransactionCore
            // used in all three transaction calls.
            Result retVal = Result.Success;

            retVal = BeginTransaction("UpdateTransactionCore");
            if (retVal.IsSuccess)
            {
                try
                {
                    retVal = UpdateInternal();
                    if (retVal.IsSuccess)
                    {
                        // On success the commit result replaces the update's result, so a failed
                        // commit is what the caller sees.
                        retVal = CommitTransaction("UpdateTransactionCore");
                    } 
                    else 
                    {
                        retVal += RollBackTransaction("UpdateTransactionCore");
                    }
                }
                catch (Exception exception)
                {
                    retVal += RollBackTransaction("UpdateTransactionCore");
                    retVal += new Result(2032, ResultSeverity.Error, exception);
                }
            }

            return retVal;
        }

        #endregion //UpdateInternal

        #region DeleteInternal

        /// <summary>
        /// Removes this instance of the component from the database in a transaction.
        /// Transaction details are saved to the calling application.
        /// </summary>
        /// <returns>A <see cref="Result"/> indicating the success or failure of the complete operation.</returns>
        public override Result Delete()
        {
            // Delete follows the same begin, run, commit-or-rollback sequence with DeleteInternal
            // and the DeleteTransactionCore name, reporting exceptions with its own error code.
            Result retVal = Result.Success; 
            

            retVal = BeginTransaction("DeleteTransactionCore");
            if (retVal.IsSuccess)
            {
                try
                {
                    retVal = DeleteInternal();
                    if (retVal.IsSuccess)
                    {
                        retVal = CommitTransaction("DeleteTransactionCore");
                        
                    }
                    else
                    {
                        retVal += RollBackTransaction("DeleteTransactionCore");
                        
                    }
                }
                catch (Exception exception)
                {
                    // A rollback is attempted before the exception is recorded, so the transaction
                    // is backed out even when DeleteInternal throws.
                    retVal += RollBackTransaction("DeleteTransactionCore");
                    
                    retVal += new Result(2033, ResultSeverity.Error, exception);
                }
            }

            return retVal;
        }

        #endregion //DeleteInternal

        #endregion //Overiden Component Methods
    }
}
