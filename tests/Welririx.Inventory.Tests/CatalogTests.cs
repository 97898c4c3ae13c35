/*
 * Tests that vendor and manufacturer catalog entries, vendor discounts, manufacturer-to-vendor
 * links, part attachments and location cross references are stored and can be read back, each test
 * using its own TestDatabase. A private helper adds a vendor and its catalog entry for a given
 * part, so any test that needs a vendor entry gets one in a single call. Each test checks its
 * results in one of two ways: by giving a fresh IPartCatalog only the part's key and reading its
 * collections, or by counting rows directly with db.Number.
 */
using Welririx.Core.Attachments;
using Welririx.Resources;
using Xunit;

namespace Welririx.Inventory.Tests
{
    /// <summary>Vendor and manufacturer catalogs, part attachments and location cross references.</summary>
    public class CatalogTests
    {


        /// <summary>
        /// Adds a vendor with the given code, then a catalog entry that links that vendor to the
        /// part, asserting each add as it goes. The vendor part number is built as code, hyphen and
        /// part number, so ACME and P-1 give ACME-P-1, which the discount test checks.
        /// </summary>
        private static IVendorCatalog AddVendorCatalog(TestDatabase db, IPartCatalog part, string vendorCode)
        {
            var vendor = db.New<IVendor>();
            vendor.Code = vendorCode;
            Assert.True(vendor.Add().IsSuccess);
            var entry = db.New<IVendorCatalog>();
            entry.Part = part;
            entry.Vendor = vendor;
            entry.VendorPartNumber = vendorCode + "-" + part.PartNumber;
            entry.LastCost = 2.5m;
            var added = entry.Add();
            // Passing the result's text as the assertion message puts the reason for a failed add
            // into the test output.
            Assert.True(added.IsSuccess, added.ToString());
            return entry;
        }

        [Fact]
        public void VendorCatalogEntryKeepsItsDiscounts()
        {
            using var db = new TestDatabase();
            IPartCatalog part = db.AddPart("P-1");
            IVendorCatalog entry = AddVendorCatalog(db, part, "ACME");
            var discount = db.New<IVendorDiscount>();
            discount.VendorCatalog = entry;
            discount.MinimumQuantityForDiscount = 100;
            discount.CostPerPurchaseUnitOfMeasurement = 2.1m;
            var added = discount.Add();
            Assert.True(added.IsSuccess, added.ToString());

            // No load call is made. The new component gets only the key, and the test relies on
            // its vendor catalogs and their discounts being read from the database when the
            // collections are accessed.
            var loaded = db.New<IPartCatalog>();
            loaded.PartKey = part.PartKey;
            Assert.Equal(1, loaded.VendorCatalogs.Count);
            var found = (IVendorCatalog)loaded.VendorCatalogs[0];
            Assert.Equal("ACME-P-1", found.VendorPartNumber);
            Assert.Equal(1, found.VendorDiscounts.Count);
            Assert.Equal(2.1m, ((IVendorDiscount)found.VendorDiscounts[0]).CostPerPurchaseUnitOfMeasurement);
        }

        [Fact]
        public void ManufacturerCatalogEntryIsCrossReferencedOnceToAVendorEntry()
        {
            using var db = new TestDatabase();
            IPartCatalog part = db.AddPart("P-1");
            IVendorCatalog vendorEntry = AddVendorCatalog(db, part, "ACME");
            var maker = db.New<IManufacturer>();
            Assert.True(maker.Add().IsSuccess);
            var entry = db.New<IManufacturerCatalog>();
            entry.Part = part;
            entry.Manufacturer = maker;
            entry.ManufacturerPartNumber = "MK-77";
            var added = entry.Add();
            Assert.True(added.IsSuccess, added.ToString());

            // A second entry with the same part, manufacturer and manufacturer part number must be
            // refused, so that combination is unique.
            var same = db.New<IManufacturerCatalog>();
            same.Part = part;
            same.Manufacturer = maker;
            same.ManufacturerPartNumber = "MK-77";
            Assert.False(same.Add().IsSuccess);

            // The same manufacturer entry and vendor entry pair is added twice through the vendor
            // entry's collection, and both in-memory adds succeed. After the update, the count
            // below still expects one row for this vendor entry, so the duplicate is expected to
            // collapse when saved.
            for (int i = 0; i < 2; i++)
            {
                var link = db.New<IManufacturerCrossReference>();
                link.ManufacturerCatalog = entry;
                link.VendorCatalog = vendorEntry;
                Assert.True(((IManufacturerCrossReferenceCollection)vendorEntry.VendorParts).ValidateAndAdd(link).IsSuccess);
            }
            // This flag is set before Update so that the save also covers the entry's collections,
            // which hold the links added above.
            vendorEntry.ProcessCollectionsRecursively = true;
            Assert.True(vendorEntry.Update().IsSuccess);
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTVMXRF WHERE VENDCATKEY = {vendorEntry.VendorCatalogKey}"));
        }

        [Fact]
        public void AttachmentAndLocationCrossReferenceAreSavedAndLoaded()
        {
            using var db = new TestDatabase();
            IPartCatalog part = db.AddPart("P-1");
            // The attachment is added without setting any fields; it only has to exist for the
            // link below.
            var attachment = db.New<IAttachment>();
            Assert.True(attachment.Add().IsSuccess);
            var link = db.New<IPartCatalogAttachments>();
            link.Part = part;
            link.Attachment = attachment;
            var added = link.Add();
            Assert.True(added.IsSuccess, added.ToString());
            // Loading by key alone must show the one attachment linked above.
            var loaded = db.New<IPartCatalog>();
            loaded.PartKey = part.PartKey;
            Assert.Equal(1, loaded.PartCatalogAttachments.Count);

            // A location cross reference points at both a stock area and a location in it, so both
            // are created first.
            var area = db.New<IStockArea>();
            area.StockArea = "MAIN";
            area.CostingMethod = "FIFO";
            Assert.True(area.Add().IsSuccess);
            var location = db.New<IStockLocation>();
            location.StockArea = area;
            location.LocationName = "A-01";
            var placed = location.Add(); Assert.True(placed.IsSuccess, placed.ToString());
            var cross = db.New<ILocationCrossReference>();
            cross.Part = part;
            cross.StockArea = area;
            cross.StockLocation = location;
            added = cross.Add();
            Assert.True(added.IsSuccess, added.ToString());
            // Exactly one row must link this part to this location.
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTLOCX WHERE PRTKEY = {part.PartKey} AND STKLOCKEY = {location.StockLocationKey}"));
        }
    }
}
