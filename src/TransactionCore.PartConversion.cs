/*
 * Turns stock quantities of serial- or lot-tracked parts into new part lot records built from
 * caller-supplied rows, copying each new lot from an existing source stock lot. For ordinary
 * conversion, ProcessConvertedParts pairs each new lot with a stock lot on the target stock
 * information record. For returns, ConvertPartsForReturnTran first moves quantity off the original
 * transaction's lot entries that carry no lot or serial number and collects the amount per stock
 * lot key in a Hashtable. ProcessConvertedPartsForReturnTran then turns those amounts into fully
 * used lots and new lot transaction entries. The part's serialized and lot-number flags pick the
 * branch, and with it how arr's columns are read. UpdateLotTransactionForReturnTransaction
 * separately spreads a received quantity over the original entries' returned quantities.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
  public abstract partial class TransactionCore : Component, ITransactionCore
  {

    /// <summary>
    /// htStockLots maps a source stock lot key to a value that the serialized branches read as a
    /// unit count and the lot-only branch reads as a quantity. arr's columns are serial number and
    /// expiration for serialized parts, lot number, quantity and expiration for lot-only parts, and
    /// serial number, lot number and expiration for parts with both flags. A part with neither flag
    /// matches no branch, and Success comes back with nothing created.
    /// </summary>
    private Result ProcessConvertedParts(IStockInformation oStockInfo, object[,] arr, System.Collections.Hashtable htStockLots)
    {
      Result result = Result.Success;
      // Serialized-only parts get one part lot and one stock lot of quantity 1 per unit, each
      // taking the next row of arr. Example: {7: 2, 9: 1} consumes three rows, two copied from lot
      // 7 and one from lot 9, in whatever order the Hashtable enumerates the keys, which Hashtable
      // does not define.
      if (oStockInfo.Part.IsSerialized && !oStockInfo.Part.IsTrackedByLotNumber)
      {
        var qty = 1d;
        var iRow = 0;
        var en = htStockLots.GetEnumerator();
        while (en.MoveNext())
        {
          var stockLotKey = Converter.CastToInt(en.Key);
          var times = Converter.CastToInt(en.Value);

          for (var j = 0; j < times; j++)
          {
            IPartLotInfo oSourcePartLot;
            result += this.LoadStockLot(stockLotKey, out oSourcePartLot);
            // Data-not-found counts as a failure here and sends the step to the invalid-key error
            // below.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
              var strSerialNumber = Converter.CastToString(arr[iRow, 0]);


              var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
              try
              {
                // A value that Convert.ToDateTime cannot convert throws, and the catch turns that
                // into an error naming the serial number and leaves the unit loop before iRow
                // advances.
                dtExpirationDate = Convert.ToDateTime(arr[iRow, 1]);
              }
              catch
              {
                result = new Result(1254991L, ResultSeverity.Error, strSerialNumber + " has invalid expiration date format.");
                break;
              }
              if (result.IsSuccess)
              {
                //create lot
                var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                if (oPartLot != null)
                {
                  // CopyFrom runs before the assignments that follow, so the serial number,
                  // quantities and expiration set next replace the source's values rather than
                  // being replaced by them.
                  oPartLot.CopyFrom(oSourcePartLot, false);
                  oPartLot.SerialNumber = strSerialNumber;
                  oPartLot.QuantityUsed = 0;
                  oPartLot.QuantityReceived = qty;
                  // The expiration is only overwritten when the parsed date differs from the
                  // default; otherwise the date copied from the source lot stays.
                  if (dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                  {
                    oPartLot.ExpireDate = dtExpirationDate;
                  }
                  result = oPartLot.Add();
                } //if
                //create stock lot
                if (result.IsSuccess)
                {
                  var oStockLot = (IStockLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.StockLotInfo", (IComponent)null, UserInfo);
                  if (oStockLot != null)
                  {
                    // Ties the part lot just added to the target stock information record, with
                    // the same unit quantity.
                    oStockLot.StockLot = oPartLot;
                    oStockLot.StockInformation.StockInformationKey = oStockInfo.StockInformationKey;
                    oStockLot.Quantity = qty;
                    result = oStockLot.Add();
                  } //if
                } //if
              }
            }
            else
            {
              result = new Result(1254001L, ResultSeverity.Error, "Invalid StockLot Key");
            }
            // iRow moves on once per unit whether the step failed or not, and it indexes arr
            // independently of j and of the key.
            iRow += 1;
            if (!result.IsSuccess)
            {
              break;
            }
          }
          if (!result.IsSuccess)
          {
            break;
          }
        }
      } //if
      else if (!oStockInfo.Part.IsSerialized && oStockInfo.Part.IsTrackedByLotNumber == true)
      {
        // Lot-only parts draw each key's quantity from the rows' quantity column in row order, and
        // every piece drawn becomes one part lot and one stock lot. Drawing down a copy leaves the
        // caller's arr unchanged.
        var arrCopy = CopyArray(arr);
        double curTransValue = 0;
        var en = htStockLots.GetEnumerator();
        while (en.MoveNext())
        {

          var stockLotKey = Converter.CastToInt(en.Key);
          var qtyToUpdate = Converter.CastToDouble(en.Value);
          // Each pass of the for loop allocates at most one piece and then breaks, so the scan
          // restarts from row 0 and skips emptied rows. Example: a key needs 5 and the rows hold 3
          // and 4. The first pass empties row 0 and creates a lot of 3, leaving 2 needed. The
          // second takes 2 from row 1 and leaves that row at 2 for the next key.
          while (qtyToUpdate.CompareAbsTolerance(0) == 1)
          {
            for (var j = 0; j < arr.GetLength(0); j++)
            {
              var qtyArr = Converter.CastToDouble(arrCopy[j, 1]);
              if (qtyArr.CompareAbsTolerance(0) == 1)
              {
                // The row can cover the rest, so only what is still needed is taken and the
                // remainder stays in the row.
                if (qtyArr.CompareAbsTolerance(qtyToUpdate) != -1)
                {
                  var total = qtyArr - qtyToUpdate;
                  arrCopy[j, 1] = total;
                  curTransValue = qtyToUpdate;
                  qtyToUpdate = 0;
                }
                else
                {
                  // The row holds less than what is needed, so all of it is taken and the key's
                  // remaining quantity shrinks by that amount.
                  arrCopy[j, 1] = 0d;
                  curTransValue = qtyArr;
                  qtyToUpdate -= qtyArr;
                }
                // Both branches above leave curTransValue positive, so this test passes whenever a
                // row was drawn from.
                if (curTransValue.CompareAbsTolerance(0) == 1)
                {
                  IPartLotInfo oSourcePartLot;
                  result += LoadStockLot(stockLotKey, out oSourcePartLot);
                  if (result.IsSuccess && !result.IsNoDataFound)
                  {

                    // Lot number and expiration come from the row the piece was taken from, so one
                    // key's quantity can be split over several lot numbers.
                    var strLotNumber = Converter.CastToString(arrCopy[j, 0]);


                    var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
                    try
                    {
                      dtExpirationDate = Convert.ToDateTime(arrCopy[j, 2]);
                    }
                    catch
                    {
                      result = new Result(1254991L, ResultSeverity.Error, strLotNumber + " has invalid expiration date format.");
                      break;
                    }
                    if (!result.IsSuccess)
                    {
                      break;
                    }
                    var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                    if (oPartLot != null)
                    {
                      oPartLot.CopyFrom(oSourcePartLot, false);
                      oPartLot.LotNumber = strLotNumber;
                      oPartLot.QuantityUsed = 0;
                      oPartLot.QuantityReceived = curTransValue;
                      if (dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                      {
                        oPartLot.ExpireDate = dtExpirationDate;
                      }
                      result += oPartLot.Add();
                    } //if
                    //create stock lot

                    if (!result.IsSuccess)
                    {
                      break;
                    }

                    IStockLotInfo oStockLot = (IStockLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.StockLotInfo", (IComponent)null, UserInfo);
                    if (oStockLot == null)
                    {
                      break;
                    }

                    oStockLot.StockLot = oPartLot;
                    oStockLot.StockInformation.StockInformationKey = oStockInfo.StockInformationKey;
                    oStockLot.Quantity = curTransValue;
                    result = oStockLot.Add();
                    break;
                  }
                  // Reached only when the source stock lot failed to load or had no data; the
                  // success path has already left the for loop.
                  result = new Result(1254001L, ResultSeverity.Error, "Invalid StockLot Key");
                }
              }
              if (!result.IsSuccess)
              {
                break;
              }
            }
            if (!result.IsSuccess)
            {
              break;
            }
          }
          if (!result.IsSuccess)
          {
            break;
          }
        }
      } //else if
      else if (oStockInfo.Part.IsSerialized)
      {
        // This test always holds here because serialized parts without lot tracking went to the
        // first branch. It covers parts with both flags: one unit per row, with serial number, lot
        // number and expiration in the row.
        if (oStockInfo.Part.IsTrackedByLotNumber)
        {
          var qty = 1d;
          var iRow = 0;
          var en = htStockLots.GetEnumerator();
          while (en.MoveNext())
          {
            // The key is unboxed directly instead of going through Converter, so a key stored as
            // anything but a boxed int throws InvalidCastException.
            var stockLotKey = (int)en.Key;
            var times = Converter.CastToInt(en.Value);

            for (var j = 0; j < times; j++)
            {
              IPartLotInfo oSourcePartLot;
              result += LoadStockLot(stockLotKey, out oSourcePartLot);
              if (result.IsSuccess && !result.IsNoDataFound)
              {
                var strSerialNumber = Converter.CastToString(arr[iRow, 0]);


                var strLotNumber = Converter.CastToString(arr[iRow, 1]);
                var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
                try
                {
                  dtExpirationDate = Convert.ToDateTime(arr[iRow, 2]);
                }
                catch
                {
                  result = new Result(1254991L, ResultSeverity.Error, strSerialNumber + " has invalid expiration date format.");
                    break;
                }
                if (result.IsSuccess)
                {
                  //create lot

                  var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                  if (oPartLot != null)
                  {
                    oPartLot.CopyFrom(oSourcePartLot, false);
                    oPartLot.SerialNumber = strSerialNumber;
                    // Both identifiers go on the same lot because this part carries serial and lot
                    // tracking.
                    oPartLot.LotNumber = strLotNumber;
                    oPartLot.QuantityUsed = 0;
                    oPartLot.QuantityReceived = qty;
                    if (dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                    {
                      oPartLot.ExpireDate = dtExpirationDate;
                    }
                    result += oPartLot.Add();
                  } //if
                  //create stock lot

                  if (result.IsSuccess)
                  {
                    var oStockLot = (IStockLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.StockLotInfo", (IComponent)null, UserInfo);
                    if (oStockLot != null)
                    {
                      oStockLot.StockLot = oPartLot;
                      oStockLot.StockInformation.StockInformationKey = oStockInfo.StockInformationKey;
                      oStockLot.Quantity = qty;
                      result = oStockLot.Add();
                    } //if
                  } //if
                }
              }
              else
              {
                result = new Result(1254001L,
                  ResultSeverity.Error, "Invalid StockLotKey");
              }
              iRow += 1;
              if (!result.IsSuccess)
              {
                break;
              }
            }
            if (!result.IsSuccess)
            {
              break;
            }
          }
        }
      } //else if

      // Each loop stops at the first step that is not successful, so this is either that step's
      // status or the status of the last step that ran.
      return result;
    }

    /// <summary>
    /// 2Dimension object copy method
    /// </summary>
    private object[,] CopyArray(object[,] arrSource)
    {
      // Copies element references only, which is enough because the draw-down replaces quantity
      // cells with new values instead of changing the objects in them.
      var arrDes = new object[arrSource.GetLength(0), arrSource.GetLength(1)];
      for (var i = 0; i < arrSource.GetLength(0); i++)
      {
        for (var j = 0; j < arrSource.GetLength(1); j++)
        {
          arrDes[i, j] = arrSource[i, j];
        }
      }
      return arrDes;
    } //CopyArray

    /// <summary>
    /// Handles a return against iOriginalTranNo. It loads the stock information and the original
    /// transaction's lot entries, then takes quantity off entries without lot or serial number
    /// until the part's total tracked quantity is covered. Each entry's share goes into
    /// htStockLots, and the rows in arr go to ProcessConvertedPartsForReturnTran. sTranType ISS
    /// writes entry quantities negative and DIR positive; any other value leaves the loaded
    /// quantity in place before Update.
    /// </summary>
    protected Result ConvertPartsForReturnTran(string sTranType, int iOriginalTranNo, int iStkInfoKey, object[,] arr)
    {
      Result result = Result.Success;
      DataTablePager dtbTranNoLotKey;
      System.Collections.Hashtable htStockLots = new System.Collections.Hashtable();
      IStockInformation oStockInfo = (IStockInformation)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.StockInformation", UserInfo);
      oStockInfo.StockInformationKey = iStkInfoKey;
      // Loaded first because the part's flags and the stock information key are read from
      // oStockInfo here and in the processing step.
      result = oStockInfo.LoadByKey();
      result += SearchForLotKeyByTranNo(iOriginalTranNo, out dtbTranNoLotKey); //get orignal tran's serial&lot

      if (result.IsSuccess && !result.IsNoDataFound)
      {
        // The amount still to be moved off untracked entries; it shrinks as each entry
        // contributes.
        var _totalTrackedPartQty = GetTotalTrackedPartQty(oStockInfo.Part.PartKey);
        foreach (DataRow oRow in dtbTranNoLotKey.Rows)  
        {
          var intStockLotKey = ServerApplication.GetInt(oRow["STKLOTKEY"]);
          // The parameter is overwritten with each row's key only to load that row's lot
          // transaction. oStockInfo keeps the key it was loaded with, and that key is what the
          // processing step writes.
          iStkInfoKey = ServerApplication.GetInt(oRow["STKKEY"]);
          var dtmQty = Converter.CastToDouble(oRow["QTY"]);
          var dtmQtyReturned = Converter.CastToDouble(oRow["QTYRETURN"]);
          ILotTransaction oLT = (ILotTransaction)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.LotTransaction", UserInfo);
          oLT.TransactionNumber = iOriginalTranNo;
          oLT.StockInformation.StockInformationKey = iStkInfoKey;
          oLT.StockLotKey.StockLotKey = intStockLotKey;
          result += oLT.LoadByKey();
          if (result.IsSuccess && !result.IsNoDataFound)
          {
            var lotNumber = oLT.StockLotKey.LotNumber;
            var serialNum = oLT.StockLotKey.SerialNumber;
            // Entries that already carry a lot or serial number are skipped.
            if (lotNumber == string.Empty && serialNum == string.Empty) //confirmed not a serial number entry
            {
              // QTY can be negative on the original entry, so its absolute value minus what was
              // already returned is the part still available to convert.
              var qtyRemainToReturn = Math.Abs(dtmQty) - dtmQtyReturned;
              if (qtyRemainToReturn.CompareAbsTolerance(0) == 1)
              {
                dtmQty = Math.Abs(dtmQty);
                // When this entry can cover the rest, it keeps its quantity minus the remaining
                // tracked amount and the loop stops. Example: tracked total 5 and a first entry
                // with |QTY| 3, returned 0, give remaining 3 < 5, so the total drops to 2, the
                // entry becomes 0 and its key gets 3. A second entry with |QTY| 4, returned 1, has
                // remaining 3 >= 2, so it becomes 2 (-2 for ISS) and its key gets 2.
                if (qtyRemainToReturn.CompareAbsTolerance(_totalTrackedPartQty) != -1)
                {
                  var qtyToUpdate = dtmQty - _totalTrackedPartQty;
                  if(sTranType == "ISS")
                  {
                    oLT.Quantity = -qtyToUpdate;//(new)add/add back current qty(ISS=-qty,DIR=+qty)
                  }
                  else if(sTranType == "DIR")
                  {
                    oLT.Quantity = qtyToUpdate;
                  }
                  result = oLT.Update();
                  // Hashtable.Add throws ArgumentException if the same stock lot key reaches it
                  // twice. The value stored is a double that the serialized branches later read as
                  // a unit count.
                  htStockLots.Add(intStockLotKey, _totalTrackedPartQty);
                  break;
                }
                else
                {
                  _totalTrackedPartQty = _totalTrackedPartQty - qtyRemainToReturn;
                  // What stays on the entry equals its already-returned quantity, since all of the
                  // remainder moves to tracked lots.
                  var qtyToUpdate = dtmQty - qtyRemainToReturn;
                  if(sTranType == "ISS")
                  {
                    oLT.Quantity = -qtyToUpdate;//(new)add/add back current qty(ISS=-qty,DIR=+qty)
                  }
                  else if(sTranType == "DIR")
                  {
                    oLT.Quantity = qtyToUpdate;
                  }
                  result = oLT.Update();
                  // Records the amount taken from the entry, so later processing converts that
                  // many units for this key.
                  htStockLots.Add(intStockLotKey, qtyRemainToReturn);
                }
              }
              if (!result.IsSuccess)
              {
                break;
              }
            }
          }
        }
        // Conversion runs only when the loads and updates above left a successful result.
        if (result.IsSuccess)
        {
          result = ProcessConvertedPartsForReturnTran(sTranType, iOriginalTranNo, oStockInfo, arr, htStockLots);
        }
      }
      return result;
    }

    /// <param name="oStockInfo">StockInformation object</param>
    /// <param name="htStockLots">Hashtable contains StockLot key+Times</param>
    private Result ProcessConvertedPartsForReturnTran(string sTranType, int iOriginalTranNo, IStockInformation oStockInfo, object[,] arr, System.Collections.Hashtable htStockLots)
    {
      // Uses the same row layouts and allocation as ProcessConvertedParts, but each new part lot
      // gets QuantityUsed equal to QuantityReceived. In place of a stock lot,
      // MakeLotTransactionEntry writes an entry on the original transaction for the target stock
      // information key.
      Result result = Result.Success;

      if (oStockInfo.Part.IsSerialized && !oStockInfo.Part.IsTrackedByLotNumber)
      {
        double qty = 1d;
        var iRow = 0;
        var en = htStockLots.GetEnumerator();
        while (en.MoveNext())
        {
          var stockLotKey = Converter.CastToInt(en.Key);
          // For this branch the value is a unit count, converted from the double that
          // ConvertPartsForReturnTran stored.
          var times = Converter.CastToInt(en.Value);

          for (var j = 0; j < times; j++)
          {
            IPartLotInfo oSourcePartLot;
            result += this.LoadStockLot(stockLotKey, out oSourcePartLot);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
              var strSerialNumber = Converter.CastToString(arr[iRow, 0]);


              var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
              try
              {
                dtExpirationDate = Convert.ToDateTime(arr[iRow, 1]);
              }
              catch
              {
                result = new Result(1254991L, ResultSeverity.Error, strSerialNumber + " has invalid expiration date format.");
                  break;
              }
              if (result.IsSuccess)
              {
                //create lot
                var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                if (oPartLot != null)
                {
                  oPartLot.CopyFrom(oSourcePartLot, false);
                  oPartLot.SerialNumber = strSerialNumber;
                  // Used is set equal to received here, while the non-return path sets
                  // QuantityUsed to 0.
                  oPartLot.QuantityUsed = qty;
                  oPartLot.QuantityReceived = qty;
                  if(dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                  {
                    oPartLot.ExpireDate = dtExpirationDate;
                  }
                  result = oPartLot.Add();
                  //create new lot transaction entry
                  if(result.IsSuccess)
                  {
                    var tranQty = qty;
                    // ISS entries are written negative, the same sign rule
                    // ConvertPartsForReturnTran applies when it updates the original entries.
                    if(sTranType == "ISS")
                    {
                      tranQty = -qty;
                    }
                    result = MakeLotTransactionEntry(iOriginalTranNo, sTranType, tranQty, oPartLot.StockLotKey, oStockInfo.StockInformationKey);
                  }
                } //if(oPartLot != null)
              }
            }
            else
            {
              result = new Result(1254001L, ResultSeverity.Error, "Invalid StockLot Key");
            }
            iRow += 1;
            if (!result.IsSuccess)
            {
              break;
            }
          }
          if (!result.IsSuccess)
          {
            break;
          }
        }
      } //if
      else if (!oStockInfo.Part.IsSerialized && oStockInfo.Part.IsTrackedByLotNumber == true)
      {
        // Same draw-down over a copy of arr as the lot-only branch of ProcessConvertedParts. Each
        // piece becomes a fully used part lot plus a lot transaction entry instead of a stock lot.
        var arrCopy = CopyArray(arr);
        double curTransValue = 0;
        var en = htStockLots.GetEnumerator();
        while (en.MoveNext())
        {
          var stockLotKey = Converter.CastToInt(en.Key);
          var qtyToUpdate = Converter.CastToDouble(en.Value);
          while (qtyToUpdate.CompareAbsTolerance(0) == 1)
          {
            for (var j = 0; j < arr.GetLength(0); j++)
            {
              var qtyArr = Converter.CastToDouble(arrCopy[j, 1]);
              if (qtyArr.CompareAbsTolerance(0) == 1)
              {
                if (qtyArr.CompareAbsTolerance(qtyToUpdate) != -1)
                {
                  var total = qtyArr - qtyToUpdate;
                  arrCopy[j, 1] = total;
                  curTransValue = qtyToUpdate;
                  qtyToUpdate = 0;
                }
                else
                {
                  arrCopy[j, 1] = 0d;
                  curTransValue = qtyArr;
                  qtyToUpdate -= qtyArr;
                }
                if (curTransValue.CompareAbsTolerance(0) == 1)
                {
                  IPartLotInfo oSourcePartLot;
                  result += LoadStockLot(stockLotKey, out oSourcePartLot);
                  if (result.IsSuccess && !result.IsNoDataFound)
                  {

                    // The lot number comes from the row the piece was drawn from, so one key's
                    // quantity can end up under several lot numbers.
                    var strLotNumber = Converter.CastToString(arrCopy[j, 0]);


                    var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
                    try
                    {
                      dtExpirationDate = Convert.ToDateTime(arrCopy[j, 2]);
                    }
                    catch
                    {
                      result = new Result(1254991L, ResultSeverity.Error, strLotNumber + " has invalid expiration date format.");
                      break;
                    }
                    if (!result.IsSuccess)
                    {
                      break;
                    }
                    var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                    if (oPartLot == null)
                    {
                      break;
                    }
                    oPartLot.CopyFrom(oSourcePartLot, false);
                    oPartLot.LotNumber = strLotNumber;
                    oPartLot.QuantityUsed = curTransValue;
                    oPartLot.QuantityReceived = curTransValue;
                    if (dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                    {
                      oPartLot.ExpireDate = dtExpirationDate;
                    }
                    result += oPartLot.Add();

                    //create new lot transaction entry
                    if(!result.IsSuccess){
                      break;
                    }
                    if(sTranType == "ISS")
                    {
                      // Negating curTransValue here does not affect later pieces, because each
                      // allocation reassigns it before it is read again.
                      curTransValue = -curTransValue;
                    }
                    result = MakeLotTransactionEntry(iOriginalTranNo, sTranType, curTransValue, oPartLot.StockLotKey, oStockInfo.StockInformationKey);
                    break;
                  }
                  result = new Result(1254001L, ResultSeverity.Error, "Invalid StockLot Key");
                }
              }
              if (!result.IsSuccess)
              {
                break;
              }
            }
            if (!result.IsSuccess)
            {
              break;
            }
          }
          if (!result.IsSuccess)
          {
            break;
          }
        }
      } //else if
      else if (oStockInfo.Part.IsSerialized)
      {
        // Always true here, since serialized parts without lot tracking went to the first branch;
        // each row carries serial number, lot number and expiration.
        if (oStockInfo.Part.IsTrackedByLotNumber)
        {
          double qty = 1d;
          var iRow = 0;
          var en = htStockLots.GetEnumerator();
          while (en.MoveNext())
          {
            // Direct unboxing, so a key that is not a boxed int throws InvalidCastException.
            int stockLotKey = (int)en.Key;
            int times = Converter.CastToInt(en.Value);

            for (var j = 0; j < times; j++)
            {
              IPartLotInfo oSourcePartLot;
              result += this.LoadStockLot(stockLotKey, out oSourcePartLot);
              if (result.IsSuccess && !result.IsNoDataFound)
              {
                var strSerialNumber = Converter.CastToString(arr[iRow, 0]);


                var strLotNumber = Converter.CastToString(arr[iRow, 1]);
                var dtExpirationDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
                try
                {
                  dtExpirationDate = Convert.ToDateTime(arr[iRow, 2]);
                }
                catch
                {
                  result = new Result(1254991L, ResultSeverity.Error, strSerialNumber + " has invalid expiration date format.");
                    break;
                }
                if (result.IsSuccess)
                {
                  //create lot
                  var oPartLot = (IPartLotInfo)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.PartLotInfo", UserInfo);
                  if (oPartLot != null)
                  {
                    {
                      oPartLot.CopyFrom(oSourcePartLot, false);
                      oPartLot.SerialNumber = strSerialNumber;
                      oPartLot.LotNumber = strLotNumber;
                      // As in the serialized-only branch, the single unit is recorded as both
                      // received and used.
                      oPartLot.QuantityUsed = qty;
                      oPartLot.QuantityReceived = qty;
                      if (dtExpirationDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
                      {
                        oPartLot.ExpireDate = dtExpirationDate;
                      }
                      result += oPartLot.Add();
                      //create new lot transaction entry
                      if(result.IsSuccess)
                      {
                        var tranQty = qty;
                        if(sTranType  == "ISS")
                        {
                          tranQty = -qty;
                        }
                        result = MakeLotTransactionEntry(iOriginalTranNo, sTranType, tranQty, oPartLot.StockLotKey, oStockInfo.StockInformationKey);
                      }
                    } //if
                  }
                }
              }
              else
              {
                result = new Result(1254001L,
                  ResultSeverity.Error, "Invalid StockLot Key");
              }
              iRow += 1;
              if (!result.IsSuccess)
              {
                break;
              }
            }
            if (!result.IsSuccess)
            {
              break;
            }
          }
        }
      } //else if

      return result;
    }//ProcessConvertedPartsForReturnTran


    /// <summary>
    /// Spreads dQtyReceived over the original transaction's lot entries in row order by raising
    /// each entry's QuantityReturned up to what it has left. Example: received 5 and entries with
    /// |Quantity| 4, returned 1, then |Quantity| 6, returned 0: the first gets 3, received drops to
    /// 2, the second gets 2 and the loop stops. Anything received beyond the total left on all
    /// entries is not assigned.
    /// </summary>
    private Result UpdateLotTransactionForReturnTransaction(double dQtyReceived, int iOriginalTranNo, int iStockInfoKey)
    {
      Result result = Result.Success;
      DataTablePager dtbTranNoLotKey;
      result = SearchForLotKeyByTranNo(iOriginalTranNo, out dtbTranNoLotKey); //get orignal tran's lot/serail info
      // Tests the row count instead of IsNoDataFound, as ConvertPartsForReturnTran does.
      if (result.IsSuccess && dtbTranNoLotKey.Rows.Count > 0) //if return data
      {
        foreach (DataRow oRow in dtbTranNoLotKey.Rows)
        {
          var intStockLotKey = ServerApplication.GetInt(oRow["STKLOTKEY"]);
          var oLT = (ILotTransaction)Welririx.Core.ServerApplication.NewComponent(@"Welririx.Inventory.LotTransaction", UserInfo);
          oLT.TransactionNumber = iOriginalTranNo;
          // The stock information key comes from the parameter for every row, not from each row's
          // STKKEY.
          oLT.StockInformation.StockInformationKey = iStockInfoKey;
          oLT.StockLotKey.StockLotKey = intStockLotKey;
          result += oLT.LoadByKey();
          // Entries already fully returned come out at zero or below and are skipped by the next
          // test.
          var sigleQtyRemainToReturn = Math.Abs(oLT.Quantity) - oLT.QuantityReturned; // Convert Back to positive
          if (sigleQtyRemainToReturn.CompareAbsTolerance(0) == 1)
          {
            // The entry has room for everything left, so all of it goes here and the loop ends. A
            // dQtyReceived of zero also lands here at the first entry with room and updates it
            // without a change.
            if (sigleQtyRemainToReturn.CompareAbsTolerance(dQtyReceived) != -1)
            {
              oLT.QuantityReturned += dQtyReceived;
              result += oLT.Update();
              break;
            }
            else
            {
              // Otherwise this entry is filled to its original quantity and the rest carries over
              // to the next row.
              dQtyReceived = dQtyReceived - sigleQtyRemainToReturn;
              oLT.QuantityReturned += sigleQtyRemainToReturn;
              result += oLT.Update();
            }
          }
        }
      }
      return result;
    }
  }
}
