/*
 * Exercises stock areas, locations, stock records and part lots through components made by
 * TestDatabase. Small helpers build the chain area, location, stock record, and every failed
 * Result fails the test through Ok. Outcomes are checked both through component properties and
 * through direct SQL counts on the Inventory tables.
 */
using System.Linq;
using Xunit;
using static Welririx.Inventory.Tests.TestDatabase;

namespace Welririx.Inventory.Tests
{
    /// <summary>Stock locations, stock records and their lots.</summary>
    public class StockTests
    {


        /// <summary>
        /// Adds an area with FIFO costing, failing the test at once if the add is refused.
        /// </summary>
        private static IStockArea AddArea(TestDatabase db, string name)
        {
            var area = db.New<IStockArea>();
            area.StockArea = name;
            area.CostingMethod = "FIFO";
            Ok(area.Add());
            return area;
        }

        private static IStockLocation AddLocation(TestDatabase db, IStockArea area, string name)
        {
            var location = db.New<IStockLocation>();
            location.StockArea = area;
            location.LocationName = name;
            Ok(location.Add());
            return location;
        }


        /// <summary>
        /// The last received cost and date are derived from reorderLevel, so each record gets
        /// distinct values: reorderLevel 5 gives cost 4 + 5 = 9 and a date 5 days after the base
        /// date, reorderLevel 9 gives cost 13 and a date 9 days after it.
        /// </summary>
        private static IStockInformation AddStock(TestDatabase db, IPartCatalog part, IStockArea area, IStockLocation location, double reorderLevel)
        {
            var stock = db.New<IStockInformation>();
            stock.Part = part;
            stock.StockArea = area;
            stock.StockLocation = location;
            stock.ReorderLevel = reorderLevel;
            stock.CostingMethod = "FIFO";
            stock.AverageCost = 3m;
            stock.AreaAverageCost = 3.5m;
            stock.LastReceivedCost = 4m + (decimal)reorderLevel;
            stock.LastReceivedDate = new System.DateTime(2026, 1, 1).AddDays(reorderLevel);
            Ok(stock.Add());
            return stock;
        }

        /// <summary>
        /// Reads IsStocked from a new component given only the part key, rather than from the
        /// instance the test holds.
        /// </summary>
        private static bool IsStocked(TestDatabase db, IPartCatalog part)
        {
            var loaded = db.New<IPartCatalog>();
            loaded.PartKey = part.PartKey;
            return loaded.IsStocked;
        }

        [Fact]
        public void StockRecordStocksThePartAndIsDeletedOnlyWhenEmpty()
        {
            using var db = new TestDatabase();
            IStockArea area = AddArea(db, "MAIN");
            IPartCatalog part = db.AddPart("P-1");
            IStockInformation first = AddStock(db, part, area, AddLocation(db, area, "A-01"), 5);
            Assert.True(IsStocked(db, part));
            // AVG and AAVG return the record's AverageCost and AreaAverageCost, LRCVD its own last
            // received cost (4 + 5 = 9), and NONE gives 0.
            Assert.Equal(3m, first.GetUnitCostForCostingAbbreviation("AVG"));
            Assert.Equal(3.5m, first.GetUnitCostForCostingAbbreviation("AAVG"));
            Assert.Equal(9m, first.GetUnitCostForCostingAbbreviation("LRCVD"));
            Assert.Equal(0m, first.GetUnitCostForCostingAbbreviation("NONE"));

            IStockInformation second = AddStock(db, part, area, AddLocation(db, area, "B-01"), 9);
            // Both of the part's rows now carry reorder level 9, though the first was added with
            // 5, so adding the second record changed the first row's stored level.
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSTK WHERE PRTKEY = {part.PartKey} AND REORDLEV = 9"));
            // ALRCVD gives 13, the second record's last received cost (4 + 9), which has the later
            // received date (9 days against 5), even though it is asked of the first record.
            Assert.Equal(13m, first.GetUnitCostForCostingAbbreviation("ALRCVD"));

            var lot = db.New<IPartLotInfo>();
            lot.Part = part;
            lot.QuantityReceived = 2;
            Ok(lot.Add());
            // Holding 2 units of the lot in the first record gives it a QuantityOnHand of 2, and a
            // record with stock on hand can't be deleted.
            var held = db.New<IStockLotInfo>();
            held.StockInformation = first;
            held.StockLot = lot;
            held.Quantity = 2;
            Ok(held.Add());
            Assert.Equal(2, first.QuantityOnHand);
            Assert.False(first.Delete().IsSuccess);

            // After the held quantity drops to 0, a new instance keyed to the same record is
            // deleted, so the delete works from the stored record rather than from first, whose
            // QuantityOnHand was read as 2.
            held.Quantity = 0;
            Ok(held.Update());
            var emptied = db.New<IStockInformation>();
            emptied.StockInformationKey = first.StockInformationKey;
            Ok(emptied.Delete());
            // The part stays stocked while the second record remains; deleting that last record
            // clears IsStocked.
            Assert.True(IsStocked(db, part));
            Ok(second.Delete());
            Assert.False(IsStocked(db, part));
        }

