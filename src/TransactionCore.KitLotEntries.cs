/*
 * Records inventory lot movements for kit transactions, in both directions. MakeLotEntriesForIssue
 * walks each stock-information key of a kit and draws the requested quantity out of stock lot
 * rows: plain lots in row order, or serial and lot numbers read from the AssembledTrackedParts
 * table. For each lot it deletes or shrinks the stock lot row, raises the part lot's used quantity
 * and writes a negative lot transaction entry. MakeLotEntriesForReceipt does the reverse for one
 * assembled part: it adds a part lot and a linked stock lot for a plain receipt or for each serial
 * or lot number, and writes positive entries. It then recomputes the stock average cost and the
 * area average cost. Both methods pass a Result along, and most steps run only while the one
 * before succeeded.
 */
#region Import(s)
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Extensions;
#endregion

namespace Welririx.Inventory
{
	#region TransactionCore
    public abstract partial class TransactionCore : Component, ITransactionCore
	{
		#region Public Methods
        /// <summary>
        /// Issues the quantities of a kit from stock lots. oKitData maps each stock-information key
        /// to a DataSet whose first table holds STKLOTKEY and QTY rows. oKitQtySpecified must hold
        /// a parsable quantity under the same key, because a missing entry makes ToString run on
        /// null and throw. Keys are handled one at a time, and a failure inside the location branch
        /// breaks out of the key loop, so later keys are not processed.
        /// </summary>
        public Result MakeLotEntriesForIssue(Hashtable oKitData, Hashtable oKitQtySpecified, int TranNo, string TranType)
        {
            // Starts as success, so an empty oKitData returns success and writes no entries.
            Result oResult = Result.Success;

            // Hashtable keys come back as objects, and the foreach unboxes each one to int, so
            // every key must be a boxed int.
            foreach ( int StockInformationKey in oKitData.Keys )
            {
                // The as cast yields null for a value that is not a DataSet, and the row count
                // check below would then throw.
                DataSet oLocationData = oKitData[StockInformationKey] as DataSet;
                // The quantity may be stored as any object; it is parsed from its string form, so
                // that string must be a number Double.Parse accepts under the current culture.
                double dQtyToIssue = Double.Parse(oKitQtySpecified[StockInformationKey].ToString());

                double dQtyInDb = 0;
                // dQtyForTransaction is the quantity still owed; the plain-lot loop lowers it row
                // by row.
                double dQtyForTransaction = dQtyToIssue;
                double dQtyRemainder = 0;
                double dQtyAvailable = StockInformation.QuantityReserved;
                // The total across the location rows is compared with the request before any lot
                // is touched, so a short location fails without changing any lot.
                double dTotalQtyAvail = GetTotalQtyAtLocation(oLocationData);
                // Holds the last lot key handled by the plain or lot-number branches; the
                // auto-requisition step at the end of each key reloads this key.
                int iStkLotKey = 0;
                // Set when a lot row is deleted or reduced, and it gates the auto-requisition
                // step. It is declared inside the loop, so it covers one key only.
                bool bLotDeleted = false;
                
                // An empty location skips all lot work and reports an error, but unlike the
                // shortage case it does not break the key loop.
                if (oLocationData.Tables[0].Rows.Count > 0)
                {
                    // A -1 comparison means the location holds less than requested; equal within
                    // the tolerance, or more, proceeds.
                    if ( dTotalQtyAvail.CompareAbsTolerance(dQtyToIssue) != -1 )
                    {
                        // Loads the stock record to learn whether the part is serialized or
                        // tracked by lot number, and that choice picks the branch below.
                        IStockInformation oStockInfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", base.UserInfo);
                        oStockInfo.StockInformationKey = StockInformationKey;
                        oStockInfo.LoadByKey();

                        bool bSerialized = oStockInfo.Part.IsSerialized;
                        bool bTrackedByLotNumber = oStockInfo.Part.IsTrackedByLotNumber;

                        // Plain parts: lots are consumed in the order their rows appear in the
                        // location table.
                        if ( !bSerialized && !bTrackedByLotNumber )
                        {
                            foreach ( DataRow myDataRow in oLocationData.Tables[0].Rows )
                            {
                                iStkLotKey = ServerApplication.GetInt( myDataRow["STKLOTKEY"] );
                                dQtyInDb = Converter.CastToDouble( myDataRow["QTY"] );

                                // This row alone covers what is left. Example: requesting 10 from
                                // rows of 4 and 8 first deletes the 4 row and writes -4, then
                                // comes here with 6 left, leaves 2 in the 8 row, adds 6 to its
                                // used quantity, writes -6 and stops.
                                if ( dQtyInDb.CompareAbsTolerance(dQtyForTransaction) != -1 )
                                {
                                    dQtyRemainder = dQtyInDb - dQtyForTransaction;

                                    // A row drained exactly is deleted rather than kept with zero
                                    // quantity.
                                    if ( dQtyRemainder.CompareAbsTolerance(0) == 0 )
                                    {
                                        // The lot row is loaded by both lot key and
                                        // stock-information key before it is removed.
                                        oResult = LoadPartLot( iStkLotKey, StockInformationKey, out IStockLotInfo oStockLotInfo );

                                        if ( oResult.IsSuccess )
                                        {
                                            oResult = oStockLotInfo.Delete();
                                            bLotDeleted = true;
                                        }
                                    }
                                    else
                                    {
                                        // A partly used row keeps the leftover quantity.
                                        // bLotDeleted is set here too, so the auto-requisition
                                        // step also runs after a reduction.
                                        oResult = LoadPartLot( iStkLotKey, StockInformationKey, out IStockLotInfo oStockLotInfo );

                                        if ( oResult.IsSuccess )
                                        {
                                            oStockLotInfo.Quantity = dQtyRemainder;
                                            oResult = oStockLotInfo.Update();
                                            bLotDeleted = true;
                                        }
                                    }

                                    if ( oResult.IsSuccess )
                                    {
                                        // The part lot record behind the same key tracks
                                        // cumulative usage, so the drawn quantity is added to its
                                        // existing QuantityUsed rather than replacing it.
                                        oResult = LoadStockLot( iStkLotKey, out IPartLotInfo oPartLotInfo );

                                        if ( oResult.IsSuccess )
                                        {
                                            double dQtyUsedDup = oPartLotInfo.QuantityUsed;
                                            oPartLotInfo.QuantityUsed = dQtyUsedDup + dQtyForTransaction;
                                            oResult = oPartLotInfo.Update();
                                        }
                                    }

                                    // On failure the loop exits before the transaction entry, so
                                    // no entry is written for a lot whose records were not both
                                    // updated.
                                    if ( !oResult.IsSuccess )
                                    {
                                        break;
                                    } 
        
                                    // Issues are written as negative quantities. The break ends
                                    // the row loop because the request is now fully covered.
                                    oResult = MakeLotTransactionEntry(TranNo, TranType, -dQtyForTransaction, iStkLotKey, StockInformationKey);
                                    break;
                                }

                                // This row is smaller than what is left, so it is used up
                                // completely: its quantity comes off the remainder and the row is
                                // deleted.
                                dQtyForTransaction -= dQtyInDb;

                                oResult = LoadPartLot(iStkLotKey, StockInformationKey, out IStockLotInfo oLotInfo);

                                if (oResult.IsSuccess)
                                {
                                    oResult = oLotInfo.Delete();
                                    bLotDeleted = true;
                                }

                                if (oResult.IsSuccess)
                                {
                                    oResult = LoadStockLot(iStkLotKey, out IPartLotInfo oPartLotInfo);

                                    if (oResult.IsSuccess)
                                    {
                                        double dQtyUsedDup = oPartLotInfo.QuantityUsed;
                                        // The whole row quantity, not the remaining request, is
                                        // added to usage here and written as a negative entry.
                                        oPartLotInfo.QuantityUsed = dQtyUsedDup + dQtyInDb;
                                        oResult = oPartLotInfo.Update();
                                    }

                                    if (oResult.IsSuccess)
                                    {
                                        oResult = MakeLotTransactionEntry(TranNo, TranType, -dQtyInDb, iStkLotKey, StockInformationKey);
                                    }
                                }
                            }
                        }
                        else if (bSerialized && !bTrackedByLotNumber || bSerialized && bTrackedByLotNumber != false)
                        {
                            // This branch is reached for every serialized part, lot-tracked or
                            // not, because both halves of the condition require bSerialized. Each
                            // serial number stands for one unit, so each one is issued with
                            // quantity 1.
                            double dQtyForEachSerialBased = 1;
                            // The lookup's out parameter overwrites this value; only keys greater
                            // than 1 are acted on below.
                            int iSerialKey = 1;
                            Hashtable oAssembledHashtable = AssembledTrackedParts;
                            // AssembledTrackedParts maps a part number to a two-dimensional array
                            // of tracked rows, and for serial issues column 0 holds the serial
                            // number. A part number that is not in the table gives null, and
                            // GetLength below then throws.
                            var oTrackingPartData = (object[,])oAssembledHashtable[oStockInfo.Part.PartNumber];
                            // TrackedParts is assigned before the tracked total is computed.
                            this.TrackedParts = oTrackingPartData;

                            double dTotalSerialQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);

                            // The request must be positive and equal, within the tolerance, to the
                            // total of the tracked rows; otherwise nothing is issued and a
                            // mismatch error is returned. Example: issuing 3 needs tracked rows
                            // totalling 3.
                            if ( dQtyForTransaction.CompareAbsTolerance(0) == 1 && dQtyForTransaction.CompareAbsTolerance(dTotalSerialQty) == 0 )
                            {
                                for ( int i = 0; i < oTrackingPartData.GetLength(0); i++ )
                                {
                                    // After a step fails the loop still runs to its end but does
                                    // nothing for the remaining rows.
                                    if ( oResult.IsSuccess )
                                    {
                                        string sSerialNum = Converter.CastToString(oTrackingPartData[i, 0]);

                                        // Rows with an empty serial number are skipped without an
                                        // error.
                                        if (sSerialNum != "")
                                        {
                                            // Finds the lot key of the active serial number at
                                            // this stock location.
                                            oResult = GetKeyWithActiveSerialNumber(sSerialNum, StockInformationKey, out iSerialKey);

                                            // Proceeds only when the lookup succeeded, found a
                                            // row, and returned a key above 1; otherwise the row
                                            // is left untouched with no error.
                                            if (oResult.IsSuccess && !oResult.IsNoDataFound && iSerialKey > 1)
                                            {
                                                // A serial lot that fails the in-effect check is not
                                                // issued, and the expired error it sets stops all
                                                // remaining rows.
                                                if (IsPartLotInEffect(iSerialKey))
                                                {
                                                    // The serial lot's stock row is removed outright,
                                                    // because it holds exactly one unit.
                                                    oResult +=
                                                        LoadPartLot(iSerialKey, StockInformationKey,
                                                            out IStockLotInfo oPartStockLot);

                                                    if (oResult.IsSuccess)
                                                    {
                                                        oResult += oPartStockLot.Delete();
                                                        bLotDeleted = true;
                                                    }

                                                    if (oResult.IsSuccess)
                                                    {
                                                        oResult += LoadStockLot(iSerialKey, out IPartLotInfo oPartLotInfo);

                                                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                        {
                                                            // QuantityUsed is set to 1 here rather than added
                                                            // to, unlike in the plain branch.
                                                            oPartLotInfo.QuantityUsed = dQtyForEachSerialBased;
                                                            oResult += oPartLotInfo.Update();
                                                        }
                                                    }

                                                    if (oResult.IsSuccess)
                                                    {
                                                        // One negative entry of one unit is written for each
                                                        // serial number.
                                                        oResult += MakeLotTransactionEntry(TranNo, TranType, -dQtyForEachSerialBased,
                                                            iSerialKey, StockInformationKey);
                                                    }
                                                }
                                                else
                                                {
                                                    // The expired error replaces the combined result, so
                                                    // the success check at the top of the loop skips
                                                    // every later serial number.
                                                    oResult = new Result(1254990L,
                                                        ResultSeverity.Error, "Part with serial number " + sSerialNum + " is expired.");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Nothing is issued for this key, and the check that follows the
                                // branches breaks out of the key loop.
                                oResult = new Result( 1254996L,
                                    ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity." );
                            }
                        }
                        else if (!bSerialized)
                        {
                            // Lot-number parts that are not serialized: each tracked row names a
                            // lot number and the quantity to take from it.
                            if ( bTrackedByLotNumber )
                            {
                                Hashtable oAssembledHashtable = AssembledTrackedParts;
                                var oTrackingPartData = (object[,])oAssembledHashtable[oStockInfo.Part.PartNumber];
                                this.TrackedParts = oTrackingPartData;

                                double dTotalSerialQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);

                                if (dQtyForTransaction.CompareAbsTolerance(0) == 1 && dQtyForTransaction.CompareAbsTolerance(dTotalSerialQty) == 0)
                                {
                                    for (int i = 0; i < oTrackingPartData.GetLength(0); i++)
                                    {
                                        // For lot issues, column 0 is the lot number, column 1 the
                                        // quantity and column 2 the expiration date.
                                        // Convert.ToDateTime throws on a value it cannot convert.
                                        string sLotNum = Converter.CastToString(oTrackingPartData[i, 0]);
                                        double dTrackedQty = Converter.CastToDouble(oTrackingPartData[i, 1]);
                                        DateTime dtExpDate = Convert.ToDateTime(oTrackingPartData[i, 2]);

                                        // Rows with an empty lot number, or a quantity not above
                                        // zero, are skipped.
                                        if (sLotNum != "" && dTrackedQty.CompareAbsTolerance(0) == 1)
                                        {
                                            // Looks up the stock lot rows at this location that
                                            // match both the lot number and the expiration date.
                                            // Several rows may match, and they are drawn in order
                                            // as in the plain branch.
                                            oResult = GetKeysWithLotNumber(sLotNum, dtExpDate, StockInformationKey, out DataSet dsSearchedLots);

                                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                            {
                                                foreach (DataRow oRow in dsSearchedLots.Tables[0].Rows)
                                                {
                                                    iStkLotKey = ServerApplication.GetInt(oRow["STKLOTKEY"]);
                                                    dQtyInDb = Converter.CastToDouble(oRow["QTY"]);

                                                    // Each matching row must still be in effect. The
                                                    // first one that is not ends this lot number with an
                                                    // expired error, even after earlier rows were drawn.
                                                    if (IsPartLotInEffect(iStkLotKey))
                                                    {
                                                        // Uses the same covering logic as the plain branch,
                                                        // with dTrackedQty as the amount still owed for this
                                                        // lot number. Example: owing 5 against rows of 3 and
                                                        // 4 deletes the 3 row and writes -3, then leaves 2
                                                        // in the 4 row and writes -2.
                                                        if ( dQtyInDb.CompareAbsTolerance(dTrackedQty) != -1 )
                                                        {
                                                            dQtyRemainder = dQtyInDb - dTrackedQty;

                                                            if ( dQtyRemainder.CompareAbsTolerance(0) == 0 )
                                                            {
                                                                oResult = LoadPartLot(iStkLotKey, StockInformationKey, out IStockLotInfo oEmptiedLotInfo);

                                                                if ( oResult.IsSuccess )
                                                                {
                                                                    oResult = oEmptiedLotInfo.Delete();
                                                                    bLotDeleted = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                oResult = LoadPartLot(iStkLotKey, StockInformationKey, out IStockLotInfo oStockLotInfo);

                                                                if ( oResult.IsSuccess )
                                                                {
                                                                    oStockLotInfo.Quantity = dQtyRemainder;
                                                                    oResult = oStockLotInfo.Update();
                                                                    bLotDeleted = true;
                                                                }
                                                            }

                                                            if ( oResult.IsSuccess )
                                                            {
                                                                // Usage on the part lot grows by the tracked
                                                                // quantity drawn from this row.
                                                                oResult = LoadStockLot(iStkLotKey, out IPartLotInfo oPartLotInfo);

                                                                if ( oResult.IsSuccess )
                                                                {
                                                                    double dQtyUsedDup = oPartLotInfo.QuantityUsed;
                                                                    oPartLotInfo.QuantityUsed = dQtyUsedDup + dTrackedQty;
                                                                    oResult = oPartLotInfo.Update();
                                                                }
                                                            }
                                                            // Exits the matching-row loop before writing the
                                                            // entry when a lot update failed.
                                                            if (!oResult.IsSuccess)
                                                            {
                                                                break;
                                                            }

                                                            // The break ends the matching rows for this lot
                                                            // number once it is covered; the outer loop then
                                                            // moves to the next tracked row.
                                                            oResult = MakeLotTransactionEntry(TranNo, TranType, -dTrackedQty, iStkLotKey, StockInformationKey);
                                                            break;
                                                        }

                                                        // This row falls short, so it is used up and the
                                                        // rest is sought in the next matching row.
                                                        dTrackedQty -= dQtyInDb;

                                                        oResult = LoadPartLot(iStkLotKey, StockInformationKey, out IStockLotInfo oLotInfo);
                                                        if (oResult.IsSuccess)
                                                        {
                                                            oResult = oLotInfo.Delete();
                                                            bLotDeleted = true;
                                                        }

                                                        if (oResult.IsSuccess)
                                                        {
                                                            oResult = LoadStockLot(iStkLotKey, out IPartLotInfo oPartLotInfo);

                                                            if (oResult.IsSuccess)
                                                            {
                                                                double dQtyUsedDup = oPartLotInfo.QuantityUsed;
                                                                oPartLotInfo.QuantityUsed = dQtyUsedDup + dQtyInDb;
                                                                oResult = oPartLotInfo.Update();
                                                            }

                                                            if (oResult.IsSuccess)
                                                            {
                                                                oResult = MakeLotTransactionEntry(TranNo, TranType, -dQtyInDb, iStkLotKey, StockInformationKey);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The expired error replaces the result and stops
                                                        // both the matching rows and the tracked rows.
                                                        oResult = new Result(1254990L,
                                                            ResultSeverity.Error, "Part with lot number " + sLotNum + " is expired.");
                                                    }
                                                    // Any failure in this row, including an expired lot,
                                                    // stops the matching rows.
                                                    if (!oResult.IsSuccess)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // A failure also stops the tracked rows, so later lot
                                        // numbers are not issued.
                                        if ( !oResult.IsSuccess )
                                        {
                                            break;
                                        }
                                    } 
                                }
                                else
                                {
                                    // The lot quantities must match the request exactly, or
                                    // nothing is issued for this key.
                                    oResult = new Result( 1254996L,
                                        ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity." );
                                }
                            }
                        }
                    }
                    else
                    {
                        // This shortage error is caught by the check that follows, which breaks
                        // out of the key loop, so later keys are not processed and this key gets
                        // no auto-requisition.
                        oResult = new Result(67891L, ResultSeverity.Error,
                            "Not enough quantities in this location");
                    }

                    // Only a failure inside the non-empty-location branch stops the key loop.
                    if (!oResult.IsSuccess)
                    {
                        break;
                    }
                }
                else
                {
                    // No break here: the loop goes on to the next key with this error still held
                    // in oResult.
                    oResult = new Result(67893L, ResultSeverity.Error,
                        "No quantity available in this location");
                }

                // After a key whose lots were deleted or reduced, the last handled lot key is
                // reloaded. When the user holds the named server license, an automatic requisition
                // is then generated for that lot's stock area and part.
                if (oResult.IsSuccess)
                {
                    if (bLotDeleted)
                    {
                        oResult = LoadPartLot(iStkLotKey, StockInformationKey, out IStockLotInfo oLotInfo);
                        // The requisition is attempted only when the load succeeded and returned a
                        // lot object.
                        if (UserInfo.HasPurchasedServerLicense("Materials Management") && oResult.IsSuccess && oLotInfo != null)
                        {
                            oResult = oLotInfo.GenerateAutoRequisition(oLotInfo.StockInformation.StockArea.StockAreaKey,
                                oLotInfo.StockInformation.Part.PartKey);
                        }
                    }
                }
            }

            // Returns the result of the last step that ran, across all keys.
            return oResult;
        }

        /// <summary>
        /// Receives QtyAssembled units of one part into stock record StkInfoKey. It writes lot
        /// records and positive lot transaction entries according to how the part is tracked, then
        /// folds UnitCost into the stock and area average costs. PrtKey and StkAreaKey identify the
        /// part and the area used for the lots and for the area cost.
        /// </summary>
        public Result MakeLotEntriesForReceipt(decimal UnitCost, double QtyAssembled, int TranNo, string TranType, int StkInfoKey, int PrtKey, int StkAreaKey)
        {
            Result oResult = Result.Success;

            // Both existing quantities are read before any lot is added, so the average cost below
            // weights the old average by the stock held before this receipt.
            double dExistingTotalQty = GetExistingTotalQty(StkInfoKey);
            double dExistingAreaQty = GetExistingAreaQty(StkAreaKey, PrtKey);

            // This instance is loaded only for its tracking flags; a separate instance is loaded
            // at the end for the cost update.
            IStockInformation oStockInfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", base.UserInfo);
            oStockInfo.StockInformationKey = StkInfoKey;
            oStockInfo.LoadByKey();

            bool bSerialized = oStockInfo.Part.IsSerialized;
            bool bTrackedByLotNumber = oStockInfo.Part.IsTrackedByLotNumber;

            // Plain parts: a single part lot and a single stock lot carry the whole assembled
            // quantity.
            if ( !bSerialized && !bTrackedByLotNumber )
            {
                IPartLotInfo oPartLotInfo = (IPartLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, base.UserInfo));
                if (oPartLotInfo != null)
                {
                    oPartLotInfo.Part.PartKey = PrtKey;
                    oPartLotInfo.QuantityReceived = QtyAssembled;
                    oPartLotInfo.UnitCost = UnitCost;
                    oPartLotInfo.QuantityUsed = 0;
                    oPartLotInfo.ReceivedDateTime = DateTime.Now;
                    // The part lot is added first, because the stock lot created next refers to
                    // this part lot object.
                    oResult = oPartLotInfo.Add();
                }

                if (oResult.IsSuccess)
                {
                    IStockLotInfo oStockLotInfo = (IStockLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, base.UserInfo));
                    if (oStockLotInfo != null)
                    {
                        // Links the stock lot to the part lot just added and to this stock record.
                        oStockLotInfo.StockLot = oPartLotInfo;
                        oStockLotInfo.StockInformation.StockInformationKey = StkInfoKey;
                        oStockLotInfo.Quantity = QtyAssembled;
                        oResult = oStockLotInfo.Add();
                    }
                }

                if (oResult.IsSuccess)
                {
                    // The entry uses the part lot's StockLotKey read after Add; a positive
                    // quantity marks a receipt.
                    oResult = MakeLotTransactionEntry(TranNo, TranType, QtyAssembled, oPartLotInfo.StockLotKey, StkInfoKey);
                }
            }
            else if ( bSerialized && !bTrackedByLotNumber )
            {
                // Serialized parts without lot numbers: each serial number becomes its own lot of
                // one unit.
                double dQtyForEachSerialBased = 1;
                Hashtable oAssembledHashtable = AssembledTrackedParts;
                // For serial receipts, column 0 holds the serial number and column 1 the
                // expiration date.
                var oTrackingPartData = (object[,])oAssembledHashtable[oStockInfo.Part.PartNumber];
                this.TrackedParts = oTrackingPartData;

                double dTotalSerialQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);

                // The assembled quantity must be positive and equal the tracked total. Example:
                // assembling 3 units needs tracked rows totalling 3.
                if ( QtyAssembled.CompareAbsTolerance(0) == 1 && QtyAssembled.CompareAbsTolerance(dTotalSerialQty) == 0 )
                {
                    // Checks the part's whole set of serial numbers before any lot is written, so
                    // a rejected set writes nothing.
                    oResult = CheckAllSerialNumbers(PrtKey);

                    if ( oResult.IsSuccess )
                    {
                        for ( int i = 0; i < oTrackingPartData.GetLength(0); i++ )
                        {
                            string sSerialNum = Converter.CastToString(oTrackingPartData[i, 0]);

                            // The default marks a row with no parsed expiration date; such a lot
                            // gets no ExpireDate.
                            DateTime dtExpDate = NullDefault.DateTimeDefault;
                            // A value Convert.ToDateTime cannot convert ends the loop with an
                            // error naming the serial number. This method does not remove lots
                            // already added for earlier rows.
                            try
                            {
                                dtExpDate = Convert.ToDateTime( oTrackingPartData[i, 1] );
                            }
                            catch
                            {
                                oResult = new Result( 1254991L, ResultSeverity.Error,
                                    sSerialNum + " has invalid expiration date format." );
                                break;
                            }
                            // Rows with an empty serial number are skipped without an error.
                            if ( oResult.IsSuccess && sSerialNum != "" )
                            {
                                IPartLotInfo oPartLotInfo = (IPartLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, base.UserInfo));
                                if (oPartLotInfo != null)
                                {
                                    oPartLotInfo.Part.PartKey = PrtKey;
                                    oPartLotInfo.QuantityReceived = dQtyForEachSerialBased;
                                    // The per-unit cost comes from the unitCost field, not from
                                    // the UnitCost parameter used by the plain branch and the cost
                                    // update.
                                    oPartLotInfo.UnitCost = this.unitCost;
                                    oPartLotInfo.QuantityUsed = 0;
                                    oPartLotInfo.ReceivedDateTime = DateTime.Now;
                                    // Round-tripping through the short date string drops the time
                                    // of day from the expiration date.
                                    if ( dtExpDate !=  NullDefault.DateTimeDefault )
                                    {
                                        oPartLotInfo.ExpireDate = Convert.ToDateTime( dtExpDate.ToShortDateString() );
                                    }
                                    oPartLotInfo.SerialNumber = sSerialNum;
                                    oResult = oPartLotInfo.Add();
                                }

                                if (oResult.IsSuccess)
                                {
                                    IStockLotInfo oStockLotInfo = (IStockLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, base.UserInfo));
                                    if (oStockLotInfo != null)
                                    {
                                        oStockLotInfo.StockLot = oPartLotInfo;
                                        oStockLotInfo.StockInformation.StockInformationKey = StkInfoKey;
                                        oStockLotInfo.Quantity = dQtyForEachSerialBased;
                                        oResult += oStockLotInfo.Add();
                                    }
                                }

                                if (oResult.IsSuccess)
                                {
                                    // One positive entry of one unit is written for each serial
                                    // number.
                                    oResult += MakeLotTransactionEntry(TranNo, TranType, dQtyForEachSerialBased, oPartLotInfo.StockLotKey,
                                        StkInfoKey);
                                }
                            }

                            // The first failed row ends the loop.
                            if ( !oResult.IsSuccess )
                            {
                                break;
                            } 
                        }
                    }
                }
                else
                {
                    // No lot is written and the cost update is skipped.
                    oResult = new Result( 1254996L,
                        ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity." );
                }
            }
            else if (!bSerialized && bTrackedByLotNumber != false)
            {
                // Lot-number parts without serial numbers: each tracked row becomes a lot holding
                // that row's quantity.
                Hashtable oAssembledHashtable = AssembledTrackedParts;
                var oTrackingPartData = (object[,])oAssembledHashtable[oStockInfo.Part.PartNumber];
                this.TrackedParts = oTrackingPartData;

                double dTotalSerialQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);

                if (QtyAssembled.CompareAbsTolerance(0) == 1 && QtyAssembled.CompareAbsTolerance(dTotalSerialQty) == 0)
                {
                    // Validates all tracked lot rows for the part before any lot is written.
                    oResult = CheckAllLotTrackedParts(PrtKey);

                    if (oResult.IsSuccess)
                    {
                        for (int i = 0; i < oTrackingPartData.GetLength(0); i++)
                        {
                            // For lot receipts, column 0 is the lot number, column 1 the quantity
                            // and column 2 the expiration date.
                            string sLotNum = Converter.CastToString(oTrackingPartData[i, 0]);
                            double dTrackedQty = Converter.CastToDouble(oTrackingPartData[i, 1]);

                            DateTime dtExpDate = NullDefault.DateTimeDefault;
                            try
                            {
                                dtExpDate = Convert.ToDateTime( oTrackingPartData[i, 2] );
                            }
                            catch
                            {
                                oResult = new Result( 1254991L, ResultSeverity.Error,
                                    sLotNum + " has invalid expiration date format." );
                                break;
                            }
                            // Rows with no lot number, or a quantity not above zero, add nothing.
                            if ( oResult.IsSuccess && sLotNum != "" && dTrackedQty.CompareAbsTolerance(0) == 1 )
                            {
                                IPartLotInfo oPartLotInfo = (IPartLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, base.UserInfo));
                                if (oPartLotInfo != null)
                                {
                                    oPartLotInfo.Part.PartKey = PrtKey;
                                    oPartLotInfo.QuantityReceived = dTrackedQty;
                                    oPartLotInfo.UnitCost = this.unitCost;
                                    oPartLotInfo.QuantityUsed = 0;
                                    oPartLotInfo.ReceivedDateTime = DateTime.Now;
                                    if ( dtExpDate !=  NullDefault.DateTimeDefault )
                                    {
                                        oPartLotInfo.ExpireDate = Convert.ToDateTime( dtExpDate.ToShortDateString() );
                                    }
                                    oPartLotInfo.LotNumber = sLotNum;

                                    oResult += oPartLotInfo.Add();
                                }

                                if (oResult.IsSuccess)
                                {
                                    IStockLotInfo oStockLotInfo = (IStockLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, base.UserInfo));
                                    if (oStockLotInfo != null)
                                    {
                                        oStockLotInfo.StockLot = oPartLotInfo;
                                        oStockLotInfo.StockInformation.StockInformationKey = StkInfoKey;
                                        oStockLotInfo.Quantity = dTrackedQty;
                                        oResult += oStockLotInfo.Add();
                                    }
                                }

                                if (oResult.IsSuccess)
                                {
                                    // Each lot number gets a positive entry for its own tracked
                                    // quantity.
                                    oResult += MakeLotTransactionEntry(TranNo, TranType, dTrackedQty, oPartLotInfo.StockLotKey,
                                        StkInfoKey);
                                }
                            }

                            if (!oResult.IsSuccess)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    oResult = new Result(1254996L,
                        ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                }
            }
            else if (bSerialized && bTrackedByLotNumber != false)
            {
                // Parts tracked by both serial and lot number: each row is one unit that carries
                // both identifiers.
                double dQtyForEachSerialBased = 1;
                Hashtable oAssembledHashtable = AssembledTrackedParts;
                var oTrackingPartData = (object[,])oAssembledHashtable[oStockInfo.Part.PartNumber];
                this.TrackedParts = oTrackingPartData;

                double dTotalSerialQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);

                if (QtyAssembled.CompareAbsTolerance(0) == 1 && QtyAssembled.CompareAbsTolerance(dTotalSerialQty) == 0)
                {
                    oResult = CheckAllSerialNumbers(PrtKey);

                    if (oResult.IsSuccess)
                    {
                        for (int i = 0; i < oTrackingPartData.GetLength(0); i++)
                        {
                            // Here column 0 is the serial number, column 1 the lot number and
                            // column 2 the expiration date, so the expiration column differs from
                            // the serial-only layout.
                            string sSerialNum = Converter.CastToString(oTrackingPartData[i, 0]);
                            string sLotNum = Converter.CastToString(oTrackingPartData[i, 1]);

                            DateTime dtExpDate = NullDefault.DateTimeDefault;
                            try
                            {
                                dtExpDate = Convert.ToDateTime(oTrackingPartData[i, 2]);
                            }
                            catch
                            {
                                oResult = new Result(1254991L, ResultSeverity.Error,
                                    sSerialNum + " has invalid expiration date format.");
                                break;
                            }
                            // A row needs both a lot number and a serial number to be received.
                            if (oResult.IsSuccess && sLotNum != "" && sSerialNum != "" )
                            {
                                IPartLotInfo oPartLotInfo = (IPartLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, base.UserInfo));
                                if (oPartLotInfo != null)
                                {
                                    oPartLotInfo.Part.PartKey = PrtKey;
                                    oPartLotInfo.QuantityReceived = dQtyForEachSerialBased;
                                    oPartLotInfo.UnitCost = this.unitCost;
                                    oPartLotInfo.QuantityUsed = 0;
                                    oPartLotInfo.ReceivedDateTime = DateTime.Now;
                                    if (dtExpDate != NullDefault.DateTimeDefault)
                                    {
                                        oPartLotInfo.ExpireDate = Convert.ToDateTime(dtExpDate.ToShortDateString());
                                    }
                                    oPartLotInfo.LotNumber = sLotNum;
                                    oPartLotInfo.SerialNumber = sSerialNum;

                                    oResult = oPartLotInfo.Add();
                                }

                                if (oResult.IsSuccess)
                                {
                                    IStockLotInfo oStockLotInfo = (IStockLotInfo)(ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", null, base.UserInfo));
                                    if (oStockLotInfo != null)
                                    {
                                        oStockLotInfo.StockLot = oPartLotInfo;
                                        oStockLotInfo.StockInformation.StockInformationKey = StkInfoKey;
                                        oStockLotInfo.Quantity = dQtyForEachSerialBased;
                                        oResult += oStockLotInfo.Add();
                                    }
                                }

                                if (oResult.IsSuccess)
                                {
                                    oResult += MakeLotTransactionEntry(TranNo, TranType, dQtyForEachSerialBased, oPartLotInfo.StockLotKey,
                                        StkInfoKey);
                                }
                            }

                            if (!oResult.IsSuccess)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    oResult = new Result(1254996L,
                        ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                }
            }

            // Runs after whichever branch applied, as long as it succeeded, and works on a newly
            // loaded instance of the stock record.
            if (oResult.IsSuccess)
            {
                IStockInformation oStockInformation = (IStockInformation)(ServerApplication.NewComponent("Welririx.Inventory.StockInformation", base.UserInfo));
                if (oStockInformation != null)
                {
                    oStockInformation.StockInformationKey = StkInfoKey;
                    // If the record is not found, no cost fields change and the load result is
                    // returned.
                    oResult = oStockInformation.LoadByKey();

                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        // The area average cost is captured before the update and passed on for
                        // the area calculation.
                        decimal dcmlPartAverageCost = oStockInformation.AverageCost;
                        decimal dcmlAreaAverageCost = oStockInformation.AreaAverageCost;
                        // Extended cost of the stock held before this receipt. Example: 10 held at
                        // 5.00 gives 50; receiving 5 at 8.00 adds 40, so 90 over 15 units makes
                        // the new average 6.00.
                        decimal dcmlLastExtAvgCost = (decimal) dExistingTotalQty * dcmlPartAverageCost;

                        // The new extended cost adds this receipt's cost, UnitCost times
                        // QtyAssembled.
                        decimal dcmlCurExtAvgCost = UnitCost * (decimal) QtyAssembled + dcmlLastExtAvgCost;
                        double dQtyTotal = QtyAssembled + dExistingTotalQty;

                        oStockInformation.LastReceivedDate = ServerApplication.GetDateNow();
                        oStockInformation.LastReceivedCost = UnitCost;
                        oStockInformation.LastReceivedQuantity = QtyAssembled;
                        // The division is skipped when the combined quantity is zero, which leaves
                        // the previous average in place.
                        if ( dQtyTotal.CompareAbsTolerance(0) != 0 )
                        {
                            oStockInformation.AverageCost = dcmlCurExtAvgCost / (decimal) dQtyTotal;
                        }

                        // The last received date, cost and quantity are saved together with the
                        // average.
                        oResult = oStockInformation.Update();

                        if (oResult.IsSuccess)
                        {
                            // The area average is recomputed only after the stock record is saved,
                            // using the area quantity and area average from before the receipt.
                            oResult = UpdateAreaAvgCost(StkAreaKey, PrtKey, dcmlAreaAverageCost, UnitCost, QtyAssembled, dExistingAreaQty);
                        }
                    }
                }
            }
            // Returns the result of the last step that ran: a branch failure, or the outcome of
            // the cost update.
            return oResult;
        }
		#endregion
	}
	#endregion
}
