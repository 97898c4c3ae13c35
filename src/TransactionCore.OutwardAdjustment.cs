/*
 * Records a stock adjustment that takes quantity out of a stock record by consuming its part lots.
 * It reads the lots for the stock key, prices the issue with GetUnitCost, and opens a transaction
 * through GetTransactionKeys with the negated quantity. It then either walks the lots in
 * cost-method order (untracked parts) or consumes the specific serial or lot numbers held in
 * TrackedParts (tracked parts). Each consumed lot is deleted or reduced, its stock-lot
 * QuantityUsed is raised, and a negative lot transaction entry is written under the shared
 * transaction number and type. Every step runs only while the shared Result stays successful, and
 * a successful run that touched a lot can trigger automatic requisition generation.
 */
namespace Welririx.Inventory
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Extensions;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Transactions code.
    /// </summary>
    public abstract partial class TransactionCore : Component, ITransactionCore
    {

        /// <summary>
        /// This method is used to update the outward transaction record for adjustment.
        /// Issues the adjusted quantity from the part lots of the stock record.
        /// </summary>
        /// <param name="StkInfoKey">The stock information key.</param>
        /// <param name="AdjustedQty">The adjusted qty.</param>
        /// <param name="TransNo">The transaction number.</param>
        /// <param name="UnitCost">The unit cost.</param>
        /// <returns></returns>
        public Core.Result UpdateOutwardTransactionForAdjustment(int StkInfoKey, double AdjustedQty, out int TransNo, out decimal UnitCost)
        {
            // One Result threads through every step, and each block below checks it before doing
            // more work. The first failure therefore stops further changes and is the value
            // returned.
            Core.Result res = Core.Result.Success;
            // Stays 0 unless GetTransactionKeys succeeds. It is copied to TransNo at the end
            // whether or not the run succeeded.
            int TransactionNum = 0;
            string tranType = null;
            double tranQty = 0;
            // Both destination keys are passed as 1 to GetTransactionKeys and never change in this
            // method.
            int destStkInfoKey = 1;
            int destStkAreaKey = 1;
            string strSortOrder = null;
            decimal adjustedUnitCost = 0;
            // The quantity to issue. It is negated when the transaction is opened and is recorded
            // as the last issue quantity.
            double updatedQty = AdjustedQty;
            // Passed to GetUnitCost as its last argument and not changed anywhere here.
            bool unitOfStock = true;
            // Set whenever a part lot is deleted or has its quantity rewritten. Together with the
            // license check at the end, it decides whether auto requisitions are generated.
            bool blnRequisitionProcessed = false;

            // The cost method decides which lots are consumed first. LIFO sorts receipt dates
            // newest first, and any other value sorts them oldest first.
            if (this.CstMethod == "LIFO")
            {
                strSortOrder = "DESC";
            }
            else
            {
                strSortOrder = "ASC";
            }

            updatedQty = AdjustedQty;

            if (res.IsSuccess)
            {
                
                DataSet dsPartLotTsk;

                // Joins each lot header (receipt date, expiry, unit cost) to the per-stock lot
                // quantities. The sort direction applies only to recddttm, so expiry date is
                // always ascending. Lots expiring soonest are consumed first, and the cost method
                // only orders lots that share an expiry date.
                string strSQL = "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey from inventory.prtlot a, inventory.prtltsk b " +
                                "where b.stkkey = " + StkInfoKey + " and a.stklotkey = b.stklotkey order by a.expdate, a.recddttm " + strSortOrder;

                // This result set drives both the untracked lot walk and the unit cost
                // calculation.
                res = DataServices.ExecSQL(this.UserInfo.GetProvider(), strSQL, null, out dsPartLotTsk);

                if (res.IsSuccess)
                {
                    // Quantity still to be issued in the untracked walk. It shrinks each time a
                    // whole lot is consumed.
                    double runningQty = updatedQty;
                    double lotTskQty = 0;
                    double newQty = 0;
                    int lotKey = 0;

                    GetTotalQtyAtLocation(dsPartLotTsk);

                    // The unit cost is derived from the same lot rows and is reported back through
                    // UnitCost.
                    res = GetUnitCost(dsPartLotTsk, StkInfoKey, out adjustedUnitCost, unitOfStock);

                    if (res.IsSuccess)
                    {
                        // Opens the transaction for the negated quantity, so issuing 7 passes -7.
                        // The returned number and type tag every lot entry written below.
                        res = GetTransactionKeys(StkInfoKey, destStkInfoKey, destStkAreaKey, adjustedUnitCost, -updatedQty, false, false, out TransactionNum, out tranType, out tranQty);
                    }

                    if (res.IsSuccess)
                    {
                        // Untracked parts are drawn from lots in query order. Serialized or
                        // lot-tracked parts must instead be issued from the exact entries in
                        // TrackedParts.
                        bool IsSerialized = this.StockInformation.Part.IsSerialized;
                        bool IsBatchTracked = this.StockInformation.Part.IsTrackedByLotNumber;

                        if (!IsSerialized && !IsBatchTracked)
                        {
                            // Walks the lots in sorted order, consuming whole lots until one lot
                            // can cover what remains. Example: issuing 7 from lots of 5 then 4
                            // deletes the first lot, leaving a running quantity of 2. It then
                            // reduces the second lot to 2 and stops.
                            foreach (DataRow row in dsPartLotTsk.Tables[0].Rows)
                            {
                                lotKey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                lotTskQty = Converter.CastToDouble(row["QTY"]);

                                // CompareAbsTolerance returns -1 when the lot is smaller. This
                                // branch is therefore taken when the lot holds at least the
                                // remaining quantity, within tolerance.
                                if (lotTskQty.CompareAbsTolerance(runningQty) != -1)
                                {
                                    newQty = lotTskQty - runningQty;

                                    // If the quantity remaining in the lot is zero then delete the record else update the qty only A
                                    if (newQty.CompareAbsTolerance(0) == 0)
                                    {
                                        IStockLotInfo PartLot;
                                        // A lot whose remaining quantity is zero within tolerance
                                        // is removed rather than kept at zero.
                                        res = LoadPartLot(lotKey, StkInfoKey, out PartLot);

                                        if (res.IsSuccess)
                                        {
                                            res = PartLot.Delete();
                                            blnRequisitionProcessed = true;
                                        }
                                    }
                                    else
                                    {
                                        IStockLotInfo PartLot;
                                        res = LoadPartLot(lotKey, StkInfoKey, out PartLot);

                                        if (res.IsSuccess)
                                        {
                                            // The lot record stays with only the leftover
                                            // quantity, 2 in the example above.
                                            PartLot.Quantity = newQty;
                                            res = PartLot.Update();
                                            blnRequisitionProcessed = true;
                                        }

                                    }   // End newQty=0

                                    // Add to the quantity used in the stock lot.
                                    if (res.IsSuccess)
                                    {
                                        IPartLotInfo StckLot;
                                        res = LoadStockLot(lotKey, out StckLot);
                                        if (res.IsSuccess)
                                        {
                                            double oldQtyUsed = StckLot.QuantityUsed;
                                            // QuantityUsed accumulates across issues, so the
                                            // amount taken now is added to what was already used.
                                            StckLot.QuantityUsed = oldQtyUsed + runningQty;
                                            res = StckLot.Update();
                                        }

                                        // Updating the PartLot Transaction Table PRTLOTTSK.
                                        if (res.IsSuccess)
                                        {
                                            // The entry is negative because stock leaves the lot,
                                            // and it is tagged with the transaction opened above.
                                            res = MakeLotTransactionEntry(TransactionNum, tranType, (-runningQty), lotKey, StkInfoKey);
                                        }
                                    }

                                    // Stops before touching the stock record if any lot step
                                    // failed, leaving res as the failure to return.
                                    if (!res.IsSuccess)
                                    {
                                        break;
                                    }

                                    // The last-issue fields are set here only after one lot has
                                    // covered the remaining quantity, and the loop then ends.
                                    IStockInformation StockInfo;
                                    res = LoadStockInformation(StkInfoKey, out StockInfo);
                                    if (! res.IsSuccess )
                                        break;
                                    
                                    // Uses local server time and the full adjusted quantity, not
                                    // just the part taken from this lot.
                                    StockInfo.LastIssueDate = DateTime.Now;
                                    StockInfo.LastIssueQuantity = updatedQty;
                                    res = StockInfo.Update();

                                    // The issue is complete, and later lots are left untouched.
                                    break;
                                }
                                else
                                {
                                    // The lot is too small, so it is consumed entirely and the
                                    // remainder carries over to the next lot.
                                    runningQty = runningQty - lotTskQty;
                                    IStockLotInfo PartLot;
                                    res = LoadPartLot(lotKey, StkInfoKey, out PartLot);
                                    if (res.IsSuccess)
                                    {
                                        res = PartLot.Delete();
                                        blnRequisitionProcessed = true;
                                    }

                                    if (res.IsSuccess)
                                    {
                                        // Updating the PartLot for 'QUANTITY USED'
                                        IPartLotInfo StckLot;
                                        res = LoadStockLot(lotKey, out StckLot);
                                        if (res.IsSuccess)
                                        {
                                            double oldQtyUsed = StckLot.QuantityUsed;
                                            // The whole lot quantity counts as used because the
                                            // lot has been emptied.
                                            StckLot.QuantityUsed = oldQtyUsed + lotTskQty;
                                            res = StckLot.Update();
                                        }

                                        // Updating the PartLot Transaction Table PRTLOTTSK.
                                        if (res.IsSuccess)
                                        {
                                            res = MakeLotTransactionEntry(TransactionNum, tranType, (-lotTskQty), lotKey, StkInfoKey);
                                        }
                                    }
                                    // Any failure ends the walk. If every row is consumed without
                                    // covering the quantity, the loop ends without the last-issue
                                    // update.
                                    if (!res.IsSuccess) break;
                                }
                            }


                        }
                        else
                        {
                            // Total tracked quantity for the part. The adjustment must equal it
                            // for any tracked lot to be touched.
                            double trackedPartsTotal = GetTotalTrackedPartQty(this.StockInformation.Part.PartKey);

                            // Requires a positive quantity that equals the tracked total within
                            // tolerance. Otherwise the error at the end of this branch is returned
                            // and no lot is changed.
                            if (runningQty.CompareAbsTolerance(0) == 1 && runningQty.CompareAbsTolerance(trackedPartsTotal) == 0)
                            {
                                // Taken for every serialized part, whether or not it is also
                                // lot-tracked. Each TrackedParts row stands for one unit.
                                if ((IsSerialized && !IsBatchTracked) || (IsSerialized && IsBatchTracked ))
                                {
                                    // Each serial number accounts for exactly one unit, both in
                                    // the lot entry and in QuantityUsed.
                                    double LotTskSerialNumberQty = 1;
                                    for (int i = 0; i < this.TrackedParts.GetLength(0); i++)
                                    {
                                        // Column 0 of TrackedParts holds the serial number, and
                                        // blank rows are skipped.
                                        string TrackingNumber = Converter.CastToString(this.TrackedParts[i, 0]);


                                        if (TrackingNumber != "")
                                        {
                                            //Get  Key.
                                            int strkyWithTrackingNum;
                                            // Looks up the lot key that holds this active serial
                                            // number. When no data is found, the row is skipped
                                            // without an error.
                                            res = GetKeyWithActiveSerialNumber(TrackingNumber, StkInfoKey, out strkyWithTrackingNum);
                                            if (res.IsSuccess && !res.IsNoDataFound )
                                            {
                                                // Keys of 1 or less are skipped silently.
                                                if (strkyWithTrackingNum > 1)
                                                {
                                                    // A lot that is not in effect yields error 1254990
                                                    // naming the serial number, and the loop then
                                                    // breaks.
                                                    if (IsPartLotInEffect(strkyWithTrackingNum) == true)
                                                    {

                                                        res += LoadPartLot(strkyWithTrackingNum, StkInfoKey, out IStockLotInfo partLot);
                                                        if (res.IsSuccess)
                                                        {
                                                            // For a serial number the lot record is always
                                                            // deleted, never reduced.
                                                            res += partLot.Delete();
                                                            blnRequisitionProcessed = true;
                                                        }

                                                        //Update the PartLot for 'QUANTITY USED'
                                                        if (res.IsSuccess)
                                                        {
                                                            res += LoadStockLot(strkyWithTrackingNum, out IPartLotInfo stockLot);

                                                            if (res.IsSuccess && !res.IsNoDataFound)
                                                            {
                                                                // QuantityUsed is set to 1 here rather than added to
                                                                // the existing value.
                                                                stockLot.QuantityUsed = LotTskSerialNumberQty;
                                                                res += stockLot.Update();
                                                            }
                                                        }

                                                        // Updating the PartLot Transaction Table PRTLOTTSK.
                                                        if (res.IsSuccess)
                                                        {
                                                            // Writes a lot entry of -1 for this serial number's
                                                            // lot under the shared transaction.
                                                            res += MakeLotTransactionEntry(TransactionNum, tranType, (-LotTskSerialNumberQty), strkyWithTrackingNum, StkInfoKey);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        res = new Result(1254990, ResultSeverity.Error, "Part with serial number " + TrackingNumber + " is expired.");
                                                    }
                                                    if (!res.IsSuccess)
                                                        break;

                                                }

                                            }
                                        }
                                    }
                                }
                                else if (!IsSerialized)
                                {
                                    // For lot-tracked parts, each TrackedParts row gives a lot
                                    // number (column 0), a quantity (column 1) and an expiry date
                                    // (column 2).
                                    if (IsBatchTracked)
                                    {
                                        //Get Key.
                                        for (int i = 0; i < this.TrackedParts.GetLength(0); i++)
                                        {
                                            string LotNumber = Converter.CastToString(this.TrackedParts[i, 0]);
                                            double prtQty = Converter.CastToDouble(this.TrackedParts[i, 1]);
                                            DateTime ExpiryDate = ExpiryDate = Convert.ToDateTime(this.TrackedParts[i, 2]); 

                                            // Rows with a blank lot number or a quantity that is
                                            // not positive are skipped.
                                            if (LotNumber != "" && prtQty.CompareAbsTolerance(0) == 1)
                                            {

                                                // Fetching the Part Lot Records for the config for the part.
                                                DataSet dsModifiedPartLot;
                                                // Several lot records can share the lot number and
                                                // expiry date. They are consumed in the order this
                                                // lookup returns them.
                                                res = GetKeysWithLotNumber(LotNumber, ExpiryDate, StkInfoKey, out dsModifiedPartLot);

                                                if (res.IsSuccess && !res.IsNoDataFound)
                                                {
                                                    foreach (DataRow row in dsModifiedPartLot.Tables[0].Rows)
                                                    {
                                                        lotKey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                                        double dblLotQty = Converter.CastToDouble(row["QTY"]);

                                                        // Every matching record must be in effect. The first
                                                        // one that is not ends the row with error 1254990,
                                                        // reporting the lot number.
                                                        if (IsPartLotInEffect(lotKey) == true)
                                                        {

                                                            // Uses the same split as the untracked walk: a
                                                            // record that covers the remaining row quantity is
                                                            // reduced or deleted and ends the row, while a
                                                            // smaller one is emptied. Example: taking 6 units
                                                            // from records of 4 and 5 empties the first and
                                                            // leaves 3 in the second.
                                                            if (dblLotQty.CompareAbsTolerance(prtQty) != -1)
                                                            {
                                                                newQty = dblLotQty - prtQty;

                                                                // If the quantity remaining in the lot is zero then delete the record else update the qty only A
                                                                if (newQty.CompareAbsTolerance(0) == 0)
                                                                {
                                                                    res = LoadPartLot(lotKey, StkInfoKey, out IStockLotInfo PartLot);
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        res = PartLot.Delete();
                                                                        blnRequisitionProcessed = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    res = LoadPartLot(lotKey, StkInfoKey, out IStockLotInfo PartLot);
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        PartLot.Quantity = newQty;
                                                                        res = PartLot.Update();
                                                                        blnRequisitionProcessed = true;
                                                                    }
                                                                }

                                                                // Add to the quantity used in the stock lot.
                                                                if (res.IsSuccess)
                                                                {
                                                                    // QuantityUsed grows by the row quantity still
                                                                    // outstanding, which this record fully supplies.
                                                                    res = LoadStockLot(lotKey, out IPartLotInfo StckLot);
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        double oldQtyUsed = StckLot.QuantityUsed;
                                                                        StckLot.QuantityUsed = oldQtyUsed + prtQty;
                                                                        res = StckLot.Update();
                                                                    }
                                                                }

                                                                if (!res.IsSuccess)
                                                                {
                                                                    break;
                                                                }

                                                                // Updating the PartLot Transaction Table PRTLOTTSK.
                                                                res = MakeLotTransactionEntry(TransactionNum, tranType, (-prtQty), lotKey, StkInfoKey);

                                                                // This row's quantity is fully issued, so the next
                                                                // TrackedParts row starts its own lookup.
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                // Carries the shortfall over to the next record with
                                                                // the same lot number and expiry.
                                                                prtQty = prtQty - dblLotQty;
                                                                res = LoadPartLot(lotKey, StkInfoKey, out IStockLotInfo PartLot);
                                                                if (res.IsSuccess)
                                                                {
                                                                    res = PartLot.Delete();
                                                                    blnRequisitionProcessed = true;
                                                                }

                                                                if (res.IsSuccess)
                                                                {
                                                                    // Updating the PartLot for 'QUANTITY USED'
                                                                    res = LoadStockLot(lotKey, out IPartLotInfo StckLot);
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        double oldQtyUsed = StckLot.QuantityUsed;
                                                                        // The emptied record's whole quantity counts as
                                                                        // used.
                                                                        StckLot.QuantityUsed = oldQtyUsed + dblLotQty;
                                                                        res = StckLot.Update();
                                                                    }

                                                                    // Updating the PartLot Transaction Table PRTLOTTSK.
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        res = MakeLotTransactionEntry(TransactionNum, tranType, (-dblLotQty), lotKey, StkInfoKey);
                                                                    }
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            res = new Result(1254990, ResultSeverity.Error, "Part with serial number " + LotNumber + " is expired.");
                                                            break;
                                                        }



                                                    }
                                                    // A failure in any record stops processing of the
                                                    // remaining TrackedParts rows.
                                                    if (!res.IsSuccess)
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Updating the last issue date and quantity for the part
                                if (res.IsSuccess)
                                {
                                    // Unlike the untracked walk, tracked issues update the
                                    // last-issue fields once, after all rows have succeeded.
                                    IStockInformation StockInfo;
                                    res = LoadStockInformation(StkInfoKey, out StockInfo);
                                    if (res.IsSuccess)
                                    {
                                        StockInfo.LastIssueDate = DateTime.Now;
                                        StockInfo.LastIssueQuantity = updatedQty;
                                        res = StockInfo.Update();
                                    }
                                }

                            }
                            else
                            {
                                // Returned when the adjustment quantity is not positive or differs
                                // from the tracked total. The transaction keys were already
                                // obtained before this check.
                                res = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                            }
                        }

                    }
                }
            }

            // Requisitions are generated only after a successful run that deleted or rewrote at
            // least one lot, and only with the Materials Management server license.
            if (res.IsSuccess)
            {
                if (blnRequisitionProcessed && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    //Call GenerateAutoRequisition to fullfill open requisitions
                    //This code now only gets executed if the outward transaction affected the qty in the lot.
                    IStockLotInfo part = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", this.UserInfo);
                    res = part.GenerateAutoRequisition(this.StockInformation.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);
                }
            }

            // The out values are assigned on every path. A run that fails before reaching
            // GetUnitCost or GetTransactionKeys therefore reports 0 for that value.
            UnitCost = adjustedUnitCost;
            TransNo = TransactionNum;

            return res;

        }

    }
}