        [Fact]
        public void SerialNumberUsedBeforeForThePartIsRefused()
        {
            using var db = new TestDatabase();
            IPartCatalog part = db.AddPart("P-1");
            var first = db.New<IPartLotInfo>();
            first.Part = part;
            first.SerialNumber = "SN-1";
            first.QuantityReceived = 1;
            Ok(first.Add());

            var again = db.New<IPartLotInfo>();
            again.Part = part;
            again.SerialNumber = "SN-1";
            // The serial is refused because a lot of the same part already uses it, even though
            // this lot is never added.
            Assert.False(again.ValidateSerialNumber().IsSuccess);
            again.SerialNumber = "SN-2";
            Ok(again.ValidateSerialNumber());
        }
    
        [Fact]
        public void LocationNamesAreUniqueInTheAreaAndAnEmptyNameIsStoredAsBlank()
        {
            using var db = new TestDatabase();
            IStockArea area = AddArea(db, "MAIN");
            var locations = area.StockLocations;
            var first = db.New<IStockLocation>();
            first.StockArea = area;
            first.LocationName = "A-01";
            Ok(locations.ValidateAndAdd(first));
            var same = db.New<IStockLocation>();
            same.StockArea = area;
            same.LocationName = "A-01";
            // A second location with the same name in the same area is refused with code 30107 and
            // isn't added to the collection.
            Assert.Equal(30107, locations.ValidateAndAdd(same).Code);
            Assert.Equal(1, locations.Count);

            IPartCatalog part = db.AddPart("P-1");
            IStockLocation stocked = AddLocation(db, area, "B-01");
            AddStock(db, part, area, stocked, 1);
            // A location with the same name in another area is allowed, and PartExistsAtLocation
            // tells them apart, so the check looks at the area as well as the name.
            var namesake = (StockLocation)AddLocation(db, AddArea(db, "EAST"), "B-01");
            Assert.True(((StockLocation)stocked).PartExistsAtLocation(part, db.Provider));
            Assert.False(namesake.PartExistsAtLocation(part, db.Provider));

            // An empty location name is stored as a single space.
            var blank = db.New<IStockLocation>();
            blank.LocationName = "";
            Assert.Equal(" ", blank.LocationName);
        }

