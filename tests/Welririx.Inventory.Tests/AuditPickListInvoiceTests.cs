/*
 * Tests stock audits, pick lists and vendor invoices against a fresh TestDatabase in each test,
 * using the stock and receipt helpers of TestDatabase and TransactionTests. Each test drives the
 * components through Add, Update and their business methods. It then checks both the returned
 * Result codes and the rows read back with SQL, so a refused call is also checked for leaving no
 * rows or flags behind. The private helpers Vendor, ReceiveFrom and Invoice build the vendor,
 * receipt and invoice chain that the last three tests share. Invoice returns its invoice unsaved,
 * so each test calls Add itself and can assert the code it gets.
 */
using System;
using Welririx.Core;
using Welririx.Resources;
using Xunit;
using static Welririx.Inventory.Tests.TestDatabase;
using static Welririx.Inventory.Tests.TransactionTests;

namespace Welririx.Inventory.Tests
{
    /// <summary>Stock audits, pick lists and invoices.</summary>
    public class AuditPickListInvoiceTests
    {
        /// <summary>
        /// Fixed start time for every receipt, so dated steps such as the receipt one day later
        /// stay repeatable.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        [Fact]
        public void StockAuditCountsFromTheLotLedgerAndIsClosedWithItsAdjustment()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            // The definition is saved before the stock record points at it; after the record's
            // Update, the definition lists exactly that one record.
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
            Ok(audit.Add());
            // A freshly added audit is stored with status O.
            Assert.Equal("O", db.Value("SELECT STATUS FROM Inventory.PRTADT WHERE ADTNO = " + audit.AuditKey));
            Receive(db, s, 5, 2.00m, Day.AddDays(1));
            Ok(audit.Update()); // in progress: completed now
            // Calculate_Later with a count of 14 makes the next Update compute the expected
            // quantity: 10 received plus 5 received gives 15, one more than counted, and the audit
            // ends Completed.
            audit.Status = Status.Calculate_Later;
            audit.CountQuantity = 14;
            Ok(audit.Update());
            Assert.Equal(15, audit.CalculatedQuantityAtAuditDateTime);
            Assert.Equal(Status.Completed, audit.Status);

            // The audit is recounted before it is closed; closing also stamps the stock record's
            // last count date, which the reload below reads back from the database.
            Ok(audit.RecountAudit());
            Assert.Equal(Status.Recounted, audit.Status);
            Ok(audit.CloseAudit());
            Assert.Equal(Status.Closed, audit.Status);
            var record = db.New<IStockInformation>();
            record.StockInformationKey = s.Record.StockInformationKey;
            Ok(record.LoadByKey());
            // The reloaded date is compared within one millisecond to allow for the database round
            // trip.
            Assert.Equal(audit.CompletedDateTime, record.LastCountDate, TimeSpan.FromMilliseconds(1));

            var adjustment = db.New<IStockAdjustmentTransaction>();
            // The adjustment moves on-hand from 15 to the counted 14 and is linked back from the
            // audit.
            Ok(adjustment.AddAuditAdjustment(audit));
            Assert.Equal(14, OnHand(db, s));
            Assert.Equal(adjustment.TransactionNumber, audit.AdjustmentTransaction.TransactionNumber);
            Assert.Equal(2538007, db.New<IStockAdjustmentTransaction>().AddAuditAdjustment(audit).Code); // one adjustment per audit
        }

        [Fact]
        public void AuditDefinitionNeedsAUniqueCodeAndAnOpenAuditIsNeitherRecountedNorClosed()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            var definition = db.New<IAuditDefinition>();
            definition.StockArea = s.Area;
            // Without an audit code the definition is refused with 2648000; setting the code lets
            // the same object be added, and a second definition with the same code is then
            // refused.
            Assert.Equal(2648000, definition.Add().Code);
            definition.AuditCode = "CYCLE";
            Ok(definition.Add());
            var twin = db.New<IAuditDefinition>();
            twin.AuditCode = "CYCLE";
            twin.StockArea = s.Area;
            Assert.False(twin.Add().IsSuccess);

