/*
 * Keeps the stock record that ties a part to a stock area and location, and saves it through the
 * base component's load, add and update plumbing. Clients should save through ValidateAndAdd or
 * ValidateAndUpdate. These check that the area, location and part combination is unique among
 * active rows and that the area's multiple-parts-per-location rule holds, and they keep one
 * primary location per part within an area. Each active save then copies the ordering fields onto
 * the part's other active rows in the same area. Delete keeps the row but gives it a non-zero
 * deletion number. The part's IsStocked flag is set on add and cleared once no active row remains.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Data;
using System.Text;

namespace Welririx.Inventory {
    /// <summary>
    /// Client contract: the stock row's keys, the primary-location flag, reorder and
    /// seasonal-demand settings, a unit cost lookup by costing abbreviation, and the validated add
    /// and update entry points.
    /// </summary>
    public interface IStockInformation : IStockInformationBase {
        decimal AreaAverageCost { get; set; }
        /// <summary>
        /// Zero marks the active row; Delete sets a positive deletion number instead of removing
        /// the row.
        /// </summary>
        Int16 IsDeleted { get; set; }
        IPartCatalog Part { get; set; }
        bool PrimaryLocation { get; set; }
        double QuantityReserved { get; set; }
        IStockArea StockArea { get; set; }
        int StockInformationKey { get; set; }
        IStockLocation StockLocation { get; set; }
        bool AutoRequisitioned { get; set; }
        Int16 BidPeriod { get; set; }
        Int16 PurchaseOrderLeadTime { get; set; }
        double ReorderLevel { get; set; }
        double ReorderQuantity { get; set; }
        double SeasonalDemandExtraLevel { get; set; }
        double SeasonalDemandExtraQty { get; set; }
        DateTime SeasonalDemandFrom { get; set; }
        DateTime SeasonalDemandTo { get; set; }
        decimal GetUnitCostForCostingAbbreviation(string costingType);
        /// <summary>
        /// Read-only here because it is summed from the location's lots, not stored.
        /// </summary>
        double QuantityOnHand { get; }
        Result ValidateAndAdd();
        Result ValidateAndUpdate();
    }

  /// <summary>
  /// Provides Stock Information access to clients.
  /// </summary>
  [Serializable()]
  public class StockInformation : StockInformationBase , IStockInformation {
    #region Constructors

    /// <summary>
    /// Creates a new instance of StockInformation class.
    /// </summary>
    public StockInformation() : base() { }

    /// <summary>
    /// Initializes a StockInformation class from a SerializationInfo and StreamingContext
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public StockInformation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    #endregion Constructors

    #region Overriden Public Methods...

    /// <summary>
    /// Deletes the current record from the database and sets the component to null mode.
    /// </summary>
    /// <returns></returns>
    public override Result Delete() {
      Result aRes = Result.Success;
      bool bValidData = false;
      // Keys of 1 or less count as unset. All three must be set, or Delete does nothing and
      // returns Success.
      if(this.StockArea.StockAreaKey > 1 && this.StockLocation.StockLocationKey > 1 && this.Part.PartKey > 1) {
        bValidData = true;
        // we must first load the stock information using the key values for Stock Area, Stock Location and Part
        // this is necessary for 4.2 and before.
        aRes = LoadByID();
      }
      if(bValidData && aRes.IsSuccess && !aRes.IsNoDataFound) {
        // Only a row whose lots sum to zero may be deleted; otherwise the else branch adds an
        // error and the row stays active.
        if(this.QuantityOnHand == 0) {
          #region Assign the IsDeleted value depending whether active records for this row exist or not.
          bValidData = false;
          string strSql = "";
          short shMaxDeleted = 0;
          // MAX over every row for this part, area and location, active or deleted, plus one gives
          // a deletion number that no such row uses yet. Example: rows with Deleted 0, 1 and 2
          // give 3.
          strSql = "select max(Deleted)+1 MaxDeleted from Inventory.PRTSTK where PRTKEY = " + this.Part.PartKey + " and STKAREAKEY = " + this.StockArea.StockAreaKey + " and STKLOCKEY = " + this.StockLocation.StockLocationKey;
          DataSet ds;
          DataServices.ExecSQL(GetProvider(), strSql, null, out ds);
          // The aggregate returns a single row. If its value is null, bValidData stays false and
          // the row is neither marked nor updated.
          if(ds.Tables[0].Rows.Count > 0) {
            foreach(DataRow dr in ds.Tables[0].Rows) {
              if(dr["MaxDeleted"]!=DBNull.Value) {
                shMaxDeleted = Int16.Parse(dr["MaxDeleted"].ToString());
                bValidData = true;
                break;
              }
            }
          }
          if(bValidData) {
            // With IsDeleted now non-zero, Update skips UpdateOrderingInformation, so the deleted
            // row's values are not pushed onto the remaining rows.
            this.IsDeleted = shMaxDeleted;
          #endregion Assign the IsDeleted value depending whether active records for this row exist or not.
            // and update
            aRes += this.Update();

          #region Update Primary Location if this is needed
          // A deleted primary row leaves the part with no primary location in this area, so
          // another active row for the same area and part is promoted.
          if(this.PrimaryLocation) {
            #region Set the next stock location info to be the new primary location
            IStockInformationCollection locationColl = (IStockInformationCollection)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformationCollection", this.UserInfo);
            DBOperativeCollection operWhere;
            operWhere = new DBOperativeCollection();
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockArea.StockAreaKey", ComparisonOperator.Equals, this.StockArea.StockAreaKey));
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.Part.PartKey", ComparisonOperator.Equals, this.Part.PartKey));
            // The just-deleted row no longer has IsDeleted 0, so it cannot be picked as its own
            // replacement.
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.IsDeleted", ComparisonOperator.Equals, 0));
            aRes += locationColl.Load(operWhere);
            // Only the first loaded row is tried. Every branch breaks after one update attempt,
            // whether it succeeded or failed.
            foreach(IStockInformation siLoop in locationColl) { // should only be 1 location!!!
              siLoop.PrimaryLocation = true;
              // aRes accumulates, so the success check after Update also reflects any earlier
              // failure in Delete, not only this row's update.
              aRes += siLoop.BeginTransaction("UpdateStkInfo");
              aRes += siLoop.Update();
              if(aRes.IsSuccess) {
                aRes += siLoop.CommitTransaction("UpdateStkInfo");
                if(siLoop.StockLocation.LocationName.Trim().Length > 0) {
                  aRes += new Result(87890, ResultSeverity.Information, siLoop.StockLocation.LocationName + " is the new primary location for " + this.Part.PartNumber);
                  break;
                } else {
                  aRes += new Result(87890, ResultSeverity.Information, "Part without locations is the new primary location for " + this.Part.PartNumber);
                  break;
                }
              } else {
                aRes += siLoop.RollBackTransaction("UpdateStkInfo");
                break;
              }
            }
            #endregion Set the next stock location info to be the new primary location
          }
          #endregion Update Primary Location if this is needed

          // After a successful delete, the part's remaining stock rows are counted. If none is
          // active, the part is marked as not stocked.
          if(aRes.IsSuccess) { // We must check zero stock countable information to see if we need to zero the part
            short sInfosHad = 0;
            IPartCatalog pcPart = this.Part;
            aRes += pcPart.LoadByKey();
            if(aRes.IsSuccess) {
              foreach(IStockInformation siLoop in pcPart.PartStockInformation) {
                if(siLoop.IsDeleted==0)
                  sInfosHad++;
              }
            }
            // IsNullRec keeps the part update from running against a part that did not load.
            if((sInfosHad == 0) && !pcPart.IsNullRec) {
              pcPart.IsStocked = false;
              aRes += pcPart.Update();
            }
          }
        }
        } else { // quantity must = 0
          #region Cannot do this because there is stock. Just add a message and leave...
          string sResString = "";
          // The message text comes from the component's local strings under
          // "CannotDeleteDueToQtyOnHand" and is returned as error 1081999.
          aRes += base.LoadLocalString(ref sResString, "CannotDeleteDueToQtyOnHand", new string[] { });
          aRes += new Result(1081999L, ResultSeverity.Error, sResString);
          #endregion Cannot do this because there is stock. Just add a message and leave...
        }
      }

      return aRes;
    }

    /// <summary>
    /// Changes the status of this component to Confirmed New and discharges the
    /// data with the database on the next update.
    /// </summary>
    /// <returns>Result</returns>
    public override Result Add() {
      Result aRes = Result.Success;
      // A new row always starts active with nothing reserved, whatever the caller set.
      this.IsDeleted = 0;
      this.QuantityReserved = 0;
      decimal AreaAverageCost = 0;
      // Rows in one area share one area average cost, so a new row copies it from an existing
      // active row for the same area and part. With no such row, the cost the caller set is kept.
      aRes += GetAreaAvgCost(StockArea.StockAreaKey, Part.PartKey, out AreaAverageCost);
      if(aRes.IsSuccess && !aRes.IsNoDataFound) {
        this.AreaAverageCost = AreaAverageCost;
      }
      // AddInternal performs the actual insert. The steps after it run only if it succeeded.
      aRes += this.AddInternal();
      if(aRes.IsSuccess) { // We must check stock status to see if we must update it
        IPartCatalog pcPart = this.Part;
        if(!Component.IsNullRecValue(this.Part.PartKey)) {
          if(aRes.IsSuccess) {
            // Adding a stock row means the part is now stocked, so the flag is set when it is
            // still false.
            if(pcPart.IsStocked == false) { // this row is not stocked. Update IsStocked="Y"
              pcPart.IsStocked = true;
              aRes += pcPart.Update();
            }
          }
          // This pushes this row's ordering fields onto the part's other active rows in the same
          // area.
          aRes += UpdateOrderingInformation();
        }
      }
      return aRes;
    }

    #endregion overriden public methods

    #region private methods

    /// <summary>
    /// Loads active rows for the area and part and returns the first row's AreaAverageCost, or 0
    /// when none matches. The load result is returned so Add can tell "no data" from a real value.
    /// If the collection cannot be created, the result is Success with 0.
    /// </summary>
    private Result GetAreaAvgCost(int intSAKey, int intPartKey, out decimal AreaAverageCost) {
      Result aRes = Result.Success;
      AreaAverageCost = 0;
      IStockInformationCollection siColl = (IStockInformationCollection)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformationCollection", this.UserInfo);
      if(siColl != null) {
        DBOperativeCollection operWhere = new DBOperativeCollection();
        operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockArea", ComparisonOperator.Equals, intSAKey));
        operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.Part", ComparisonOperator.Equals, intPartKey));
        operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.IsDeleted", ComparisonOperator.Equals, 0));
        aRes = siColl.Load(operWhere);
        if(aRes.IsSuccess && !aRes.IsNoDataFound) {
          foreach(IStockInformation siLoop in siColl) {
            AreaAverageCost = siLoop.AreaAverageCost;
            break;
          }
        }
      }
      return aRes;
    }

    #endregion private methods

    #region Public properties

    /// <summary>
    /// Quantity on Hand for a stock location. Calculated as the sum of the qty of lots for this location
    /// </summary>
    public double QuantityOnHand {
      // Sums Quantity over the location's lots; with no lots the result is 0. Example: lots of 5
      // and 2.5 give 7.5.
      get {
        double dblQOH = 0;
        if(this.LocationLotStockInformation.Count > 0) {
          double dblQ;
          foreach(IStockLotInfo siLoop in this.LocationLotStockInformation) {
            dblQ = siLoop.Quantity;
            dblQOH += dblQ;
          }
        }
        return dblQOH;
      }
    }

    /// <summary>
    /// Quantity Available for a stock location. Calculated as the sum of the qty of lots for this location
    /// </summary>
    public double QuantityAvailable {
      // Same lot sum, minus QuantityReserved. The result goes negative when more is reserved than
      // is on hand. Example: 7.5 on hand with 10 reserved gives -2.5.
      get {
        double dblQOH = 0;
        if(this.LocationLotStockInformation.Count > 0) {
          double dblQ;
          foreach(IStockLotInfo siLoop in this.LocationLotStockInformation) {
            dblQ = siLoop.Quantity;
            dblQOH += dblQ;
          }
        }
        return dblQOH - this.QuantityReserved;
      }
    }
    #endregion public properties

    #region Overriden Protected Methods
    /// <summary>
    /// Assigns a component to a parent component.
    /// </summary>
    /// <param name="oParentComp">The parent component.</param>
    /// <returns>Result</returns>
    public override Result LinkToParent(Component oParentComp) {
      Result aResult = Result.Success;
      // The base link runs first. The stock-specific adjustments below run only if it succeeded.
      aResult = base.LinkToParent(oParentComp);
      if(aResult.IsSuccess) {
        try {
          // A parent that is not a part passes its STKAREAKEY value to this row when it has one.
          if(!(oParentComp is IPartCatalog)) {
            object cObjectValue = oParentComp.GetDataValue("STKAREAKEY");
            if(cObjectValue != null) {
              this.SetDataValue("STKAREAKEY", cObjectValue);
            }
          }
          else if(oParentComp is IPartCatalog) {
            // When the parent is a part, the child component named Part is removed instead.
            this.RemoveChild("Welririx.Inventory.PartCatalog", "Part");
          }
        }
        catch(Exception e) {
          // Any exception while linking is returned as error 2008 carrying the exception, not
          // rethrown.
          aResult = new Result(2008L, ResultSeverity.Error, "Possible incorrect parent linkage. " + e.Message, e);
        }
      }
      return aResult;
    }
    #endregion Overriden Protected Methods


    #region Public methods...

    /// <summary>
    /// Has Information.
    /// </summary>
    /// <returns></returns>
    public bool HasInformation() {
      // Returns true when any ordering, cost, quantity, date, ledger or unit field holds a
      // non-default value. It returns false only when every field checked is zero, empty or the
      // null default date.
      if(AutoRequisitioned || CanBeOrdered)
        return true;
      if(
             AreaAverageCost > 0
          || AverageCost > 0
          || QuantityPerUOI > 0
          || QuantityPerHeight > 0
          || ReorderLevel > 0
          || ReorderQuantity > 0
          || MaximumQuantityOnHand > 0
          || CarryCost > 0
          || EstimatedYearlyUsage > 0
          || SeasonalDemandExtraLevel > 0
          || SeasonalDemandExtraQty > 0)
        return true;
      if(
             LastCountDate != NullDefault.DateTimeDefault
          || SeasonalDemandFrom != NullDefault.DateTimeDefault
          || SeasonalDemandTo != NullDefault.DateTimeDefault)
        return true;
      // These read Code and AuditCode directly, so the related components and their codes must not
      // be null here.
      if(
             PartLedger.Code.Length > 0
          || IssueUnitOfMeasure.Code.Length > 0
          || HeightUnitOfMeasure.Code.Length > 0
          || AuditDefinition.AuditCode.Length > 0)
        return true;
      if(
             BidPeriod > 0
          || PurchaseOrderLeadTime > 0
          || ReorderLevelConfidenceFactor > 0)
        return true;
      return false;
    }

    /// <summary>
    /// Validate record and add it to the database.
    /// </summary>
    /// <returns></returns>
    public Result ValidateAndAdd() {
      Result aRes = Result.Success;
      bool bValidAAPL = false, bValidAPL = false;
      bool bPrimaryValid = true;
      #region Check if a record (active or not) for the same area, location and part exists AND is active...
      // A fresh component with this row's keys and IsDeleted 0 is loaded to see whether an active
      // row for the combination already exists. Only NoDataFound marks the combination as free; a
      // load error leaves both flags false.
      IStockInformation siTest = (IStockInformation)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformation", this.UserInfo);
      if(siTest != null) {
        siTest.Part.PartKey = Part.PartKey;
        siTest.StockArea.StockAreaKey = StockArea.StockAreaKey;
        siTest.StockLocation.StockLocationKey = StockLocation.StockLocationKey;
        siTest.IsDeleted = 0;
        Result aRes1 = siTest.LoadByID();
        if(aRes1.IsNoDataFound) {
          bValidAAPL = true;
          bValidAPL = true;
        }
      }
      #endregion Check if a record (active or not) for the same area, location and part exists AND is active...

      if(bValidAAPL) {
        #region Check if we have to validate the multi parts per location for this stock area...
        if(bValidAPL) {
          // Even a free combination is refused when other parts already sit in this location and
          // the area disallows multiples. bPrimaryValid selects that warning text.
          if(!AllowMultiPartsPerLocation()) {
            bValidAPL = false;
            bPrimaryValid = false;
          }
        }
        #endregion Check if we have to validate the multi parts per location for this stock area...
      }
      // The new row becomes primary only when no row loaded for this area and part is primary
      // already. If the load fails, the row defaults to primary.
      bool bSetPrimaryLocationToTrue = true;
      IStockInformationCollection siColl = (IStockInformationCollection)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformationCollection", this.UserInfo);
      siColl.StockArea = this.StockArea.StockAreaKey;
      siColl.Part = this.Part.PartKey;
      aRes += siColl.LoadByID();
      if(aRes.IsSuccess) {
        foreach(IStockInformation siLoop in siColl) {
          if(siLoop.PrimaryLocation) {
            bSetPrimaryLocationToTrue = false;
            break;
          }
        }
      }
      PrimaryLocation = bSetPrimaryLocationToTrue;
      if(bValidAAPL) {
        if(bValidAPL) {
          // The add runs in its own named transaction. It is committed only if every result so far
          // succeeded, and rolled back otherwise.
          aRes += this.BeginTransaction("AddInformation");
          if(aRes.IsSuccess) {
            aRes += Add();
            if(aRes.IsSuccess)
              aRes += this.CommitTransaction("AddInformation");
            else
              aRes += this.RollBackTransaction("AddInformation");
          }
        }
        else {
          // Assignment, not +=, so earlier accumulated results are replaced by warning 30107.
          aRes = new Result(30107, ResultSeverity.Warning, "Stock area, Stock location, Part number combination must be unique.");
          if(!bPrimaryValid)
            aRes = new Result(30107, ResultSeverity.Warning, "This stock area does not allow multiple parts per location.");
        }
      }
      else {
        // Both flags are set together, so here both are false and bPrimaryValid is still true; the
        // uniqueness warning is the one returned.
        if(!bValidAPL) { // Also not valid Area+Part
          aRes = new Result(30107, ResultSeverity.Warning, "Stock area, Stock location, Part number combination must be unique.");
          if(!bPrimaryValid)
            aRes = new Result(30107, ResultSeverity.Warning, "This stock area does not allow multiple parts per location.");
        }
      }
      return aRes;
    }

    /// <summary>
    /// validate a stocK information and update it to the database.
    /// </summary>
    /// <returns></returns>
    public Result ValidateAndUpdate() {
      Result aRes = Result.Success;
      bool bValidAAPL = false, bValidAPL = false;
      bool bPrimaryValid = true;
      #region Check if a record (active or not) for the same area, location and part exists AND is active...
      // Same existence check as in ValidateAndAdd. An active row with the same keys is also
      // accepted when it is this record itself, since an update must not clash with its own row.
      IStockInformation siTest = (IStockInformation)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformation", this.UserInfo);
      if(siTest != null) {
        siTest.Part.PartKey = Part.PartKey;
        siTest.StockArea.StockAreaKey = StockArea.StockAreaKey;
        siTest.StockLocation.StockLocationKey = StockLocation.StockLocationKey;
        siTest.IsDeleted = 0;
        Result aRes1 = siTest.LoadByID();
        if(aRes1.IsNoDataFound) {
          bValidAAPL = true;
          bValidAPL = true;
        }
        else if(!aRes1.IsNoDataFound && siTest.StockInformationKey == this.StockInformationKey) {
          bValidAAPL = true;
          bValidAPL = true;
        }
      }
      #endregion Check if a record (active or not) for the same area, location and part exists AND is active...

      if(bValidAAPL) {
        #region Check if we have to validate the multi parts per location for this stock area...
        if(bValidAPL) {
          if(!AllowMultiPartsPerLocation()) {
            bValidAPL = false;
            bPrimaryValid = false;
          }
        }
        #endregion Check if we have to validate the multi parts per location for this stock area...
      }
      if(bValidAAPL) { // allow this...
        #region Do we need to update the other location for this part as Primary Location=N?...
        if(bValidAPL) {
          // When this row claims primary, every other active primary row for the same area and
          // part is cleared, each in its own transaction.
          if(PrimaryLocation) {
            #region Set the Primary Location = N...
            IStockInformationCollection siExistingPrimaryColl = (IStockInformationCollection)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformationCollection", this.UserInfo);
            DBOperativeCollection operWhere;
            operWhere = new DBOperativeCollection();
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockArea.StockAreaKey", ComparisonOperator.Equals, this.StockArea.StockAreaKey));
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.Part.PartKey", ComparisonOperator.Equals, this.Part.PartKey));
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.IsDeleted", ComparisonOperator.Equals, 0));
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.PrimaryLocation", ComparisonOperator.Equals, 'Y'));
            // Excluding this row's key keeps the query from clearing the flag this update is about
            // to save.
            operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockInformationKey", ComparisonOperator.DoesNotEqual, this.StockInformationKey));
            aRes += siExistingPrimaryColl.Load(operWhere);
            foreach(IStockInformation siLoop in siExistingPrimaryColl) {
              aRes += siLoop.BeginTransaction("UpdateStkInfo");
              siLoop.PrimaryLocation = false;
              aRes += siLoop.Update();
              if(aRes.IsSuccess) {
                aRes += siLoop.CommitTransaction("UpdateStkInfo");
                // The message names this row's location, the new primary, not the row just
                // cleared.
                if(StockLocation.LocationName.Trim().Length > 0) {
                  aRes += new Result(87890, ResultSeverity.Information, StockLocation.LocationName + " is the new primary location for " + this.Part.PartNumber);
                }
                else {
                  aRes += new Result(87890, ResultSeverity.Information, "Part without locations is the new primary location for " + this.Part.PartNumber);
                }
              }
              else {
                aRes += siLoop.RollBackTransaction("UpdateStkInfo");
              }
            }
            #endregion Set the Primary Location = N...
          }
        }
        #endregion Do we need to update the other location for this part as Primary Location=N?...
      }
      if(bValidAAPL) { // allow this...
        if(bValidAPL) {
          // This row's own save is wrapped in a separate transaction. Update opens its own nested
          // "UpdateStkInfo" transaction inside it.
          aRes += this.BeginTransaction("UpdateInformation");
          if(aRes.IsSuccess) {
            aRes += Update();
            if(aRes.IsSuccess)
              aRes += this.CommitTransaction("UpdateInformation");
            else
              aRes += this.RollBackTransaction("UpdateInformation");
          }
        }
        else {
          aRes = new Result(30107, ResultSeverity.Warning, "Stock area, Stock location, Part number combination must be unique.");
          if(!bPrimaryValid)
            aRes = new Result(30107, ResultSeverity.Warning, "This stock area does not allow multiple parts per location.");
        }
      }
      else {
        if(!bValidAPL) {
          aRes = new Result(30107, ResultSeverity.Warning, "Stock area, Stock location, Part number combination must be unique.");
          if(!bPrimaryValid)
            aRes = new Result(30107, ResultSeverity.Warning, "This stock area does not allow multiple parts per location.");
        }
      }
      return aRes;
    }

    /// <summary>
    /// Change stock information record changing the the status of the component to Changed.
    /// </summary>
    /// <returns></returns>
    public override Result Update() {
      Result aRes = Result.Success;
      // UpdateInternal and, for active rows, the ordering copy run in one named transaction. Any
      // failure rolls back both.
      aRes += this.BeginTransaction("UpdateStkInfo");
      aRes += this.UpdateInternal();
      if(aRes.IsSuccess && this.IsDeleted == 0) {
        aRes += this.UpdateOrderingInformation();
      }
      if(aRes.IsSuccess) {
        aRes += this.CommitTransaction("UpdateStkInfo");
      }
      else {
        aRes += this.RollBackTransaction("UpdateStkInfo");
      }
      return aRes;
    }

    /// <summary>
    /// Update the columns of Ordering Information for a Stock Area only.
    /// </summary>
    /// <remarks>No need to do "IF" statements before appending columns to string builder. We ensure that
    /// the client always has values on these required integer columns.</remarks>
    /// <returns></returns>
    Result UpdateOrderingInformation() {
      // Copies this row's ordering settings onto every other active row with the same area and
      // part (STKKEY differs), so ordering values stay the same across the part's locations in an
      // area. When no such rows exist, no rows are updated.
      Result aRes = Result.Success;
      bool bUpdateSDFrom = false, bUpdateSDTo = false;
      string strSQL = @"UPDATE INVENTORY.PRTSTK";
      strSQL += @" SET CANORD = @CANORD,";
      strSQL += @" AUTOREQ = @AUTOREQ, BIDPERIOD = @BIDPERIOD,";
      strSQL += @" POLEAD = @POLEAD, ORDLEVFAC = @ORDLEVFAC,";
      strSQL += @" REORDLEV = @REORDLEV, REORDQTY = @REORDQTY,";
      strSQL += @" MAXQTY = @MAXQTY, CARRYCST = @CARRYCST,";
      strSQL += @" ESTYRUSG = @ESTYRUSG,";
      strSQL += @" SDEXLEV = @SDEXLEV, SDEXQTY = @SDEXQTY";
      // Seasonal dates are written only when later than the null default, so an unset date here
      // does not overwrite dates already on the other rows.
      if(this.SeasonalDemandFrom > NullDefault.DateTimeDefault) {
        bUpdateSDFrom = true;
        strSQL += @", SDFROM = @SDFROM";
      }
      if(this.SeasonalDemandTo > NullDefault.DateTimeDefault) {
        bUpdateSDTo = true;
        strSQL += @", SDTO = @SDTO";
      }
      strSQL += @" WHERE STKAREAKEY = @STKAREAKEY AND PRTKEY = @PRTKEY AND DELETED = 0 AND STKKEY != @STKKEY";
      DBParameterCollection dbPC = new DBParameterCollection();
      // Boolean flags are stored as 'Y' or 'N' characters.
      if(this.CanBeOrdered) {
        dbPC.Add(new DBParameter("@CANORD", "Y"));
      }
      else {
        dbPC.Add(new DBParameter("@CANORD", "N"));
      }
      if(this.AutoRequisitioned) {
        dbPC.Add(new DBParameter("@AUTOREQ", "Y"));
      }
      else {
        dbPC.Add(new DBParameter("@AUTOREQ", "N"));
      }

      // Numeric fields are bound without checks; the remarks above rely on the client always
      // supplying them.
      dbPC.Add(new DBParameter("@BIDPERIOD", this.BidPeriod));
      dbPC.Add(new DBParameter("@POLEAD", this.PurchaseOrderLeadTime));
      dbPC.Add(new DBParameter("@ORDLEVFAC", this.ReorderLevelConfidenceFactor));
      dbPC.Add(new DBParameter("@REORDLEV", this.ReorderLevel));
      dbPC.Add(new DBParameter("@REORDQTY", this.ReorderQuantity));
      dbPC.Add(new DBParameter("@MAXQTY", this.MaximumQuantityOnHand));
      dbPC.Add(new DBParameter("@CARRYCST", this.CarryCost));
      dbPC.Add(new DBParameter("@ESTYRUSG", this.EstimatedYearlyUsage));
      dbPC.Add(new DBParameter("@SDEXLEV", this.SeasonalDemandExtraLevel));
      dbPC.Add(new DBParameter("@SDEXQTY", this.SeasonalDemandExtraQty));
      if(bUpdateSDFrom) {
        dbPC.Add(new DBParameter("@SDFROM", this.SeasonalDemandFrom));
      }
      if(bUpdateSDTo) {
        dbPC.Add(new DBParameter("@SDTO", this.SeasonalDemandTo));
      }
      dbPC.Add(new DBParameter("@STKAREAKEY", this.StockArea.StockAreaKey));
      dbPC.Add(new DBParameter("@PRTKEY", this.Part.PartKey));
      dbPC.Add(new DBParameter("@STKKEY", this.StockInformationKey));
      aRes += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), strSQL, dbPC);
      return aRes;
    }

    #region private methods
    bool AllowMultiPartsPerLocation() {
      #region Check if we have to validate the multi parts per location for this stock area...
      Result aRes = Result.Success;
      bool bMultiPartsPerLocValid = true;
      // A row with a blank location name skips the check and is always allowed.
      if(this.StockLocation.LocationName.Trim().Length > 0) { // this part has a location
        IStockInformationCollection siAllLocForPABeingCreated = (IStockInformationCollection)ServerApplication.NewComponent(@"Welririx.Inventory.StockInformationCollection", this.UserInfo);
        if(siAllLocForPABeingCreated != null) {
          DBOperativeCollection operWhere = new DBOperativeCollection();
          operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockArea", ComparisonOperator.Equals, this.StockArea.StockAreaKey));
          operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.StockLocation", ComparisonOperator.Equals, this.StockLocation.StockLocationKey));
          // This looks for active rows of other parts in the same area and location. Finding one
          // fails the check only when the area disallows multiple parts per location. A load error
          // allows the row.
          operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.Part", ComparisonOperator.DoesNotEqual, this.Part.PartKey));
          operWhere.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.IsDeleted", ComparisonOperator.Equals, 0));
          aRes = siAllLocForPABeingCreated.Load(operWhere);
          if(aRes.IsSuccess && !aRes.IsNoDataFound) { // found at least 1 location
            if(!this.StockArea.AreMultiplesPerLocationAllowed) {
              bMultiPartsPerLocValid = false;
            }
          }
        }
      }
      return bMultiPartsPerLocValid;
      #endregion Check if we have to validate the multi parts per location for this stock area...
    }

    /// <summary>
    /// Picks this row's average, area average or last received cost by exact, case-sensitive
    /// abbreviation. "ALRCVD" instead queries the area. Any other abbreviation returns 0.
    /// </summary>
    public decimal GetUnitCostForCostingAbbreviation(string costingType) {
      Result aRes = Result.Success;
      decimal unitCost = 0m;
      decimal AVG = 0m, AAVG = 0m, LRCVD = 0m;
      AVG = this.AverageCost;
      AAVG = this.AreaAverageCost;
      LRCVD = this.LastReceivedCost;
      if(costingType == "AVG") {
        unitCost = AVG;
      }
      else if(costingType == "AAVG") {
        unitCost = AAVG;
      }
      else if(costingType == "LRCVD") {
        unitCost = LRCVD;
      }
      else if(costingType == "ALRCVD") {
        DataSet ds;
        // get the latest received cost
        string strSQL = "select LSTRECDCST, LSTRECDDT from Inventory.PRTSTK where " +
          "PRTKEY=" + this.Part.PartKey.ToString() +
          " and STKAREAKEY=" + this.StockArea.StockAreaKey.ToString() +
          " and DELETED=0 and LSTRECDDT IS NOT NULL" +
          " order by LSTRECDDT desc";
        aRes = DataServices.ExecSQL(UserInfo.GetProvider(), strSQL, null, out ds);
        // A failed query or no dated row leaves the cost at 0.
        if(aRes.IsSuccess && ds.Tables[0].Rows.Count > 0) {
          foreach(DataRow dr in ds.Tables[0].Rows) {
            // When the newest row has a null cost, the result stays 0; older rows are not tried.
            if(dr["LSTRECDCST"].ToString().Equals(""))
              break;
            // The unboxing cast needs the column value to be a decimal.
            unitCost = (decimal)dr["LSTRECDCST"];
            break; // always need the topmost row
          }
        }
      }
      return unitCost;
    }

    /// <summary>
    /// Loads StockInformationKeys of StockInformation records that matches the passed in object key values.
    /// </summary>
    /// <param name="provider"></param>
    /// <param name="part"></param>
    /// <param name="stockArea"></param>
    /// <param name="location"></param>
    /// <param name="dsKeys"></param>
    /// <returns></returns>
    public Result LoadStockInformationKeys(CDBProvider provider, IPartCatalog part, IStockArea stockArea, IStockLocation location, out DataSet dsKeys) {
      #region Null checks
      // dsKeys is always assigned first, so callers get null with error 100 when no provider is
      // given.
      dsKeys = null;
      if(provider == null) {
        return new Result(100, ResultSeverity.Error, new ArgumentNullException("provider"));
      }
      #endregion Null checks

      #region Check if we have to use the key values or the character type values
      // A filter is used when its object is given and has either a key above 1 or a non-empty
      // name. The key wins when both are present, and the name is bound as a parameter.
      bool bUsePartKeyValue = (part != null && (part.PartKey > 1 || !String.IsNullOrEmpty(part.PartNumber)));
      bool bUseAreaKeyValue = (stockArea != null && (stockArea.StockAreaKey > 1 || !String.IsNullOrEmpty(stockArea.StockArea)));
      bool bUseLocationKeyValue = (location != null && (location.StockLocationKey > 1 || !String.IsNullOrEmpty(location.LocationName)));
      #endregion Check if we have to use the key values or the character type values

      bool bSetAndNeeded = false;
      DBParameterCollection dbPC = new DBParameterCollection();

      // Each lookup table is joined only when its filter is used. DISTINCT keeps each stock key
      // once.
      StringBuilder sbSql = new StringBuilder(@"SELECT DISTINCT INVENTORY.PRTSTK.STKKEY FROM INVENTORY.PRTSTK");

      if(bUsePartKeyValue) {
        sbSql.Append(", INVENTORY.PRTCAT");
      }

      if(bUseAreaKeyValue) {
        sbSql.Append(", INVENTORY.PRTAREA");
      }

      if(bUseLocationKeyValue) {
        sbSql.Append(", INVENTORY.PRTLOC");
      }

      sbSql.Append(" WHERE ");

      // bSetAndNeeded inserts AND between filter clauses. Each clause pairs the join condition
      // with the key or name test.
      if(bUsePartKeyValue) {
        if(bSetAndNeeded) {
          sbSql.Append(" AND ");
        }
        sbSql.Append(" INVENTORY.PRTCAT.PRTKEY = INVENTORY.PRTSTK.PRTKEY AND ");
        if(part.PartKey > 1) {
          sbSql.Append(" INVENTORY.PRTCAT.PRTKEY = " + Convert.ToString(part.PartKey));
        } else if(!String.IsNullOrEmpty(part.PartNumber)) {
          sbSql.Append(" INVENTORY.PRTCAT.PRTNO = @PRTNO");
          dbPC.Add(new DBParameter("@PRTNO", part.PartNumber));
        }
        bSetAndNeeded = true;
      }

      if(bUseLocationKeyValue) {
        if(bSetAndNeeded) {
          sbSql.Append(" AND ");
        }
        sbSql.Append(" INVENTORY.PRTLOC.STKLOCKEY = INVENTORY.PRTSTK.STKLOCKEY AND ");
        if(location.StockLocationKey > 1) {
          sbSql.Append(" INVENTORY.PRTLOC.STKLOCKEY = " + Convert.ToString(location.StockLocationKey));
        } else if(!String.IsNullOrEmpty(location.LocationName)) {
          sbSql.Append(" INVENTORY.PRTLOC.STKLOC = @STKLOC");
          dbPC.Add(new DBParameter("@STKLOC", location.LocationName));
        }
        bSetAndNeeded = true;
      }

      if(bUseAreaKeyValue) {
        if(bSetAndNeeded) {
          sbSql.Append(" AND ");
        }
        sbSql.Append(" INVENTORY.PRTAREA.STKAREAKEY = INVENTORY.PRTSTK.STKAREAKEY AND ");
        if(stockArea.StockAreaKey > 1) {
          sbSql.Append(" INVENTORY.PRTAREA.STKAREAKEY = " + Convert.ToString(stockArea.StockAreaKey));
        } else if(!String.IsNullOrEmpty(stockArea.StockArea)) {
          sbSql.Append(" INVENTORY.PRTAREA.STKAREA = @STKAREA");
          dbPC.Add(new DBParameter("@STKAREA", stockArea.StockArea));
        }
        bSetAndNeeded = true;
      }

      // The closing STKKEY > 1 always ends the WHERE, so it is never empty. With no filters, every
      // stock key above 1 is returned, deleted rows included. Example: part key 42 and a location
      // name give the part join with "PRTKEY = 42", then the location join with "STKLOC =
      // @STKLOC", then "STKKEY > 1".
      if(bSetAndNeeded) {
        sbSql.Append(" AND ");
      }
      sbSql.Append(" INVENTORY.PRTSTK.STKKEY > 1");
      return DataServices.ExecSQL(provider, sbSql.ToString(), dbPC, out dsKeys);
    }
    #endregion

    public override Result LoadByID() {
      // A negative IsDeleted is reset to 0, so a default load targets the active row. A positive
      // value loads that deleted row.
      if(this.IsDeleted < 1)
        this.IsDeleted = 0;
      return base.LoadByID();
    }

    public override Result Load() {
      if(this.IsDeleted < 1)
        this.IsDeleted = 0;
      return base.Load();
    }

    protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where) {
      // Only an active row restricts the unique-property lookup to IsDeleted 0. A deleted row adds
      // no condition on IsDeleted.
      if(this.IsDeleted == 0) {
        where.Add(new IDOperativeByCommonID(@"Inventory", @"StockInformation.IsDeleted", ComparisonOperator.Equals, 0));
      }
      base.AddUniquePropertiesToWhereClause(where);
    }
    #endregion
  }
}
