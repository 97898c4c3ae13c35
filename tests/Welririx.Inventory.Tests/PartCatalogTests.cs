/*
 * Tests the part catalog: adding a part together with its substitutes and kit parts in one Add,
 * refusing a part without a number, updating a loaded part and its collections, and deleting a
 * part. The private helper builds part KIT-1 with one substitute and one kit component of quantity
 * 2 before calling its own Add. The tests then check rows with db.Number. The deletion test shows
 * that the same part number can be deleted and added again, that each deleted copy gets the next
 * IsDeleted count, and that LoadByID finds the live copy.
 */
using System.Linq;
using Welririx.Core;
using Xunit;

namespace Welririx.Inventory.Tests
{
    public class PartCatalogTests
    {


        /// <summary>
        /// Children are added to the collections while the part is still unsaved, so the single
        /// part.Add must write the part and then both child rows under its new key.
        /// </summary>
        private static IPartCatalog PartWithSubstituteAndKitPart(TestDatabase db)
        {
            IPartCatalog substitute = db.AddPart("SUB-1");
            IPartCatalog component = db.AddPart("COMP-1");
            var part = db.New<IPartCatalog>();
            part.PartNumber = "KIT-1";
            var sub = db.New<IPartSubstitute>();
            sub.Substitute = substitute;
            Assert.True(part.SubstituteParts.Add(sub).IsSuccess);
            var kitPart = db.New<IKitPart>();
            // Kit is set to the component part being used; the kit that owns this line is the part
            // whose KitParts collection it joins.
            kitPart.Kit = component;
            kitPart.Quantity = 2;
            Assert.True(part.KitParts.Add(kitPart).IsSuccess);
            Assert.True(part.Add().IsSuccess);
            return part;
        }

        [Fact]
        public void PartIsAddedWithItsSubstituteAndKitPartInOneAdd()
        {
            using var db = new TestDatabase();
            IPartCatalog part = PartWithSubstituteAndKitPart(db);
            // A real key must be above 1, the same bound the counts in these tests use to leave
            // out rows at key 1 or below.
            Assert.True(part.PartKey > 1);
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSUB WHERE PRTKEY = {part.PartKey}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTKIT WHERE PRTKEY = {part.PartKey} AND QTY = 2"));

            var found = db.New<IPartCatalog>();
            found.PartNumber = "KIT-1";
            // LoadByID finds the part by its number rather than its key.
            Assert.True(found.LoadByID().IsSuccess);
            Assert.Equal(part.PartKey, found.PartKey);
            Assert.Equal(1, found.KitParts.Count);
            // A part with no orders loads with zero quantity on order.
            Assert.Equal(0.0, found.QuantityOnOrder);
        }

        [Fact]
        public void PartWithoutNumberIsRefused()
        {
            using var db = new TestDatabase();
            var part = db.New<IPartCatalog>();
            part.Description = "No number";
            Assert.False(part.Add().IsSuccess);
            // A refused add must leave no part row behind.
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTCAT WHERE PRTKEY > 1"));
        }

        [Fact]
        public void PartAndItsLoadedCollectionsAreUpdated()
        {
            using var db = new TestDatabase();
            IPartCatalog part = PartWithSubstituteAndKitPart(db);
            // The part is loaded by key alone and changed in three ways before one Update: a new
            // description, the existing kit line's quantity raised from 2 to 5, and a second
            // substitute.
            var loaded = db.New<IPartCatalog>();
            loaded.PartKey = part.PartKey;
            loaded.Description = "Renamed kit";
            ((IKitPart)loaded.KitParts[0]).Quantity = 5;
            IPartCatalog second = db.AddPart("SUB-2");
            var sub = db.New<IPartSubstitute>();
            sub.Substitute = second;
            Assert.True(loaded.SubstituteParts.Add(sub).IsSuccess);
            TestDatabase.Ok(loaded.Update());
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTCAT WHERE PRTKEY = {part.PartKey} AND PRTDESC = 'Renamed kit'"));
            double component = db.Number("SELECT PRTKEY FROM Inventory.PRTCAT WHERE PRTNO = 'COMP-1'");
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTKIT WHERE PRTKEY = {part.PartKey} AND KITPRTKEY = {component} AND QTY = 5"));
            // Editing the kit line must change it in place, leaving exactly one kit row rather
            // than adding a second one.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Inventory.PRTKIT WHERE PRTKEY > 1"));
            // Both substitutes must be stored: the one from the helper and SUB-2. Neither may be
            // the part itself.
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSUB WHERE PRTKEY = {part.PartKey} AND SUBPRTKEY <> PRTKEY"));
        }

        [Fact]
        public void DeletedPartLosesItsLinksAndEachDeletedCopyCountsUp()
        {
            using var db = new TestDatabase();
            IPartCatalog part = PartWithSubstituteAndKitPart(db);
            // A stock area, a location and a stock record are created so that deleting the part
            // has a stock row to deal with.
            var area = db.New<IStockArea>();
            area.StockArea = "MAIN";
            area.CostingMethod = "FIFO";
            Assert.True(area.Add().IsSuccess);
            var location = db.New<IStockLocation>();
            location.StockArea = area;
            location.LocationName = "A-01";
            Assert.True(location.Add().IsSuccess);
            var stock = db.New<IStockInformation>();
            stock.Part = part;
            stock.StockArea = area;
            stock.StockLocation = location;
            stock.CostingMethod = "FIFO";
            Assert.True(stock.Add().IsSuccess);

            var deleted = part.Delete();
            Assert.True(deleted.IsSuccess, deleted.ToString());
            // Only stock rows with DELETED = 0 are counted, so a stock row flagged as deleted
            // passes, while the substitute and kit rows must be gone entirely.
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSTK WHERE PRTKEY = {part.PartKey} AND DELETED = 0"));
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSUB WHERE PRTKEY = {part.PartKey}"));
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTKIT WHERE PRTKEY = {part.PartKey}"));
            // The first deletion of the part number sets IsDeleted to 1.
            Assert.Equal(1, part.IsDeleted);

            // KIT-1 can be added again after it was deleted. Deleting this copy gives IsDeleted 2,
            // the next count for the number.
            IPartCatalog again = db.AddPart("KIT-1");
            Assert.True(again.Delete().IsSuccess);
            Assert.Equal(2, again.IsDeleted);

            // A third copy is left live. LoadByID must return it with IsDeleted 0, skipping both
            // deleted copies.
            IPartCatalog live = db.AddPart("KIT-1");
            var found = db.New<IPartCatalog>();
            found.PartNumber = "KIT-1";
            Assert.True(found.LoadByID().IsSuccess);
            Assert.Equal(live.PartKey, found.PartKey);
            Assert.Equal(0, found.IsDeleted);
        }
    }
}