        [Fact]
        public void PartHasOnePrimaryLocationInAnArea()
        {
            using var db = new TestDatabase();
            IStockArea area = AddArea(db, "MAIN");
            area.AreMultiplesPerLocationAllowed = true;
            Ok(area.Update());
            IPartCatalog part = db.AddPart("P-1");
            // Builds an unsaved stock record for the part in this area, leaving the caller to
            // choose how it is added or validated.
            IStockInformation NewStock(IStockLocation location)
            {
                var stock = db.New<IStockInformation>();
                stock.Part = part;
                stock.StockArea = area;
                stock.StockLocation = location;
                stock.CostingMethod = "FIFO";
                return stock;
            }
            IStockLocation a = AddLocation(db, area, "A-01");
            IStockInformation first = NewStock(a);
            Ok(first.ValidateAndAdd());
            IStockInformation second = NewStock(AddLocation(db, area, "B-01"));
            Ok(second.ValidateAndAdd());
            // The part's first record in the area becomes its primary location; later records
            // don't, so exactly one PRIMLOC = 'Y' row exists.
            Assert.True(first.PrimaryLocation);
            Assert.False(second.PrimaryLocation);
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSTK WHERE PRTKEY = {part.PartKey} AND PRIMLOC = 'Y'"));

            // Even with multiples per location allowed on the area, a second record for the same
            // part at A-01 is refused with 30107, and the row count stays at 2.
            Welririx.Core.Result again = NewStock(a).ValidateAndAdd();
            Assert.Equal(30107, again.Code);
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSTK WHERE PRTKEY = {part.PartKey}"));

            // A third record at C-01 is loaded through the part's stock collection; moving it onto
            // B-01, where the part is already stocked, is refused with 30107.
            Ok(NewStock(AddLocation(db, area, "C-01")).ValidateAndAdd());
            var loaded = db.New<IPartCatalog>();
            loaded.PartKey = part.PartKey;
            var records = (StockInformationCollection)loaded.PartStockInformation;
            IStockInformation moved = records.Cast<IStockInformation>().Single(r => r.StockLocation.LocationName == "C-01");
            moved.StockLocation = second.StockLocation;
            Assert.Equal(30107, records.ValidateAndUpdate(moved).Code);
        }

        [Fact]
        public void LocationCollectionKeepsARenamedLocationAndGivesEveryPartOfADeletedOneANewPrimary()
        {
            using var db = new TestDatabase();
            IStockArea area = AddArea(db, "MAIN");
            area.AreMultiplesPerLocationAllowed = true;
            Ok(area.Update());
            IStockLocation a = AddLocation(db, area, "A-01");
            IPartCatalog one = db.AddPart("P-1"), two = db.AddPart("P-2");
            void Stock(IPartCatalog part, IStockLocation location)
            {
                var stock = db.New<IStockInformation>();
                stock.Part = part;
                stock.StockArea = area;
                stock.StockLocation = location;
                stock.CostingMethod = "FIFO";
                Ok(stock.ValidateAndAdd());
            }
            // Layout: A-01 holds both parts and is primary for both as their first records, B-01
            // holds P-1 and C-01 holds P-2.
            Stock(one, a);
            Stock(two, a);
            Stock(one, AddLocation(db, area, "B-01"));
            Stock(two, AddLocation(db, area, "C-01"));

            var loaded = db.New<IStockArea>();
            loaded.StockAreaKey = area.StockAreaKey;
            var locations = (StockLocationCollection)loaded.StockLocations;
            IStockLocation Named(string name) => locations.Cast<IStockLocation>().Single(l => l.LocationName == name);
            // The location is loaded separately by key and renamed to the name of another location
            // in the same area; the collection refuses the update and keeps all 3 locations.
            var renamed = db.New<IStockLocation>();
            renamed.StockLocationKey = Named("C-01").StockLocationKey;
            Ok(renamed.LoadByKey());
            renamed.LocationName = "B-01";
            Assert.Equal(30107, locations.ValidateAndUpdate(renamed).Code);
            Assert.Equal(3, locations.Count);

            // Deleting A-01 takes away both parts' primary location, and each part's only
            // remaining record, at B-01 and at C-01, becomes its new primary.
            Ok(locations.DeleteAndValidate(Named("A-01"), false));
            Assert.True(((IStockInformation)Named("B-01").LocationStockInformation[0]).PrimaryLocation);
            Assert.True(((IStockInformation)Named("C-01").LocationStockInformation[0]).PrimaryLocation);
        }

        [Fact]
        public void DeletedAreaTakesItsLocationsAndStockWithIt()
        {
            using var db = new TestDatabase();
            IStockArea area = AddArea(db, "MAIN");
            IStockLocation location = AddLocation(db, area, "A-01");
            AddStock(db, db.AddPart("P-1"), area, location, 1);
            var loaded = db.New<IStockArea>();
            loaded.StockAreaKey = area.StockAreaKey;
            // The area is deleted through a new instance loaded by key, and no live location or
            // stock row of that area may remain.
            Ok(loaded.Delete());
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTLOC WHERE STKAREAKEY = {area.StockAreaKey} AND DELETED = 0"));
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSTK WHERE STKAREAKEY = {area.StockAreaKey} AND DELETED = 0"));
        }
    }
}
