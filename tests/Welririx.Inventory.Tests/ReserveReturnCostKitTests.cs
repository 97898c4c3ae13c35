/*
 * Tests reserving stock for a work order and returning part of it, returning stock to a vendor
 * from lots or from a direct shipment, adjusting average and area average cost, assembling and
 * disassembling kits, and automatic requisitions. They build on helpers imported statically from
 * TestDatabase and TransactionTests, such as AddStock, Receive, On, OnHand and ShipDirect. Stock
 * is received first, and each later transaction is dated a day or more after Day so postings run
 * in order. Results are checked through a transaction's own properties, the out values its Add
 * methods return, and values read with db.Number and db.Value; the refusal tests also check that a
 * rejected transaction leaves stock and transaction rows untouched.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Resources;
using Welririx.WorkManagement;
using Xunit;
using static Welririx.Inventory.Tests.TestDatabase;
using static Welririx.Inventory.Tests.TransactionTests;

namespace Welririx.Inventory.Tests
{
    /// <summary>Reserve and return from reserve, return to vendor, average cost adjustment, kits.</summary>
    public class ReserveReturnCostKitTests
    {
        /// <summary>
        /// Fixed base time for every posting: receipts are dated at Day, and later transactions at
        /// Day plus one, two or three days.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        /// <summary>
        /// Reads the reserved quantity straight from the stock row of the given stock record, not
        /// from a component.
        /// </summary>
        private static double Reserved(TestDatabase db, Stock s) => db.Number($"SELECT QTYRSVD FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}");

        /// <summary>
        /// Adds work order 500, then posts a reserve against it dated one day after Day. The order
        /// is linked by setting its number on the reserve's own work order object, not by assigning
        /// the added order. Ok fails the test if the reserve is refused, so callers can rely on it
        /// being posted.
        /// </summary>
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
            // Reserving 4 puts 4 into the reserved quantity, and work order number 500 is recorded
            // in HISTKEY on both rows the test reads.
            Assert.Equal(4, Reserved(db, s));
            Assert.Equal(500, db.Number($"SELECT HISTKEY FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RES' AND TRNNO = {reserve.TransactionNumber}"));
            Assert.Equal(500, db.Number($"SELECT HISTKEY FROM Inventory.PRTTRNV WHERE TRNNO = {reserve.TransactionNumber}"));

            IReturnFromReserveTransaction back = On<IReturnFromReserveTransaction>(db, s, 1, 0m, Day.AddDays(2));
            // The return names the reserve it comes from by that reserve's transaction number.
            back.FromTransactionNumber.TransactionNumber = reserve.TransactionNumber;
            Ok(back.AddReturnFromReserve(out double _));
            // Returning 1 of the 4 reserved brings the reserved quantity to 3 and records 1
            // returned against the reserve. On hand stays at 10, because the reserve did not
            // reduce it.
            Assert.Equal(3, Reserved(db, s));
            Assert.Equal(1, db.Number($"SELECT QTYRET FROM Inventory.PRTTRNV WHERE TRNNO = {reserve.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNRV WHERE TRNNO = {back.TransactionNumber}"));
            Assert.Equal(10, OnHand(db, s));

            // Four is more than the 3 still reserved, so this return is refused with code 68001
            // and the reserved quantity stays at 3.
            IReturnFromReserveTransaction tooMany = On<IReturnFromReserveTransaction>(db, s, 4, 0m, Day.AddDays(3));
            tooMany.FromTransactionNumber.TransactionNumber = reserve.TransactionNumber;
            Assert.Equal(68001, tooMany.AddReturnFromReserve(out double _).Code);
            Assert.Equal(3, Reserved(db, s));
        }

        [Fact]
        public void ReturnToVendorDrawsTheLotsDown()
        {
            using var db = new TestDatabase();
            // FIFO stock with two lots: 5 at 2.00, then 5 at 4.00 a day later.
            Stock s = AddStock(db, "MAIN", "FIFO");
            Receive(db, s, 5, 2.00m, Day);
            Receive(db, s, 5, 4.00m, Day.AddDays(1));
            IReturnToVendorTransaction rtv = On<IReturnToVendorTransaction>(db, s, 3, 0m, Day.AddDays(2));
            Ok(rtv.AddReturnToVendor(out double _, false));

            // Returning 3 leaves 7 on hand. All 3 come out of the older lot at 2.00, as FIFO order
            // requires, and the lot transaction rows for the return sum to -3.
            Assert.Equal(7, OnHand(db, s));
            Assert.Equal(3, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE UNITCST = 2"));
            Assert.Equal(-3, db.Number($"SELECT SUM(QTY) FROM Inventory.PRTLTTN WHERE TRNNO = {rtv.TransactionNumber}"));
            Assert.Equal(3, db.Number($"SELECT PRTSRET FROM Inventory.PRTTRNRM WHERE TRNNO = {rtv.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RTV' AND TRNNO = {rtv.TransactionNumber}"));
        }

        [Fact]
        public void ReturnFromADirectShipmentTakesItOffTheIssue()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            (_, IIssueTransaction issue) = ShipDirect(db, s);

            // The return refers to the direct-shipment issue by its transaction number.
            IReturnToVendorTransaction rtv = On<IReturnToVendorTransaction>(db, s, 1, 0m, Day.AddDays(1));
            rtv.DirectShipmentTransactionNumber.TransactionNumber = issue.TransactionNumber;
            Ok(rtv.AddReturnFromDirectShipment(out double _, false));
            // The return's unit cost of 5.00 comes from the direct shipment; it is not set on the
            // return.
            Assert.Equal(5.00m, rtv.UnitCost);
            // The issue's actual quantity drops by 1 to 3, so the direct shipment is expected to
            // have issued 4.
            Assert.Equal(3, db.Number($"SELECT ACTQTY FROM Inventory.PRTTRNI WHERE TRNNO = {issue.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RFD' AND STKKEY = 1 AND TRNNO = {rtv.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT PRTSRET FROM Inventory.PRTTRNRM WHERE TRNNO = {rtv.TransactionNumber}"));
        }

        [Fact]
        public void AverageCostAndAreaAverageCostAreAdjusted()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "AVERAGE");
            Receive(db, s, 10, 2.00m, Day);

            // The quantity and cost given to On are zero; only AdjustedCost drives the adjustment.
            IAverageCostAdjustmentTransaction cost = On<IAverageCostAdjustmentTransaction>(db, s, 0, 0m, Day.AddDays(1));
            cost.AdjustedCost = 3.00m;
            Ok(cost.AddCostAdjustment());
            // Moving the average cost from 2.00 to 3.00 with 10 on hand gives a total adjustment
            // of 10, that is (3.00 - 2.00) x 10.
            Assert.Equal(3, db.Number($"SELECT AVERAGECST FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal(10, db.Number($"SELECT TOTCSTADJ FROM Inventory.PRTTRNCA WHERE TRNNO = {cost.TransactionNumber}"));

            IAverageCostAdjustmentTransaction area = On<IAverageCostAdjustmentTransaction>(db, s, 0, 0m, Day.AddDays(2));
            area.AdjustedCost = 5.00m;
            // With this flag set, the new cost goes to the area average column instead, and the
            // adjustment row is marked Y.
            area.IsAreaAvgCostAdjustment = true;
            Ok(area.AddCostAdjustment());
            Assert.Equal(5, db.Number($"SELECT AREAAVGCST FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal("Y", db.Value($"SELECT ADJAREAAVGCOST FROM Inventory.PRTTRNCA WHERE TRNNO = {area.TransactionNumber}"));
            Assert.Equal(30, db.Number($"SELECT TOTCSTADJ FROM Inventory.PRTTRNCA WHERE TRNNO = {area.TransactionNumber}")); // (5.00 - 2.00) x 10: the area average was still 2.00
            // Each of the two adjustments posts one stock transaction of type CAD.
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'CAD'"));
        }

        /// <summary>The kit hashtable: per component part number, a table of its stock key, the quantity used (assemble reads
        /// AvailableQty, disassemble QtySpecified) and the unit cost (disassemble).</summary>
        private static Hashtable Components(params (string part, Stock s, double qty, decimal cost)[] rows)
        {
            // Columns added by name alone default to the string type, so the stock key, quantities
            // and cost are stored as text. The same qty goes into both AvailableQty and
            // QtySpecified, so one tuple serves both assembly and disassembly. Entries are keyed
            // by part number, so a repeated part number replaces the earlier table.
            var table = new Hashtable();
            foreach (var r in rows)
            {
                var t = new DataTable();
                t.Columns.Add("StkKey"); t.Columns.Add("AvailableQty"); t.Columns.Add("QtySpecified"); t.Columns.Add("UnitCost");
                t.Rows.Add(r.s.Record.StockInformationKey, r.qty, r.qty, r.cost);
                table[r.part] = t;
            }
            return table;
        }

        [Fact]
        public void KitIsAssembledFromItsComponentsAndDisassembledBack()
        {
            using var db = new TestDatabase();
            Stock a = AddStock(db, "MAIN", "FIFO");
            Stock b = AddStock(db, "EAST", "FIFO");
            var part = db.New<IPartCatalog>();
            part.PartNumber = "KIT";
            // The kit part is flagged IsKit. The refusal test below assembles into a part that has
            // no such flag.
            part.IsKit = true;
            Ok(part.Add());
            // Passing the part puts the kit's own stock record, in area KITS, on this kit part.
            Stock kit = AddStock(db, "KITS", "FIFO", part);
            Receive(db, a, 4, 2.00m, Day);
            Receive(db, b, 4, 3.00m, Day);

            IAssembleTransaction assemble = On<IAssembleTransaction>(db, kit, 2, 0m, Day.AddDays(1));
            // Assembling 2 kits uses 2 from MAIN at 2.00 and all 4 from EAST at 3.00. The second
            // Hashtable is passed empty.
            Ok(assemble.AddAssemble(Components(("P-MAIN", a, 2, 0m), ("P-EAST", b, 4, 0m)), new Hashtable()));
            Assert.Equal(2, OnHand(db, a));
            Assert.Equal(0, OnHand(db, b));
            // The only EAST lot, at 3.00, is used up completely.
            Assert.Equal(4, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE UNITCST = 3"));
            Assert.Equal(2, OnHand(db, kit));
            Assert.Equal(8.00m, assemble.UnitCost); // (2 x 2.00 + 4 x 3.00) / 2
            // The kit stock's average cost becomes the assembled unit cost of 8.
            Assert.Equal(8, db.Number($"SELECT AVERAGECST FROM Inventory.PRTSTK WHERE STKKEY = {kit.Record.StockInformationKey}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNM WHERE TRNNO = {assemble.TransactionNumber}"));

            IDisassembleTransaction disassemble = On<IDisassembleTransaction>(db, kit, 1, 0m, Day.AddDays(2));
            // Disassembling 1 kit puts 1 back into MAIN at 2.00 and 2 into EAST at 3.00, using
            // QtySpecified for the quantities and UnitCost for the costs.
            Ok(disassemble.AddDisassemble(Components(("P-MAIN", a, 1, 2.00m), ("P-EAST", b, 2, 3.00m)), new Hashtable()));
            // Kit on hand falls from 2 to 1, MAIN rises from 2 to 3, and EAST rises from 0 to 2.
            Assert.Equal(1, OnHand(db, kit));
            Assert.Equal(3, OnHand(db, a));
            Assert.Equal(2, OnHand(db, b));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRND WHERE TRNNO = {disassemble.TransactionNumber}"));
        }

        [Fact]
        public void ReturnToVendorOfMoreThanReceivedOrOfReservedStockIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 5, 2.00m, Day);
            // Returning 6 when only 5 were received is refused with 68004, and the out value
            // reports the 5 on hand.
            Result more = On<IReturnToVendorTransaction>(db, s, 6, 0m, Day.AddDays(1)).AddReturnToVendor(out double onHand, false);
            Assert.Equal(68004, more.Code);
            Assert.Equal(5, onHand);

            // With 4 of the 5 reserved, only 1 is free, so returning 2 is refused with 68005 and
            // the out value reports that 1.
            Reserve(db, s, 4);
            Result reserved = On<IReturnToVendorTransaction>(db, s, 2, 0m, Day.AddDays(2)).AddReturnToVendor(out double available, false);
            Assert.Equal(68005, reserved.Code);
            Assert.Equal(1, available);
            // Neither refusal posts anything: on hand stays at 5, and no return rows or RTV stock
            // transactions exist.
            Assert.Equal(5, OnHand(db, s));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTTRNRM WHERE TRNNO > 1"));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'RTV'"));
        }

        [Fact]
        public void CostAdjustmentToTheSameCostAndAssemblyOfAPartThatIsNoKitAreRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 10, 2.00m, Day);
            IAverageCostAdjustmentTransaction cost = On<IAverageCostAdjustmentTransaction>(db, s, 0, 0m, Day.AddDays(1));
            cost.AdjustedCost = 2.00m;
            // Adjusting to 2.00, the current average, is refused with 80500.
            Assert.Equal(80500, cost.AddCostAdjustment().Code);

            Stock other = AddStock(db, "EAST");
            Receive(db, other, 4, 3.00m, Day);
            // s belongs to a part not flagged as a kit, so assembling into it is refused with 999,
            // and neither stock record changes.
            Result assemble = On<IAssembleTransaction>(db, s, 1, 0m, Day.AddDays(1)).AddAssemble(Components(("P-EAST", other, 2, 0m)), new Hashtable());
            Assert.Equal(999, assemble.Code);
            Assert.Equal(4, OnHand(db, other));
            Assert.Equal(10, OnHand(db, s));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE IN ('CAD', 'ASS')"));
        }

        [Fact]
        public void AutomaticRequisitionStaysOffAndTheTransactionsComplete()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN"); // its area has no administrator: a requisition raised here would fail
            // Automatic requisition is switched on with reorder level 10 and reorder quantity 5,
            // so the 6 received already sits below the level.
            s.Record.AutoRequisitioned = true;
            s.Record.ReorderLevel = 10;
            s.Record.ReorderQuantity = 5;
            Ok(s.Record.Update());
            Receive(db, s, 6, 2.00m, Day);
            // The requisition count is taken after the receipt, so only the reserve and return
            // below are measured against it.
            double requisitions = db.Number("SELECT COUNT(*) FROM MaterialsManagement.REQUISITION");

            Reserve(db, s, 2);
            Ok(On<IReturnToVendorTransaction>(db, s, 3, 0m, Day.AddDays(2)).AddReturnToVendor(out double _, false));
            Assert.Equal(3, OnHand(db, s));
            // Stock falls to 3, well below the level of 10, yet no requisition or line item is
            // added and both transactions still succeed.
            Assert.Equal(requisitions, db.Number("SELECT COUNT(*) FROM MaterialsManagement.REQUISITION"));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM MaterialsManagement.LINEITEMSINGLE WHERE LINEITEMSINGLEKEY > 1"));
        }

        [Fact]
        public void AutomaticRequisitionCountsItsOwnOpenLine()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            // Unlike the previous test, this area is given an administrator before automatic
            // requisition is switched on.
            var administrator = db.New<IEmployee>();
            administrator.EmployeeID = "ADMIN";
            Ok(administrator.Add());
            s.Area.StockAreaAdministrator = administrator;
            Ok(s.Area.Update());
            s.Record.AutoRequisitioned = true;
            s.Record.ReorderLevel = 2;
            s.Record.ReorderQuantity = 5;
            Ok(s.Record.Update());

            var lots = db.New<IStockLotInfo>();
            // Called twice for the same area and part, the two calls must leave exactly one
            // requisition with one line of quantity 5.
            Ok(lots.GenerateAutoRequisition(s.Area.StockAreaKey, s.Part.PartKey));
            Ok(lots.GenerateAutoRequisition(s.Area.StockAreaKey, s.Part.PartKey)); // its open line of 5 covers the level of 2
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM MaterialsManagement.LINEITEMSINGLE WHERE LINEITEMSINGLEKEY > 1 AND QTY = 5"));
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM MaterialsManagement.REQUISITION WHERE REQUISITIONKEY > 1"));
        }
    }
}
