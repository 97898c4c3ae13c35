using System;
using Welririx.Core;
using Xunit;
using static Welririx.Inventory.Tests.TransactionTests;

namespace Welririx.Inventory.Tests
{
    /// <summary>Stock audits, pick lists and invoices (jobs 24-26).</summary>
    public class AuditPickListInvoiceTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        [Fact]
        public void StockAuditCountsFromTheLotLedgerAndIsClosedWithItsAdjustment()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            var definition = db.New<IAuditDefinition>();
            definition.AuditCode = "CYCLE";
            definition.StockArea = s.Area;
            Ok(definition.Add());
            s.Record.AuditDefinition = definition;
            Ok(s.Record.Update());
            Assert.Equal(1, definition.AuditStockInformation.Count);

            Receive(db, s, 10, 2.00m, Day);
            var audit = db.New<IStockAudit>();
            audit.StockArea = s.Area;
            audit.StockInformation = s.Record;
            audit.QuantityOnHand = 10;
            audit.Status = Status.In_Progress;
            Ok(audit.Add());
            Assert.Equal("O", Value(db, "SELECT STATUS FROM Inventory.PRTADT WHERE ADTNO = " + audit.AuditKey));
            Receive(db, s, 5, 2.00m, Day.AddDays(1));
            Ok(audit.Update()); // in progress: completed now
            audit.Status = Status.Calculate_Later;
            audit.CountQuantity = 14;
            Ok(audit.Update());
            Assert.Equal(15, audit.CalculatedQuantityAtAuditDateTime);
            Assert.Equal(Status.Completed, audit.Status);

            Ok(audit.RecountAudit());
            Assert.Equal(Status.Recounted, audit.Status);
            Ok(audit.CloseAudit());
            Assert.Equal(Status.Closed, audit.Status);
            var record = db.New<IStockInformation>();
            record.StockInformationKey = s.Record.StockInformationKey;
            Ok(record.LoadByKey());
            Assert.Equal(audit.CompletedDateTime, record.LastCountDate, TimeSpan.FromMilliseconds(1));

            var adjustment = db.New<IStockAdjustmentTransaction>();
            Ok(adjustment.AddAuditAdjustment(audit));
            Assert.Equal(14, OnHand(db, s));
            Assert.Equal(adjustment.TransactionNumber, audit.AdjustmentTransaction.TransactionNumber);
        }

        [Fact]
        public void PickListWithTwoItemsIsSavedLoadedAndGivesOnHandAndAvailable()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Stock other = AddStock(db, "EAST");
            Receive(db, s, 10, 2.00m, Day);
            s.Record.QuantityReserved = 3;
            Ok(s.Record.Update());

            var list = db.New<IPickList>();
            list.Description = "WO 17";
            list.StockArea = s.Area;
            list.ProcessCollectionsRecursively = true;
            foreach (Stock at in new[] { s, other })
            {
                var item = db.New<IPickListItem>();
                item.StockInformation = at.Record;
                item.QuantityNeeded = 4;
                Ok(list.PickListItems.Add(item));
            }
            Ok(list.Add());

            var loaded = db.New<IPickList>();
            loaded.PickListKey = list.PickListKey;
            Ok(loaded.LoadByKey());
            Assert.Equal("WO 17", loaded.Description);
            Assert.Equal(2, loaded.PickListItems.Count);
            Assert.Equal(4, ((IPickListItem)loaded.PickListItems[1]).QuantityNeeded);

            Ok(loaded.GetExistingTotalQuantity(s.Record, db.Provider, out double available, out double onHand));
            Assert.Equal(10, onHand);
            Assert.Equal(7, available);
        }
    }
}
