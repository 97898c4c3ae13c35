/*
 * Records an inward stock adjustment for one stock-information record. It gets a transaction
 * number and type, writes lot rows for the adjusted quantity, then reaverages the stock and area
 * costs. Untracked parts get a single lot for the whole quantity. Serialized, lot-tracked, or
 * serialized-and-lot-tracked parts get one lot per row of the shared TrackedParts grid, after its
 * total is checked against the quantity. Each lot is added, linked to the stock record through a
 * stock-lot row, and recorded with MakeLotTransactionEntry under the same transaction number, with
 * every step gated on a still-successful Result.
 */
using System;

using Welririx.Core;
using Core = Welririx.Core;
using Data = Welririx.Core.Data;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
    #region TransactionCore
    public abstract partial class TransactionCore : Component, ITransactionCore, IComponent
    {
        /// <summary>
        /// Adds AdjustedQty of the current part at the unit cost held in this.UnitCost and returns
        /// a Result. TransNo and UnitCost are assigned on every path, failure included, so callers
        /// must check the Result before trusting them.
        /// </summary>
        public Result UpdateInwardTransactionForAdjustment(int StkInfoKey, double AdjustedQty, out int TransNo, out decimal UnitCost)
        {
            // Starts successful, and each later stage runs only while it stays successful, so the
            // first failure stops the remaining writes and is what gets returned.
            Result result = Result.Success;
            int transNo = 0;
            string tranType = null;
            double tranQty = 0;
            int destStkInfoKey = 1;
            int destStkAreaKey = 1;
            decimal uc = 0;
            // Set once a stock-lot component has been created and added to; it decides whether the
            // auto-requisition runs at the end.
            bool createLot = false;

            double Q = 0.0;

            //get adjusted quantity
            Q = AdjustedQty;
            // The same instance unit cost goes into every lot written here and into both
            // average-cost updates, and is handed back through the UnitCost out parameter.
            uc = this.UnitCost;
            // store old Qty and AvCost
            double OldQty = GetExistingTotalQty(StkInfoKey);
            // The area quantity is keyed by this component's StockArea and part, not by
            // StkInfoKey.
            double areaQty = GetExistingAreaQty(StockArea.StockAreaKey, StockInformation.Part.PartKey);
            // result is still Success at this point, so this branch is always entered.
            if (result.IsSuccess)
            {
                // Both destination keys take 1 here; the quantity it returns is used only as a
                // zero check that decides whether the overall average cost is recalculated.
                result = GetTransactionKeys(StkInfoKey, destStkInfoKey, destStkAreaKey, uc, Q, false, false,
                                            out transNo, out tranType, out tranQty);

                // A failed key lookup skips all lot and cost writes and is returned as is.
                if (result.IsSuccess)
                {
                    //UPDATE STOCKLOTTABLE
                    bool isSerialized = StockInformation.Part.IsSerialized;
                    bool isLotTracked = StockInformation.Part.IsTrackedByLotNumber;

                    // Neither flag set means one lot for the full quantity; any flag set sends the
                    // work to the tracked path, which writes one lot per TrackedParts row.
                    if (!isSerialized && !isLotTracked)
                    {
                        #region Both false

                        // One part lot carries the whole adjusted quantity Q, with nothing used
                        // yet, received now at unit cost uc.
                        IPartLotInfo lot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, UserInfo);
                        if (lot != null)
                        {


                            lot.Part.PartKey = StockInformation.Part.PartKey;
                            lot.QuantityReceived = Q;
                            lot.UnitCost = uc;
                            lot.QuantityUsed = 0;
                            lot.ReceivedDateTime = DateTime.Now;

                            result = lot.Add();
                        }
                        // If the lot component could not be created, result stays successful and
                        // later steps still run, so lot is dereferenced when the lot transaction entry is made.
                        if (result.IsSuccess)
                        {
                            IStockLotInfo stkLot =
                                (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, UserInfo);
                            if (stkLot != null)
                            {
                                // The stock-lot row ties the new part lot to the stock record
                                // given by StkInfoKey, with the same quantity.
                                stkLot.StockLot = lot;
                                stkLot.StockInformation.StockInformationKey = StkInfoKey;
                                stkLot.Quantity = Q;
                                result = stkLot.Add();

                                // createLot is set whether or not stkLot.Add succeeded; the result
                                // check before the auto-requisition is what keeps a failed add from triggering
                                // reordering.
                                createLot = true;
                            }
                        }
                        if (result.IsSuccess)
                        {
                            // The lot's key links this transaction entry to the lot just added,
                            // under the transaction number and type from GetTransactionKeys.
                            result = this.MakeLotTransactionEntry(transNo, tranType, Q, lot.StockLotKey, StkInfoKey);
                        }

                        #endregion
                    }
                    else
                    {
                        #region process tracked

                        // Sum of the tracked quantities for this part, checked against Q below;
                        // for example, a Q of 3 passes only if this total is also 3 within
                        // tolerance.
                        double totalTracked =
                               GetTotalTrackedPartQty(StockInformation.Part.PartKey);
                        // Both tests use an absolute tolerance: Q must be above zero and equal to
                        // the tracked total, or the mismatch error 1254996 is returned and nothing
                        // is written.
                        if (Q.CompareAbsTolerance(0) == 1 && Q.CompareAbsTolerance(totalTracked) == 0)
                        {
                            // Serialized-only parts: each TrackedParts row is one serial number
                            // and becomes one lot.
                            if (isSerialized && !isLotTracked)
                            {
                                // Every serial lot holds exactly one unit, so three serial rows
                                // give three lots of quantity 1.
                                double qty = 1.0;
                                // A failed serial check skips the loop and becomes the method's
                                // result.
                                result = CheckAllSerialNumbers(StockInformation.Part.PartKey);

                                if (result.IsSuccess)
                                {
                                    // In this branch column 0 holds the serial and column 1 the
                                    // expiration.
                                    object[,] tracked = TrackedParts;
                                    for (int i = 0; i < tracked.GetLength(0); i++)
                                    {
                                        string serial = Converter.CastToString(tracked[i, 0]);
                                        // The default date stands for no expiration, and the lot's
                                        // ExpireDate is then left unset.
                                        DateTime expiration = NullDefault.DateTimeDefault;
                                        try
                                        {
                                            // A value that will not convert replaces the result
                                            // with error 1254991 and leaves the loop, so no later
                                            // rows are processed.
                                            expiration = Convert.ToDateTime(tracked[i, 1]);
                                        }
                                        catch
                                        {
                                            result = new Result(1254991, ResultSeverity.Error, serial + " has invalid expiration date format.");
                                            break;
                                        }
                                        if (result.IsSuccess)
                                        {
                                            // Rows with an empty serial are skipped without error;
                                            // they still count toward the tracked total checked above.
                                            if (serial != "")
                                            {
                                                IPartLotInfo lot =
                                                    (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, UserInfo);
                                                if (lot != null)
                                                {
                                                    lot.Part.PartKey = StockInformation.Part.PartKey;
                                                    lot.QuantityReceived = qty;
                                                    lot.UnitCost = uc;
                                                    lot.QuantityUsed = 0;
                                                    lot.ReceivedDateTime = DateTime.Now;
                                                    if (expiration != NullDefault.DateTimeDefault)
                                                    {
                                                        // The round trip through the short date string drops
                                                        // the time of day and keeps only the date.
                                                        lot.ExpireDate = Convert.ToDateTime(expiration.ToShortDateString());
                                                    }
                                                    lot.SerialNumber = serial;
                                                    // Results are accumulated with += inside the loops
                                                    // so that one failure makes the whole result
                                                    // unsuccessful and the loop breaks on the failed result.
                                                    result += lot.Add();
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    IStockLotInfo stkLot =
                                                        (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                    if (stkLot != null)
                                                    {
                                                        stkLot.StockLot = lot;
                                                        stkLot.StockInformation.StockInformationKey = StkInfoKey;
                                                        stkLot.Quantity = qty;
                                                        result += stkLot.Add();
                                                        createLot = true;
                                                    }
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    result += this.MakeLotTransactionEntry(transNo, tranType, qty, lot.StockLotKey, StkInfoKey);
                                                }
                                            }
                                        }

                                        // Stops at the first failed row, so no further lots are
                                        // written after an error.
                                        if (!result.IsSuccess)
                                        {
                                            break;
                                        }
                                    }

                                }
                            }
                            else if (!isSerialized && isLotTracked != false)
                            {
                                // Lot-tracked parts: row columns are lot number, quantity and
                                // expiration, and each row becomes one lot holding its own
                                // quantity.
                                result = CheckAllLotTrackedParts(StockInformation.Part.PartKey);

                                if (result.IsSuccess)
                                {
                                    object[,] tracked = TrackedParts;
                                    for (int i = 0; i < tracked.GetLength(0); i++)
                                    {
                                        string lotnumber = Converter.CastToString(tracked[i, 0]);
                                        double lotqty = Converter.CastToDouble(tracked[i, 1]);
                                        DateTime expire = NullDefault.DateTimeDefault;
                                        try
                                        {
                                            expire = Convert.ToDateTime(tracked[i, 2]);
                                        }
                                        catch
                                        {
                                            result = new Result(1254991, ResultSeverity.Error, lotnumber + " has invalid expiration date format.");
                                            break;
                                        }
                                        if (result.IsSuccess)
                                        {
                                            // Rows with an empty lot number, or a quantity of zero
                                            // or less, are skipped without error.
                                            if (lotnumber != "" && lotqty > 0)
                                            {
                                                IPartLotInfo lot =
                                                    (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, UserInfo);
                                                if (lot != null)
                                                {
                                                    lot.Part.PartKey = StockInformation.Part.PartKey;
                                                    lot.QuantityReceived = lotqty;
                                                    lot.UnitCost = uc;
                                                    lot.QuantityUsed = 0;
                                                    lot.ReceivedDateTime = DateTime.Now;
                                                    if (expire != NullDefault.DateTimeDefault)
                                                    {
                                                        lot.ExpireDate = Convert.ToDateTime(expire.ToShortDateString());
                                                    }
                                                    lot.LotNumber = lotnumber;
                                                    result += lot.Add();
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    IStockLotInfo stkLot =
                                                        (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                    if (stkLot != null)
                                                    {
                                                        stkLot.StockLot = lot;
                                                        stkLot.StockInformation.StockInformationKey = StkInfoKey;
                                                        stkLot.Quantity = lotqty;
                                                        result += stkLot.Add();
                                                        createLot = true;
                                                    }
                                                }
                                                if (result.IsSuccess)
                                                {
                                                    result += this.MakeLotTransactionEntry(transNo, tranType, lotqty, lot.StockLotKey, StkInfoKey);
                                                }
                                            }
                                        }

                                        if (!result.IsSuccess)
                                        {
                                            break;
                                        }
                                    }
                                }

                            }
                            else if (isSerialized)
                            {
                                // Only parts that are both serialized and lot-tracked reach here,
                                // since serialized-only parts took the first branch. Each row
                                // gives serial, lot number and expiration, at one unit per lot.
                                if (isLotTracked)
                                {
                                    double qty = 1.0;
                                    // Validation uses the serial check only, as in the serial-only
                                    // branch.
                                    result = CheckAllSerialNumbers(StockInformation.Part.PartKey);

                                    if (result.IsSuccess)
                                    {
                                        object[,] tracked = TrackedParts;
                                        for (int i = 0; i < tracked.GetLength(0); i++)
                                        {
                                            string serial = Converter.CastToString(tracked[i, 0]);
                                            string lotnumber = Converter.CastToString(tracked[i, 1]);
                                            DateTime expire = NullDefault.DateTimeDefault;
                                            try
                                            {
                                                expire = Convert.ToDateTime(tracked[i, 2]);
                                            }
                                            catch
                                            {
                                                result = new Result(1254991, ResultSeverity.Error, serial + " has invalid expiration date format.");
                                                break;
                                            }
                                            if (result.IsSuccess)
                                            {
                                                // A row produces a lot only when both the lot number
                                                // and the serial are present.
                                                if (lotnumber != "" && serial != "")
                                                {
                                                    IPartLotInfo lot =
                                                        (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, UserInfo);
                                                    if (lot != null)
                                                    {
                                                        lot.Part.PartKey = StockInformation.Part.PartKey;
                                                        lot.QuantityReceived = qty;
                                                        lot.UnitCost = uc;
                                                        lot.QuantityUsed = 0;
                                                        lot.ReceivedDateTime = DateTime.Now;
                                                        if (expire != NullDefault.DateTimeDefault)
                                                        {
                                                            lot.ExpireDate = Convert.ToDateTime(expire.ToShortDateString());
                                                        }
                                                        lot.LotNumber = lotnumber;
                                                        lot.SerialNumber = serial;
                                                        result += lot.Add();
                                                    }
                                                    if (result.IsSuccess)
                                                    {
                                                        IStockLotInfo stkLot =
                                                            (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                        if (stkLot != null)
                                                        {
                                                            stkLot.StockLot = lot;
                                                            stkLot.StockInformation.StockInformationKey = StkInfoKey;
                                                            stkLot.Quantity = qty;
                                                            result += stkLot.Add();
                                                            createLot = true;
                                                        }
                                                    }
                                                    if (result.IsSuccess)
                                                    {
                                                        result += this.MakeLotTransactionEntry(transNo, tranType, qty, lot.StockLotKey, StkInfoKey);
                                                    }
                                                }
                                            }

                                            if (!result.IsSuccess)
                                            {
                                                break;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // This branch writes nothing before setting the error, and the cost
                            // updates below are skipped.
                            result = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                        }

                        #endregion
                    }

                    // Costs are reaveraged only when every lot write succeeded.
                    if (result.IsSuccess)
                    {
                        //update stock info
                        IStockInformation si;
                        result = this.LoadStockInformation(StkInfoKey, out si);
                        if (result.IsSuccess)
                        {
                            // Both averages are read before si changes; the area average goes to
                            // UpdateAreaAvgCost as the old value.
                            decimal avgCost = si.AverageCost;
                            decimal areaAvgCost = si.AreaAverageCost;
                            // Values the existing stock at its current average cost.
                            decimal oAvCost = (decimal)OldQty * avgCost;
                            decimal totalAvCost = (uc * (decimal)Q) + oAvCost;

                            // The new total is the old quantity plus the adjusted amount.
                            double totalQuantity = Q + OldQty;
                            // When the transaction keys return a quantity of zero, the stored
                            // average is kept unchanged, although si.Update still runs.
                            if (tranQty.CompareAbsTolerance(0) != 0)
                            {
                                // Weighted average: with OldQty 10 at average 5 and Q 4 at uc 8,
                                // total cost is 50 + 32 = 82 over 14 units, giving about 5.857.
                                si.AverageCost = totalAvCost / (decimal)totalQuantity;
                            }

                            // A failed update skips the area cost update and is returned.
                            result = si.Update();
                            if (result.IsSuccess)
                            {
                                // The area average is derived from the pre-adjustment area
                                // quantity and area average, together with the new quantity Q at
                                // cost uc.
                                result = this.UpdateAreaAvgCost(StockArea.StockAreaKey, StockInformation.Part.PartKey, areaAvgCost, uc, Q, areaQty);
                            }
                        }
                    }
                }
            }

            if (result.IsSuccess)
            {
                // The auto-requisition runs only when a stock lot was created and the user holds
                // the Materials Management server license. Its Result replaces the method's
                // result.
                if (createLot && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    IStockLotInfo sl =
                        (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);

                    // Uses the stock area and part of this component's StockInformation, not those
                    // of the record loaded from StkInfoKey.
                    result = sl.GenerateAutoRequisition( this.StockInformation.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);
                }
            }

            // Both out values are set here even after a failure; TransNo is whatever
            // GetTransactionKeys returned.
            UnitCost = uc;
            TransNo = transNo;
            return result;
        }
    }
    #endregion
}
