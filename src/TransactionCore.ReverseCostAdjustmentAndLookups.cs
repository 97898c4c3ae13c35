/*
 * Reverses a receipt or adjustment inventory transaction, applies average-cost adjustments, and
 * provides lookups for stock keys, part keys, costing methods and location totals. A reversal
 * first loads the original listing row. It is refused if the number is already in the reversal
 * table, or if later non-reservation transactions exist for the same stock record. Otherwise
 * GetTransactionKeys writes a new listing row. Then, for each lot row of the original, the code
 * adjusts stock-lot and part-lot quantities, records a sign-flipped lot transaction, and
 * recomputes stock and area average costs once. GetTransactionKeys reads this component's
 * StockArea, Part, TransactionBy, TransactionDateTime, TransactionLocation and TransType, so
 * callers set these first. The private loaders hand back null when a load fails.
 */
using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Extensions;
using Welririx.Resources;
using Welririx.WorkManagement;

namespace Welririx.Inventory
{
    /// <summary>
    /// Properties shared by transaction components; GetTransactionKeys copies the area, part,
    /// employee, date and location values from the running instance into each listing row it adds.
    /// </summary>
    public interface ITransactionCore : Welririx.Core.Business.IComponent {
        double Quantity { get; set; }
        IStockInformation StockInformation { get; set; }
        DateTime TransactionDateTime { get; set; }
        decimal UnitCost { get; set; }
        IPartCatalog Part { get; set; }
        IStockArea StockArea { get; set; }
        Welririx.Resources.IEmployee TransactionBy { get; set; }
        IPartTransLocation TransactionLocation { get; set; }
        string TransactionType { get; set; }
    }

	public abstract partial class TransactionCore : Component, ITransactionCore, IDisposable
    {

		#region methods