            var audit = db.New<IStockAudit>();
            audit.StockArea = s.Area;
            audit.StockInformation = s.Record;
            // An audit still In_Progress is refused by both RecountAudit and CloseAudit with
            // 2706999. Neither call changes its status in memory or in PRTADT, nor writes a last
            // count date on the stock record; the last query gives null when no row has one.
            audit.Status = Status.In_Progress;
            Ok(audit.Add());
            Assert.Equal(2706999, audit.RecountAudit().Code);
            Assert.Equal(2706999, audit.CloseAudit().Code);
            Assert.Equal(Status.In_Progress, audit.Status);
            Assert.Equal("O", db.Value("SELECT STATUS FROM Inventory.PRTADT WHERE ADTNO = " + audit.AuditKey));
            Assert.Null(db.Value($"SELECT LSTCTDATE FROM Inventory.PRTSTK WHERE STKKEY = {s.Record.StockInformationKey} AND LSTCTDATE IS NOT NULL"));
        }

        [Fact]
        public void PickListWithTwoItemsIsSavedLoadedAndGivesOnHandAndAvailable()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Stock other = AddStock(db, "EAST");
            Receive(db, s, 10, 2.00m, Day);
            // 3 of the 10 on hand are reserved, which GetExistingTotalQuantity below subtracts for
            // available: 10 - 3 = 7.
            s.Record.QuantityReserved = 3;
            Ok(s.Record.Update());

            var list = db.New<IPickList>();
            list.Description = "WO 17";
            list.StockArea = s.Area;
            // Set before Add so the list's items are saved with it; the reload below finds both.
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
            // Item 1 is the one for the EAST stock record, added second.
            Assert.Equal(4, ((IPickListItem)loaded.PickListItems[1]).QuantityNeeded);

            Ok(loaded.GetExistingTotalQuantity(s.Record, db.Provider, out double available, out double onHand));
            Assert.Equal(10, onHand);
            Assert.Equal(7, available);
        }

        [Fact]
        public void PickListItemOfAnUnknownListOrTwiceOnOneRecordIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            var stray = db.New<IPickListItem>();
            // The stray item names list key 999, for which no list was added, and is refused with
            // 2686001.
            stray.PickList.PickListKey = 999;
            stray.StockInformation = s.Record;
            Assert.Equal(2686001, stray.Add().Code);

            var list = db.New<IPickList>();
            list.StockArea = s.Area;
            list.ProcessCollectionsRecursively = true;
            // Two items for the same stock record make the list's Add fail as a whole; the counts
            // over keys above 1 show that neither the list nor any item row was left behind.
            for (int i = 0; i < 2; i++)
            {
                var item = db.New<IPickListItem>();
                item.StockInformation = s.Record;
                Ok(list.PickListItems.Add(item));
            }
            Assert.False(list.Add().IsSuccess);
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTPLST WHERE PICKLSTKEY > 1"));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTPLSTI WHERE PICKLSTKEY > 1"));
        }

        private static IVendor Vendor(TestDatabase db, string code)
        {
            var vendor = db.New<IVendor>();
            vendor.Code = code;
            Ok(vendor.Add());
            return vendor;
        }

        private static IReceiptTransaction ReceiveFrom(TestDatabase db, Stock s, IVendor vendor, double qty, decimal cost, DateTime when)
        {
            // The receipt is added only after its vendor is set, so the invoice tests can match
            // receipts by vendor.
            IReceiptTransaction receipt = On<IReceiptTransaction>(db, s, qty, cost, when);
            receipt.Vendor = vendor;
            Ok(receipt.Add());
            return receipt;
        }

        /// <summary>An invoice of the vendor with its receipts at the invoiced unit costs and an additional cost.</summary>
        private static IInvoiceCost Invoice(TestDatabase db, IVendor vendor, string number, decimal additional, params (IReceiptTransaction Receipt, decimal Cost)[] lines)
        {
            var invoice = db.New<IInvoiceCost>();
            invoice.Vendor = vendor;
            invoice.InvoiceNumber = number;
            invoice.ProcessCollectionsRecursively = true;
            // Each line invoices the receipt's full quantity at the line's unit cost; one
            // additional cost row is added even when the amount is zero.
            foreach (var line in lines)
            {
                var item = db.New<IInvoiceReceipt>();
                item.TransactionNumber = line.Receipt;
                item.Quantity = line.Receipt.Quantity;
                item.UnitCost = line.Cost;
                Ok(invoice.InvoiceReceipt.Add(item));
            }
            var cost = db.New<IAdditionalInvoiceCost>();
            cost.AdditionalItemcost = additional;
            Ok(invoice.AdditionalInvoiceCosts.Add(cost));
            return invoice;
        }

        [Fact]
        public void InvoiceMarksItsReceiptsAndSpreadsAndDistributesItsCosts()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            IVendor vendor = Vendor(db, "ACME");
            IReceiptTransaction first = ReceiveFrom(db, s, vendor, 10, 2.00m, Day);
            IReceiptTransaction second = ReceiveFrom(db, s, vendor, 10, 4.00m, Day.AddDays(1));

            IInvoiceCost invoice = Invoice(db, vendor, "INV-1", 33.00m, (first, 2.60m), (second, 4.00m));
            Ok(invoice.Add());
            // Adding the invoice marks both receipts filled and writes one PRTINVR row per line.
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTTRNR WHERE FILLED = 'Y'"));
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTINVR WHERE INVKEY = {invoice.InvoiceKey}"));

            Ok(invoice.CalculateInvoiceCosts()); // 26.00 and 40.00 share 33.00
            // The 33.00 is shared by line value: 10 x 2.60 = 26.00 and 10 x 4.00 = 40.00 out of
            // 66.00, so 33 x 26 / 66 = 13.00 and 33 x 40 / 66 = 20.00.
            Assert.Equal(13.00, db.Number($"SELECT ADDTLCST FROM Inventory.PRTINVR WHERE TRNNO = {first.TransactionNumber}"));
            Assert.Equal(20.00, db.Number($"SELECT ADDTLCST FROM Inventory.PRTINVR WHERE TRNNO = {second.TransactionNumber}"));

            // Distribution runs after CalculateInvoiceCosts has spread the extra cost. It sets
            // DISTFLAG and rewrites the first receipt's unit cost to the invoiced 2.60 in the
            // receipt, the stock transaction and its lot.
            Ok(invoice.DistributeInvoiceCost(false));
            Assert.Equal("Y", db.Value($"SELECT DISTFLAG FROM Inventory.PRTINV WHERE INVKEY = {invoice.InvoiceKey}"));
            Assert.Equal(2.60, db.Number($"SELECT UNITCST FROM Inventory.PRTTRNR WHERE TRNNO = {first.TransactionNumber}"));
            Assert.Equal(2.60, db.Number($"SELECT UNITCST FROM Inventory.PRTSKTN WHERE TRNNO = {first.TransactionNumber}"));
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Inventory.PRTLOT WHERE UNITCST = 2.6"));
            var record = db.New<IStockInformation>();
            record.StockInformationKey = s.Record.StockInformationKey;
            Ok(record.LoadByKey());
            Assert.Equal(3.40m, record.AverageCost); // (10 x 3.00 + 26.00) / 20, then (10 x 2.80 + 40.00) / 20
        }

        [Fact]
        public void InvoiceWithATakenNumberOrReceiptsOfAnotherVendorIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            IVendor acme = Vendor(db, "ACME"), other = Vendor(db, "OTHER");
            IReceiptTransaction first = ReceiveFrom(db, s, acme, 10, 2.00m, Day);
            IReceiptTransaction second = ReceiveFrom(db, s, acme, 5, 2.00m, Day);
            IReceiptTransaction foreign = ReceiveFrom(db, s, other, 5, 3.00m, Day);
            // Only first is invoiced here, so it is the only acme receipt marked filled so far.
            Ok(Invoice(db, acme, "INV-1", 0m, (first, 2.00m)).Add());

            // A second INV-1 for the same vendor is refused with 1498999, and an invoice that
            // includes another vendor's receipt is refused with 1498996.
            Assert.Equal(1498999, Invoice(db, acme, "INV-1", 0m, (second, 2.00m)).Add().Code);
            Assert.Equal(1498996, Invoice(db, acme, "INV-2", 0m, (second, 2.00m), (foreign, 3.00m)).Add().Code);
            Ok(Invoice(db, other, "INV-1", 0m, (foreign, 3.00m)).Add()); // the number is taken per vendor
            // The two invoices are acme's and other's INV-1, and the two filled receipts are first
            // and foreign; second stays unfilled because both invoices naming it were refused.
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTINV WHERE INVKEY > 1"));
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTTRNR WHERE FILLED = 'Y'"));
        }

        [Fact]
        public void InvoiceWhoseCostsDoNotAddUpIsNotDistributedAndARemovedReceiptIsFreed()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            IVendor vendor = Vendor(db, "ACME");
            IReceiptTransaction receipt = ReceiveFrom(db, s, vendor, 10, 2.00m, Day);
            // The line raises the unit cost to 2.50 and the invoice carries 5.00 of additional
            // cost, but CalculateInvoiceCosts is never called before distribution.
            IInvoiceCost invoice = Invoice(db, vendor, "INV-1", 5.00m, (receipt, 2.50m));
            Ok(invoice.Add());

            Assert.Equal(1498998, invoice.DistributeInvoiceCost(false).Code); // the 5.00 is not spread yet
            // The refused distribution leaves the receipt at its received 2.00 and the invoice
            // flag at N.
            Assert.Equal(2.00, db.Number($"SELECT UNITCST FROM Inventory.PRTTRNR WHERE TRNNO = {receipt.TransactionNumber}"));
            Assert.Equal("N", db.Value($"SELECT DISTFLAG FROM Inventory.PRTINV WHERE INVKEY = {invoice.InvoiceKey}"));

            // Deleting the invoice's only line sets its receipt back to unfilled.
            Ok(((IInvoiceReceipt)invoice.InvoiceReceipt[0]).Delete());
            Assert.Equal("N", db.Value($"SELECT FILLED FROM Inventory.PRTTRNR WHERE TRNNO = {receipt.TransactionNumber}"));
        }
    }
}
