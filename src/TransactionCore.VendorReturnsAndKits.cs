/*
 * Records four kinds of stock movement for a transaction component: a return to a vendor taken out
 * of stock lots, a return linked to an earlier direct-shipment issue, and kit assembly and
 * disassembly. Each method follows the same order: load or resolve the stock record, work out a
 * unit cost, call GetTransactionKeys to create the transaction header and get its key and type,
 * then write lot entries through MakeLotTransactionEntry or the MakeLotEntries helpers. Most steps
 * run only while the shared Result still reports success, so the first failure skips the rest.
 * Part, StockInformation, Quantity and the TrackedParts array are read from instance state that
 * the caller sets beforehand. The vendor return and both kit methods can end by generating an
 * automatic requisition when Materials Management is licensed.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
    /// <summary>
    /// Handles all database transaction
    /// </summary>
    public abstract partial class TransactionCore : Component, ITransactionCore
    {
        #region Public Methods
        #region Implementation
        #region InventoryTransactionLine Block

        /// <summary>
        /// Updates ReturnToVendor Transaction
        /// </summary>
        ///<param name="IssueQtySpecified">Flag that allows the return to use reserved quantities</param>
        ///<param name="TransNo">Newly created transaction number</param>
        /// <returns>An instance of Result</returns>
        public Result UpdateReturnToVendorTransaction(bool IssueQtySpecified, out int TransNo, out decimal UnitCost, out int StkKey, out double QtyAvailable)
        {
            // Each step assigns to this Result, and later steps check IsSuccess, so a failure
            // skips everything after it until the out parameters are set.
            Result oResult = Result.Success;

            int nTransKey = 0;
            string sTranType = null;
            double dTranQty;
            // Keys of 0 or 1 are treated as unset throughout this file, as the In(1, 0) check and
            // the > 1 tests show; 1 is the starting value until a real key is found.
            int nStkKey = 1;
            // Neither destination key is reassigned here, so GetTransactionKeys always receives 1
            // for both.
            int nDestStkInfoKey = 1;
            int nDestStkAreaKey = 1;
            string sSortOrder;
            decimal dcUnitCst = 0m;
            double lQty = 0.0;
            double dQtyAvailable = 0.0;
            double dQtyReserved = 0.0;
            // Passed to GetUnitCost unchanged; it is never set to false in this method.
            bool bUnitOfStock = true;
            DataSet stkDS;
            // Set whenever a lot row is deleted or its quantity rewritten; only then is an
            // automatic requisition generated at the end.
            bool bIsModified = false;

            // The cost method sets the lot order: LIFO sorts the received date newest first, any
            // other method oldest first.
            if (CstMethod == "LIFO")
            {
                sSortOrder = "DESC";
            }
            else
            {
                sSortOrder = "ASC";
            }

            // Clears the deleted flag before loading the part by its ID.
            Part.IsDeleted = 0;
            oResult = Part.LoadByID();
            // Looks up the stock record key for this area, location and part, and returns it in
            // nStkKey.
            oResult = GetStockInformationKey(StockArea.StockAreaKey, StockInformation.StockLocation.StockLocationKey, Part.PartKey, out nStkKey);
            if (oResult.IsSuccess)
            {
                // If the caller left StockInformationKey unset (0 or 1), it takes the looked-up
                // key; otherwise the caller's key wins and replaces nStkKey. Example: caller key
                // 57 and looked-up key 60 gives a return taken from stock key 57.
                if (StockInformation.StockInformationKey.In(1, 0) == true)
                {
                    StockInformation.StockInformationKey = nStkKey;
                }
                else
                {
                    nStkKey = StockInformation.StockInformationKey;
                }
                // Reserved quantity is subtracted from the total on hand to get the quantity free
                // to return.
                dQtyReserved = StockInformation.QuantityReserved;
            }

            // Quantity is the requested return amount in stock units, taken from instance state.
            lQty = Quantity;

            // The query reads every lot row at the stock key, joining the lot header (received
            // date, expiry, unit cost) to the per-location quantity. The direction word follows
            // recddttm, so in SQL it applies to the received date only, and expiry always sorts
            // ascending. The loops below consume rows in this order.
            if (oResult.IsSuccess)
            {
                // Create Explicit SQL
                string sqlCmd = "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey" +
                                " from inventory.prtlot a, inventory.prtltsk b " +
                                " where b.stkkey = " + nStkKey +
                                " and a.stklotkey = b.stklotkey" +
                                " order by a.expdate, a.recddttm " + sSortOrder;

                //Dataset contains the table of PrtLot and PrtLTsk
                oResult = DataServices.ExecSQL(UserInfo.GetProvider(), sqlCmd, null, out stkDS);

                if (oResult.IsSuccess)
                {
                    // dTempNum keeps the requested quantity; dTempQty is the remainder that goes
                    // down as whole lots are used up.
                    double dTempNum = lQty;
                    double dPrtlTskQty = 0.0;
                    double dTempQty = dTempNum;
                    double dUnBalQty = 0.0;
                    // Sum of the QTY column over all rows of the lot dataset.
                    double dTotalQty = GetTotalQtyAtLocation(stkDS);
                    // Example: 10 on hand with 4 reserved leaves 6 available. A return of 8 passes
                    // the total check but needs IssueQtySpecified to use reserved stock.
                    double dAvailQty = dTotalQty - dQtyReserved;

                    // The unit cost is derived from the same sorted lot rows and returned to the
                    // caller as UnitCost.
                    oResult = GetUnitCost(stkDS, nStkKey, out dcUnitCst, bUnitOfStock);

                    // Reused by the untracked and lot-number paths for the lot row being
                    // processed.
                    int nStkLotKey = 0;
                    // The transaction header is created before the quantity checks, so its key
                    // exists even when the return is later rejected. A unit cost that fails for
                    // want of stock is reported below as 68004 with the total on hand.
                    if (oResult.IsSuccess || NumberExtensions.CompareAbsTolerance(dTotalQty, dTempNum) == -1)
                    {
                        // Creates the transaction header. nTransKey and sTranType label every lot
                        // entry written below.
                        oResult = GetTransactionKeys(nStkKey, nDestStkInfoKey, nDestStkAreaKey, dcUnitCst, lQty, false, false, out nTransKey, out sTranType, out dTranQty);
                    }

                    if (oResult.IsSuccess)
                    {
                        // CompareAbsTolerance is used as a three-way comparison (-1 less, 0 equal
                        // within tolerance, 1 greater); here the return goes ahead only when the
                        // total on hand is not below the request.
                        if (NumberExtensions.CompareAbsTolerance(dTotalQty, dTempNum) != -1)
                        {
                            // Either enough unreserved stock exists, or the caller allows reserved
                            // stock to be used.
                            if (NumberExtensions.CompareAbsTolerance(dAvailQty, dTempNum) != -1 || IssueQtySpecified == true)
                            {
                                // The two tracking flags choose one of three paths: untracked,
                                // serialized (with or without lot numbers), or lot-number tracked
                                // only.
                                bool isSerialized = StockInformation.Part.IsSerialized;
                                bool isTrackedByLotNumber = StockInformation.Part.IsTrackedByLotNumber;

                                // For parts that do not have tracking attributes.
                                if (isSerialized == false && isTrackedByLotNumber == false)
                                {
                                    // Untracked parts take stock lot by lot in query order until
                                    // the request is covered.
                                    foreach (DataRow oDR in stkDS.Tables[0].Rows)
                                    {
                                        nStkLotKey = ServerApplication.GetInt(oDR["STKLOTKEY"]);
                                        dPrtlTskQty = Converter.CastToDouble(oDR["QTY"]);

                                        // This lot covers the whole remainder, so the request is
                                        // finished here.
                                        if (NumberExtensions.CompareAbsTolerance(dPrtlTskQty, dTempQty) != -1)
                                        {
                                            // Example: 3 still needed from a lot row holding 5
                                            // leaves 2, so the row is rewritten with 2; a balance
                                            // of 0 deletes the row instead.
                                            dUnBalQty = dPrtlTskQty - dTempQty;
                                            if (NumberExtensions.CompareAbsTolerance(dUnBalQty, 0) == 0)
                                            {
                                                oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oStkLotInfo);
                                                if (oResult.IsSuccess)
                                                {
                                                    oResult = oStkLotInfo.Delete();
                                                    bIsModified = true;
                                                }
                                            }
                                            else
                                            {
                                                oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oStkLotInfo);
                                                if (oResult.IsSuccess)
                                                {
                                                    oStkLotInfo.Quantity = dUnBalQty;
                                                    oResult = oStkLotInfo.Update();
                                                    bIsModified = true;
                                                }
                                            }

                                            if (oResult.IsSuccess)
                                            {
                                                // Adds the quantity taken to the lot header's
                                                // QuantityUsed so the header keeps a running total
                                                // of consumption.
                                                oResult = LoadStockLot(nStkLotKey, out IPartLotInfo oPartLotInfo);
                                                if (oResult.IsSuccess)
                                                {
                                                    double dQtyUsed = oPartLotInfo.QuantityUsed;
                                                    oPartLotInfo.QuantityUsed = dQtyUsed + dTempQty;
                                                    oResult = oPartLotInfo.Update();
                                                }
                                            }

                                            if (oResult.IsFailure)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                // The entry quantity is negative because stock
                                                // leaves the location; the loop then ends because
                                                // the request is fully covered.
                                                oResult = MakeLotTransactionEntry(nTransKey, sTranType, -dTempQty, nStkLotKey, nStkKey);
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // The lot is smaller than the remainder, so it is used
                                            // up. Example: 7 still needed from a lot holding 5
                                            // deletes that row and leaves 2 for the next lot.
                                            dTempQty = dTempQty - dPrtlTskQty;

                                            oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oPartLot);
                                            if (oResult.IsSuccess)
                                            {
                                                oResult = oPartLot.Delete();
                                                bIsModified = true;
                                            }

                                            if (oResult.IsSuccess)
                                            {
                                                oResult = LoadStockLot(nStkLotKey, out IPartLotInfo oPartLotInfo);
                                                if (oResult.IsSuccess)
                                                {
                                                    double dQtyUsed = oPartLotInfo.QuantityUsed;
                                                    // The whole lot quantity is added to QuantityUsed,
                                                    // matching the deleted row.
                                                    oPartLotInfo.QuantityUsed = dQtyUsed + dPrtlTskQty;
                                                    oResult = oPartLotInfo.Update();
                                                }

                                                if (oResult.IsSuccess)
                                                {
                                                    oResult = MakeLotTransactionEntry(nTransKey, sTranType, -dPrtlTskQty, nStkLotKey, nStkKey);
                                                }
                                            }

                                            // Stops at the first failed step so no more lots are
                                            // changed.
                                            if (oResult.IsFailure)
                                            {
                                                break;
                                            }
                                        }//if
                                    }//foreach 
                                }//if
                                else if ((isSerialized == true && isTrackedByLotNumber == false) ||
                                            (isSerialized == true && isTrackedByLotNumber == true))
                                {
                                    // Serialized parts, with or without lot numbers, come here.
                                    // The requested quantity must be positive and equal the total
                                    // of the tracked entries selected.
                                    double dTrackedPartQty = GetTotalTrackedPartQty(StockInformation.Part.PartKey);

                                    if (NumberExtensions.CompareAbsTolerance(dTempQty, 0) == 1 && NumberExtensions.CompareAbsTolerance(dTempQty, dTrackedPartQty) == 0)
                                    {
                                        // Each serial number stands for exactly one unit.
                                        double dPuse = 1;
                                        var trackedParts = TrackedParts;
                                        // Column 0 of each TrackedParts row holds the serial
                                        // number; blank rows are skipped.
                                        for (int x = 0; x < trackedParts.GetLength(0); x++)
                                        {
                                            string sSN = Converter.CastToString(trackedParts[x, 0]);
                                            if (sSN != "")
                                            {
                                                // Finds the lot key that holds this active serial
                                                // number at the stock key; only a key above 1 is
                                                // processed.
                                                oResult = GetKeyWithActiveSerialNumber(sSN, nStkKey, out int nStkLtKey);

                                                if (oResult.IsSuccess && !oResult.IsNoDataFound && nStkLtKey > 1)
                                                {
                                                    // Results are combined with + so an earlier no-data
                                                    // result still stops the later steps through the
                                                    // IsNoDataFound checks.
                                                    oResult = oResult + LoadPartLot(nStkLtKey, nStkKey, out IStockLotInfo oStockLotInfo);

                                                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                    {
                                                        oResult = oResult + oStockLotInfo.Delete();
                                                        bIsModified = true;
                                                    }

                                                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                    {
                                                        oResult = oResult + LoadStockLot(nStkLtKey, out IPartLotInfo oPartLotInfo);

                                                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                        {
                                                            // QuantityUsed is set to 1 rather than increased,
                                                            // because a serial lot holds a single unit.
                                                            oPartLotInfo.QuantityUsed = dPuse;
                                                            oResult = oResult + oPartLotInfo.Update();
                                                        }
                                                    }

                                                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                    {
                                                        // Writes a -1 entry for the serial unit leaving
                                                        // stock.
                                                        oResult = oResult + MakeLotTransactionEntry(nTransKey, sTranType, -dPuse, nStkLtKey, nStkKey);
                                                    }

                                                    if (!oResult.IsSuccess)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Also raised when the quantity is zero, because the check
                                        // above needs a positive quantity.
                                        oResult = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                                    }
                                }// if
                                else
                                {
                                    // Lot-number-only parts: each TrackedParts row gives lot
                                    // number, quantity and expiry in columns 0, 1 and 2, and their
                                    // total must equal the request.
                                    double dTrackedPartQty = GetTotalTrackedPartQty(StockInformation.Part.PartKey);

                                    if (NumberExtensions.CompareAbsTolerance(dTempQty, 0) == 1 && NumberExtensions.CompareAbsTolerance(dTempQty, dTrackedPartQty) == 0)
                                    {
                                        var trackedParts = TrackedParts;
                                        for (int x = 0; x < trackedParts.GetLength(0); x++)
                                        {
                                            string sLN = Converter.CastToString(trackedParts[x, 0]);
                                            double dLnQty = Converter.CastToDouble(trackedParts[x, 1]);
                                            DateTime sLnExpDate = Convert.ToDateTime(trackedParts[x, 2]);


                                            // Rows with a blank lot number or a quantity that is
                                            // not positive are skipped.
                                            if (sLN != "" && NumberExtensions.CompareAbsTolerance(dLnQty, 0) == 1)
                                            {
                                                // Returns the lot rows at this stock key that match
                                                // both the lot number and the expiry date.
                                                oResult = GetKeysWithLotNumber(sLN, sLnExpDate, nStkKey, out DataSet olsKeys);

                                                if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                                {
                                                    foreach (DataRow oDR in olsKeys.Tables[0].Rows)
                                                    {
                                                        nStkLotKey = ServerApplication.GetInt(oDR["STKLOTKEY"]);
                                                        dPrtlTskQty = Converter.CastToDouble(oDR["QTY"]);

                                                        // Same consume-or-use-up logic as the untracked
                                                        // path, but dLnQty is the remainder for this one lot
                                                        // number rather than for the whole request.
                                                        if (NumberExtensions.CompareAbsTolerance(dPrtlTskQty, dLnQty) != -1)
                                                        {
                                                            dUnBalQty = dPrtlTskQty - dLnQty;
                                                            if (NumberExtensions.CompareAbsTolerance(dUnBalQty, 0) == 0)
                                                            {
                                                                oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oStkLotInfo);
                                                                if (oResult.IsSuccess)
                                                                {
                                                                    oResult = oStkLotInfo.Delete();
                                                                    bIsModified = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oStkLotInfo);
                                                                if (oResult.IsSuccess)
                                                                {
                                                                    oStkLotInfo.Quantity = dUnBalQty;
                                                                    oResult = oStkLotInfo.Update();
                                                                    bIsModified = true;
                                                                }
                                                            }

                                                            if (oResult.IsSuccess)
                                                            {
                                                                oResult = LoadStockLot(nStkLotKey, out IPartLotInfo oPartLotInfo);
                                                                if (oResult.IsSuccess)
                                                                {
                                                                    double dQtyUsed = oPartLotInfo.QuantityUsed;
                                                                    oPartLotInfo.QuantityUsed = dQtyUsed + dLnQty;
                                                                    oResult = oPartLotInfo.Update();
                                                                }
                                                            }

                                                            if (oResult.IsFailure)
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                oResult = MakeLotTransactionEntry(nTransKey, sTranType, -dLnQty, nStkLotKey, nStkKey);
                                                                break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Example: 6 wanted from lot number rows holding 4
                                                            // then 5 uses up the first row (remainder 2) and
                                                            // reduces the second to 3.
                                                            dLnQty = dLnQty - dPrtlTskQty;

                                                            oResult = LoadPartLot(nStkLotKey, nStkKey, out IStockLotInfo oPartLot);
                                                            if (oResult.IsSuccess)
                                                            {
                                                                oResult = oPartLot.Delete();
                                                                bIsModified = true;
                                                            }

                                                            if (oResult.IsSuccess)
                                                            {
                                                                oResult = LoadStockLot(nStkLotKey, out IPartLotInfo oPartLotInfo);
                                                                if (oResult.IsSuccess)
                                                                {
                                                                    double dQtyUsed = oPartLotInfo.QuantityUsed;
                                                                    oPartLotInfo.QuantityUsed = dQtyUsed + dPrtlTskQty;
                                                                    oResult = oPartLotInfo.Update();
                                                                }

                                                                if (oResult.IsSuccess)
                                                                {
                                                                    oResult = MakeLotTransactionEntry(nTransKey, sTranType, -dPrtlTskQty, nStkLotKey, nStkKey);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Ends the outer loop over tracked rows after any
                                                    // failed step.
                                                    if (!oResult.IsSuccess)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        oResult = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                                    }
                                }
                            }
                            else
                            {
                                // Out of unreserved stock: the available quantity is returned
                                // through QtyAvailable so the caller can report it.
                                oResult = new Result(68005, ResultSeverity.Error, "Fulfilling this return requires using reserved parts");
                                dQtyAvailable = dAvailQty;
                            }

                            if (oResult.IsSuccess)
                            {
                                // A return linked to a purchase order delivery also updates that
                                // delivery.
                                int nPurchaseOrderDeliveryKey = ((IReturnToVendorTransaction)this).PurchaseOrderDelivery.PurchaseOrderDeliveryKey;
                                if (nPurchaseOrderDeliveryKey > 1)
                                {
                                    IPurchaseOrderDelivery purchasedeliverycomponent = (IPurchaseOrderDelivery)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", UserInfo);
                                    purchasedeliverycomponent.PurchaseOrderDeliveryKey = nPurchaseOrderDeliveryKey;
                                    oResult = purchasedeliverycomponent.LoadByKey();
                                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                    {
                                        // The quantity per purchase unit falls back to 1 when it
                                        // is 0, so received quantities stay usable.
                                        double dQtyperunit = ((IVendorCatalog)purchasedeliverycomponent.PurchaseOrderLineItem.VendorPartCatalog).QuantityPerUnitOfPurchase == 0 ? 1 : ((IVendorCatalog)purchasedeliverycomponent.PurchaseOrderLineItem.VendorPartCatalog).QuantityPerUnitOfPurchase;
                                        // The return may not exceed the received quantity in stock
                                        // units. Example: 2 cases received at 12 each allows up to
                                        // 24.
                                        if (NumberExtensions.CompareAbsTolerance(lQty, purchasedeliverycomponent.QuantityReceived * dQtyperunit) != 1)
                                            oResult = purchasedeliverycomponent.ReturnToVendorTransaction(lQty);
                                        else
                                        {
                                            // A return above the received amount produces this
                                            // code instead of updating the delivery.
                                            oResult = new Result(999L);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Out of total stock: the total on hand is returned through
                            // QtyAvailable.
                            oResult = new Result(68004, ResultSeverity.Error, "Not enough quantities in this location");
                            dQtyAvailable = dTotalQty;
                        }
                    }
                }
            }

            if (oResult.IsSuccess)
            {
                // Only a return that changed at least one lot row triggers the requisition, and
                // only with the Materials Management license.
                if (bIsModified == true && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    var oStockInfo = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                    oResult = oStockInfo.GenerateAutoRequisition(StockInformation.StockArea.StockAreaKey, StockInformation.Part.PartKey);
                }
            }
            // The out parameters are set whether or not the method succeeded, so a failed return
            // can still report a transaction key and cost. QtyAvailable stays 0 unless one of the
            // shortage errors set it.
            QtyAvailable = dQtyAvailable;
            UnitCost = dcUnitCst;
            StkKey = nStkKey;
            TransNo = nTransKey;
            return oResult;
        }

        /// <summary>
        /// Same as the full overload with ReOpenPO false, so the purchase order delivery is never
        /// updated.
        /// </summary>
        public Result UpdateReturnFromDirectShipmentTransaction(bool IssueQtySpecified, out int TransNo, out decimal UnitCost, out int StkKey, out double QtyAvailable)
        {
            Result oResult = Result.Success;
            // Adding to a success result passes the inner result through.
            oResult += UpdateReturnFromDirectShipmentTransaction(IssueQtySpecified, out TransNo, out UnitCost, out StkKey, out QtyAvailable, false);
            return oResult; 
        }
        /// <summary>
        /// Updates ReturnToVendor Transaction
        /// </summary>
        ///<param name="IssueQtySpecified">Flag that allows the return to use reserved quantities</param>
        ///<param name="TransNo">Newly created transaction number</param>
        /// <returns>An instance of Result</returns>
        public Result UpdateReturnFromDirectShipmentTransaction(bool IssueQtySpecified, out int TransNo, out decimal UnitCost, out int StkKey, out double QtyAvailable, bool ReOpenPO)
        {
            Result oResult = Result.Success;

            int nTransKey = 0;
            string sTranType = null;
            double dTranQty;
            // Never reassigned in this method, so GetTransactionKeys and every lot entry use stock
            // key 1.
            int nStkKey = 1;
            int nDestStkInfoKey = 1;
            int nDestStkAreaKey = 1;
            decimal dcUnitCst = 0m;
            double dQtyAvailable = 0.0;
            int nIssTrans = 0;
            double dActTotalQty;
            double lQty = 0.0;
            double dQtyDiff = 0.0;

            lQty = Quantity;
            // Overwrites the caller's stock record key with 1 before any lookup.
            StockInformation.StockInformationKey = nStkKey;
            // Only an RTV transaction reads the direct shipment transaction number; other types
            // leave nIssTrans at 0 and skip loading the issue.
            if (TransType == "RTV")
            {
                nIssTrans = ((IReturnToVendorTransaction)this).DirectShipmentTransactionNumber.TransactionNumber;
            }

            IIssueTransaction oIssTrans = null;
            if (nIssTrans > 1)
            {
                // The unit cost of the return is copied from the original issue.
                oResult = LoadIssueTransaction(nIssTrans, out oIssTrans);
                if (oResult.IsSuccess)
                {
                    dcUnitCst = oIssTrans.UnitCost;
                    dActTotalQty = oIssTrans.ActualIssueQuantity;
                    // Example: 10 issued and 4 returned reduces the issue to 6. Returning 12 fails
                    // with 68000 and reports 10 through QtyAvailable.
                    dQtyDiff = dActTotalQty - lQty;
                    if (NumberExtensions.CompareAbsTolerance(dQtyDiff, 0) == -1)
                    {
                        oResult = new Result(68000, ResultSeverity.Fatal, "Qty entered is greater than the actual issue quantity");
                        dQtyAvailable = dActTotalQty;
                    }
                    else
                    {
                        oIssTrans.ActualIssueQuantity = dQtyDiff;
                        oResult = oIssTrans.Update();
                    }
                }
            }

            if (oResult.IsSuccess)
            {
                // The last flag is true here, while the other methods in this file pass false.
                oResult = GetTransactionKeys(nStkKey, nDestStkInfoKey, nDestStkAreaKey, dcUnitCst, lQty, false, true, out nTransKey, out sTranType, out dTranQty);
            }

            if (oResult.IsSuccess)
            {
                bool isSerialized = this.Part.IsSerialized;
                bool isTrackedByLotNumber = this.Part.IsTrackedByLotNumber;
                if (isSerialized == false && isTrackedByLotNumber == false)
                {
                    int nStkLotKey = 0;
                    // For untracked parts the lot key comes from the issue's own lot transaction.
                    // The entry quantity is positive because stock comes back in.
                    oResult = LoadLotTransaction(nIssTrans, out nStkLotKey);
                    if (oResult.IsSuccess)
                    {
                        oResult = MakeLotTransactionEntry(nTransKey, sTranType, lQty, nStkLotKey, nStkKey);
                    }


                    // The issue lot update runs only when the lot entry above succeeded.
                    if (oResult.IsSuccess && nIssTrans > 1)
                    {
                        // Passes the returned quantity, issue number and stock key to update the
                        // issue's lot transaction.
                        oResult = UpdateLotTransactionForReturnTransaction(lQty, nIssTrans, nStkKey);
                    }
                }
                else
                {
                    // Tracked parts are matched against the lot rows of the original issue. When
                    // the issue has no lot rows, this branch writes nothing and the search result
                    // is kept.
                    oResult = this.SearchForLotKeyByTranNo(nIssTrans, out DataTablePager oDTP);
                    if (oResult.IsSuccess && oDTP.Rows.Count > 0)
                    {
                        //S/N, Qty, Exp Date
                        var trackedParts = this.TrackedParts;
                        double dTrackedPartQty = GetTotalTrackedPartQty(this.Part.PartKey);

                        // The return quantity must be positive and equal the total of the tracked
                        // entries selected.
                        if (NumberExtensions.CompareAbsTolerance(lQty, 0) == 1 && NumberExtensions.CompareAbsTolerance(lQty, dTrackedPartQty) == 0)
                        {
                            // Lot-number-only parts take this branch; serialized parts, with or
                            // without lot numbers, take the else branch.
                            if (isSerialized == false && isTrackedByLotNumber == true)
                            {
                                for (int x = 0; x < trackedParts.GetLength(0); x++)
                                {
                                    string sLotNo = Converter.CastToString(trackedParts[x, 0]);
                                    double dQty = Converter.CastToDouble(trackedParts[x, 1]);
                                    // Default expiry used until the third column is parsed.
                                    DateTime sExpDate = NullDefault.DateTimeDefault;
                                    try
                                    {
                                        sExpDate = System.Convert.ToDateTime(trackedParts[x, 2]);
                                    }
                                    catch
                                    {
                                        // An unreadable expiry stops processing of the tracked
                                        // rows with error 1254991, naming the lot number.
                                        oResult = new Result(1254991, ResultSeverity.Error, sLotNo + " has invalid expiration date format.");
                                        break;
                                    }


                                    if (oResult.IsSuccess)
                                    {
                                        // Tries each lot row of the issue in turn until this lot
                                        // number's quantity is covered.
                                        foreach (DataRow row in oDTP.Rows)
                                        {
                                            int nStkLotKey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                            double dQtyReturn = Converter.CastToDouble(row["QTY"]);

                                            // Loads the lot transaction identified by issue
                                            // number, stock key and lot key.
                                            ILotTransaction oLotTran = (ILotTransaction)ServerApplication.NewComponent("Welririx.Inventory.LotTransaction", UserInfo);
                                            oLotTran.TransactionNumber = nIssTrans;
                                            oLotTran.StockInformation.StockInformationKey = nStkKey;
                                            oLotTran.StockLotKey.StockLotKey = nStkLotKey;

                                            oResult += oLotTran.LoadByKey();

                                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                            {
                                                // Only lots with more issued than already returned
                                                // can take more returns.
                                                if (NumberExtensions.CompareAbsTolerance(oLotTran.Quantity, oLotTran.QuantityReturned) == 1)
                                                {
                                                    //Check if Serial Number and ExpDate is the same
                                                    var sLotNumber = oLotTran.StockLotKey.LotNumber;
                                                    var sExpireDate = oLotTran.StockLotKey.ExpireDate;

                                                    // Lot number and expiry must both match the selected
                                                    // tracked row.
                                                    if (sLotNumber == sLotNo && sExpireDate.CompareTo(sExpDate) == 0)
                                                    {
                                                        // Example: returning 5 against an issue lot row of 3
                                                        // writes 3 and leaves 2 for the next matching row; a
                                                        // row of 5 or more takes all 5 and ends the search.
                                                        if (NumberExtensions.CompareAbsTolerance(dQtyReturn, dQty) != -1)
                                                        {
                                                            oResult += MakeLotTransactionEntry(nTransKey, sTranType, dQty, nStkLotKey, nStkKey);
                                                            if (oResult.IsSuccess)
                                                            {
                                                                // Records the returned amount against the issue's
                                                                // lot transaction so later returns see the smaller
                                                                // balance.
                                                                oResult += this.UpdateLotTranForTrackedPartReturn(nIssTrans, nStkKey, nStkLotKey, dQty);
                                                            }
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            dQty -= dQtyReturn;
                                                            oResult += MakeLotTransactionEntry(nTransKey, sTranType, dQtyReturn, nStkLotKey, nStkKey);
                                                            if (oResult.IsSuccess)
                                                            {
                                                                oResult += this.UpdateLotTranForTrackedPartReturn(nIssTrans, nStkKey, nStkLotKey, dQtyReturn);
                                                            }
                                                        }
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
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Each serial number returns exactly one unit.
                                var dSerializedQty = 1.0;
                                for (int x = 0; x < trackedParts.GetLength(0); x++)
                                {
                                    string sSerialNo = Converter.CastToString(trackedParts[x, 0]);

                                    foreach (DataRow row in oDTP.Rows)
                                    {
                                        int nStkLotKey = ServerApplication.GetInt(row["STKLOTKEY"]);

                                        // Loads the lot header to read its serial number for
                                        // comparison.
                                        IPartLotInfo oPartLtInfo = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", UserInfo);
                                        oPartLtInfo.StockLotKey = nStkLotKey;
                                        oResult += oPartLtInfo.LoadByKey();

                                        // The first issue lot whose serial number matches gets a
                                        // +1 entry, and the search for this serial ends.
                                        if (sSerialNo == oPartLtInfo.SerialNumber)
                                        {
                                            oResult += MakeLotTransactionEntry(nTransKey, sTranType, dSerializedQty, nStkLotKey, nStkKey);
                                            if (oResult.IsSuccess)
                                            {
                                                oResult += this.UpdateLotTranForTrackedPartReturn(nIssTrans, nStkKey, nStkLotKey, dSerializedQty);
                                            }
                                            break;
                                        }

                                        // A failure while loading or writing stops the search for
                                        // this serial number.
                                        if (!oResult.IsSuccess)
                                        {
                                            break;
                                        }
                                    }

                                    // A failure also stops the outer loop over the remaining
                                    // serial numbers.
                                    if (!oResult.IsSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            oResult = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                        }
                    }
                }

                // Only a return-to-vendor instance with ReOpenPO set and a positive quantity
                // updates the linked purchase order delivery.
                if (oResult.IsSuccess && this is IReturnToVendorTransaction)
                {
                    if (ReOpenPO == true)
                    {
                        int nPurchaseOrderDeliveryKey = ((IReturnToVendorTransaction)this).PurchaseOrderDelivery.PurchaseOrderDeliveryKey;
                        if (nPurchaseOrderDeliveryKey > 1)
                        {
                            IPurchaseOrderDelivery oPurDeliveryCmp = (IPurchaseOrderDelivery)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", UserInfo);
                            oPurDeliveryCmp.PurchaseOrderDeliveryKey = nPurchaseOrderDeliveryKey;
                            oResult = oPurDeliveryCmp.LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound && NumberExtensions.CompareAbsTolerance(lQty, 0) == 1)
                            {
                                oResult = oPurDeliveryCmp.ReturnToVendorTransaction(lQty);
                            }
                        }
                    }
                }
            }
            // Set on success and on failure alike; QtyAvailable is nonzero only after the 68000
            // error.
            QtyAvailable = dQtyAvailable;
            UnitCost = dcUnitCst;
            StkKey = nStkKey;
            TransNo = nTransKey;
            return oResult;
        }
        #endregion        
        #endregion

        #region Kit Transaction block
        /// <param name="oKitStockInfo">oKitStockInfo is a hashtable indexed with the Kit Part no. Each entry of this hashtable 
        /// is a datatable (of schema {"Stkkey", "QtySpecified","UnitCost"}) </param>
        public Result UpdateAssembleTransaction(Hashtable oKitStockInfo, Hashtable oKitPartQty, out int TransNo, out decimal UnitCost)
        {
            // Assembles kits: the component lots recorded in oKitStockInfo are issued, and the kit
            // quantity is received at the kit's stock record.
            Result oResult = Result.Success;

            int nTransKey = 0;
            decimal dUnitCost = 0m;
            int nStkKey = 0;
            int nPartKey = 0;
            int nStkAreaKey = 0;
            double dTransQty = this.Quantity;
            string sTranType = null;
            double dTranQty = 0.0;
            decimal dTotalUnitCost = 0m;

            ((IStockAreaBase)this.StockArea).IsDeleted = 0;
            // The stock area and the stock record are loaded in turn and their results added, so
            // either one finding no data triggers the error below.
            oResult = ((Welririx.Core.Business.IComponent)this.StockArea).LoadByID();

            this.StockInformation.IsDeleted = 0;
            oResult += this.StockInformation.LoadByID();

            // 67890 replaces the combined result when the kit part has no stock record at this
            // location.
            if (oResult.IsNoDataFound)
            {
                oResult = new Result(67890, ResultSeverity.Fatal, "This part is not stored in the location specified.");
            }

            // Only a part flagged as a kit can be assembled; any other part gets result 999.
            if (oResult.IsSuccess && this.StockInformation.Part.IsKit == false)
            {
                oResult = new Result(999L);
            }

            #region Step 2: Obtain UnitCost

            string sSortOrder;
            // Same lot order rule as the vendor return: LIFO means newest received first.
            if (CstMethod == "LIFO")
            {
                sSortOrder = "DESC";
            }
            else
            {
                sSortOrder = "ASC";
            }

            Hashtable oLotPartKeysHashTable;
            Hashtable oLotQtyHashTable;
            // Runs even after a failure above. It adds up the component cost and returns the lot
            // keys and quantities that step 3 issues from.
            dTotalUnitCost = this.GetTotalUnitCost(oKitStockInfo, sSortOrder, out oLotPartKeysHashTable, out oLotQtyHashTable);

            if (oResult.IsSuccess)
            {
                // A positive kit quantity is required before dividing.
                if (NumberExtensions.CompareAbsTolerance(this.Quantity, 0) == 1)
                {
                    // Example: components costing 120 assembled into 4 kits give a unit cost of
                    // 30. The double quantity becomes a decimal through a string round trip.
                    dUnitCost = dTotalUnitCost / decimal.Parse(this.Quantity.ToString());//Scales down the unitcost to discomponentize the assembly
                }
                else
                {
                    // A zero or negative kit quantity gives result 998.
                    oResult = new Result(998);
                }
            }

            #endregion Step 2: Obtain UnitCost

            if (oResult.IsSuccess)
            {
                // Keys for the assembled kit's stock record, part and area, used for the receipt
                // and the requisition.
                nStkKey = this.StockInformation.StockInformationKey;
                nPartKey = this.StockInformation.Part.PartKey;
                nStkAreaKey = this.StockArea.StockAreaKey;

                // Creates the header; destination keys are fixed at 1.
                oResult = GetTransactionKeys(nStkKey, 1, 1, dUnitCost, dTransQty, false, false, out nTransKey, out sTranType, out dTranQty);
            }

			#region Step 3: Make LotEntriesForIssue

            if (oResult.IsSuccess)
            {
                // Issues the component quantities from the lots chosen in step 2 under the same
                // transaction key.
                oResult = MakeLotEntriesForIssue(oLotPartKeysHashTable, oLotQtyHashTable, nTransKey, sTranType);
            }

            #endregion

            #region Step 4: Make stock TransEntries For Receive
            if (oResult.IsSuccess)
            {
                // Receives the full kit quantity at the kit's own stock record at the computed
                // unit cost.
                oResult = MakeLotEntriesForReceipt(dUnitCost, dTransQty, nTransKey, sTranType, nStkKey, nPartKey, nStkAreaKey);
                //Generate requisition
                if (oResult.IsSuccess && UserInfo.HasPurchasedServerLicense("Materials Management"))
                {                    
                    var stockInfo = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                    // Requisition for the kit part at its stock area, only with the Materials
                    // Management license.
                    oResult = stockInfo.GenerateAutoRequisition(nStkAreaKey, nPartKey);
                }
            }
            #endregion
            // Set even when a step failed, so the caller can see how far the transaction got.
            TransNo = nTransKey;
            UnitCost = dUnitCost;
            return oResult;
        }


        /// <param name="oKitStockInfo">oKitStockInfo is a hashtable indexed with the Kit Part no. Each entry of this hashtable 
        /// is a datatable (of schema {"Stkkey", "QtySpecified","UnitCost"}) </param>
        public Result UpdateDisassembleTransaction(Hashtable oKitStockInfo, Hashtable oKitPartQty, out int TransNo, out decimal UnitCost)
        {
            // Disassembles kits: kit stock is taken out of the kit's lots, and each component row
            // in oKitStockInfo is received back into stock.
            Result oResult = Result.Success;

            int nTransKey = 0;
            decimal dUnitCost = 0.0m;
            int nStkKey = 0;
            double dTransQty = this.Quantity;
            string sTranType = null;
            double dTranQty = 0.0;

            ((IStockAreaBase)this.StockArea).IsDeleted = 0;
            oResult = ((Welririx.Core.Business.IComponent)this.StockArea).LoadByID();

            this.StockInformation.IsDeleted = 0;
            oResult += this.StockInformation.LoadByID();

            if (oResult.IsNoDataFound)
            {
                // Same location check as assembly: no stock record for the kit gives 67890.
                oResult = new Result(67890, ResultSeverity.Fatal, "This part is not stored in the location specified.");
            }

            if (oResult.IsSuccess && this.StockInformation.Part.IsKit == false)
            {
                // A part that is not flagged as a kit gives result 999.
                oResult = new Result(999);
            }

            #region 0. Compute the unit cost
            string sSortOrder;

            if (CstMethod == "LIFO")
            {
                sSortOrder = "DESC";
            }
            else
            {
                sSortOrder = "ASC";
            }

            // Starts empty so the disassemble step has a dataset object even when the query is
            // skipped.
            DataSet stkDS = new DataSet();
            if (oResult.IsSuccess)
            {
                // All SQL, unit cost and issue steps run against the kit's own stock record.
                nStkKey = this.StockInformation.StockInformationKey;

                //Create Explicit SQL Now
                string sqlCmd = "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey" +
                               " from inventory.prtlot a, inventory.prtltsk b " +
                               " where b.stkkey = " + nStkKey +
                               " and a.stklotkey = b.stklotkey" +
                               " order by a.expdate, a.recddttm " + sSortOrder;

                // Reads the kit's lot rows in cost-method order, the same query the vendor return
                // uses.
                oResult = DataServices.ExecSQL(UserInfo.GetProvider(), sqlCmd, null, out stkDS);

                if (oResult.IsSuccess)
                {
                    bool bUnitOfStock = true;
                    // The kit's unit cost is taken from its own lots and returned to the caller.
                    oResult = GetUnitCost(stkDS, nStkKey, out dUnitCost, bUnitOfStock);
                }

                if (oResult.IsSuccess)
                {
                    // Creates the header; destination keys are fixed at 1.
                    oResult = GetTransactionKeys(nStkKey, 1, 1, dUnitCost, dTransQty, false, false, out nTransKey, out sTranType, out dTranQty);
                }
            }
            #endregion 0. Compute the unit cost

            #region Step 3: Make lot entries in Issue
            if (oResult.IsSuccess)
            {
                // Removes the kit quantity from the kit's lots in the order the query returned
                // them.
                oResult = MakeLotEntriesForDisassemble(stkDS, dTransQty, nTransKey, sTranType, nStkKey);
            }
            #endregion 

            #region Step 4: Receipt transactions
            if (oResult.IsSuccess)
            {
                // Each key of oKitStockInfo names a component, and its DataTable lists the stock
                // records and quantities to receive.
                foreach (string sStockKey in oKitStockInfo.Keys)
                {
                    int nSAKey = 1;
                    int nPartKey = 1;
                    DataTable dtKitStockinfo = oKitStockInfo[sStockKey] as DataTable;

                    foreach (DataRow dr in dtKitStockinfo.Rows)
                    {
                        // The three columns are read by parsing their text: StkKey as int,
                        // QtySpecified as double, UnitCost as decimal.
                        int nCurStkKey = int.Parse(dr["StkKey"].ToString());

                        double dCurQty = double.Parse(dr["QtySpecified"].ToString());
                        decimal dCurUCost = new decimal(0);
                        // A blank unit cost is received at cost 0.
                        if (dr["UnitCost"].ToString() != "")
                        {
                            dCurUCost = decimal.Parse(dr["UnitCost"].ToString());
                        }
                        // Every component is received into the kit's stock area, whatever area it
                        // came from.
                        nSAKey = this.StockArea.StockAreaKey;
                        // The part key is derived from the component's key in the table.
                        nPartKey = GetPartKey(sStockKey);
                        // Results are added, with no break, so the remaining rows still get
                        // receipts after one fails, and the combined result carries the failure.
                        oResult += MakeLotEntriesForReceipt(dCurUCost, dCurQty, nTransKey, sTranType, nCurStkKey, nPartKey, nSAKey);
                    }
                    // One requisition per component, using the area and part key from its last
                    // row, and only while the combined result is still success.
                    if (oResult.IsSuccess && UserInfo.HasPurchasedServerLicense("Materials Management"))
                    {
                        var stockInfo = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
                        oResult = stockInfo.GenerateAutoRequisition(nSAKey, nPartKey);
                    }
                }
            }
            #endregion

            // The out values are set whether or not the receipts succeeded.
            TransNo = nTransKey;
            UnitCost = dUnitCost;

            return oResult;
        }
        #endregion
        #endregion
    }
}
