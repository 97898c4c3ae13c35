using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.WorkManagement;
using Xunit;
using static Welririx.Inventory.Tests.TransactionTests;

namespace Welririx.Inventory.Tests
{
    /// <summary>The jobs 20-23: reserve and return from reserve, return to vendor, average cost adjustment, kits.</summary>
    public class ReserveReturnCostKitTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        private static double Reserved(TestDatabase db, Stock s) => Number(db, $"SELECT QTYRSVD FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}");

        private static IPartReserveTransaction Reserve(TestDatabase db, Stock s, double qty)
        {
            var order = db.New<IWorkOrder>();
            order.WorkOrderNumber = 500;
            Ok(order.Add());
            IPartReserveTransaction reserve = On<IPartReserveTransaction>(db, s, qty, 0m, Day.AddDays(1));
            reserve.WorkOrder.WorkOrderNumber = order.WorkOrderNumber;
            Ok(reserve.AddReserve(out double _, true));
            return reserve;
        }

        [Fact]
        public void ReserveForAWorkOrderAndReturnOneFromIt()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 10, 2.00m, Day);
            IPartReserveTransaction reserve = Reserve(db, s, 4);
            Assert.Equal(4, Reserved(db, s));
            Assert.Equal(500, Number(db, $"SELECT HISTKEY FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RES' AND TRNNO = {reserve.TransactionNumber}"));
            Assert.Equal(500, Number(db, $"SELECT HISTKEY FROM Inventory.PRTTRNV WHERE TRNNO = {reserve.TransactionNumber}"));

            IReturnFromReserveTransaction back = On<IReturnFromReserveTransaction>(db, s, 1, 0m, Day.AddDays(2));
            back.FromTransactionNumber.TransactionNumber = reserve.TransactionNumber;
            Ok(back.AddReturnFromReserve(out double _));
            Assert.Equal(3, Reserved(db, s));
            Assert.Equal(1, Number(db, $"SELECT QTYRET FROM Inventory.PRTTRNV WHERE TRNNO = {reserve.TransactionNumber}"));
            Assert.Equal(1, Number(db, $"SELECT COUNT(*) FROM Inventory.PRTTRNRV WHERE TRNNO = {back.TransactionNumber}"));
            Assert.Equal(10, OnHand(db, s));
        }

        [Fact]
        public void ReturnToVendorDrawsTheLotsDown()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            Receive(db, s, 5, 2.00m, Day);
            Receive(db, s, 5, 4.00m, Day.AddDays(1));
            IReturnToVendorTransaction rtv = On<IReturnToVendorTransaction>(db, s, 3, 0m, Day.AddDays(2));
            Ok(rtv.AddReturnToVendor(out double _, false));

            Assert.Equal(7, OnHand(db, s));
            Assert.Equal(3, Number(db, "SELECT QTYUSED FROM Inventory.PRTLOT WHERE UNITCST = 2"));
            Assert.Equal(-3, Number(db, $"SELECT SUM(QTY) FROM Inventory.PRTLTTN WHERE TRNNO = {rtv.TransactionNumber}"));
            Assert.Equal(3, Number(db, $"SELECT PRTSRET FROM Inventory.PRTTRNRM WHERE TRNNO = {rtv.TransactionNumber}"));
            Assert.Equal(1, Number(db, $"SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RTV' AND TRNNO = {rtv.TransactionNumber}"));
        }

        [Fact]
        public void AverageCostAndAreaAverageCostAreAdjusted()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "AVERAGE");
            Receive(db, s, 10, 2.00m, Day);

            IAverageCostAdjustmentTransaction cost = On<IAverageCostAdjustmentTransaction>(db, s, 0, 0m, Day.AddDays(1));
            cost.AdjustedCost = 3.00m;
            Ok(cost.AddCostAdjustment());
            Assert.Equal(3, Number(db, $"SELECT AVERAGECST FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal(10, Number(db, $"SELECT TOTCSTADJ FROM Inventory.PRTTRNCA WHERE TRNNO = {cost.TransactionNumber}"));

            IAverageCostAdjustmentTransaction area = On<IAverageCostAdjustmentTransaction>(db, s, 0, 0m, Day.AddDays(2));
            area.AdjustedCost = 5.00m;
            area.IsAreaAvgCostAdjustment = true;
            Ok(area.AddCostAdjustment());
            Assert.Equal(5, Number(db, $"SELECT AREAAVGCST FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal(2, Number(db, "SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'CAD'"));
        }
    }
}
