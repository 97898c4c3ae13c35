/*
 * Checks that a stock area keeps exactly one matching Core.ACCESSITEM row: adding the area creates
 * a row named after it, renaming moves the row to the new name, and deleting removes both the row
 * and the live area record.
 */
using Xunit;

namespace Welririx.Inventory.Tests
{
    public class StockAreaTests
    {

        [Fact]
        public void StockAreaKeepsItsAccessItemThroughRenameAndDelete()
        {
            using var db = new TestDatabase();
            var area = db.New<IStockArea>();
            area.StockArea = "MAIN";
            area.CostingMethod = "FIFO";
            var added = area.Add(); Assert.True(added.IsSuccess, added.ToString());
            Assert.True(area.StockAreaKey > 1);
            // The access item takes the area's name, so the count by name shows it was created.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'MAIN'"));

            area.StockArea = "CENTRAL";
            Assert.True(area.Update().IsSuccess, "update");
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'MAIN'"));
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'CENTRAL'"));

            Assert.True(area.Delete().IsSuccess, "delete");
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'CENTRAL'"));
            // The area row may stay with DELETED set, so only live rows are counted.
            Assert.Equal(0, db.Number($"SELECT COUNT(*) FROM Inventory.PRTAREA WHERE STKAREAKEY = {area.StockAreaKey} AND DELETED = 0"));
        }
    }
}
