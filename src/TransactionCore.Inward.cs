/*
 * Records an inward stock movement for one part in one stock area and location; when the
 * transaction type is RFI it is treated as a return against an earlier issue.
 * UpdateInwardTransaction finds and loads the stock information record, reads the received
 * quantity and unit cost, and gets the transaction number and type. It then adds part lots, stock
 * lots and lot transaction entries in one of four ways, chosen by whether the part is serialized,
 * tracked by lot number, both or neither. Tracked entries come from the TrackedParts grid and must
 * add up to the received quantity, and returns are matched against the lots of the original issue.
 * Afterwards it updates the stock record's average cost and last-received values and the area
 * average cost, updates a purchase order delivery for receipt transactions, and may generate an
 * auto requisition, with most steps running only while the Result so far is a success.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
    public abstract partial class TransactionCore : Component, ITransactionCore
    {
        #region ITransactionCore Methods

 
        #region UpdateInwardTransaction

        /// <summary>
        /// Runs the whole inward update against the state already set on this object (Part,
        /// StockArea, StockInformation, TrackedParts, TransactionDateTime). Type is passed to
        /// GetActualReceivedQty and decides whether last-received values are updated. TransNo and
        /// StkKey are assigned just before returning, on success or failure, so a caller gets 0 for
        /// any key the run never reached.
        /// </summary>
        public Result UpdateInwardTransaction(string Type, out int TransNo, out int StkKey)
        {
            // Some later steps replace result with = and others combine into it with +=. Either
            // way, the IsSuccess checks that follow decide whether the next step runs.
            Result result = Result.Success;
            int intTransactionNumber = 0;
            string strTransactionType = null;
            double dblTransactionQuantity = 0.0;
            int intStockInformationKey = 0;
            // intLotNumber and intStockLotKey are never changed and reach GetTransactionKeys as 0.
            int intLotNumber = 0;
            int intStockLotKey = 0;
            decimal decPartLotAvgCost = 0;
            // Set to true right after any stockLot.Add call, whatever that Add returned. At the
            // end it decides, together with a successful result and the license check, whether an
            // auto requisition is generated.
            bool SomethingGotCreated = false;

            this.Part.IsDeleted = 0;

            result = this.Part.LoadByID();



            // The stock information key is looked up from the stock area, the stock location and
            // the part. Its result decides whether StockInformation is loaded, and the result of
            // that load gates all the lot work from the check further down.
            result = this.GetStockInformationKey(this.StockArea.StockAreaKey, this.StockInformation.StockLocation.StockLocationKey, this.Part.PartKey, out intStockInformationKey);
            if (result.IsSuccess)
            {
                this.StockInformation.StockInformationKey = intStockInformationKey;
                // The key is copied onto StockInformation first because LoadByKey loads by that
                // key. The record's Part is then used for the serialized and lot-tracked flags and
                // the tracked quantity totals below.
                result = this.StockInformation.LoadByKey();
            }

            double ReceivedQty = 0.0;
            double ConversionFactor = 1.0;
            // Fills three values used for the rest of the method. ReceivedQty drives the lot
            // quantities, the quantity checks and the cost averaging. decPartLotAvgCost becomes
            // the unit cost of every new lot and the cost of this receipt in the averaging.
            // ConversionFactor is only passed to the purchase order delivery step.
            this.GetActualReceivedQty(Type, out ReceivedQty, out decPartLotAvgCost, out ConversionFactor);

            // get total qty with unit cost
            double dblTotalQtyWithUnitCost = this.GetTotalQtyWithUnitCost(intStockInformationKey);
            // Both totals are read here, before any lot below is added, so the averaging at the
            // end treats them as the stock that already existed before this receipt. The area
            // total feeds UpdateAreaAvgCost.
            double dblTotalQtyWithUnitCostByArea = this.GetAreaQtyWithUnitCost(this.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);


            if (result.IsSuccess)
            {
                // Returns the transaction number and type used by every lot transaction entry. The
                // type string, compared with "RFI", picks the return-from-issue paths, while the
                // later last-received check tests the Type parameter instead.
                result = this.GetTransactionKeys(intStockInformationKey, intLotNumber, intStockLotKey, decPartLotAvgCost, ReceivedQty, false, false, out intTransactionNumber, out strTransactionType, out dblTransactionQuantity);
                if (result.IsSuccess)
                {
                    // The two flags choose the lot layout. Neither flag gives one lot for the
                    // whole quantity. Serialized only gives one lot per serial. Lot-tracked only
                    // gives one lot per lot row. Both gives one lot per serial that carries a lot
                    // number as well.
                    bool isSerialized = this.StockInformation.Part.IsSerialized;
                    bool isTrackedByLotNumber = this.StockInformation.Part.IsTrackedByLotNumber;
                    if (!isSerialized && !isTrackedByLotNumber)
                    {
                        // Untracked part: the whole received quantity goes into a single new part
                        // lot, created through ServerApplication.NewComponent with this
                        // transaction's UserInfo.
                        IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                        if (partLot != null)
                        {
                            partLot.Part.PartKey = this.Part.PartKey;
                            partLot.QuantityReceived = ReceivedQty;
                            partLot.UnitCost = decPartLotAvgCost;
                            // A new lot starts with nothing used, so the full received quantity is
                            // available.
                            partLot.QuantityUsed = 0;
                            // The lot's received time is the server clock at the moment of
                            // posting, not TransactionDateTime.
                            partLot.ReceivedDateTime = DateTime.Now;
                            result = partLot.Add();
                        }

                        if (result.IsSuccess)
                        {
                            IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                            if (stockLot != null)
                            {
                                // Links the new stock lot to the part lot just added and to this
                                // stock information key, holding the same received quantity.
                                stockLot.StockLot = partLot;
                                stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                stockLot.Quantity = ReceivedQty;

                                result = stockLot.Add();
                                SomethingGotCreated = true;
                            }
                        }

                        if (result.IsSuccess)
                        {
                            // The lot transaction entry uses partLot.StockLotKey, which partLot.Add fills
                            // in, so it has to come after both Adds.
                            result = MakeLotTransactionEntry(intTransactionNumber, strTransactionType, ReceivedQty, partLot.StockLotKey, intStockInformationKey);
                        }

                        // For a return from issue, the original issue's number is read through the
                        // IReturnFromIssueTransaction view of this object, and its lot transaction
                        // is updated with the returned quantity. The cast throws
                        // InvalidCastException if an object typed RFI does not implement that
                        // interface.
                        if (strTransactionType == "RFI")
                        {
                            int ReturnedTransNumber = ((IReturnFromIssueTransaction)this).FromTransactionNumber.TransactionNumber;
                            result = UpdateLotTransactionForReturnTransaction(ReceivedQty, ReturnedTransNumber, intStockInformationKey);
                        }
                    }
                    else
                    {
                        // pgr stays null unless the type is RFI, and it is only read inside the
                        // RFI branches below.
                        DataTablePager pgr = null;
                        int RetTransNumber = 0;
                        if (strTransactionType == "RFI")
                        {
                            RetTransNumber = ((IReturnFromIssueTransaction)this).FromTransactionNumber.TransactionNumber;
                            // Fetches the rows for the original issue; each row's STKLOTKEY column
                            // is then used to load that issue's lot transaction for this stock
                            // information key.
                            result = SearchForLotKeyByTranNo(RetTransNumber, out pgr);
                        }

                        if (isSerialized && !isTrackedByLotNumber)
                        {
                            // Each serial number stands for exactly one unit.
                            double SerialReceivedQty = 1;
                            double PartTotalTrackedQty = GetTotalTrackedPartQty(this.StockInformation.Part.PartKey);

                            // The code reads a CompareAbsTolerance result of 1 as greater and 0 as
                            // equal. So the received quantity must be above zero and match the
                            // tracked total. For example, three serials with a received quantity
                            // of 3 pass, while a received quantity of 4 falls to the mismatch
                            // error below.
                            if (ReceivedQty.CompareAbsTolerance(0) == 1 && ReceivedQty.CompareAbsTolerance(PartTotalTrackedQty) == 0)
                            {
                                // All serial numbers are checked before any lot is created, so a
                                // failure here leaves no lots behind from this branch.
                                result = CheckAllSerialNumbers(this.StockInformation.Part.PartKey);

                                if (result.IsSuccess)
                                {
                                    // In this layout each row holds the serial number in column 0
                                    // and the expiration date in column 1. GetLength(0) is the row
                                    // count.
                                    object[,] trackedParts = this.TrackedParts;
                                    for (int trackedPartsCounter = 0; trackedPartsCounter < trackedParts.GetLength(0); ++trackedPartsCounter)
                                    {
                                        string SerialNumber = Converter.CastToString(trackedParts[trackedPartsCounter, 0]);
                                        // The default date marks "no expiration", and an
                                        // expiration date is written onto a new lot only when it
                                        // differs from this default.
                                        DateTime ExpirationDate = NullDefault.DateTimeDefault;
                                        try
                                        {
                                            // Convert.ToDateTime throws on a value it cannot
                                            // convert. The catch records error 1254991 for that
                                            // serial, and break leaves the row loop, so later rows
                                            // are not processed.
                                            ExpirationDate = Convert.ToDateTime(trackedParts[trackedPartsCounter, 1]);
                                        }
                                        catch
                                        {
                                            result = new Result(1254991, ResultSeverity.Critical, SerialNumber + " has invalid expiration date format.");
                                            break;
                                        }

                                        // Rows with an empty serial number are skipped without an
                                        // error.
                                        if (result.IsSuccess && SerialNumber != "")
                                        {
                                            if (strTransactionType == "RFI")
                                            {
                                                // If the original issue has no rows, this serial is
                                                // passed over and nothing is created for it.
                                                if (result.IsSuccess && pgr.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in pgr.Rows)
                                                    {
                                                        int LotKey = ServerApplication.GetInt(dr["STKLOTKEY"]);
                                                        ILotTransaction lt = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", this.UserInfo);
                                                        lt.TransactionNumber = RetTransNumber;
                                                        lt.StockInformation.StockInformationKey = intStockInformationKey;
                                                        lt.StockLotKey.StockLotKey = LotKey;
                                                        // Loads the original lot transaction by issue
                                                        // number, stock information key and lot key, so its
                                                        // quantity, returned quantity and lot details can be
                                                        // compared below.
                                                        result += lt.LoadByKey();
                                                        // Quantity still out on that lot, as the absolute
                                                        // value of Quantity minus QuantityReturned. For
                                                        // example, Quantity 1 with QuantityReturned 0 gives
                                                        // 1, so the serial can still be returned.
                                                        double NonReturnedQty = Math.Abs(lt.Quantity - lt.QuantityReturned);
                                                        // The first original lot that still has quantity out
                                                        // and carries the same serial number is used.
                                                        if (NonReturnedQty.CompareAbsTolerance(0) == 1 && SerialNumber == lt.StockLotKey.SerialNumber)
                                                        {
                                                            IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                            if (partLot != null)
                                                            {
                                                                partLot.Part.PartKey = this.Part.PartKey;
                                                                partLot.QuantityReceived = SerialReceivedQty;
                                                                partLot.UnitCost = decPartLotAvgCost;
                                                                partLot.QuantityUsed = 0;
                                                                partLot.ReceivedDateTime = DateTime.Now;
                                                                // The returned unit takes the expiration date of the
                                                                // original lot; the date typed in the row is only
                                                                // checked for format on this path.
                                                                if (lt.StockLotKey.ExpireDate != NullDefault.DateTimeDefault)
                                                                {
                                                                    partLot.ExpireDate = lt.StockLotKey.ExpireDate;
                                                                }
                                                                partLot.SerialNumber = SerialNumber;
                                                                result = partLot.Add();
                                                            }

                                                            if (result.IsSuccess)
                                                            {
                                                                IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                                if (stockLot != null)
                                                                {
                                                                    stockLot.StockLot = partLot;
                                                                    stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                                    stockLot.Quantity = SerialReceivedQty;

                                                                    result += stockLot.Add();
                                                                    SomethingGotCreated = true;
                                                                }
                                                            }

                                                            if (result.IsSuccess)
                                                            {
                                                                result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, SerialReceivedQty, partLot.StockLotKey, intStockInformationKey);
                                                            }

                                                            // On failure this leaves the row scan before the
                                                            // original lot is touched, and the check after the
                                                            // row loop then stops the loop over serials.
                                                            if (!result.IsSuccess) break;

                                                            // Records the returned unit against the original lot
                                                            // by passing the issue number, the stock information
                                                            // key, the original lot key and the quantity.
                                                            result += UpdateLotTranForTrackedPartReturn(RetTransNumber, intStockInformationKey, lt.StockLotKey.StockLotKey, SerialReceivedQty);

                                                            // One serial matches at most one original lot, so
                                                            // the scan stops after the first match.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Plain receipt of one serial: a new lot of quantity
                                                // 1 holding this serial number.
                                                IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                if (partLot != null)
                                                {
                                                    partLot.Part.PartKey = this.Part.PartKey;
                                                    partLot.QuantityReceived = SerialReceivedQty;
                                                    partLot.UnitCost = decPartLotAvgCost;
                                                    partLot.QuantityUsed = 0;
                                                    partLot.ReceivedDateTime = DateTime.Now;
                                                    if (ExpirationDate != NullDefault.DateTimeDefault)
                                                    {
                                                        // Round-tripping through ToShortDateString and
                                                        // Convert.ToDateTime, both using the current
                                                        // culture, drops the time of day, so the stored
                                                        // expiration is midnight of the entered date.
                                                        partLot.ExpireDate = Convert.ToDateTime(ExpirationDate.ToShortDateString());
                                                    }
                                                    partLot.SerialNumber = SerialNumber;
                                                    result = partLot.Add();
                                                }

                                                if (result.IsSuccess)
                                                {
                                                    IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                    if (stockLot != null)
                                                    {
                                                        stockLot.StockLot = partLot;
                                                        stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                        stockLot.Quantity = SerialReceivedQty;

                                                        result += stockLot.Add();
                                                        SomethingGotCreated = true;
                                                    }
                                                }

                                                if (result.IsSuccess)
                                                {
                                                    result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, SerialReceivedQty, partLot.StockLotKey, intStockInformationKey);
                                                }
                                            }
                                        }

                                        // Any failure inside a row stops processing of the
                                        // remaining rows.
                                        if (!result.IsSuccess) break;
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the received quantity is zero or does not equal the
                                // tracked total. No lots are created in this case.
                                result = new Result(1254996, ResultSeverity.Critical, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                            }
                        }
                        else if (!isSerialized && isTrackedByLotNumber)
                        {
                            // For lot-tracked parts the tracked total is the sum of the row
                            // quantities, and the same zero and equality checks apply.
                            double totalLotQty = GetTotalTrackedPartQty(this.StockInformation.Part.PartKey);
                            if (ReceivedQty.CompareAbsTolerance(0) == 1 && ReceivedQty.CompareAbsTolerance(totalLotQty) == 0)
                            {
                                result = CheckAllLotTrackedParts(this.StockInformation.Part.PartKey);

                                if (result.IsSuccess)
                                {
                                    // In this layout each row holds the lot number in column 0,
                                    // the quantity in column 1 and the expiration date in column
                                    // 2.
                                    object[,] trackedParts = this.TrackedParts;
                                    for (int trackedPartsCounter = 0; trackedPartsCounter < trackedParts.GetLength(0); ++trackedPartsCounter)
                                    {
                                        string LotNumber = Converter.CastToString(trackedParts[trackedPartsCounter, 0]);
                                        double QtyReceived = Converter.CastToDouble(trackedParts[trackedPartsCounter, 1]);
                                        DateTime ExpirationDate = NullDefault.DateTimeDefault;
                                        try
                                        {
                                            ExpirationDate = Convert.ToDateTime(trackedParts[trackedPartsCounter, 2]);
                                        }
                                        catch
                                        {
                                            result = new Result(1254991, ResultSeverity.Critical, LotNumber + " has invalid expiration date format.");
                                            break;
                                        }

                                        // Rows with an empty lot number or a quantity that is not
                                        // above zero are skipped.
                                        if (result.IsSuccess && LotNumber != "" && QtyReceived.CompareAbsTolerance(0) == 1)
                                        {
                                            if (strTransactionType == "RFI")
                                            {
                                                // Unlike the serial-only branch, a return with no
                                                // rows for the original issue fails with error
                                                // 1079004 below.
                                                if (result.IsSuccess && pgr.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in pgr.Rows)
                                                    {
                                                        int LotKey = ServerApplication.GetInt(dr["STKLOTKEY"]);
                                                        ILotTransaction lt = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", this.UserInfo);
                                                        lt.TransactionNumber = RetTransNumber;
                                                        lt.StockInformation.StockInformationKey = intStockInformationKey;
                                                        lt.StockLotKey.StockLotKey = LotKey;
                                                        result += lt.LoadByKey();

                                                        // An original lot matches only when its lot number
                                                        // is the same and CompareTo finds the two expiration
                                                        // DateTime values equal to the tick. An entered date
                                                        // with a time part would not match a date-only
                                                        // value.
                                                        if (LotNumber == lt.StockLotKey.LotNumber && ExpirationDate.CompareTo(lt.StockLotKey.ExpireDate) == 0)
                                                        {
                                                            // Quantity still out, taken from the absolute issued
                                                            // quantity. For example, Quantity -10 with
                                                            // QuantityReturned 4 gives 6.
                                                            double NonReturnedQty = Math.Abs(lt.Quantity) - lt.QuantityReturned;
                                                            if (NonReturnedQty.CompareAbsTolerance(0) == 1)
                                                            {
                                                                // The code reads a result other than -1 as "not
                                                                // less": this original lot still has at least the
                                                                // remaining return quantity out, so the whole
                                                                // remainder is placed here and the scan stops.
                                                                if (NonReturnedQty.CompareAbsTolerance(QtyReceived) != -1)
                                                                {
                                                                    IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                                    if (partLot != null)
                                                                    {
                                                                        partLot.Part.PartKey = this.Part.PartKey;
                                                                        partLot.QuantityReceived = QtyReceived;
                                                                        partLot.UnitCost = decPartLotAvgCost;
                                                                        partLot.QuantityUsed = 0;
                                                                        partLot.ReceivedDateTime = DateTime.Now;
                                                                        if (lt.StockLotKey.ExpireDate != NullDefault.DateTimeDefault)
                                                                        {
                                                                            partLot.ExpireDate = lt.StockLotKey.ExpireDate;
                                                                        }
                                                                        partLot.LotNumber = LotNumber;
                                                                        result += partLot.Add();
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                                        if (stockLot != null)
                                                                        {
                                                                            stockLot.StockLot = partLot;
                                                                            stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                                            stockLot.Quantity = QtyReceived;

                                                                            result += stockLot.Add();
                                                                            SomethingGotCreated = true;
                                                                        }
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, QtyReceived, partLot.StockLotKey, intStockInformationKey);
                                                                    }

                                                                    if (!result.IsSuccess) break;
                                                                    // Records QtyReceived as returned against the
                                                                    // matched original lot.
                                                                    result += UpdateLotTranForTrackedPartReturn(RetTransNumber, intStockInformationKey, lt.StockLotKey.StockLotKey, QtyReceived);

                                                                    

                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    // The original lot cannot take the whole return, so
                                                                    // it takes what it still has out and the rest
                                                                    // carries on to the next matching row. For example,
                                                                    // returning 10 against rows with 4 and 8 out makes a
                                                                    // lot of 4 here, leaves 6, and places those 6 on the
                                                                    // next row through the branch above.
                                                                    QtyReceived -= NonReturnedQty;

                                                                    IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                                    if (partLot != null)
                                                                    {
                                                                        partLot.Part.PartKey = this.Part.PartKey;
                                                                        // The new lot, its stock lot and its lot transaction
                                                                        // entry all use the part taken by this original lot,
                                                                        // not the row's full quantity.
                                                                        partLot.QuantityReceived = NonReturnedQty;
                                                                        partLot.UnitCost = decPartLotAvgCost;
                                                                        partLot.QuantityUsed = 0;
                                                                        partLot.ReceivedDateTime = DateTime.Now;
                                                                        if (lt.StockLotKey.ExpireDate != NullDefault.DateTimeDefault)
                                                                        {
                                                                            partLot.ExpireDate = lt.StockLotKey.ExpireDate;
                                                                        }
                                                                        partLot.LotNumber = LotNumber;
                                                                        result += partLot.Add();
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                                        if (stockLot != null)
                                                                        {
                                                                            stockLot.StockLot = partLot;
                                                                            stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                                            stockLot.Quantity = NonReturnedQty;

                                                                            result += stockLot.Add();
                                                                            SomethingGotCreated = true;
                                                                        }
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, NonReturnedQty, partLot.StockLotKey, intStockInformationKey);
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        // Marks exactly this part of the return against the
                                                                        // original lot. There is no break, so the foreach
                                                                        // moves on to the next row with the reduced
                                                                        // QtyReceived.
                                                                        result += UpdateLotTranForTrackedPartReturn(RetTransNumber, intStockInformationKey, lt.StockLotKey.StockLotKey, NonReturnedQty);
                                                                    }
                                                                }
                                                            } 
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The original issue returned no lot rows, so
                                                    // nothing can be matched.
                                                    result = new Result(1079004, ResultSeverity.Critical, "Transaction number could not be found.");
                                                }
                                            }
                                            else
                                            {
                                                // Plain receipt of a lot row: one new lot holding
                                                // the row's quantity and lot number.
                                                IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                if (partLot != null)
                                                {
                                                    partLot.Part.PartKey = this.Part.PartKey;
                                                    partLot.QuantityReceived = QtyReceived;
                                                    partLot.UnitCost = decPartLotAvgCost;
                                                    partLot.QuantityUsed = 0;
                                                    partLot.ReceivedDateTime = DateTime.Now;
                                                    if (ExpirationDate != NullDefault.DateTimeDefault)
                                                    {
                                                        // The time of day is dropped the same way as for
                                                        // serials, so the stored expiration is midnight of
                                                        // the entered date.
                                                        partLot.ExpireDate = Convert.ToDateTime(ExpirationDate.ToShortDateString());
                                                    }
                                                    partLot.LotNumber = LotNumber;
                                                    result += partLot.Add();
                                                }

                                                if (result.IsSuccess)
                                                {
                                                    IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                    if (stockLot != null)
                                                    {
                                                        stockLot.StockLot = partLot;
                                                        stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                        stockLot.Quantity = QtyReceived;

                                                        result += stockLot.Add();
                                                        SomethingGotCreated = true;
                                                    }
                                                }

                                                if (result.IsSuccess)
                                                {
                                                    result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, QtyReceived, partLot.StockLotKey, intStockInformationKey);
                                                }
                                            }
                                        }

                                        // A failure in any row stops the remaining rows.
                                        if (!result.IsSuccess) break;
                                    }
                                }
                            }
                            else
                            {
                                // Same quantity rule as the serial-only branch. A mismatch creates
                                // no lots.
                                result = new Result(1254996, ResultSeverity.Critical, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                            }
                        }
                        else if (isSerialized)
                        {
                            // Only parts that are both serialized and lot-tracked get here, since
                            // serialized-only parts took the first branch.
                            if (isTrackedByLotNumber)
                            {
                                // Each row is one unit carrying both a serial number and a lot
                                // number.
                                double SerialReceivedQty = 1;
                                double PartTotalTrackedQty = GetTotalTrackedPartQty(this.StockInformation.Part.PartKey);

                                if (ReceivedQty.CompareAbsTolerance(0) == 1 && ReceivedQty.CompareAbsTolerance(PartTotalTrackedQty) == 0)
                                {
                                    // The serial number check is used here too, and no separate
                                    // lot check is run.
                                    result = CheckAllSerialNumbers(this.StockInformation.Part.PartKey);

                                    if (result.IsSuccess)
                                    {
                                        // In this layout each row holds the serial number in
                                        // column 0, the lot number in column 1 and the expiration
                                        // date in column 2.
                                        object[,] trackedParts = this.TrackedParts;
                                        for (int trackedPartsCounter = 0; trackedPartsCounter < trackedParts.GetLength(0); ++trackedPartsCounter)
                                        {
                                            string SerialNumber = Converter.CastToString(trackedParts[trackedPartsCounter, 0]);
                                            string LotNumber = Converter.CastToString(trackedParts[trackedPartsCounter, 1]);
                                            DateTime ExpirationDate = NullDefault.DateTimeDefault;
                                            try
                                            {
                                                ExpirationDate = Convert.ToDateTime(trackedParts[trackedPartsCounter, 2]);
                                            }
                                            catch
                                            {
                                                result = new Result(1254991, ResultSeverity.Critical, SerialNumber + " has invalid expiration date format.");
                                                break;
                                            }

                                            // Both the serial number and the lot number must be
                                            // non-empty for a row to be processed.
                                            if (result.IsSuccess && SerialNumber != "" && LotNumber != "")
                                            {
                                                if (strTransactionType == "RFI")
                                                {
                                                    // As in the serial-only branch, a return with no
                                                    // rows for the original issue creates nothing for
                                                    // this row and raises no error.
                                                    if (result.IsSuccess && pgr.Rows.Count > 0)
                                                    {
                                                        foreach (DataRow dr in pgr.Rows)
                                                        {
                                                            int LotKey = ServerApplication.GetInt(dr["STKLOTKEY"]);
                                                            ILotTransaction lt = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", this.UserInfo);
                                                            lt.TransactionNumber = RetTransNumber;
                                                            lt.StockInformation.StockInformationKey = intStockInformationKey;
                                                            lt.StockLotKey.StockLotKey = LotKey;
                                                            result += lt.LoadByKey();

                                                            // Only here is the load checked, including
                                                            // IsNoDataFound, before the loaded values are
                                                            // compared.
                                                            if (result.IsSuccess && !result.IsNoDataFound)
                                                            {
                                                                double NonReturnedQty = Math.Abs(lt.Quantity - lt.QuantityReturned);
                                                                // Matching is on serial number alone, and the lot
                                                                // number written to the new lot comes from the
                                                                // entered row.
                                                                if (NonReturnedQty.CompareAbsTolerance(0) == 1 && SerialNumber == lt.StockLotKey.SerialNumber)
                                                                {
                                                                    IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                                    if (partLot != null)
                                                                    {
                                                                        partLot.Part.PartKey = this.Part.PartKey;
                                                                        partLot.QuantityReceived = SerialReceivedQty;
                                                                        partLot.UnitCost = decPartLotAvgCost;
                                                                        partLot.QuantityUsed = 0;
                                                                        partLot.ReceivedDateTime = DateTime.Now;
                                                                        if (lt.StockLotKey.ExpireDate != NullDefault.DateTimeDefault)
                                                                        {
                                                                            partLot.ExpireDate = lt.StockLotKey.ExpireDate;
                                                                        }
                                                                        partLot.LotNumber = LotNumber;
                                                                        partLot.SerialNumber = SerialNumber;
                                                                        result = partLot.Add();
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                                        if (stockLot != null)
                                                                        {
                                                                            stockLot.StockLot = partLot;
                                                                            stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                                            stockLot.Quantity = SerialReceivedQty;

                                                                            result += stockLot.Add();
                                                                            SomethingGotCreated = true;
                                                                        }
                                                                    }

                                                                    if (result.IsSuccess)
                                                                    {
                                                                        result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, SerialReceivedQty, partLot.StockLotKey, intStockInformationKey);
                                                                    }

                                                                    if (!result.IsSuccess) break;
                                                                    // Records the single returned unit against the
                                                                    // matched original lot.
                                                                    result += UpdateLotTranForTrackedPartReturn(RetTransNumber, intStockInformationKey, lt.StockLotKey.StockLotKey, SerialReceivedQty);

                                                                    
                                                                    // The first match ends the scan, so each serial is
                                                                    // returned once.
                                                                    break;
                                                                }
                                                                

                                                             }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Plain receipt: a new lot of quantity 1 holding
                                                    // both the serial number and the lot number from the
                                                    // row.
                                                    IPartLotInfo partLot = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
                                                    if (partLot != null)
                                                    {
                                                        partLot.Part.PartKey = this.Part.PartKey;
                                                        partLot.QuantityReceived = SerialReceivedQty;
                                                        partLot.UnitCost = decPartLotAvgCost;
                                                        partLot.QuantityUsed = 0;
                                                        partLot.ReceivedDateTime = DateTime.Now;
                                                        if (ExpirationDate != NullDefault.DateTimeDefault)
                                                        {
                                                            // The time of day is dropped from the entered
                                                            // expiration before it is stored.
                                                            partLot.ExpireDate = Convert.ToDateTime(ExpirationDate.ToShortDateString());
                                                        }
                                                        partLot.LotNumber = LotNumber;
                                                        partLot.SerialNumber = SerialNumber;
                                                        result = partLot.Add();
                                                    }

                                                    if (result.IsSuccess)
                                                    {
                                                        IStockLotInfo stockLot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, this.UserInfo);
                                                        if (stockLot != null)
                                                        {
                                                            stockLot.StockLot = partLot;
                                                            stockLot.StockInformation.StockInformationKey = intStockInformationKey;
                                                            stockLot.Quantity = SerialReceivedQty;

                                                            result += stockLot.Add();
                                                            SomethingGotCreated = true;
                                                        }
                                                    }

                                                    if (result.IsSuccess)
                                                    {
                                                        result += MakeLotTransactionEntry(intTransactionNumber, strTransactionType, SerialReceivedQty, partLot.StockLotKey, intStockInformationKey);
                                                    }
                                                }                                                    
                                            }

                                            // A failure in any row stops the remaining rows.
                                            if (!result.IsSuccess) break;
                                        }
                                    }
                                }
                                else
                                {
                                    // A zero received quantity or one that differs from the
                                    // tracked total ends here without creating lots.
                                    result = new Result(1254996, ResultSeverity.Critical, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                                }
                            }
                        }
                    }
                        

                    {
                        {
                            {
                                {
                                    {
                                        {
                                            // Cost and last-received updates run after whichever
                                            // branch created the lots, and only if every step so
                                            // far succeeded.
                                            if (result.IsSuccess)
                                            {
                                                IStockInformation sibo;
                                                // The stock information is loaded into a separate
                                                // object, so the update below works from freshly
                                                // loaded values rather than from
                                                // this.StockInformation.
                                                result = this.LoadStockInformation(intStockInformationKey, out sibo);
                                                if (result.IsSuccess)
                                                {
                                                    decimal decExistingAvgCost = sibo.AverageCost;
                                                    decimal decExistingAreaAvgCost = sibo.AreaAverageCost;
                                                    // Weighted average. For example, 10 existing units
                                                    // at 5.00 cost 50; receiving 5 at 8.00 adds 40, so
                                                    // 90 divided by 15 units gives a new average of
                                                    // 6.00.
                                                    decimal decExistingTotalCost = ((decimal)dblTotalQtyWithUnitCost * decExistingAvgCost);
                                                    decimal decNewTotalCost = (decPartLotAvgCost * (decimal)ReceivedQty) + decExistingTotalCost;
                                                    double decNewTotalQty = ReceivedQty + dblTotalQtyWithUnitCost;

                                                    // Uses the Type parameter rather than the type from
                                                    // GetTransactionKeys. Returns never change the
                                                    // last-received values.
                                                    if (Type != "RFI")
                                                    {
                                                        // Last-received values only move forward in time. A
                                                        // transaction dated on or before the stored last
                                                        // received date leaves them unchanged.
                                                        if (this.TransactionDateTime > sibo.LastReceivedDate)
                                                        {
                                                            sibo.LastReceivedDate = this.TransactionDateTime;
                                                            sibo.LastReceivedCost = decPartLotAvgCost;
                                                            sibo.LastReceivedQuantity = ReceivedQty;
                                                        }
                                                    }

                                                    // A receipt at zero cost leaves the average as it
                                                    // was. The quantity check keeps the division away
                                                    // from a zero total.
                                                    if (decPartLotAvgCost > 0 && decNewTotalQty.CompareAbsTolerance(0) != 0)
                                                    {
                                                        sibo.AverageCost = decNewTotalCost / (decimal)decNewTotalQty;
                                                    }
                                                    // Saved even when the average did not change, so
                                                    // that the last-received values are stored.
                                                    result = sibo.Update();

                                                    if (decPartLotAvgCost > 0 && result.IsSuccess)
                                                    {
                                                        // The area average is updated from the area's
                                                        // existing average and quantity read before the lots
                                                        // were added, and only when the receipt carries a
                                                        // cost.
                                                        result = UpdateAreaAvgCost(this.StockArea.StockAreaKey, this.Part.PartKey, decExistingAreaAvgCost, decPartLotAvgCost, ReceivedQty, dblTotalQtyWithUnitCostByArea);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        {
                            // Only transactions that implement IReceiptTransaction update a
                            // purchase order delivery.
                            if (result.IsSuccess && this is IReceiptTransaction)
                            {
                                int pdKey = ((IReceiptTransaction)this).PurchaseOrderDelivery.PurchaseOrderDeliveryKey;
                                // Only delivery keys above 1 are processed; 0 and 1 skip this
                                // step.
                                if (pdKey > 1)
                                {
                                    Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery po = (Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", this.UserInfo);
                                    po.PurchaseOrderDeliveryKey = pdKey;
                                    result = po.LoadByKey();
                                    // If the delivery cannot be found, the step is skipped and the
                                    // load result is kept.
                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        // The delivery gets the conversion factor and the received
                                        // quantity from GetActualReceivedQty, and it is saved only
                                        // if that call succeeds.
                                        result = po.ReceiptTransaction(ConversionFactor, ReceivedQty);
                                        if (result.IsSuccess)
                                        {
                                            result = po.Update();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {
                        // Requires that at least one stock lot Add was reached and that the user
                        // holds the Materials Management server license. Its result becomes the
                        // method's result.
                        if (SomethingGotCreated && this.UserInfo.HasPurchasedServerLicense("Materials Management"))
                        {
                            IStockLotInfo hMaterialsManagement = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", this.UserInfo);
                            result = hMaterialsManagement.GenerateAutoRequisition(this.StockInformation.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);
                        }
                    }
                }
            }

            // Assigned on every path, so the caller gets whatever keys were reached, which are 0
            // if the lookups failed.
            StkKey = (int)intStockInformationKey;
            TransNo = (int)intTransactionNumber;
            return (result);
        }
        #endregion

        #endregion
    }
}