        /// <summary>
        /// Returns the failing Result at the first failed check or step. TransNo receives the
        /// number of the newly written reversal listing row, and StkInfoKey the stock record of the
        /// transaction being reversed.
        /// </summary>
        public Result UpdateReverseTransaction(int RevTranNo, out int TransNo, out int StkAreaKey, out int StkInfoKey, out string SrcBgtNo, out string DestBgtNo)
        {
            Result res = Result.Success;
            int transNo = 0;
            int stkInfoKey = 0;
            int stkAreaKey = 0;
            string srcBgtNo = null;
            string destBgtNo = null;

            decimal reverseTransactionUnitCost = 0;
            double reverseTransactionQuantity = 0;
            bool bHasTransactionOccurred = false;

            // If the listing component cannot be created, res stays Success and nothing is
            // reversed; the auto requisition below is also skipped because bHasTransactionOccurred
            // stays false.
            ITransactionListing reversedTransaction = (ITransactionListing)ServerApplication.NewComponent("Welririx.Inventory.TransactionListing", null, this.UserInfo);
            if (reversedTransaction != null)
            {
                reversedTransaction.TransactionNumber = RevTranNo;
                res = ((IComponent)(reversedTransaction)).LoadByKey();
                // A successful load that reports no data means the number is unknown, which lands
                // in the 70520 branch.
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    // Only receipt (REC) and adjustment (ADJ) listings pass; every other type gets
                    // error 70510.
                    if ((reversedTransaction.TransactionType == "REC") ||
                        (reversedTransaction.TransactionType == "ADJ"))
                    {
                        if (res.IsSuccess)
                        {
                            DataSet ds;

                            // Any row in the reversal table whose REVTRNNO equals the requested
                            // number means it was reversed before, so the reversal stops with
                            // 70530.
                            string sql = "select * from Inventory.PRTTRNREV where REVTRNNO = " + RevTranNo;
                            res = DataServices.ExecSQL(this.UserInfo.GetProvider(), sql, null, out ds);
                            if (res.IsSuccess && (ds.Tables[0].Rows.Count > 0))
                            {
                                res = new Result(70530, ResultSeverity.Error, "The specified transaction number has already been reversed.");
                            }
                        }
                        if (res.IsSuccess)
                        {
                            stkInfoKey = reversedTransaction.StockInformation.StockInformationKey;

                            // Counts transactions on the same stock record numbered after the one
                            // being reversed, ignoring RES rows; a LIKE pattern without wildcards
                            // matches only the exact text. Example: reversing 100 is blocked if
                            // 105 is an issue on the same STKKEY, but allowed if 105 is only a
                            // reservation.
                            string sql = "select count(*) AS RecordCount from Inventory.PRTSKTN where STKKEY = " + stkInfoKey +
                                            " and TRNNO > @TransNo and TRNTYPE not like 'RES'";

                            DBParameterCollection csdParams = new DBParameterCollection();
                            csdParams.Add(new DBParameter("@TransNo", RevTranNo));

                            DataSet ds;
                            res = DataServices.ExecSQL(this.UserInfo.GetProvider(), sql, csdParams, out ds);
                            if (res.IsSuccess && (ds.Tables[0].Rows.Count > 0))
                            {
                                // A count query returns a single row, so this loop body runs once.
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    int recordCount = int.Parse(dr["RecordCount"].ToString());
                                    if (recordCount > 0)
                                    {
                                        res = new Result(70540, ResultSeverity.Error, "This transaction may not be reversed as one or more transactions have occurred from the same location since this transaction.");
                                    }
                                    else
                                    {
                                        reverseTransactionUnitCost = reversedTransaction.UnitCost;
                                        reverseTransactionQuantity = reversedTransaction.Quantity;
                                        
                                        double stockInfototalQty = 0.0;
                                        double areaTotalQty = 0.0;
                                        string tranType = null;
                                        double tranQty = 0.0;
                                        bool bCostReversed = false;

                                        // These keys are copied onto this component because
                                        // GetTransactionKeys, the area-cost update and the auto
                                        // requisition all read StockArea and StockInformation.Part
                                        // from this instance.
                                        this.StockArea.StockAreaKey = reversedTransaction.StockArea.StockAreaKey;
                                        this.StockInformation.Part.PartKey = reversedTransaction.StockInformation.Part.PartKey;

                                        // Both totals are read before the reversal row is written,
                                        // so they hold pre-reversal quantities; the average-cost
                                        // arithmetic below depends on that.
                                        stockInfototalQty = GetExistingTotalQty(stkInfoKey);
                                        areaTotalQty = GetExistingAreaQty(this.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);
                                        // Writes the reversal listing row with the original unit
                                        // cost and quantity; the returned transNo and tranType are
                                        // reused for every lot transaction entry below.
                                        res = GetTransactionKeys(stkInfoKey, 1, 1, reverseTransactionUnitCost, reverseTransactionQuantity, false, false, out transNo, out tranType, out tranQty);

                                        if (res.IsSuccess)
                                        {
                                            // Fetches the lot rows recorded under the reversed
                                            // transaction for this stock record. Lot and cost
                                            // updates, including the stock-information average
                                            // cost, run only inside the loop over these rows.
                                            sql = "select qty AS Quantity, stklotkey AS LotKey, STKKEY AS StockInfoKey from Inventory.PRTLTTN where stkkey = " + stkInfoKey + " and trnno = " + RevTranNo;

                                            DataSet dsLotTrans;
                                            res = DataServices.ExecSQL(this.UserInfo.GetProvider(), sql, null, out dsLotTrans);
                                            if (res.IsSuccess && (dsLotTrans.Tables[0].Rows.Count > 0))
                                            {
                                                foreach (DataRow drLot in dsLotTrans.Tables[0].Rows)
                                                {
                                                    int stockLotKey = int.Parse(drLot["LotKey"].ToString());
                                                    int stockLot_StkInfoKey = int.Parse(drLot["StockInfoKey"].ToString());
                                                    double lot_Qty = Converter.CastToDouble(drLot["Quantity"].ToString());
                                                    IStockLotInfo oStockLot;
                                                    // Loads the stock-lot row keyed by lot and stock
                                                    // record; on failure oStockLot is null and res
                                                    // carries the failure, so the following steps are
                                                    // skipped.
                                                    res = LoadPartLot(stockLotKey, stkInfoKey, out oStockLot);

                                                    #region Adjust StockLot Qty and stock information totals
                                                    if (res.IsSuccess)
                                                    {
                                                        // When CompareAbsTolerance reports the reversed
                                                        // quantity above zero, the whole stock-lot row is
                                                        // deleted.
                                                        if (reversedTransaction.Quantity.CompareAbsTolerance(0) == 1)
                                                        {
                                                            res = oStockLot.Delete();
                                                            bHasTransactionOccurred = true;
                                                        }
                                                        else if (!res.IsNoDataFound)
                                                        {
                                                            oStockLot.Quantity = oStockLot.Quantity - lot_Qty;
                                                            res = oStockLot.Update();
                                                            bHasTransactionOccurred = true;
                                                        }
                                                        else
                                                        {
                                                            oStockLot.Quantity = -lot_Qty;
                                                            oStockLot.StockInformation.StockInformationKey = stockLot_StkInfoKey;
                                                            oStockLot.StockLot.StockLotKey = stockLotKey;
                                                            res = oStockLot.Add();
                                                            bHasTransactionOccurred = true;
                                                        }
                                                    }

                                                    if (res.IsSuccess)
                                                    {
                                                        IPartLotInfo oPartLot;
                                                        res = LoadStockLot(stockLotKey, out oPartLot);
                                                        if (res.IsSuccess)
                                                        {
                                                            // The part lot's QuantityUsed is set to the lot
                                                            // quantity when the reversed quantity compares above
                                                            // zero. Otherwise the lot quantity is added, so a
                                                            // used quantity of 5 with a lot row of -3 becomes 2.
                                                            if (reversedTransaction.Quantity.CompareAbsTolerance(0) == 1)
                                                            {
                                                                double lotQuantity = lot_Qty;
                                                                oPartLot.QuantityUsed = lotQuantity;
                                                                res = oPartLot.Update();
                                                            }
                                                            else
                                                            {
                                                                oPartLot.QuantityUsed = oPartLot.QuantityUsed + lot_Qty;
                                                                res = oPartLot.Update();
                                                            }
                                                        }
                                                    }
                                                    #endregion

                                                    #region lot transaction entry
                                                    if (res.IsSuccess)
                                                    {
                                                        // Records the lot movement under the new reversal
                                                        // number with its sign flipped; an original lot row
                                                        // of +10 is written as -10.
                                                        res = this.MakeLotTransactionEntry(transNo, tranType, -lot_Qty, stockLotKey, stkInfoKey);
                                                    }
                                                    #endregion

                                                    #region update stock information quantity
                                                    // bCostReversed limits the cost recomputation to the
                                                    // first lot row, even when several lot rows exist.
                                                    // The quantity test means negative adjustments never
                                                    // reach it.
                                                    if (res.IsSuccess && !bCostReversed && ((decimal)reverseTransactionQuantity > 0))
                                                    {
                                                        bCostReversed = true;
                                                        IStockInformation oStockInformation;
                                                        res = this.LoadStockInformation(stkInfoKey, out oStockInformation);
                                                        if (res.IsSuccess)
                                                        {
                                                            // The area average cost is captured before the
                                                            // update so UpdateAreaAvgCostForReverse starts from
                                                            // the pre-reversal value.
                                                            decimal averageCost = oStockInformation.AverageCost;
                                                            decimal areaAverageCost = oStockInformation.AreaAverageCost;

                                                            // Worked example: 20 on hand at 5.00 gives an
                                                            // extended value of 100. Reversing 4 received at
                                                            // 6.00 leaves 100 - 24 = 76 over 16 units, a new
                                                            // average of 4.75.
                                                            decimal previousExtenedValue = ((decimal)stockInfototalQty * averageCost);
                                                            decimal newExtendedValue = (previousExtenedValue - ((decimal)reverseTransactionUnitCost * (decimal)reverseTransactionQuantity));
                                                            double newStockInfoQty = stockInfototalQty - reverseTransactionQuantity;

                                                            // Reversing a receipt means the last-received date,
                                                            // cost and quantity must come from the newest
                                                            // receipt that still stands.
                                                            if (reversedTransaction.TransactionType == "REC")
                                                            {
                                                                #region If the reversed transaction is receipt then need to reset LastReceivedDate, Last Received Cost and Last Received Qty

                                                                DBOperativeCollection pc = new DBOperativeCollection();
                                                                DBOperativeCollection wc = new DBOperativeCollection();
                                                                DBOperativeCollection subQuery_wc = new DBOperativeCollection();
                                                                DBOperativeCollection oc = new DBOperativeCollection();

                                                                string category = "Inventory";
                                                                string oName = "ReceiptTransaction";
                                                                // pc selects receipt transactions. wc keeps those on
                                                                // this stock record, excludes the number being
                                                                // reversed, and excludes any number in the reversal
                                                                // table. oc sorts newest first, so MaxRecords = 1
                                                                // yields the latest remaining receipt.
                                                                pc.Add(new IDOperativeByCommonID(category, oName));

                                                                oName = "ReceiptTransaction.StockInformation";
                                                                wc.Add(new IDOperativeByCommonID(category, oName, ComparisonOperator.Equals, stkInfoKey));

                                                                oName = "ReceiptTransaction.TransactionNumber";
                                                                wc.Add(new IDOperativeByCommonID(category, oName, ComparisonOperator.NotEquals, RevTranNo));

                                                                oName = "ReverseTransaction.ReverseTransactionNumber";
                                                                subQuery_wc.Add(new IDOperativeByCommonID(category, oName));

                                                                oName = "ReceiptTransaction.TransactionNumber";
                                                                wc.Add(new IDOperativeByCommonID(category, oName, ComparisonOperator.NotIn, new DBSubQuery(subQuery_wc, null, null, null)));

                                                                oName = "ReceiptTransaction.TransactionDateTime";
                                                                oc.Add(new IDOperativeByCommonID(category, oName, OrderByDirection.Descending));

                                                                IReceiptTransactionCollection oReceiptCollection = (IReceiptTransactionCollection)ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransactionCollection", this.UserInfo);
                                                                oReceiptCollection.MaxRecords = 1;
                                                                // The load result is combined into res with +=, not
                                                                // assigned, so it is merged with the earlier
                                                                // successful state.
                                                                res += oReceiptCollection.Load(pc, wc, oc);

                                                                if (res.IsSuccess)
                                                                {
                                                                    if (oReceiptCollection.Count > 0)
                                                                    {
                                                                        IReceiptTransaction receiptTransaction = (IReceiptTransaction)oReceiptCollection[0];

                                                                        oStockInformation.LastReceivedDate = receiptTransaction.TransactionDateTime;
                                                                        oStockInformation.LastReceivedCost = receiptTransaction.UnitCost;
                                                                        oStockInformation.LastReceivedQuantity = receiptTransaction.Quantity;
                                                                    }
                                                                    else
                                                                    {
                                                                        // With no remaining receipt, the last-received cost
                                                                        // and quantity go to zero and the date to the
                                                                        // library's default date.
                                                                        oStockInformation.LastReceivedCost = 0;
                                                                        oStockInformation.LastReceivedDate = NullDefault.DateTimeDefault;
                                                                        oStockInformation.LastReceivedQuantity = 0;
                                                                    }
                                                                }
                                                                #endregion
                                                            }

                                                            // When the reversal empties the stock record (e.g.
                                                            // reversing all 20 of 20 units), the division is
                                                            // skipped and AverageCost keeps its old value.
                                                            if (newStockInfoQty.CompareAbsTolerance(0) != 0)
                                                            {
                                                                oStockInformation.AverageCost = (newExtendedValue / (decimal)newStockInfoQty);
                                                            }
                                                            
                                                            // Saves both the new average cost and any
                                                            // last-received changes in one update.
                                                            res += oStockInformation.Update();

                                                            if (res.IsSuccess)
                                                            {
                                                                // Passes the pre-reversal area average cost and area
                                                                // total quantity so the area cost can be backed out
                                                                // the same way as the stock-record cost.
                                                                res = UpdateAreaAvgCostForReverse(this.StockArea.StockAreaKey, this.StockInformation.Part.PartKey, areaAverageCost, reverseTransactionUnitCost, reverseTransactionQuantity, areaTotalQty);
                                                            }
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        res = new Result(70510, ResultSeverity.Error, "Only receipt and adjustment transactions may be reversed.");
                    }
                }
                else
                {
                    res = new Result(70520, ResultSeverity.Error, "The transaction number specified does not exist.");
                }
            }
            if (res.IsSuccess)
            {
                // An auto requisition is generated only with the Materials Management server
                // licence, and only if at least one stock lot was deleted, updated or added above.
                if (this.UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
					if(bHasTransactionOccurred)
					{
                        IStockLotInfo stl = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                        res = stl.GenerateAutoRequisition(StockArea.StockAreaKey, StockInformation.Part.PartKey);
					}
                }
            }
            
            // Outputs are assigned only here, so on any failure the caller still receives whatever
            // values were reached.
            TransNo = transNo;
            StkAreaKey = stkAreaKey;
            StkInfoKey = stkInfoKey;
            SrcBgtNo = srcBgtNo;
            DestBgtNo = destBgtNo;
            return res;
        }

		/// <summary>
		/// The instance must also implement IAverageCostAdjustmentTransaction, since the casts
		/// below are unchecked. TotalAdjustment is the cost difference times the on-hand quantity,
		/// and TransNo is the listing row written for it (0 if none was written).
		/// </summary>
		public Result UpdateAvgCostAdjustmentTransaction(out int TransNo, out decimal TotalAdjustment)
		{
			Result res = Result.Success;
			int transNo = 0;
			string tranType = null;
			int stkinfokey = 1;
			decimal totalAdjustment = 0;
			bool IsAreaAvgCostAdjustment = ((IAverageCostAdjustmentTransaction)this).IsAreaAvgCostAdjustment;

            // Restricts the lookup to non-deleted records. If loading fails, stkinfokey keeps its
            // initial value 1, which GetTransactionKeys treats as the signal to take the part from
            // this.Part.
            this.StockInformation.IsDeleted = (short)0;
            res = this.StockInformation.LoadByID();
            if (res.IsSuccess)
            {
                stkinfokey = this.StockInformation.StockInformationKey;
            }

			double tranQty = 0.0;
			double totalQty = 0.0;

			double stockInfototalQty = this.GetExistingTotalQty(stkinfokey);
			double areaTotalQty = this.GetExistingAreaQty(this.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);
			
			// Example: an area average of 4.00 adjusted to 4.50 gives +0.50. With 40 units in the
			// area, the total adjustment becomes 20.00 further down.
			decimal   costAdjustment = 0;
			if(IsAreaAvgCostAdjustment)
			{
				costAdjustment = ((IAverageCostAdjustmentTransaction)this).AdjustedCost   - this.StockInformation.AreaAverageCost;
				totalQty     = areaTotalQty;
			}
			else
			{
				costAdjustment = ((IAverageCostAdjustmentTransaction)this).AdjustedCost - this.StockInformation.AverageCost;
				totalQty     = stockInfototalQty;
			}
			
			// An unchanged cost yields error 80500. Every later block checks res, so no
			// transaction is written and no cost is changed.
			if (costAdjustment == 0)
			{
				res = new Result(80500, ResultSeverity.Error, "The new cost is same as the old cost. There is no need for adjustment.");
			}

			#region Create cost adjustment transaction
			if(res.IsSuccess)
			{
				totalAdjustment = costAdjustment * (decimal)totalQty;
				// The listing row stores the per-unit cost difference as its unit cost and the
				// affected total quantity as its quantity.
				res = this.GetTransactionKeys(stkinfokey, 1, 1, costAdjustment, totalQty, false, false, out transNo, out tranType, out tranQty);
			}
			#endregion

			#region Update stock information cost
			if(res.IsSuccess)
			{
                IStockInformation oStockInformation;
				res = this.LoadStockInformation(stkinfokey, out oStockInformation);
				if (res.IsSuccess)
				{
					if(IsAreaAvgCostAdjustment)
					{
						// An area-level adjustment writes the new AreaAverageCost onto every stock
						// record for this area and part. The loop stops at the first failed
						// update; records already updated stay changed.
						IStockInformationCollection oStockInformationCollection  = (IStockInformationCollection)ServerApplication.NewComponent("Welririx.Inventory.StockInformationCollection", this.UserInfo);
                        if (oStockInformationCollection != null)
						{
							oStockInformationCollection.StockArea = oStockInformation.StockArea.StockAreaKey;
							oStockInformationCollection.Part      = oStockInformation.Part.PartKey;
							res         = oStockInformationCollection.Load();
							foreach(IStockInformation oStkInfo in oStockInformationCollection)
							{
								oStkInfo.AreaAverageCost = ((IAverageCostAdjustmentTransaction)this).AdjustedCost;
								res     += oStkInfo.Update();
								if(!res.IsSuccess)
								{
									break;
								}
							}
						}
					}
					else
					{
						// A stock-level adjustment overwrites only this record's AverageCost.
						oStockInformation.AverageCost = ((IAverageCostAdjustmentTransaction)this).AdjustedCost;
						res = oStockInformation.Update();
					}
				}
			}
			#endregion

			TotalAdjustment    = totalAdjustment;
			TransNo    = transNo;
			return res;
		}

        /// <summary>
        /// Loads an existing listing row and overwrites its source and destination budget keys with
        /// this component's values. A missing row leaves the result from the load and nothing is
        /// updated.
        /// </summary>
        public Result UpdateTransactionListing(int TransNo)
        {
            Result res = Result.Success;
            ITransactionListing transactionListing = (ITransactionListing)ServerApplication.NewComponent("Welririx.Inventory.TransactionListing", this.UserInfo);
            if (transactionListing != null)
            {
                transactionListing.TransactionNumber = TransNo;
                res = ((IComponent)(transactionListing)).LoadByKey();
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    transactionListing.SourceBudgetKey.BudgetNumberKey = Converter.CastToInt(this.GetProperty("SourceBudgetKey.BudgetNumberKey"));
                    transactionListing.DestinationBudgetKey.BudgetNumberKey = Converter.CastToInt(this.GetProperty("DestinationBudgetKey.BudgetNumberKey"));
                    res = transactionListing.Update();
                }
            }
            return res;
        }

		/// <summary>
		/// Builds and adds one transaction listing row from this component's state plus the given
		/// keys, cost and quantity. The out values are read back from the listing afterwards, so
		/// TranNo is the number it holds after Add. Any exception becomes error 30107 instead of
		/// propagating.
		/// </summary>
		private Result GetTransactionKeys(int StkInfoKey, int DestStkInfoKey, int DestStkAreaKey, decimal UnitCost, double Qty, bool IsDirectShipment, bool IsReturnFromDirectShipment, out int TranNo, out string TranType, out double TranQty)
		{
            Result res = Result.Success;
            string type = this.TransType;
            ITransactionListing oTransactionListing = (ITransactionListing)ServerApplication.NewComponent("Welririx.Inventory.TransactionListing", null, this.UserInfo);
            if (oTransactionListing != null)
            {
                try
                {
                    oTransactionListing.ProcessCollectionsRecursively = true;
                    oTransactionListing.StockArea.StockAreaKey = StockArea.StockAreaKey;
                    oTransactionListing.StockInformation.StockInformationKey = StkInfoKey;

                    // Stock key 1 is the fallback value used by the cost-adjustment path, so the
                    // part is taken from this.Part instead of StockInformation.Part.
                    if (StkInfoKey == 1)
						oTransactionListing.Part.PartKey = Part.PartKey;
					else
						oTransactionListing.Part.PartKey = StockInformation.Part.PartKey;

                    // Reserve, RFR, ASS and DIS rows are written without budget keys.
                    if (type != "RES" && type != "RFR" && type != "ASS" && type != "DIS")
                    {
                        oTransactionListing.SourceBudgetKey.BudgetNumberKey = Converter.CastToInt(this.GetProperty("SourceBudgetKey.BudgetNumberKey"));
                        oTransactionListing.DestinationBudgetKey.BudgetNumberKey = Converter.CastToInt(this.GetProperty("DestinationBudgetKey.BudgetNumberKey"));
                    }
                    oTransactionListing.TransactionBy.EmployeeID = TransactionBy.EmployeeID;
                    oTransactionListing.TransactionBy = oTransactionListing.TransactionBy;
                    oTransactionListing.TransactionDateTime = TransactionDateTime;
                    oTransactionListing.UnitCost = UnitCost;
                    // Direct-shipment flags override the component's own type, with DIR taking
                    // precedence over RFD.
                    if (IsDirectShipment)
                    {
                        oTransactionListing.TransactionType = "DIR";
                    }
                    else if (IsReturnFromDirectShipment)
                    {
                        oTransactionListing.TransactionType = "RFD";
                    }
                    else
                    {
                        oTransactionListing.TransactionType = type;
                    }
                    oTransactionListing.Quantity = Qty;

                    // ASS, DIS, reversal (REV) and cost-adjustment (CAD) rows carry no transaction
                    // location.
                    if (type != "ASS" && type != "DIS" && type != "REV" && type != "CAD")
                    {
                        oTransactionListing.TransactionLocation = TransactionLocation;
                    }

                    // Issue and reserve rows link the work order through a cast of this component.
                    // The cast yields null when the instance does not implement the matching
                    // interface.
                    if (type == "ISS")
                    {
                        oTransactionListing.WorkOrder.WorkOrderNumber = (this as IIssueTransaction).WorkOrder.WorkOrderNumber;
                        oTransactionListing.WorkOrder = oTransactionListing.WorkOrder;
                    }
                    if (type == "RES")
                    {
                        oTransactionListing.WorkOrder.WorkOrderNumber = (this as IPartReserveTransaction).WorkOrder.WorkOrderNumber;
                        oTransactionListing.WorkOrder = oTransactionListing.WorkOrder;
                    }
                    // Only transfers record the destination area and stock record; other types
                    // ignore the destination arguments.
                    if (type == "TFR")
                    {
                        oTransactionListing.DestinationStockArea.StockAreaKey = DestStkAreaKey;
                        oTransactionListing.DestinationStockInformation.StockInformationKey = DestStkInfoKey;
                    }

                    res = ((IComponent)oTransactionListing).Add();
                }
                catch (Exception e)
                {
                    res = new Result(30107, ResultSeverity.Exception, "Error adding to transaction listing table.", e);
                }
            }
            TranNo = oTransactionListing.TransactionNumber;
            TranType = oTransactionListing.TransactionType;
            TranQty = oTransactionListing.Quantity;
            return res;
		}

		/// <summary>
		/// Resolves the stock-record key by loading the area, the location (skipped for location
		/// key 1), the part, and then the stock record by ID. A successful load with no data yields
		/// error 67890, and StkKey stays 0.
		/// </summary>
		public Result GetStockInformationKey(int StkArea, int StkLoc, int StkPrt, out int StkKey)
		{
			Result res = Result.Success;
			int stkKey  = 0;

			IStockInformation oStockInformation = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", null, this.UserInfo);
            if (oStockInformation != null)
            {
                oStockInformation.StockArea.StockAreaKey = StkArea;
                oStockInformation.StockArea.IsDeleted = (short)0;
                res = oStockInformation.StockArea.LoadByKey();

                oStockInformation.StockLocation.StockLocationKey = StkLoc;
                if (StkLoc != 1)
                {
                    oStockInformation.StockLocation.StockArea = oStockInformation.StockArea;
                    oStockInformation.StockLocation.IsDeleted = (short)0;
                    res += oStockInformation.StockLocation.LoadByKey();
                }

                oStockInformation.Part.PartKey = StkPrt;
                oStockInformation.Part.IsDeleted = (short)0;
                res += oStockInformation.Part.LoadByKey();

                oStockInformation.IsDeleted = (short)0;
                res += ((IComponent)(oStockInformation)).LoadByID();
                if (res.IsSuccess)
                {
                    if (!res.IsNoDataFound)
                    {
                        stkKey = oStockInformation.StockInformationKey;
                    }
                    else
                    {
                        res = new Result(67890, ResultSeverity.Error, "This part is not stored in the location specified.");
                    }
                }
            }
            StkKey = stkKey;
			return res;
		}

        /// <summary>
        /// Only the key is returned: it is 0 when the component cannot be created or the load
        /// fails, and the Result is discarded.
        /// </summary>
        public int GetPartKey(string PartNumber)
        {
            Result res = Result.Success;
            int partKey = 0;

            IPartCatalog oPartCatalog = (IPartCatalog)ServerApplication.NewComponent("Welririx.Inventory.PartCatalog", null, this.UserInfo);
            if (oPartCatalog != null)
            {
                oPartCatalog.PartNumber = PartNumber;
                oPartCatalog.IsDeleted = (short)0;
                res = ((IComponent)(oPartCatalog)).LoadByID();
                if (res.IsSuccess)
                {
                    partKey = oPartCatalog.PartKey;
                }
            }
            return partKey; 
        }

        /// <summary>
        /// Loads the stock record for area, location and part the same way as
        /// GetStockInformationKey, except the location is always loaded. When the record has no
        /// costing method or is not found, the area's costing method is returned instead.
        /// </summary>
        public string GetCostingMethod(int StkArea, int StkLoc, int StkPrt)
        {
            Result res = Result.Success;
            string costingMethod = null;

            IStockInformation oStockInformation = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", null, this.UserInfo);
            if (oStockInformation != null)
            {
                oStockInformation.StockArea.StockAreaKey = StkArea;
                oStockInformation.StockArea.IsDeleted = (short)0;
                res = oStockInformation.StockArea.LoadByKey();

                oStockInformation.StockLocation.StockLocationKey = StkLoc;
                oStockInformation.StockLocation.StockArea = oStockInformation.StockArea;
                oStockInformation.StockLocation.IsDeleted = (short)0;
                res += oStockInformation.StockLocation.LoadByKey();

                oStockInformation.Part.PartKey = StkPrt;
                oStockInformation.Part.IsDeleted = (short)0;
                res += oStockInformation.Part.LoadByKey();

                oStockInformation.IsDeleted = (short)0;
                res += ((IComponent)(oStockInformation)).LoadByID();
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    costingMethod = oStockInformation.CostingMethod;
                }

                if (costingMethod == null || costingMethod.Length == 0)
                {
                    costingMethod = oStockInformation.StockArea.CostingMethod;
                }
            }

            return costingMethod;
        }

        /// <summary>
        /// Sums the QTY column of the first table; an empty table gives 0.0, and the column must
        /// exist.
        /// </summary>
        public double GetTotalQtyAtLocation(DataSet ds)
        {
            double total = 0.0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                total = total + Converter.CastToDouble(dr["QTY"]);
            }
            return total;
        }

        #region Private methods
        /// <summary>
        /// If the component cannot be created, res stays Success while oPrtLot is null. Callers
        /// that check only res.IsSuccess would then use a null lot.
        /// </summary>
        private Result LoadPartLot(int StockLotKey, int StkInfoKey, out IStockLotInfo oPrtLot)
        {
            Result res = Result.Success;

            IStockLotInfo oStockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
            if (oStockLot != null)
            {
                oStockLot.StockLot.StockLotKey = StockLotKey;
                oStockLot.StockInformation.StockInformationKey = StkInfoKey;
                res = ((IComponent)(oStockLot)).LoadByKey();
            }
            if (res.IsSuccess)
            {
                oPrtLot = oStockLot;
            }
            else
            {
                oPrtLot = null;
            }
            return res;
        }

        /// <summary>
        /// Same pattern as LoadPartLot, keyed only by the lot key; a failed load hands back null.
        /// </summary>
        private Result LoadStockLot(int StockLotKey, out IPartLotInfo oStkLot)
        {
            Result res = Result.Success;

            IPartLotInfo oPartLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
            if (oPartLot != null)
            {
                oPartLot.StockLotKey = StockLotKey;
                res = ((IComponent)(oPartLot)).LoadByKey();
            }
            if (res.IsSuccess)
            {
                oStkLot = oPartLot;
            }
            else
            {
                oStkLot = null;
            }
            return res;
        }

        /// <summary>
        /// Loads a fresh stock-information component by key. Its cost and quantity fields are read
        /// and updated separately from this component's own StockInformation.
        /// </summary>
        private Result LoadStockInformation(int StkInfoKey, out IStockInformation oStockInformation)
        {
            Result res = Result.Success;

            IStockInformation oStockInfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", null, this.UserInfo);
            if (oStockInfo != null)
            {
                oStockInfo.StockInformationKey = StkInfoKey;
                res = ((IComponent)(oStockInfo)).LoadByKey();
            }
            if (res.IsSuccess)
            {
                oStockInformation = oStockInfo;
            }
            else
            {
                oStockInformation = null;
            }
            return res;
        }

        /// <summary>
        /// Adds one lot transaction row with the given number, type, signed quantity, lot and stock
        /// record; QuantityReturned always starts at 0.
        /// </summary>
        private Result MakeLotTransactionEntry(int TranNo, string TranType, double TranQty, int StockLotKey, int StkInfoKey)
        {
            Result res = Result.Success;

            ILotTransaction oLotTransaction = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", null, this.UserInfo);
            if (oLotTransaction != null)
            {
                oLotTransaction.StockLotKey.StockLotKey = StockLotKey;
                oLotTransaction.TransactionNumber = TranNo;
                oLotTransaction.Type = TranType;
                oLotTransaction.StockInformation.StockInformationKey = StkInfoKey;
                oLotTransaction.Quantity = TranQty;
                oLotTransaction.QuantityReturned = 0;
                res = ((IComponent)(oLotTransaction)).Add();
            }
            return res;
        }
		#endregion
		#endregion
    }
}
