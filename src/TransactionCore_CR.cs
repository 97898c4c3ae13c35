/*
 * Moves, reserves and adjusts stock on a part's stock information records and on the stock lot
 * rows that spread quantity across them. A transfer looks up the source record and, for a TFR, the
 * destination record, then fetches the source lots in expiry and receipt order. It moves quantity
 * lot by lot, or by the selected serial or lot numbers for a tracked part, and writes a negative
 * entry at the source and a positive one at the destination for each move before recomputing the
 * destination's average cost. A reservation only raises reserved quantities, and an adjustment
 * hands the difference between a counted and an existing quantity to an inward or outward routine.
 * The transfer, reservation and adjustment methods pass one Result through their steps, with most
 * later steps running only while it is a success, and return keys, quantities and costs through
 * out parameters.
 */
#region -- Using directives --

using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Extensions;
using Welririx.Inventory.MaterialsManagement;

#endregion
namespace Welririx.Inventory
{
    public abstract partial class TransactionCore
    {
        #region --- Function: UpdateTransfersWithinTransaction ---
        /// <summary>
        /// This function moves the transaction quantity from the source stock location to the
        /// destination stock location, updating the stock lots, the lot transactions and the
        /// average cost of the destination.
        /// </summary>
        /// <param name="TransNo">Transaction Number of the Tranfer</param>
        /// <param name="UnitCost">The average or FIFO value of unit cost</param>
        /// <param name="StkKey">The Stock Information Key of the source location</param>
        /// <param name="QtyAvailable">The Qty available in the source location</param>
        public Result UpdateTransfersWithinTransaction(out int TransNo, out decimal UnitCost,
            out int StkKey, out double QtyAvailable)
        {
            // Holds the result of the latest step; almost every later step is guarded by its
            // IsSuccess flag, so the first failure normally becomes the returned result.
            Result x = Result.Success;
            int lTransNo = 0;
            // Filled by GetTransactionKeys together with lTransNo, and passed unchanged to every
            // lot transaction entry this transfer writes.
            string lEntryType = null;
            double lTranQty;
            int stkkey = 0;
            string sortOrder;
            decimal unitCost = 0;
            double qtyAvailable = 0;
            // Returned as QtyAvailable; it stays 0 unless the transfer stops for lack of stock,
            // when it receives the location total.
            double qtyOnHand = 0;
            // Set whenever a source or destination lot row is deleted, updated or added; only then
            // does the method ask for automatic requisitions at the end.
            bool lotChanged = false;
            DataSet dset;
            // Receives the stock lot key found for each selected serial number in the serialized
            // branch.
            int destkey = 0;

            // get the sort order - DESC or ASC
            if (CstMethod == "LIFO")
            {
                // Only the receipt-time key takes this direction, because the query orders by
                // expiry date ascending first; among lots with the same expiry date, LIFO
                // therefore takes the latest received lot first.
                sortOrder = "DESC";
            }
            else
            {
                // Any cost method value other than LIFO takes the earliest received lot first
                // within an expiry date.
                sortOrder = "ASC";
            }

            int prtkey;
            if (m_sTableName == "PRTTRNT")
            {
                // For a transaction on the PRTTRNT table the part key comes from the stock
                // information's part rather than the transaction's own part; the chosen key is
                // used for both record lookups, the destination area quantity and the area cost
                // update.
                prtkey = StockInformation.Part.PartKey;
            }
            else
            {
                prtkey = Part.PartKey;
            }

            // check if the stock information exists for the source location - if not
            // return NoDataFound
            x = GetStockInformationKey(StockArea.StockAreaKey,
                StockInformation.StockLocation.StockLocationKey, prtkey, out stkkey);

            //- get the stock information for the destination - if not
            // do not quit, this may a new location for the part
            int deststkkey = 0;
            // These stay 0 for transaction types other than TFR, so the destination record lookups
            // and lot writes below then use key 0.
            int destStockAreaKey = 0;
            int destStockLocKey = 0;
            if (TransType == "TFR")
            {
                // The destination area and location come from the ITransferTransaction view of
                // this object, so the concrete transaction must implement that interface whenever
                // TransType is TFR.
                destStockAreaKey = ((ITransferTransaction)this).DestinationArea.StockAreaKey;
                destStockLocKey = ((ITransferTransaction)this).DestinationStockedPart.StockLocation.StockLocationKey;
                // This result replaces the source lookup's result in x, so for a transfer the
                // later guarded steps depend on the destination lookup succeeding.
                x = GetStockInformationKey(destStockAreaKey, destStockLocKey, prtkey, out deststkkey);
            }

            // Multiplied into the reported unit cost at the end; it stays 1.0 in this method, so
            // UnitCost comes out equal to the computed unit cost.
            double convRate = 1.0;
            if (x.IsSuccess == true)
            {
                // Bug Fix #: 37562
                if (StockInformation.StockInformationKey == 1 || StockInformation.StockInformationKey == 0)
                {
                    // Key values 0 and 1 both count as no key chosen, so the looked-up source key
                    // is stored on StockInformation; a key of 2 or more set by the caller is kept
                    // instead and overrides stkkey for every source-side step below.
                    StockInformation.StockInformationKey = stkkey;
                }
                else
                {
                    stkkey = StockInformation.StockInformationKey;
                }
            }

            // Quantity is the amount to move; qtyAvailable keeps it whole for the average cost,
            // the line item and the shortage check, while lQty below is consumed lot by lot.
            qtyAvailable = Quantity;

            // get existing area qty
            double existingTotalQty = GetExistingTotalQty(deststkkey);

            // get existing stockinformation qty
            double existingAreaQty = GetExistingAreaQty(destStockAreaKey, prtkey);

            // Both destination quantities above are read before any lot row is touched, so the
            // averaging further down weights only the stock the destination held before this
            // transfer. The query returns one row per stock lot held at the source record, joining
            // each lot's receipt time, expiry date and unit cost with its quantity there.
            if (x.IsSuccess == true)
            {
                // prepare the statement SQL statement
                String myCommand =
                    "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey " +
                    "from inventory.prtlot a, inventory.prtltsk b " +
                    "where b.stkkey = " + stkkey +
                    " and a.stklotkey = b.stklotkey" +
                    " order by a.expdate, a.recddttm " + sortOrder;

                // feth the parts in store
               
                x = DataServices.ExecSQL(UserInfo.GetProvider(), myCommand, null, out dset);
                // Only a failed query skips the whole lot movement; the returned result then
                // carries the query's failure.
                if (x.IsSuccess == true)
                {
                    double remQty = qtyAvailable;
                    // lQty starts at the full requested quantity and drops by each lot consumed
                    // whole, so it always holds what is still to be moved.
                    double lQty = remQty;

                    // Quantity left in the lot that covers the rest of the request; 0 means the
                    // lot is emptied and its source row is deleted.
                    double lLastQty = 0;

                    // The location total is derived from the fetched rows and is compared with the
                    // requested quantity both here and inside the lot loop.
                    double totalQty = GetTotalQtyAtLocation(dset);
                    #region Inventory Getting Average Unit Cost from PrtLot
                    // Get the unit cost. Load the latest cost if exist or 
                    // just exit
                    x = GetUnitCost(dset, stkkey, out unitCost, true);
                    // Stock lot key of the row being processed; the lot-numbered branch reuses the
                    // same variable.
                    int storedStklotkey = 0;
                    // A unit cost that fails for want of stock is reported below as 67891 with
                    // the total on hand; any other failure stops the transfer here.
                    if (x.IsSuccess == true || totalQty.CompareAbsTolerance(qtyAvailable) == -1)
                    {
                        // Obtains the transaction number and entry type that every lot transaction
                        // entry below shares; unit cost and quantity are passed along with both
                        // record keys and the destination area.
                        x = GetTransactionKeys(stkkey, deststkkey, destStockAreaKey, unitCost, qtyAvailable, false, false, out lTransNo,
                            out lEntryType, out lTranQty);
                    }
                    #endregion
                    if (x.IsSuccess == true)
                    {
                        // A source with no lot rows fails with the 67894 result below, whatever
                        // the part's tracking.
                        if (dset.Tables[0].Rows.Count > 0)
                        {
                            // if the part is serial numbered or lot numbered    
                            bool bSerial = StockInformation.Part.IsSerialized;
                            // Parts with neither serial nor lot tracking take quantity from the
                            // lots in query order; tracked parts move only the units listed in
                            // TrackedParts.
                            bool bLotNumber = StockInformation.Part.IsTrackedByLotNumber;

                            if (!bSerial && !bLotNumber)
                            {
                                #region Inventory Update PrtLot, PrtLotTsk will change here
                                // Worked example: moving 7 from lots holding 3 and then 10, the
                                // first row is smaller, so it moves whole and lQty drops to 4; the
                                // second covers 4, so its source row is cut to 6, the destination
                                // gains 4, and the loop ends after the cost update.
                                foreach (DataRow row in dset.Tables[0].Rows)
                                {
                                    // get the stock lot information
                                    storedStklotkey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                    double currLocQty = Converter.CastToDouble(row["QTY"]);
                                    // A lot holding at least what is still needed, within the
                                    // tolerance, finishes the move; a smaller lot falls to the
                                    // else branch.
                                    if (currLocQty.CompareAbsTolerance(lQty) != -1)
                                    {
                                        lLastQty = currLocQty - lQty;
                                        // An exact match within tolerance empties the lot, so its
                                        // source row is deleted rather than left at zero.
                                        if (lLastQty.CompareAbsTolerance(0) == 0)
                                        {
                                            // delete the earlier record
                                            IStockLotInfo storedPartLot;
                                            #region Inventory Get the Stock Lot Tracking Information
                                            // LoadPartLot finds the row for this stock lot at the
                                            // source stock information key.
                                            x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                            if (x.IsSuccess == true)
                                            {
                                                #region Inventory Delete Record
                                                x = storedPartLot.Delete();
                                                #endregion
                                                lotChanged = true;
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            IStockLotInfo storedPartLot;
                                            #region Inventory Update Stock Lot Tracking Information
                                            x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                            if (x.IsSuccess == true)
                                            {
                                                // The source row keeps what was not needed, for
                                                // example 10 on hand less 4 requested leaves 6.
                                                storedPartLot.Quantity = lLastQty;
                                                x = storedPartLot.Update();
                                                lotChanged = true;
                                            }
                                            #endregion
                                        }

                                        // The destination side changes only after the source side
                                        // has been written.
                                        if (x.IsSuccess == true)
                                        {
                                            #region Inventory Update StkLot
                                            IStockLotInfo destPartLot;
                                            // Looks for a row of the same stock lot at the
                                            // destination; the lot key is shared across locations,
                                            // so the moved quantity keeps the lot's receipt time,
                                            // expiry date and unit cost.
                                            x = LoadPartLot(storedStklotkey, deststkkey, out destPartLot);
                                            if (x.IsSuccess == true)
                                            {
                                                // A successful load that found nothing means the
                                                // destination holds none of this lot yet, so a new
                                                // row with the moved quantity is added; otherwise
                                                // the existing row is credited.
                                                if (x.IsNoDataFound == true)
                                                {
                                                    IStockLotInfo oStockLotInfo;
                                                    oStockLotInfo =
                                                    (IStockLotInfo)ServerApplication.NewComponent(
                                                    "Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                    if (oStockLotInfo != null)
                                                    {
                                                        oStockLotInfo.StockLot.StockLotKey = storedStklotkey;
                                                        oStockLotInfo.StockInformation.StockInformationKey = deststkkey;
                                                        oStockLotInfo.Quantity = lQty;
                                                        x = oStockLotInfo.Add();
                                                        lotChanged = true;
                                                    }
                                                }
                                                else
                                                {
                                                    destPartLot.Quantity = destPartLot.Quantity + lQty;
                                                    x = destPartLot.Update();
                                                    lotChanged = true;
                                                }
                                            }
                                            #endregion
                                        }
                                        // A failure on either side stops the loop before any lot
                                        // transaction entry is written for this lot.
                                        if (x.IsSuccess == false)
                                        {
                                            break;
                                        }
                                        #region Inventory Considering Inventory Views
                                        // add transaction (-ve) to source loc and (+ve) to dest loc
                                        x = MakeLotTransactionEntry(lTransNo, lEntryType, -lQty, storedStklotkey, stkkey);
                                        // The destination entry is written only after the source
                                        // entry succeeds, and both use the same transaction number
                                        // and entry type.
                                        if (x.IsSuccess == true)
                                        {
                                            x = MakeLotTransactionEntry(lTransNo, lEntryType, lQty, storedStklotkey, deststkkey);
                                        }

                                        if (x.IsSuccess == false)
                                        {
                                            break;
                                        }
                                        #endregion
                                        // The destination record is loaded after its lots have
                                        // changed, so the new average is written onto its current
                                        // state.
                                        x = LoadStockInformation(deststkkey, out IStockInformation oStockInformation);
                                        if (x.IsSuccess == false)
                                        {
                                            break;
                                        }

                                        // oCost is the destination's average cost before this
                                        // transfer and lCost its area average; both are read
                                        // before the update below changes AverageCost.
                                        decimal oCost = oStockInformation.AverageCost;
                                        decimal lCost = oStockInformation.AreaAverageCost;

                                        // Weighted average: with 10 already at the destination at
                                        // 5.00 and 5 arriving at 8.00, oldestCost is 50, newCost
                                        // is 40 + 50 = 90, and the new average is 90 / 15 = 6.00.
                                        decimal oldestCost = (decimal)existingTotalQty * oCost;
                                        decimal newCost = (unitCost * (decimal)qtyAvailable)
                                            + oldestCost;

                                        double newQty = qtyAvailable + existingTotalQty;

                                        // When the destination would end with zero quantity the
                                        // division is skipped and the old average cost is kept.
                                        if (newQty.CompareAbsTolerance(0) != 0)
                                        {
                                            oStockInformation.AverageCost = newCost / (decimal)newQty;
                                        }

                                        // The record is written even when its average cost was
                                        // left unchanged.
                                        x = oStockInformation.Update();

                                        if (x.IsSuccess == true)
                                        {
                                            // The area average is recalculated only for a move
                                            // into a different area; a move within one area leaves
                                            // that area's total quantity the same.
                                            if (destStockAreaKey != this.StockArea.StockAreaKey)
                                            {
                                                x = UpdateAreaAvgCost(destStockAreaKey, prtkey, lCost,
                                                                      unitCost, qtyAvailable, existingAreaQty);
                                            }
                                        }

                                        // The covering lot completes the request, so the loop
                                        // stops here whatever the cost step returned.
                                        break;
                                    }
                                    else
                                    {
                                        // This lot is smaller than what remains, so it moves whole
                                        // and the rest is sought in the next row; 7 needed from a
                                        // lot of 3 leaves 4.
                                        lQty = lQty - currLocQty;
                                        #region Inventory Update Stock Lot
                                        // If the location total is below the requested quantity,
                                        // no partial lot is moved and the transfer fails with
                                        // 67891. qtyOnHand returns the quantity actually on
                                        // hand.
                                        if (totalQty.CompareAbsTolerance(qtyAvailable) != -1)
                                        {
                                            // The whole lot moves, so its source row is deleted
                                            // rather than reduced.
                                            IStockLotInfo storedPartLot;
                                            x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                            if (x.IsSuccess == true)
                                            {
                                                #region Inventory Remove records
                                                x = storedPartLot.Delete();
                                                #endregion
                                                lotChanged = true;
                                            }

                                            if (x.IsSuccess == true)
                                            {
                                                IStockLotInfo oDestPartLot;
                                                // As in the covering branch, the destination row of
                                                // this lot is credited or added, here with the full
                                                // lot quantity.
                                                x = LoadPartLot(storedStklotkey, deststkkey, out oDestPartLot);
                                                if (x.IsSuccess == true)
                                                {
                                                    if (x.IsNoDataFound == true)
                                                    {
                                                        IStockLotInfo oStockLotInfo;
                                                        oStockLotInfo =
                                                        (IStockLotInfo)ServerApplication.NewComponent(
                                                        "Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                        if (oStockLotInfo != null)
                                                        {
                                                            oStockLotInfo.StockLot.StockLotKey = storedStklotkey;
                                                            oStockLotInfo.StockInformation.StockInformationKey = deststkkey;
                                                            oStockLotInfo.Quantity = currLocQty;
                                                            x = oStockLotInfo.Add();
                                                            lotChanged = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        oDestPartLot.Quantity = oDestPartLot.Quantity + currLocQty;
                                                        x = oDestPartLot.Update();
                                                        lotChanged = true;
                                                    }
                                                }
                                            }

                                            // The entries record the full lot quantity, negative
                                            // at the source and positive at the destination, under
                                            // the same transaction number.
                                            if (x.IsSuccess == true)
                                            {
                                                // add transaction (-ve) to source loc and (+ve) to dest loc
                                                x = MakeLotTransactionEntry(lTransNo, lEntryType, -currLocQty, storedStklotkey, stkkey);
                                                if (x.IsSuccess == true)
                                                {
                                                    x = MakeLotTransactionEntry(lTransNo, lEntryType, currLocQty, storedStklotkey, deststkkey);
                                                }
                                            }
                                            // Stops the loop on a failure; lots already moved
                                            // earlier in the loop are not revisited in this
                                            // method.
                                            if (x.IsSuccess == false)
                                            {
                                                break;
                                            }
                                        }
                                        #endregion
                                        else
                                        {
                                            x = new Result
                                                    (67891, ResultSeverity.Error,
                                                    "Not enough quantity in this location");
                                            qtyOnHand = totalQty;
                                            break;
                                        }
                                    }

                                }
                                #endregion
                            }
                            else // it is tracked 
                            {
                                // The selected tracked quantity is taken for the part key of
                                // StockInformation, and it must equal the transfer quantity before
                                // anything moves.
                                double totalQtyTrackedPart =
                                    GetTotalTrackedPartQty(StockInformation.Part.PartKey);
                                // The move proceeds only for a positive quantity that matches the
                                // selection within tolerance; a quantity of 3 with selected units
                                // summing to 2 gives the 1254996 result and moves nothing.
                                if (qtyAvailable.CompareAbsTolerance(0) == 1
                                    && qtyAvailable.CompareAbsTolerance(totalQtyTrackedPart)
                                    == 0)
                                {
                                    // The two clauses together hold whenever the part is
                                    // serialized, so a part tracked by both serial and lot number
                                    // takes the serial path.
                                    if ((bSerial == true && bLotNumber == false)
                                        || (bSerial == true && bLotNumber != false))
                                    {
                                        #region Serial Numbered

                                        // Each serial number is one unit, so every serial move and
                                        // entry is for a quantity of 1.
                                        double lotQty = 1;
                                        // TrackedParts is read as a two-dimensional array whose
                                        // first column holds the serial number of each selected
                                        // unit.
                                        object[,] serialParts = TrackedParts;
                                        // get the keys
                                        for (int i = 0; i < serialParts.GetLength(0); i++)
                                        {
                                            string value = Converter.CastToString(serialParts[i, 0]);
                                            // Blank rows in the selection are skipped.
                                            if (value != "")
                                            {
                                                #region Inventory View - active serial number check
                                                // Finds the stock lot key holding this serial number
                                                // at the source record; despite its name, destkey
                                                // holds that lot key, not a destination key.
                                                x = GetKeyWithActiveSerialNumber(value, stkkey, out destkey);
                                                #endregion

                                                // A failed or empty lookup, or a key of 0 or 1,
                                                // skips this serial without stopping the loop, and
                                                // no row or entry is written for it.
                                                if (x.IsSuccess == true
                                                    && x.IsNoDataFound == false && destkey > 1)
                                                {
                                                    // prtlot
                                                    IStockLotInfo oStockLotInfo;
                                                    x += LoadPartLot(destkey, stkkey, out oStockLotInfo);

                                                    // The serial's source row is deleted and a new
                                                    // destination row of quantity 1 is added; an
                                                    // existing destination row is never looked up on
                                                    // this path.
                                                    if (x.IsSuccess == true)
                                                    {
                                                        x += oStockLotInfo.Delete();
                                                        lotChanged = true;
                                                    }

                                                    if (x.IsSuccess == true)
                                                    {
                                                        IStockLotInfo oPartLot;
                                                        oPartLot =
                                                        (IStockLotInfo)ServerApplication.NewComponent(
                                                        "Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                        if (oPartLot != null)
                                                        {
                                                            oPartLot.StockLot.StockLotKey = destkey;
                                                            oPartLot.StockInformation.StockInformationKey = deststkkey;
                                                            oPartLot.Quantity = lotQty;
                                                            x = oPartLot.Add();
                                                            lotChanged = true;
                                                        }
                                                    }

                                                    // The entry pair uses the serial's stock lot key, -1
                                                    // at the source and +1 at the destination.
                                                    if (x.IsSuccess == true)
                                                    {
                                                        // add transaction (-ve) to source loc and (+ve) to dest loc
                                                        x = MakeLotTransactionEntry(lTransNo, lEntryType, -lotQty,
                                                                destkey, stkkey);
                                                        if (x.IsSuccess == true)
                                                        {
                                                            x = MakeLotTransactionEntry(lTransNo, lEntryType, lotQty,
                                                                destkey, deststkkey);
                                                        }
                                                    }
                                                    // Any failure ends the scan of selected serials.
                                                    if (x.IsSuccess == false)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    else if (bSerial == false)
                                    {
                                        if (bLotNumber == true)
                                        {
                                            #region Lot Numbered
                                            // Checks the lot selection for the part before any lot
                                            // row moves; a failure here leaves all lots untouched.
                                            x = CheckAllLotTrackedParts(StockInformation.Part.PartKey);
                                            if (x.IsSuccess == true)
                                            {
                                                // Each selection row holds a lot number in column 0,
                                                // the quantity to move from it in column 1 and a
                                                // date in column 2, which together with the lot
                                                // number picks the matching source lots.
                                                object[,] lotParts = TrackedParts;
                                                // get the keys
                                                for (int i = 0; i < lotParts.GetLength(0); i++)
                                                {
                                                    string value = Converter.CastToString(lotParts[i, 0]);
                                                    double lQuantity = Converter.CastToDouble(lotParts[i, 1]);
                                                    // Convert.ToDateTime throws on a value it cannot
                                                    // convert, so each selection row needs a convertible
                                                    // date in column 2.
                                                    DateTime ldate = Convert.ToDateTime(lotParts[i, 2]);
                                                    // Rows with a blank lot number or a quantity not
                                                    // above zero are skipped.
                                                    if (value != "" && lQuantity.CompareAbsTolerance(0) == 1)
                                                    {
                                                        // Fetches the source stock lot rows that carry this
                                                        // lot number and date, with their keys and
                                                        // quantities; dset is reused for these rows.
                                                        x = GetKeysWithLotNumber(value, ldate,
                                                            stkkey, out dset);
                                                        if (x.IsSuccess == true && x.IsNoDataFound == false)
                                                        {
                                                            // Same consumption as the untracked loop, limited to
                                                            // the rows of one lot number: 5 requested from rows
                                                            // of 2 and 4 moves the first whole, then takes 3
                                                            // from the second.
                                                            foreach (DataRow item in dset.Tables[0].Rows)
                                                            {
                                                                storedStklotkey = ServerApplication.GetInt(item["STKLOTKEY"]);
                                                                double lotQty = Converter.CastToDouble(item["QTY"]);

                                                                // A row holding at least what remains of this lot
                                                                // number ends its move.
                                                                if (lotQty.CompareAbsTolerance(lQuantity) != -1)
                                                                {
                                                                    // The source row keeps the surplus, for example a
                                                                    // row of 4 with 3 still needed leaves 1.
                                                                    double lastQty = lotQty - lQuantity;
                                                                    if (lastQty.CompareAbsTolerance(0) == 0)
                                                                    {
                                                                        // delete the earlier record
                                                                        IStockLotInfo storedPartLot;
                                                                        x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                                                        if (x.IsSuccess == true)
                                                                        {
                                                                            x = storedPartLot.Delete();
                                                                            lotChanged = true;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        IStockLotInfo storedPartLot;
                                                                        x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                                                        if (x.IsSuccess == true)
                                                                        {
                                                                            storedPartLot.Quantity = lastQty;
                                                                            x = storedPartLot.Update();
                                                                            lotChanged = true;
                                                                        }
                                                                    }

                                                                    if (x.IsSuccess == true)
                                                                    {
                                                                        IStockLotInfo destPartLot;
                                                                        x = LoadPartLot(storedStklotkey, deststkkey, out destPartLot);
                                                                        if (x.IsSuccess == true)
                                                                        {
                                                                            if (x.IsNoDataFound == true)
                                                                            {
                                                                                IStockLotInfo oStockLotInfo;
                                                                                oStockLotInfo =
                                                                                (IStockLotInfo)ServerApplication.NewComponent(
                                                                                "Welririx.Inventory.StockLotInfo", null, UserInfo);
                                                                                if (oStockLotInfo != null)
                                                                                {
                                                                                    oStockLotInfo.StockLot.StockLotKey = storedStklotkey;
                                                                                    oStockLotInfo.StockInformation.StockInformationKey = deststkkey;
                                                                                    // A new destination row receives the quantity still
                                                                                    // needed from this lot number, which here is what
                                                                                    // this row supplies.
                                                                                    oStockLotInfo.Quantity = lQuantity;
                                                                                    x = oStockLotInfo.Add();
                                                                                    lotChanged = true;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                destPartLot.Quantity = destPartLot.Quantity +
                                                                                  lQuantity;
                                                                                x = destPartLot.Update();
                                                                                lotChanged = true;
                                                                            }
                                                                        }
                                                                    }

                                                                    if (x.IsSuccess == false)
                                                                    {
                                                                        break;
                                                                    }

                                                                    // add transaction (-ve) to source loc and (+ve) to dest loc
                                                                    x = MakeLotTransactionEntry(lTransNo, lEntryType, -lQuantity,
                                                                            storedStklotkey, stkkey);
                                                                    if (x.IsSuccess == false)
                                                                    {
                                                                        break;
                                                                    }
                                                                    // This final entry's result is not checked inside
                                                                    // the row loop; the break leaves it and the check
                                                                    // after the loop stops the selection loop on
                                                                    // failure.
                                                                    x = MakeLotTransactionEntry(lTransNo, lEntryType, lQuantity,
                                                                            storedStklotkey, deststkkey);

                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    // The row is smaller than what remains of this lot
                                                                    // number, so it moves whole and the remainder is
                                                                    // sought in the next row.
                                                                    lQuantity = lQuantity - lotQty;

                                                                    // delete the earlier record
                                                                    IStockLotInfo storedPartLot;
                                                                    x = LoadPartLot(storedStklotkey, stkkey, out storedPartLot);
                                                                    if (x.IsSuccess == true)
                                                                    {
                                                                        x = storedPartLot.Delete();
                                                                        lotChanged = true;
                                                                    }

                                                                    if (x.IsSuccess == true)
                                                                    {
                                                                        IStockLotInfo destPartLot;

                                                                        // As in the covering branch above, a destination row of
                                                                        // this lot is credited, and a new row is added only
                                                                        // where the destination has none.
                                                                        x = LoadPartLot(storedStklotkey, deststkkey, out destPartLot);
                                                                        if (x.IsSuccess == true && x.IsNoDataFound == false)
                                                                        {
                                                                            // The destination is credited with the whole row
                                                                            // quantity, matching the deleted source row.
                                                                            destPartLot.Quantity = destPartLot.Quantity + lotQty;
                                                                            x = destPartLot.Update();
                                                                            lotChanged = true;
                                                                        }
                                                                        else if (x.IsSuccess == true)
                                                                        {
                                                                            destPartLot =
                                                                            (IStockLotInfo)ServerApplication.NewComponent(
                                                                            "Welririx.Inventory.StockLotInfo", null, UserInfo);

                                                                            if (destPartLot != null)
                                                                            {
                                                                                destPartLot.StockLot.StockLotKey = storedStklotkey;
                                                                                destPartLot.StockInformation.StockInformationKey =
                                                                                deststkkey;
                                                                                destPartLot.Quantity = lotQty;
                                                                                x = destPartLot.Add();
                                                                                lotChanged = true;
                                                                            }
                                                                        }
                                                                    }

                                                                    if (x.IsSuccess == true)
                                                                    {
                                                                        // add transaction (-ve) to source loc and (+ve) to dest loc
                                                                        x = MakeLotTransactionEntry(lTransNo, lEntryType, -lotQty,
                                                                                storedStklotkey, stkkey);
                                                                        if (x.IsSuccess == true)
                                                                        {
                                                                            x = MakeLotTransactionEntry(lTransNo, lEntryType,
                                                                                    lotQty, storedStklotkey, deststkkey);
                                                                        }
                                                                    }
                                                                    if (x.IsSuccess == false)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                            }

                                                            // A failure from any row of this lot number stops
                                                            // the whole selection.
                                                            if (x.IsSuccess == false)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }

                                    #region Average Cost
                                    // For tracked parts the destination average is recomputed
                                    // once, after every selected unit has moved, with the same
                                    // weighting as the untracked path.
                                    if (x.IsSuccess == true)
                                    {
                                        x = LoadStockInformation(deststkkey, out IStockInformation oStockInformation);
                                        if (x.IsSuccess == true)
                                        {
                                            decimal oCost = oStockInformation.AverageCost;
                                            decimal lCost = oStockInformation.AreaAverageCost;

                                            decimal oldestCost = (decimal)existingTotalQty * oCost;
                                            decimal newCost = (unitCost * (decimal)qtyAvailable)
                                                + oldestCost;

                                            double newQty = qtyAvailable + existingTotalQty;

                                            if (newQty.CompareAbsTolerance(0) != 0)
                                            {
                                                oStockInformation.AverageCost = newCost / (decimal)newQty;
                                            }

                                            x = oStockInformation.Update();

                                            // As in the untracked path, the area average changes
                                            // only for a move into another area.
                                            if (x.IsSuccess == true && destStockAreaKey !=
                                                this.StockArea.StockAreaKey)
                                            {
                                                x = UpdateAreaAvgCost(destStockAreaKey,
                                                                      prtkey, lCost,
                                                                      unitCost, qtyAvailable,
                                                                      existingAreaQty);
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    x = new Result(1254996, ResultSeverity.Error,
                                        "Quantities do not match. The quantity selected/entered does not match " +
                                        "the transaction quantity.");
                                }
                            }
                            #region Materials Management Updates Line Item Qty Accepted
                            // A line item key of 0 or 1 counts as none, so no line item is loaded;
                            // the cast again needs the ITransferTransaction view.
                            if (x.IsSuccess == true &&
                                ((ITransferTransaction)this).RequisitionLineItem.LineItemSingleKey > 1)
                            {
                                ILineItemSingle item;
                                item = (ILineItemSingle)ServerApplication.NewComponent(
                                    "Welririx.Inventory.MaterialsManagement.LineItemSingle", UserInfo);
                                item.LineItemSingleKey = ((ITransferTransaction)this).RequisitionLineItem.LineItemSingleKey;
                                x = item.LoadByKey();
                                // A load that finds nothing leaves the line item as it is and
                                // keeps the successful result.
                                if (x.IsSuccess == true && x.IsNoDataFound == false)
                                {
                                    // The line item accepts the whole quantity moved.
                                    item.QuantityAccepted = item.QuantityAccepted + qtyAvailable;
                                    // LineItemComplete is called right after the accepted quantity
                                    // is raised, and its result becomes the transfer's result.
                                    x = item.LineItemComplete();
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Raised only when the source has no lot rows at all; a query failure
                            // keeps its own result instead.
                            x = new Result(67894, ResultSeverity.Error,
                                "No quantity available in this location");
                        }
                    }


                }
            }

            if (x.IsSuccess == true)
            {
               
                // Requisitions are generated only when a lot row actually changed and the server
                // holds the Materials Management licence.
                if (lotChanged == true && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    IStockLotInfo obj;
                    obj = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                    // The source area is handled first; the destination area is handled only if
                    // that step succeeds.
                    x = obj.GenerateAutoRequisition(StockInformation.StockArea.StockAreaKey, StockInformation.Part.PartKey);
                    if (x.IsSuccess == true)
                    {
                        IStockLotInfo tmpStockLotInfo;
                        // A separate component is used for the destination so that its stock
                        // information can be loaded by deststkkey before its requisition is
                        // generated.
                        tmpStockLotInfo = (IStockLotInfo) ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                        tmpStockLotInfo.StockInformation.StockInformationKey = deststkkey;
                        tmpStockLotInfo.StockInformation.LoadByKey();
                        x = tmpStockLotInfo.GenerateAutoRequisition(destStockAreaKey, StockInformation.Part.PartKey);
                    }
                }
            }
            
            // The outputs are set on every path, including failures, so callers receive the
            // transaction number, key and cost reached so far.
            QtyAvailable = qtyOnHand;
            UnitCost = unitCost * Convert.ToDecimal(convRate);
            StkKey = stkkey;
            TransNo = lTransNo;

            return x;
        }
        #endregion

        #region --- Function: UpdateReserveTransaction ---
        /// <summary>
        /// This function Increases the quantity reserved of a PartCatalog/StockLocation
        /// for a given quantity.
        /// <para>This is usually called by a GUI, Server Tasks, Automation Rules, Genera VBScripting</para>
        /// <param name="QtyAvailable" type = "Out" type = "Double">The quantity Reserved</param>
        /// <param name="StkKey" type = "Out" type = "Integer">The StockInformationKey</param>
        /// <param name="TransNo" type = "Out" type = "Integer">The TransactionNumber</param>
        /// </summary>
        public Result UpdateReserveTransaction(bool ReserveQtySpecified, out int TransNo,
            out int StkKey, out double QtyAvailable)
        {
            Result x = Result.Success;
            int lTransNo = 0;
            string lEntryType;
            // Keys start at 1; destStkInfoKey and destStkAreaKey stay 1 and are only passed to
            // GetTransactionKeys, since a reservation moves no stock.
            int stkkey = 1;
            int destStkInfoKey = 1;
            int destStkAreaKey = 1;
            double lTranQty;
            double qtyAvailable = 0;
            // Passed as the unit cost to GetTransactionKeys; it stays 0.
            decimal stdcost = 0;
            // Returned as QtyAvailable; it becomes nonzero only when the reservation exceeds the
            // unreserved stock and the caller did not specify the quantity.
            double availableToReserve = 0;

            // get the prtcatkey from the area and location and prt
            this.Part.IsDeleted = 0;
            x = Part.LoadByID();
            // The source record key is looked up from the area, location and part key, and the
            // total on hand is then read from that record before any reservation change.
            x = GetStockInformationKey(StockArea.StockAreaKey,
            StockInformation.StockLocation.StockLocationKey, Part.PartKey, out stkkey);

            // get total qty from specified stock information
            double totalQty = GetExistingTotalQty(stkkey);

            if (x.IsSuccess == true)
            {
                // Same key rule as the transfer: 0 or 1 means none chosen, so the looked-up key is
                // stored; any other key already set is used instead.
                if (StockInformation.StockInformationKey == 1 || StockInformation.StockInformationKey == 0)
                {
                    StockInformation.StockInformationKey = stkkey;
                }
                else
                {
                    stkkey = StockInformation.StockInformationKey;
                }
            }

            qtyAvailable = Quantity;

            if (x.IsSuccess == true)
            {
                // Get Stock Lot Information if it exists
                x = GetTransactionKeys(stkkey, destStkInfoKey, destStkAreaKey, stdcost,
                    qtyAvailable, false, false, out lTransNo, out lEntryType, out lTranQty);

                // GetTransactionKeys supplies the transaction number returned as TransNo; every
                // later step depends on it succeeding.
                if (x.IsSuccess == true)
                {
                    #region get Loaded Stock information

                    IStockInformation oStockInformation;
                    x = LoadStockInformation(stkkey, out oStockInformation);

                    #endregion

                    if (x.IsSuccess == true)
                    {
                        // Worked example: 20 on hand with 5 already reserved leaves 15 unreserved,
                        // and reserving 18 gives lQty = -3.
                        double existingReservedQty = oStockInformation.QuantityReserved;

                        double totalUnreservedQty = totalQty - existingReservedQty;
                        double lQty = totalUnreservedQty - qtyAvailable;
                        // !ReserveQtySpecified == true holds only when ReserveQtySpecified is
                        // false; then a shortfall raises warning 67995 and reports the 15 that
                        // could be reserved, while a specified quantity is reserved even beyond
                        // the unreserved stock.
                        if (lQty.CompareAbsTolerance(0) == -1 && !ReserveQtySpecified == true)
                        {
                            x = new Result(67995, ResultSeverity.Warning,
                                "Not enough qty available to reserve");
                            availableToReserve = totalUnreservedQty;
                        }

                        // The new reserved total, 23 in the example, is set on the object in
                        // either case but is written only while x is still a success.
                        oStockInformation.QuantityReserved = qtyAvailable + existingReservedQty;
                        if (x.IsSuccess == true)
                        {
                            x = oStockInformation.Update();
                        }
						if (x.IsSuccess == true)
						{
							Welririx.Inventory.MaterialsManagement.ILineItemSingle item;
							// The requisition line item comes from the IPartReserveTransaction
							// view of this object; a key of 0 or 1 means there is none.
							int reqLIKey = ((IPartReserveTransaction)this).RequisitionLineItem.LineItemSingleKey;
							if (reqLIKey > 1)
							{
								item = (Welririx.Inventory.MaterialsManagement.ILineItemSingle)
									ServerApplication.
										NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle", UserInfo);
								item.LineItemSingleKey = reqLIKey;
								x = item.LoadByKey();
								if (x.IsSuccess == true && x.IsNoDataFound == false)
								{
									// The line item's reserved quantity grows by the same amount
									// as the stock record's.
									item.QuantityReserved = item.QuantityReserved + qtyAvailable;
									x = item.Update();
								}
							}
						}

                        // Unlike the transfer, this requisition step does not depend on any lot
                        // change, and it covers only the source area.
                        if (x.IsSuccess == true && UserInfo.HasPurchasedServerLicense("Materials Management"))
                        {
                            IStockLotInfo obj;
                            obj =
                                (IStockLotInfo)
                                    ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                            x = obj.GenerateAutoRequisition(StockInformation.StockArea.StockAreaKey,
                                 StockInformation.Part.PartKey);
                        }
                    }
                }
            }

            // QtyAvailable reports the unreserved quantity only in the shortfall case and 0
            // otherwise; StkKey may be the caller's key rather than the looked-up one.
            QtyAvailable = availableToReserve;
            StkKey = stkkey;
            TransNo = lTransNo;

            return x;
        }
        #endregion

        #region --- Function: UpdateStockAdjustmentTransaction ---
        /// <summary>
        /// This is Stock Adjustment Transaction.
        ///	<para>This is usually called by a GUI, Server Tasks, Automation Rules, Genera VBScripting</para>
        /// </summary>
        /// <param name="TransNo">The TransactionNumber out property</param>
        /// <param name="UnitCost">The UnitCost out property</param>
        /// <param name="StkKey">The StockInformationKey out property</param>
        /// <param name="QtyAdjusted">The Qty Adjusted out property</param>
        /// <param name="AvgCost">Average Cost out property</param>
        /// <param name="AreaAvgCost">Area Average Cost out property</param>
        /// <param name="LastRecdCost">Last Received Cost out property</param>
        public Result UpdateStockAdjustmentTransaction(bool UnitCostProvided, out int TransNo,
            out decimal UnitCost, out int StkKey, out double QtyAdjusted,
            out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost)
        {
            Result x = Result.Success;

            // Quantity here is the counted stock the location should hold, not the change; its
            // difference from the existing total decides the direction.
            int lTransNo = 0;
            double lQty = 0;
            int stkkey = 1;
            decimal cost = 0;
            double qty = 0;
            decimal avgCost = 0;
            decimal areaAvgCost = 0;
            decimal lastRecdCost = 0;

            // get the partcatalog key and stock area key and stock location key from
            // the various properties.
            x = GetStockInformationKey(StockArea.StockAreaKey,
                StockInformation.StockLocation.StockLocationKey,
                StockInformation.Part.PartKey, out stkkey);
            if (x.IsSuccess == true)
            {
                // Here the looked-up key always replaces StockInformationKey, unlike the transfer
                // and reservation methods.
                StockInformation.StockInformationKey = stkkey;
                // The three costs are captured from StockInformation before the adjustment runs,
                // so they are returned as they stood before it.
                avgCost = StockInformation.AverageCost;
                areaAvgCost = StockInformation.AreaAverageCost;
                lastRecdCost = StockInformation.LastReceivedCost;
            }

            lQty = Quantity;
            // The existing total is read even when the lookup failed, and its comparison with the
            // count below decides the direction.
            double totalQty = GetExistingTotalQty(stkkey); ;

            // find out if this is an inward or outward transaction
            if (lQty.CompareAbsTolerance(totalQty) == 1)
            {
                //inward transaction
                if (UnitCostProvided == true)
                {
                    // compute the qty
                    qty = lQty - totalQty;
                    // Worked example: 10 on hand and a count of 14 gives an inward adjustment of
                    // 4, which needs a unit cost from the caller.
                    x = UpdateInwardTransactionForAdjustment(stkkey, qty, out lTransNo, out cost);
                }
                else
                {
                    // Without a provided unit cost an inward adjustment is refused with a critical
                    // result, and qty stays 0.
                    x = new Result
                                (67997, ResultSeverity.Critical,
                                "Provide Unit Cost.");

                }
            }
            else if (lQty.CompareAbsTolerance(totalQty) == -1)
            {
                // outward transaction
                // check if the qty entered 
                qty = totalQty - lQty;
                // Worked example: 10 on hand and a count of 6 gives an outward adjustment of 4;
                // the outward routine supplies the cost.
                x = UpdateOutwardTransactionForAdjustment(stkkey, qty, out lTransNo, out cost);
            }
            else
            {
                // A count equal to the total within tolerance changes nothing and is reported as a
                // critical result.
                x = new Result(67996, ResultSeverity.Critical,
                    "The qty entered is same as the existing qty. No need for adjustment.");
            }

            // cost comes from whichever adjustment routine ran and stays 0 otherwise; QtyAdjusted
            // is always the positive difference or 0.
            UnitCost = cost;
            TransNo = lTransNo;
            StkKey = stkkey;
            QtyAdjusted = qty;
            AvgCost = avgCost;
            AreaAvgCost = areaAvgCost;
            LastRecdCost = lastRecdCost;

            return x;
        }
        #endregion

        #region --- Function: UpdateDirectShipmentTransaction ---
        /// <summary>
        /// This is Direct Shipment Transaction.
        ///	<para>This is usually called by a GUI, Server Tasks, Automation Rules, Genera VBScripting</para>
        /// </summary>
        /// <param name="TransNo">The TransactionNumber out property</param>
        public Result UpdateDirectShipmentTransaction(int ReceiptTransactionNumber, out int TransNo)
        {
            // Forwards to the three-argument overload with 1.0 as the added argument, so callers
            // without that value get the overload's behaviour at 1.0.
            return UpdateDirectShipmentTransaction(ReceiptTransactionNumber, out TransNo, 1.0);
        }
        #endregion
    }
}
