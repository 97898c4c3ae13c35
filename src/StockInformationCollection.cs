/*
 * Holds the stock-information records under a part catalog, stock area or stock location, and
 * enforces uniqueness and primary-location rules as records are added, updated or deleted.
 * ValidateAndAdd picks its duplicate rule from the parent type, demotes other primaries in the
 * same area, commits demotions of stored primaries in their own transactions, and makes a new
 * record primary when no primary exists either stored or in memory. ValidateAndUpdate removes the
 * edited record by key, rechecks the part, area and location combination and adds it back.
 * DeleteAndValidate moves the primary flag to another record in the same area before removing.
 * Load adds a filter that excludes deleted rows, and two query helpers return raw DataTables.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Welririx.Core.Data;
using System.Xml.Serialization;

namespace Welririx.Inventory
{
    /// <summary>
    /// Typed view of the collection whose indexer returns IStockInformation; StockArea holds a
    /// stock-area key that Load uses to find the area's blank location.
    /// </summary>
    public interface IStockInformationCollection : IStockInformationCollectionBase {
        new IStockInformation this[int index] { get; }
        int Part { get; set; }
        int StockArea { get; set; }
    }

    /// <summary>
    /// The (SerializationInfo, StreamingContext) constructor passes straight to the base class, so
    /// deserialization restores base state only.
    /// </summary>
    [Serializable]
    public class StockInformationCollection : StockInformationCollectionBase, IStockInformationCollection
    {
        public StockInformationCollection() : base()
        { }

        /// <summary>
        /// Casts the base item on each access, so an item that does not implement IStockInformation
        /// raises InvalidCastException here.
        /// </summary>
        IStockInformation IStockInformationCollection.this[int index] => (IStockInformation)base[index];

        public StockInformationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        // Description:
        // Validates the rules and add component to collection.
        // Parameters:
        // Owner - actual StockInformation object
        // Returns:
        // Error information.

        public Result ValidateAndAdd(IStockInformation CurrObj, bool IsLocationsRequired)
        {
            Result s = Result.Success;
            bool isAllow = true;
            bool SameArea = false;
            bool IsEqArea = false;
            // Computed once before the loop, so for a part-catalog parent a match rejects the new
            // record on the first pass. On an empty collection the loop never runs and the record
            // is allowed.
            if (this.Parent is IPartCatalog)
                IsEqArea = CheckSameAreaLocation(CurrObj);
            bool isPartCatalog = false;
            // The parent type picks the duplicate rule. A catalog rejects a repeated area and
            // location name pair. A stock location or stock area rejects a repeated part number.
            if (this.Parent is IPartCatalog)
                isPartCatalog = true;
            bool isStockLocation = false;
            if (this.Parent is IStockLocation)
                isStockLocation = true;
            bool isStockArea = false;
            if (this.Parent is IStockArea)
                isStockArea = true;

            // Stops at the first duplicate with isAllow false. Otherwise it demotes in memory each
            // primary in the same area when the new record is primary and locations are required.
            // Example: item A is in area MAIN and primary, the new record is in MAIN and primary,
            // and locations are required, so A.PrimaryLocation becomes false.
            foreach (IStockInformation toValidate in this)
            {
                if (isPartCatalog)
                    if (IsEqArea)
                    {
                        isAllow = false;
                        break;
                    }

                if (isStockLocation || isStockArea)
                    if (toValidate.Part.PartNumber == CurrObj.Part.PartNumber)
                    {
                        isAllow = false;
                        break;
                    }

                // SameArea is only set for a catalog parent. For other parents it stays false, so
                // this loop never demotes anything.
                if (isPartCatalog)
                    SameArea = CheckSameArea(toValidate, CurrObj);

                if (toValidate.PrimaryLocation == true)
                    if (IsLocationsRequired)
                        if (SameArea)
                            if (CurrObj.PrimaryLocation == true)
                                toValidate.PrimaryLocation = false;
            }

            // Changing the primary location to a stock information record.

            StockInformationCollection primaryOwners = (StockInformationCollection)((IStockInformationCollection)ServerApplication.NewComponent(
                "Welririx.Inventory.StockInformationCollection", this.UserInfo));

            // primaryOwners holds query results and operatives holds the filter list. The second
            // query clears and reuses both.
            DBOperativeCollection operatives = new DBOperativeCollection();
            {
                string database = "Inventory";
                string columnName = string.Empty;

                if (isAllow) 
                {
                    bool isPrimarySet = false;
                    // Only under a stock-area parent, and only when the new record claims primary:
                    // stored primaries for the same part and area that are not deleted are loaded
                    // and each is demoted.
                    if (isStockArea)
                        if (CurrObj.PrimaryLocation)
                        {
                            columnName = "StockInformation.Part.PartKey";

                            operatives.Add(new IDOperativeByCommonID
                                (database, columnName, ComparisonOperator.EqualTo, CurrObj.Part.PartKey));

                            columnName = "StockInformation.StockArea.StockAreaKey";
                            operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, CurrObj.StockArea.StockAreaKey));
                            columnName = "StockInformation.IsDeleted";
                            operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, 0));
                            columnName = "StockInformation.PrimaryLocation";
                            // The primary flag is stored as the character 'Y', while IsDeleted is
                            // compared with 0.
                            operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, 'Y'));

                            s += primaryOwners.Load(operatives);

                            foreach (IStockInformation o in primaryOwners)
                            {
                                o.PrimaryLocation = false;
                                s += o.BeginTransaction("UpdateStkInfo");
                                s += o.Update();
                                // This tests the accumulated s, so an earlier failure anywhere in
                                // this method sends later records down the rollback branch.
                                if (s.IsSuccess)
                                {
                                    s += o.CommitTransaction("UpdateStkInfo");
                                    // Set once at least one demotion is committed. It triggers
                                    // warning 87890, which names the new primary.
                                    isPrimarySet = true;
                                }
                                else
                                {
                                    s += o.RollBackTransaction("UpdateStkInfo");
                                }
                            }
                                                        

                            if (isPrimarySet)
                            {
                                // A blank or whitespace-only location name gets the generic "Part
                                // without locations" wording.
                                if (CurrObj.StockLocation.LocationName.Trim().Length > 0)
                                {
                                    s += new Result(87890, 
                                                     ResultSeverity.Warning, CurrObj.StockLocation.LocationName + " is the new primary location for "
                                                    + CurrObj.Part.PartNumber);
                                }
                                else
                                {
                                    s += new Result(87890, 
                                                    ResultSeverity.Warning, "Part without locations is the new primary location for "
                                                    + CurrObj.Part.PartNumber);
                                }
                            }
                                                       
                        }
                }
            
                if (isAllow)
                {
                    // When the new record is not primary, this looks for any stored primary of the
                    // same part in its area. A key above 1 filters by key; otherwise the part
                    // number is used unless it equals NullDefault.StringDefault. If neither
                    // applies, only the area filter is used. Example: PartKey 0 and PartNumber
                    // "X100" filter by area and part number.
                    if (!CurrObj.PrimaryLocation)
                    {
                        primaryOwners.Clear();
                        operatives.Clear();
                    
                        columnName = "StockInformation.StockArea.StockAreaKey";
                        operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, CurrObj.StockArea.StockAreaKey));

                        if (CurrObj.Part.PartKey > 1)
                        {
                            columnName = "StockInformation.Part.PartKey";
                            operatives.Add(new IDOperativeByCommonID
                                (database, columnName, ComparisonOperator.EqualTo, CurrObj.Part.PartKey));
                        }
                        else
                            if (CurrObj.Part.PartNumber != NullDefault.StringDefault)
                            {
                                columnName = "StockInformation.Part.PartNumber";
                               
                                operatives.Add(new IDOperativeByCommonID
                                    (database, columnName, ComparisonOperator.EqualTo, CurrObj.Part.PartNumber));
                            }

                        columnName = "StockInformation.IsDeleted";
                        operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, 0));
                        columnName = "StockInformation.PrimaryLocation";
                        operatives.Add(new IDOperativeByCommonID(database, columnName, ComparisonOperator.EqualTo, 'Y'));

                        s += primaryOwners.Load(operatives);

                        // No stored primary was found.
                        if (primaryOwners.Count == 0)
                        {
                            // With no stored primary, the in-memory items are checked with the
                            // same key-or-number choice. If none is primary, the new record
                            // becomes primary, so the first record for a part in an area takes the
                            // flag.
                            IStockInformation existingPrimary = null;
                            if (CurrObj.Part.PartKey > 1)
                            {
                                existingPrimary = (from x
                                                   in this.Cast<IStockInformation>()
                                                   where
                                                   x.PrimaryLocation == true
                                                   && x.StockArea.StockAreaKey == CurrObj.StockArea.StockAreaKey
                                                   && x.Part.PartKey == CurrObj.Part.PartKey
                                                   select x).FirstOrDefault();
                            }
                            else
                                if (CurrObj.Part.PartNumber != NullDefault.StringDefault)
                                {
                                    existingPrimary = (from x
                                                       in this.Cast<IStockInformation>()
                                                       where
                                                       x.PrimaryLocation == true
                                                       && x.StockArea.StockAreaKey == CurrObj.StockArea.StockAreaKey
                                                       && x.Part.PartNumber == CurrObj.Part.PartNumber
                                                       select x).FirstOrDefault();
                                }

                            if (existingPrimary == null)
                            {
                                CurrObj.PrimaryLocation = true;
                            }
                        }
                    }
                }

                // On rejection s is replaced, not accumulated, so earlier results from the
                // demotion queries are dropped in favour of error 30107.
                if (isAllow)
                    s += Add(CurrObj);
                else
                    s = new Result(30107, 
                                   ResultSeverity.Error, 
                                   "Stock area, Stock location, Part number combination must be unique.");
            }

            return s;
        }

        // Description:
        // Checks to see if there is already a stock area-stock location in the collection
        // Parameters:
        // Owner - actual StockInformation object
        // Returns:
        // A boolean value.

        public bool CheckSameAreaLocation(IStockInformation CurrObj)
        {
            // Matches on both the area name and the location name using string ==, which is
            // case-sensitive. Returns at the first match, or false for an empty collection.
            bool same = false;
            foreach (IStockInformation toCheck in this)
            {
                if (CurrObj.StockArea.StockArea == toCheck.StockArea.StockArea
                    && CurrObj.StockLocation.LocationName == toCheck.StockLocation.LocationName)
                {
                    same = true;
                    break;
                }
            }

            return same;
        }

        public bool CheckSameArea(IStockInformation OldObj,IStockInformation CurrObj)
        {
            // Compares only the area names; locations are ignored.
            bool same = false;
            if (OldObj.StockArea.StockArea == CurrObj.StockArea.StockArea)
            {
                same = true;
            }
            return same;
        }

        // Description:
        // Validates the rules and updates component in collection.
        // Parameters:
        // Owner - actual StockInformation object
        // Returns:
        // Error information.

        public Result ValidateAndUpdate(IStockInformation CurrObj)
        {
            Result s = Result.Success;
            bool isAllow = true;
            int key = CurrObj.StockInformationKey;
            // The existing entry is removed first so the record is not checked against its old
            // copy. If removal fails the checks are skipped, isAllow stays true, and the record
            // still goes through Add with the failure kept in s.
            s = base.RemoveByKey(key);
            if (s.IsSuccess)
            {
                foreach (IStockInformation toValidate in this)
                {
                    if (CurrObj.StockInformationKey != toValidate.StockInformationKey)
                    {
                        // Only the full part number, area name and location name triple counts as
                        // a duplicate here. ValidateAndAdd instead checks pairs that depend on the
                        // parent.
                        if (toValidate.Part.PartNumber == CurrObj.Part.PartNumber
                           && toValidate.StockArea.StockArea == CurrObj.StockArea.StockArea
                           && toValidate.StockLocation.LocationName == CurrObj.StockLocation.LocationName)
                        {
                            isAllow = false;
                            break;
                        }

                        // A primary in the same area is handled here. If the updated
                        // record claims primary, that one is demoted; otherwise it keeps the flag.
                        // Records after it are still checked for duplicates.
                        if (toValidate.PrimaryLocation == true && toValidate.StockArea.StockArea == CurrObj.StockArea.StockArea)
                        {
                            if (CurrObj.PrimaryLocation == true)
                            {
                                toValidate.PrimaryLocation = false;
                            }
                        }
                    }
                }
            }

            // Unlike ValidateAndAdd, the uniqueness error is appended to s, so a result from
            // RemoveByKey stays with it.
            if (isAllow)
                s += Add(CurrObj);
            else
                s += new Result(30107, 
                                ResultSeverity.Error, 
                                "Stock area, Stock location, Part number combination must be unique.");

            return s;
        }

        // Description:
        // Delete the component and commits the delete to database
        // Parameters:
        // Owner - actual StockInformation object
        // IsDatabaseUpdate- to determine if database commit is required
        // Returns:
        // Error information.

        public Result DeleteAndValidate(IStockInformation CurrObj, bool IsDatabaseUpdate)
        {
            Result s = Result.Success;
           

            // Only when the record being deleted is primary: the first other record in the same
            // area gets the primary flag in memory, and the loop stops.
            foreach (IStockInformation toDelete in this)
            {
                if (CurrObj.StockInformationKey != toDelete.StockInformationKey)
                    if (CurrObj.PrimaryLocation == true)
                        if (toDelete.StockArea.StockArea == CurrObj.StockArea.StockArea)
                        {
                            if (s.IsSuccess)
                            {
                                toDelete.PrimaryLocation = true;
                                
                                string message = "NewPrimaryLocation";
                                // The localized text is formatted with the location name as {0}
                                // and the area name as {1}.
                                s += LoadLocalString(ref message, "NewPrimaryLocation");
                                message = string.Format(message, toDelete.StockLocation.LocationName, toDelete.StockArea.StockArea);

                                // s is replaced by warning 87890, so a result from LoadLocalString
                                // is not kept.
                                s = new Result(87890, ResultSeverity.Warning, message);
                                break;
                            }
                        }
            }

            // The database delete runs only on request. Removal from the collection follows only
            // if s still reports success.
            if (IsDatabaseUpdate)
            {
                s += CurrObj.Delete();
            }

            if (s.IsSuccess)
            {
                s += Remove(CurrObj);
            }

            return s;
        }

        /// <summary>
        /// The IsDeleted filter is added to the caller's where collection, so that collection keeps
        /// it after the call.
        /// </summary>
        public override Result Load(DBOperativeCollection select, DBOperativeCollection where, bool NoNullRec)
        {
            Result s = Result.Success;
            try
            {
                where.Add(new IDOperativeByCommonID("Inventory",
                                                       "StockInformation.IsDeleted",
                                                       ComparisonOperator.EqualTo,
                                                       0));
                // Under a stock-area parent, a StockLocation with the area key from StockArea and
                // the one-space location name is loaded by ID. Its key then limits results to
                // records in that location.
                if (Parent is IStockArea)
                {
                    IStockLocation o = (IStockLocation)ServerApplication.NewComponent(
                                        "Welririx.Inventory.StockLocation", this.UserInfo);
                    if (o != null)
                    {
                        AutoLoad = false;
                        o.StockArea.StockAreaKey = this.StockArea;
                        o.IsDeleted = 0;
                        o.LocationName = " ";
                        o.LoadByID();
                        where.Add(new IDOperativeByCommonID("Inventory",
                                                           "StockInformation.StockLocation",
                                                           ComparisonOperator.EqualTo,
                                                           o.StockLocationKey));
                    }
                }
                s = base.Load(select, where, NoNullRec);
            }
            catch ( Exception ex )
            {
                // Any exception, including one from the nested location load, becomes a Fatal
                // result with code 30107 instead of propagating.
                s = new Result( 30107, ResultSeverity.Fatal, ex );
            }

            return s;
        }

        /// <summary>
        /// This method loads the Stock Information for the Part passed in
        /// </summary>
        /// <param name="PartKey">Input Paramter 1</param>
        /// <param name="StockAreaKey">Input Paramter 2</param>
        /// <returns>Datable</returns>
        public DataTable GetStockInformation(int PartKey, int StockAreaKey)
        {
            // Starts empty so that a failed query returns a table with no columns rather than
            // null.
            DataTable tblResult = new DataTable();

            // Groups by stock row: OnHandQty sums the lot quantities, and AvailableQty subtracts
            // the row's reserved quantity. Example: lot rows of 5 and 3 with 2 reserved give 8 on
            // hand and 6 available.
            string szSQL = ("SELECT a.stkkey, a.primloc, sum(b.qty) OnHandQty, sum(b.qty)-Max(a.qtyrsvd) AvailableQty, Max(c.lotno) LotNo, Max(c.serno) SerNo, Max(d.stkloc) StockLocation");
            szSQL = szSQL + " FROM inventory.prtstk a, inventory.prtltsk b, inventory.prtlot c, inventory.prtloc d";
            szSQL = szSQL + " where a.prtkey = " + PartKey +
                                        " and a.stkareakey = " + StockAreaKey +
                                        " and a.deleted = 0";
            szSQL = szSQL + " and a.stkkey = b.stkkey and b.stklotkey = c.stklotkey and a.stklockey = d.stklockey";
            // Rows sort by the primary flag descending, then by most available quantity, so a 'Y'
            // primary row comes ahead of 'N' rows.
            szSQL = szSQL + " GROUP BY a.stkkey, a.primloc ORDER BY a.primloc desc, AvailableQty desc";

            DBParameterCollection dbParameters = null;

            DataSet ds = null;

            // No parameters are passed; the keys are already in the SQL text. Only the first table
            // of the DataSet is returned.
            Result loadResult = DataServices.ExecSQL(GetProvider(), szSQL, dbParameters, out ds);

            if (loadResult.IsSuccess)
            {
                tblResult = ds.Tables[0];
            }

            return tblResult;
        }

        public DataTable GetPrimaryLocation(int PartKey, int StockAreaKey, double KitQuantity)
        {
            // Returns an empty table when the query fails.
            DataTable tblResult = new DataTable();

            // KitQuantity is written into the SELECT as a literal, so each row carries it back as
            // QtySpecified together with the average cost, named UnitCost.
            string strSQL = "SELECT a.STKKEY AS StkKey, a.AVERAGECST AS UnitCost, b.STKLOC AS StockLocation, " + KitQuantity + " AS QtySpecified";
            strSQL += " FROM Inventory.PRTSTK a";
            strSQL += " INNER JOIN Inventory.PRTLOC b ON a.STKLOCKEY = b.STKLOCKEY";
            // Filters to the primary, non-deleted stock rows for one part in one stock area.
            strSQL += " WHERE (a.PRTKEY = " + PartKey + ") AND (a.PRIMLOC = 'Y')" + " AND (a.STKAREAKEY = " + StockAreaKey + ") AND (a.DELETED = 0)";

            DBParameterCollection dbParameters = null;

            DataSet ds = null;

            // Runs with no parameters, like GetStockInformation, and keeps only the first result
            // table.
            Result loadResult = DataServices.ExecSQL(GetProvider(), strSQL, dbParameters, out ds);

            if (loadResult.IsSuccess)
            {
                tblResult = ds.Tables[0];
            }

            return tblResult;
        }
    }
}
