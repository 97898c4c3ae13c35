using System.Data;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Inventory.Tests
{
    public class StockAreaTests
    {
        private static int Count(TestDatabase db, string sql)
        {
            Assert.True(DataServices.ExecSQL(db.Provider, sql, null, out DataSet ds).IsSuccess);
            return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void StockAreaKeepsItsAccessItemThroughRenameAndDelete()
        {
            using var db = new TestDatabase();
            var area = db.New<IStockArea>();
            area.StockArea = "MAIN";
            area.CostingMethod = "FIFO";
            var added = area.Add(); Assert.True(added.IsSuccess, added.ToString());
            Assert.True(area.StockAreaKey > 1);
            Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'MAIN'"));

            area.StockArea = "CENTRAL";
            Assert.True(area.Update().IsSuccess, "update");
            Assert.Equal(0, Count(db, "SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'MAIN'"));
            Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'CENTRAL'"));

            Assert.True(area.Delete().IsSuccess, "delete");
            Assert.Equal(0, Count(db, "SELECT COUNT(*) FROM Core.ACCESSITEM WHERE ACCESSNAME = 'CENTRAL'"));
            Assert.Equal(0, Count(db, $"SELECT COUNT(*) FROM Inventory.PRTAREA WHERE STKAREAKEY = {area.StockAreaKey} AND DELETED = 0"));
        }
    }
}
