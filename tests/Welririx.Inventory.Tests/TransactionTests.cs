/*
 * Tests inventory transactions against a TestDatabase that each test opens and disposes. AddStock
 * builds a part, stock area, location and stock record. On builds an unsaved transaction aimed at
 * that record, and the test posts it through the add method it names. Results are checked by
 * running SQL against the Inventory tables through db.Number, and by reloading the stock record.
 * The only value the helpers share is the fixed time Day. A Stock's rows must be added before On
 * copies their keys, and receipts must come before the issues, transfers and reversals that draw
 * on their lots.
 */
using System;
using Welririx.Core;
using Welririx.Inventory.MaterialsManagement;
using Xunit;
using static Welririx.Inventory.Tests.TestDatabase;

namespace Welririx.Inventory.Tests
{
    /// <summary>The transactions: receive, issue, return, transfer, adjust, reverse, direct shipment, listings.</summary>
    public class TransactionTests
    {
        /// <summary>
        /// The four rows that one stocked part needs. AddStock fills all four, and On copies keys
        /// from Record, Area and Part.
        /// </summary>
        internal sealed class Stock
        {
            public IPartCatalog Part;
            public IStockArea Area;
            public IStockLocation Location;
            public IStockInformation Record;
        }

        /// <summary>
        /// The base time for every transaction. Tests post later steps at Day.AddDays(n) so that
        /// lots and last-received values fall in a known order.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        /// <summary>A stock record of the part (made when null) in a new area and location; a null costing leaves area and record at their defaults.</summary>
        internal static Stock AddStock(TestDatabase db, string area, string costing = "FIFO", IPartCatalog part = null)
        {
            // A part passed in is kept, so that two areas can stock the same part, as the transfer
            // and listing tests need.
            var s = new Stock { Part = part };
            if (s.Part == null)
            {
                s.Part = db.New<IPartCatalog>();
                // The part number comes from the area name, for example "P-MAIN".
                s.Part.PartNumber = "P-" + area;
                Assert.True(s.Part.Add().IsSuccess);
            }
            s.Area = db.New<IStockArea>();
            s.Area.StockArea = area;
            // A null costing leaves the area's costing method at its default, which the "EAST"
            // issue in IssueTakesTheLotsFirstInFirstOut relies on.
            if (costing != null) s.Area.CostingMethod = costing;
            Ok(s.Area.Add());
            s.Location = db.New<IStockLocation>();
            s.Location.LocationName = area + "-BIN";
            // The area was added just above, so the location is linked to a row that already
            // exists.
            s.Location.StockArea = s.Area;
            Ok(s.Location.Add());
            s.Record = db.New<IStockInformation>();
            s.Record.Part = s.Part;
            s.Record.StockArea = s.Area;
            s.Record.StockLocation = s.Location;
            // Costing method and QuantityPerUOI are set only with a costing; otherwise the record
            // keeps its defaults, under which an issue of 3 stores 3 in PRTSISS.
            if (costing != null)
            {
                s.Record.CostingMethod = costing;
                s.Record.QuantityPerUOI = 1;
            }
            Ok(s.Record.Add());
            return s;
        }


        /// <summary>
        /// Sets keys on the transaction's child components, not whole objects, and returns the
        /// transaction unsaved. The caller can then set destination, source or requisition fields
        /// and choose the add method. The Stock's rows must already be added so that their keys are
        /// filled.
        /// </summary>
        internal static T On<T>(TestDatabase db, Stock s, double qty, decimal cost, DateTime when) where T : ITransactionCore
        {
            T t = db.New<T>();
            t.StockInformation.StockInformationKey = s.Record.StockInformationKey;
            t.StockArea.StockAreaKey = s.Area.StockAreaKey;
            if (t.Part != null) t.Part.PartKey = s.Part.PartKey; // transfers and adjustments have no part column
            t.Quantity = qty;
            t.UnitCost = cost;
            t.TransactionDateTime = when;
            return t;
        }

        /// <summary>A direct shipment of 4 at 5.00, received and issued on stock key 1.</summary>
        internal static (IReceiptTransaction, IIssueTransaction) ShipDirect(TestDatabase db, Stock s)
        {
            // The receipt is first aimed at the test's record by On, then moved to stock key 1
            // before it is added.
            IReceiptTransaction receipt = On<IReceiptTransaction>(db, s, 4, 5.00m, Day);
            receipt.StockInformation.StockInformationKey = 1;
            Ok(receipt.AddDirectShipment());
            // The issue names the receipt's TransactionNumber, so the receipt must be added first
            // to have one.
            IIssueTransaction issue = On<IIssueTransaction>(db, s, 4, 5.00m, Day);
            issue.StockInformation.StockInformationKey = 1;
            Ok(issue.AddDirectShipment(receipt.TransactionNumber));
            return (receipt, issue);
        }

        /// <summary>
        /// Posts a plain receipt and fails the test at once unless it succeeds.
        /// </summary>
        internal static IReceiptTransaction Receive(TestDatabase db, Stock s, double qty, decimal cost, DateTime when)
        {
            IReceiptTransaction r = On<IReceiptTransaction>(db, s, qty, cost, when);
            Ok(r.Add());
            return r;
        }



        /// <summary>
        /// On hand is the sum of QTY over the record's PRTLTSK lot rows. A record with no rows is
        /// expected to read 0, as TransferOfMoreThanOnHandIsRefused asserts.
        /// </summary>
        internal static double OnHand(TestDatabase db, Stock s) => db.Number($"SELECT SUM(QTY) FROM Inventory.PRTLTSK WHERE STKKEY = {s.Record.StockInformationKey}");

        /// <summary>
        /// Loads a new copy by key, so the assertions see the values stored after the transactions
        /// and not those held in s.Record since it was added.
        /// </summary>
        private static IStockInformation Reload(TestDatabase db, Stock s)
        {
            var record = db.New<IStockInformation>();
            record.StockInformationKey = s.Record.StockInformationKey;
            Ok(record.LoadByKey());
            return record;
        }

        [Fact]
        public void ReceiptsMakeLotsAndSetTheAverageCost()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            IReceiptTransaction first = Receive(db, s, 10, 2.00m, Day);
            Receive(db, s, 10, 4.00m, Day.AddDays(1));

            // Number 1 is not handed to a new transaction, so the filters "> 1" below count only
            // the rows this test posted.
            Assert.True(first.TransactionNumber > 1);
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'REC' AND STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTTRNR WHERE TRNNO > 1"));
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTLOT WHERE STKLOTKEY > 1"));
            Assert.Equal(20, OnHand(db, s));
            IStockInformation record = Reload(db, s);
            Assert.Equal(3.00m, record.AverageCost);
            Assert.Equal(3.00m, record.AreaAverageCost);
            Assert.Equal(4.00m, record.LastReceivedCost);
            Assert.Equal(Day.AddDays(1), record.LastReceivedDate);
        }

        [Fact]
        public void ReceiptWithoutPackingSlipOrUnitCostIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Result result = On<IReceiptTransaction>(db, s, 10, 0m, Day).Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(67990, result.Code);
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNNO > 1"));
        }

        /// <summary>Receives 10 at 2.00 and 10 at 4.00, then issues 12.</summary>
        private static IIssueTransaction ReceiveTwoAndIssue12(TestDatabase db, Stock s)
        {
            Receive(db, s, 10, 2.00m, Day);
            Receive(db, s, 10, 4.00m, Day.AddDays(1));
            // The unit cost is left at 0 so that the issue's cost comes from the lots it consumes.
            IIssueTransaction issue = On<IIssueTransaction>(db, s, 12, 0m, Day.AddDays(2));
            Ok(issue.Add(out double _, true));
            return issue;
        }

        [Fact]
        public void IssueTakesTheLotsFirstInFirstOut()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            IIssueTransaction issue = ReceiveTwoAndIssue12(db, s);

            Assert.Equal(8, OnHand(db, s));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTLTSK WHERE STKKEY = {s.Record.StockInformationKey}"));
            Assert.Equal(10, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE UNITCST = 2"));
            Assert.Equal(2, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE UNITCST = 4"));
            Assert.Equal(-12, db.Number($"SELECT SUM(QTY) FROM Inventory.PRTLTTN WHERE TRNNO = {issue.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNI WHERE TRNNO = {issue.TransactionNumber}"));
            Assert.Equal(2.3333m, issue.UnitCost); // 10 at 2.00 and 2 at 4.00, to four places
            Assert.Equal(12, Reload(db, s).LastIssueQuantity);

            // A second area stocking the same part with no costing set, so the issue's cost comes
            // from the defaults instead of the lots.
            Stock plain = AddStock(db, "EAST", null, s.Part);
            Receive(db, plain, 4, 5.00m, Day);
            IIssueTransaction atDefaults = On<IIssueTransaction>(db, plain, 3, 0m, Day.AddDays(3));
            Ok(atDefaults.Add(out double _, true)); // area average cost, one per unit of issue
            Assert.Equal(5.00m, atDefaults.UnitCost);
            Assert.Equal(3, db.Number($"SELECT PRTSISS FROM Inventory.PRTTRNI WHERE TRNNO = {atDefaults.TransactionNumber}"));
        }

        [Fact]
        public void IssueOfMoreThanOnHandIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 5, 2.00m, Day);
            Result result = On<IIssueTransaction>(db, s, 6, 0m, Day.AddDays(1)).Add(out double _, true);
            Assert.False(result.IsSuccess);
            Assert.Equal(5, OnHand(db, s));
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'ISS'"));
        }

        [Fact]
        public void ReturnFromIssueMakesALotAtTheIssueCostAndMarksTheIssue()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            IIssueTransaction issue = ReceiveTwoAndIssue12(db, s);
            IReturnFromIssueTransaction back = On<IReturnFromIssueTransaction>(db, s, 2, 0m, Day.AddDays(3));
            // The return is tied to the issue by number; that is how it finds the issue's cost and
            // marks the issue.
            back.FromTransactionNumber.TransactionNumber = issue.TransactionNumber;
            Ok(back.AddReturnFromIssue(out double issued));

            Assert.Equal(12, issued);
            Assert.Equal(10, OnHand(db, s));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNRI WHERE TRNNO = {back.TransactionNumber}"));
            // The newest lot, found by MAX(STKLOTKEY), is the one the return made. It holds 2 at
            // the issue's cost of 2.3333.
            Assert.Equal(2, db.Number("SELECT QTYRECD FROM Inventory.PRTLOT WHERE STKLOTKEY = (SELECT MAX(STKLOTKEY) FROM Inventory.PRTLOT)"));
            Assert.Equal(2.3333, db.Number("SELECT UNITCST FROM Inventory.PRTLOT WHERE STKLOTKEY = (SELECT MAX(STKLOTKEY) FROM Inventory.PRTLOT)"), 4);
            // The issue's ACTQTY falls from 12 to 10, and its lot rows record the 2 returned in
            // QTYRETURN.
            Assert.Equal(10, db.Number($"SELECT ACTQTY FROM Inventory.PRTTRNI WHERE TRNNO = {issue.TransactionNumber}"));
            Assert.Equal(2, db.Number($"SELECT SUM(QTYRETURN) FROM Inventory.PRTLTTN WHERE TRNNO = {issue.TransactionNumber}"));
        }

        [Fact]
        public void TransferMovesLotsAndRecomputesTheDestinationAverage()
        {
            using var db = new TestDatabase();
            Stock from = AddStock(db, "MAIN", "FIFO");
            Stock to = AddStock(db, "EAST", "FIFO", from.Part);
            Receive(db, from, 10, 2.00m, Day);
            Receive(db, from, 10, 4.00m, Day.AddDays(1));
            Receive(db, to, 5, 6.00m, Day);

            ITransferTransaction transfer = On<ITransferTransaction>(db, from, 3, 0m, Day.AddDays(2));
            // Both the destination area and the destination stock record are set; On only fills
            // the source.
            transfer.DestinationArea.StockAreaKey = to.Area.StockAreaKey;
            transfer.DestinationStockedPart.StockInformationKey = to.Record.StockInformationKey;
            Ok(transfer.AddTransfer(out double _));

            Assert.Equal(17, OnHand(db, from));
            Assert.Equal(8, OnHand(db, to));
            // The destination gets its own PRTLTSK row for the lot it received, the one costed at
            // 2.00.
            Assert.Equal(3, db.Number($"SELECT QTY FROM Inventory.PRTLTSK WHERE STKKEY = {to.Record.StockInformationKey} AND STKLOTKEY = (SELECT STKLOTKEY FROM Inventory.PRTLOT WHERE UNITCST = 2)"));
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTLTTN WHERE TRNNO = {transfer.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNT WHERE TRNNO = {transfer.TransactionNumber}"));
            Assert.Equal(4.5m, Reload(db, to).AverageCost); // (5 x 6.00 + 3 x 2.00) / 8
        }

        [Fact]
        public void AdjustmentBringsOnHandToTheCountUpAndDown()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            Receive(db, s, 10, 2.00m, Day);

            // Counting 15 against 10 on hand adds a lot of 5 at the given 4.00. The average before
            // the adjustment is the 2.00 of the single receipt.
            IStockAdjustmentTransaction up = On<IStockAdjustmentTransaction>(db, s, 15, 4.00m, Day.AddDays(1));
            Ok(up.AddAdjustment(true, out decimal averageBefore, out decimal _, out decimal _));
            Assert.Equal(2.00m, averageBefore);
            Assert.Equal(15, OnHand(db, s));
            Assert.Equal(5, db.Number("SELECT QTYRECD FROM Inventory.PRTLOT WHERE UNITCST = 4"));

            // Counting 4 against 15 takes 11 out of the lots, so its lot rows sum to -11.
            IStockAdjustmentTransaction down = On<IStockAdjustmentTransaction>(db, s, 4, 0m, Day.AddDays(2));
            Ok(down.AddAdjustment(false));
            Assert.Equal(4, OnHand(db, s));
            Assert.Equal(-11, db.Number($"SELECT SUM(QTY) FROM Inventory.PRTLTTN WHERE TRNNO = {down.TransactionNumber}"));
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM Inventory.PRTTRNA WHERE TRNNO > 1"));

            // A count equal to on hand, 4 against 4, is refused with its own code.
            Result same = On<IStockAdjustmentTransaction>(db, s, 4, 0m, Day.AddDays(3)).AddAdjustment(false);
            Assert.Equal(67996, same.Code);
        }

        [Fact]
        public void ReversingAReceiptBacksOutItsLotsAndCosts()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "AVERAGE");
            IReceiptTransaction first = Receive(db, s, 10, 2.00m, Day);
            IReceiptTransaction second = Receive(db, s, 10, 4.00m, Day.AddDays(1));

            IReverseTransaction reverse = db.New<IReverseTransaction>();
            // The reversal is given only the receipt's number; it finds the lots and the record
            // itself.
            Ok(reverse.AddReverse(second.TransactionNumber));

            Assert.Equal(10, OnHand(db, s));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNREV WHERE REVTRNNO = {second.TransactionNumber}"));
            Assert.Equal(-10, db.Number($"SELECT SUM(QTY) FROM Inventory.PRTLTTN WHERE TRNNO = {reverse.TransactionNumber}"));
            IStockInformation record = Reload(db, s);
            // Backing out 10 at 4.00 from 20 worth 60.00 leaves 10 worth 20.00, so the average
            // returns to 2.00. The last-received cost and date revert to the first receipt's.
            Assert.Equal(2.00m, record.AverageCost);
            Assert.Equal(2.00m, record.LastReceivedCost);
            Assert.Equal(Day, record.LastReceivedDate);

            // Reversing the same receipt again, or the first receipt once the second has been
            // reversed, each returns its own refusal code. On hand stays at 10.
            Assert.Equal(70530, db.New<IReverseTransaction>().AddReverse(second.TransactionNumber).Code);
            Assert.Equal(70540, db.New<IReverseTransaction>().AddReverse(first.TransactionNumber).Code);
            Assert.Equal(10, OnHand(db, s));
        }

        [Fact]
        public void ReversingAReceiptOfTwoLotsBacksOutItsCostOnce()
        {
            using var db = new TestDatabase();
            Stock s = TrackedStock(db, false, true);
            // The lot numbers, quantities and dates are parallel arrays, one entry per lot.
            Ok(On<IReceiptTransaction>(db, s, 10, 2.00m, Day).Add(new[] { "L-A" }, new[] { 10.0 }, new[] { "2027-01-01" }));
            IReceiptTransaction second = On<IReceiptTransaction>(db, s, 10, 4.00m, Day.AddDays(1));
            Ok(second.Add(new[] { "L-B", "L-C" }, new[] { 4.0, 6.0 }, new[] { "2027-01-01", "2027-06-01" }));

            Ok(db.New<IReverseTransaction>().AddReverse(second.TransactionNumber));
            Assert.Equal(10, OnHand(db, s));
            Assert.Equal(2.00m, Reload(db, s).AverageCost);
        }

        [Fact]
        public void DirectShipmentIsReceivedAndIssuedOnStockKeyOne()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            (IReceiptTransaction receipt, IIssueTransaction issue) = ShipDirect(db, s);

            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTSKTN WHERE TRNTYPE = 'DIR' AND STKKEY = 1 AND TRNNO = {receipt.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNR WHERE TRNNO = {receipt.TransactionNumber}"));
            Assert.Equal(1, db.Number($"SELECT COUNT(*) FROM Inventory.PRTTRNI WHERE TRNNO = {issue.TransactionNumber}"));
            Assert.Equal(4, db.Number($"SELECT QTY FROM Inventory.PRTLTTN WHERE TRNTYPE = 'DIR' AND STKKEY = 1 AND TRNNO = {receipt.TransactionNumber}"));
            // One lot that was received and fully used, 4 in and 4 out.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Inventory.PRTLOT WHERE STKLOTKEY > 1 AND QTYRECD = 4 AND QTYUSED = 4"));
            Assert.Equal(0, OnHand(db, s));
        }

        [Fact]
        public void ListingsAndLotTransactionsAreFoundByTheirFilters()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN", "FIFO");
            Stock other = AddStock(db, "EAST", "FIFO", s.Part);
            Receive(db, other, 1, 1.00m, Day);
            IIssueTransaction issue = ReceiveTwoAndIssue12(db, s);

            var listings = db.New<ITransactionListingCollection>();
            listings.StockInformation = s.Record.StockInformationKey;
            Ok(listings.Load());
            Assert.Equal(3, listings.Count);

            listings = db.New<ITransactionListingCollection>();
            listings.Part = s.Part.PartKey;
            Ok(listings.Load());
            Assert.Equal(4, listings.Count);

            listings = db.New<ITransactionListingCollection>();
            listings.TransactionNumber = issue.TransactionNumber;
            Ok(listings.Load());
            var listing = (ITransactionListing)listings[0];
            Assert.Equal("ISS", listing.TransactionType);
            Assert.Equal(12, listing.Quantity);

            var receipts = db.New<IReceiptTransactionCollection>();
            // Transaction numbers run in sequence here, so the issue's number minus 1 is the
            // second receipt.
            receipts.TransactionNumber = issue.TransactionNumber - 1;
            Ok(receipts.Load());
            Assert.Equal(1, receipts.Count);
            var receiptListing = db.New<ITransactionListing>();
            receiptListing.TransactionNumber = issue.TransactionNumber - 1;
            Ok(receiptListing.LoadByKey());
            // A listing loaded by key exposes the receipt rows under its number through
            // ReceiptTransactions.
            Assert.Equal(1, receiptListing.ReceiptTransactions.Count);

            var lots = db.New<ILotTransactionCollection>();
            lots.TransactionNumber = issue.TransactionNumber;
            Ok(lots.Load());
            // The issue wrote one lot row for each of the two lots it drew from. Filtering by the
            // record adds the two receipts' rows, which makes 4.
            Assert.Equal(2, lots.Count);
            lots = db.New<ILotTransactionCollection>();
            lots.StockInformation = s.Record.StockInformationKey;
            Ok(lots.Load());
            Assert.Equal(4, lots.Count);
        }

        /// <summary>
        /// A part with serial or lot tracking, stocked in a "MAIN" area under FIFO. Each test calls
        /// this at most once.
        /// </summary>
        private static Stock TrackedStock(TestDatabase db, bool serialized, bool byLot)
        {
            var part = db.New<IPartCatalog>();
            part.PartNumber = "TRACKED";
            part.IsSerialized = serialized;
            part.IsTrackedByLotNumber = byLot;
            Ok(part.Add());
            return AddStock(db, "MAIN", "FIFO", part);
        }

        [Fact]
        public void SerialNumberedPartsAreReceivedAndIssuedOneLotEach()
        {
            using var db = new TestDatabase();
            Stock s = TrackedStock(db, true, false);
            IReceiptTransaction receipt = On<IReceiptTransaction>(db, s, 3, 10.00m, Day);
            Ok(receipt.Add(new[] { "SN-1", "SN-2", "SN-3" }, new[] { "2027-01-01", "2027-01-01", "2027-01-01" }));
            Assert.Equal(3, db.Number("SELECT COUNT(*) FROM Inventory.PRTLOT WHERE SERNO LIKE 'SN-%' AND QTYRECD = 1"));
            Assert.Equal(3, OnHand(db, s));

            IReceiptTransaction again = On<IReceiptTransaction>(db, s, 2, 10.00m, Day);
            // Because SN-1 is already in stock, the whole receipt is refused. SN-4 is not written
            // either, and on hand stays at 3.
            Assert.Equal(1254999, again.Add(new[] { "SN-1", "SN-4" }, new[] { "2027-01-01", "2027-01-01" }).Code); // SN-1 is in stock
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM Inventory.PRTLOT WHERE SERNO IN ('SN-1', 'SN-4')"));
            Assert.Equal(3, OnHand(db, s));

            IIssueTransaction issue = On<IIssueTransaction>(db, s, 1, 0m, Day.AddDays(1));
            // The issue names the serial it takes, so only SN-2 is used and SN-1 is untouched.
            Ok(issue.Add(out double _, true, new[] { "SN-2" }, new[] { "2027-01-01" }));
            Assert.Equal(2, OnHand(db, s));
            Assert.Equal(1, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE SERNO = 'SN-2'"));
            Assert.Equal(0, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE SERNO = 'SN-1'"));
        }

        [Fact]
        public void LotTrackedPartsAreReceivedAndIssuedByLot()
        {
            using var db = new TestDatabase();
            Stock s = TrackedStock(db, false, true);
            IReceiptTransaction receipt = On<IReceiptTransaction>(db, s, 10, 3.00m, Day);
            Ok(receipt.Add(new[] { "L-A", "L-B" }, new[] { 4.0, 6.0 }, new[] { "2027-01-01", "2027-06-01" }));
            Assert.Equal(6, db.Number("SELECT QTYRECD FROM Inventory.PRTLOT WHERE LOTNO = 'L-B'"));
            Assert.Equal(10, OnHand(db, s));

            IIssueTransaction issue = On<IIssueTransaction>(db, s, 5, 0m, Day.AddDays(1));
            Ok(issue.Add(out double _, true, new[] { "L-B" }, new[] { 5.0 }, new[] { "2027-06-01" }));
            Assert.Equal(5, OnHand(db, s));
            Assert.Equal(5, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE LOTNO = 'L-B'"));
            Assert.Equal(0, db.Number("SELECT QTYUSED FROM Inventory.PRTLOT WHERE LOTNO = 'L-A'"));
        }

        [Fact]
        public void LotTransferCreditsTheDestinationRowItAlreadyHoldsOfALot()
        {
            using var db = new TestDatabase();
            Stock from = TrackedStock(db, false, true);
            Stock to = AddStock(db, "EAST", "FIFO", from.Part);
            foreach (DateTime when in new[] { Day, Day.AddDays(1) })
                Ok(On<IReceiptTransaction>(db, from, 3, 3.00m, when).Add(new[] { "L-A" }, new[] { 3.0 }, new[] { "2027-01-01" }));
            foreach (double qty in new[] { 1.0, 4.0 })
            {
                // The cast to TransferTransaction reaches the Add overload that takes lot numbers,
                // which the interface is not used for here.
                var transfer = (TransferTransaction)On<ITransferTransaction>(db, from, qty, 0m, Day.AddDays(2));
                transfer.DestinationArea.StockAreaKey = to.Area.StockAreaKey;
                transfer.DestinationStockedPart.StockInformationKey = to.Record.StockInformationKey;
                Ok(transfer.Add(out double _, new[] { "L-A" }, new[] { qty }, new[] { "2027-01-01" }));
            }
            Assert.Equal(1, OnHand(db, from));
            Assert.Equal(5, OnHand(db, to)); // the first lot's 1 + 2 in one row, 2 of the second lot
            Assert.Equal(2, db.Number($"SELECT COUNT(*) FROM Inventory.PRTLTSK WHERE STKKEY = {to.Record.StockInformationKey}"));
        }

        [Fact]
        public void TransferOverTwoLotsCreditsTheWholeQuantityToTheRequisitionLine()
        {
            using var db = new TestDatabase();
            Stock from = AddStock(db, "MAIN", "FIFO");
            Stock to = AddStock(db, "EAST", "FIFO", from.Part);
            Receive(db, from, 10, 2.00m, Day);
            Receive(db, from, 10, 4.00m, Day.AddDays(1));
            var line = db.New<ILineItemSingle>();
            line.Quantity = 12;
            Ok(line.Add());

            ITransferTransaction transfer = On<ITransferTransaction>(db, from, 12, 0m, Day.AddDays(2));
            transfer.DestinationArea.StockAreaKey = to.Area.StockAreaKey;
            transfer.DestinationStockedPart.StockInformationKey = to.Record.StockInformationKey;
            transfer.RequisitionLineItem.LineItemSingleKey = line.LineItemSingleKey;
            Ok(transfer.AddTransfer(out double _));

            Assert.Equal(12, OnHand(db, to));
            Assert.Equal(12, db.Number($"SELECT QTYACCEPTED FROM MaterialsManagement.LINEITEMSINGLE WHERE LINEITEMSINGLEKEY = {line.LineItemSingleKey}"));

            var other = db.New<ILineItemSingle>();
            other.Quantity = 12;
            Ok(other.Add());
            // The transfer is reloaded and edited to 10, against a different line. The update
            // takes the 12 back from the first line, leaving 0, and credits 10 to the new one.
            var edited = db.New<ITransferTransaction>();
            edited.TransactionNumber = transfer.TransactionNumber;
            Ok(edited.LoadByKey());
            edited.Quantity = 10;
            edited.RequisitionLineItem.LineItemSingleKey = other.LineItemSingleKey;
            Ok(edited.Update());
            Assert.Equal(0, db.Number($"SELECT QTYACCEPTED FROM MaterialsManagement.LINEITEMSINGLE WHERE LINEITEMSINGLEKEY = {line.LineItemSingleKey}"));
            Assert.Equal(10, db.Number($"SELECT QTYACCEPTED FROM MaterialsManagement.LINEITEMSINGLE WHERE LINEITEMSINGLEKEY = {other.LineItemSingleKey}"));
        }

        [Fact]
        public void TransferOfMoreThanOnHandIsRefused()
        {
            using var db = new TestDatabase();
            Stock from = AddStock(db, "MAIN");
            Stock to = AddStock(db, "EAST", "FIFO", from.Part);
            Receive(db, from, 2, 2.00m, Day);
            ITransferTransaction transfer = On<ITransferTransaction>(db, from, 3, 0m, Day.AddDays(1));
            transfer.DestinationArea.StockAreaKey = to.Area.StockAreaKey;
            transfer.DestinationStockedPart.StockInformationKey = to.Record.StockInformationKey;
            Assert.False(transfer.AddTransfer(out double _).IsSuccess);
            Assert.Equal(2, OnHand(db, from));
            Assert.Equal(0, OnHand(db, to));
        }

        [Fact]
        public void AdjustmentUpWithoutUnitCostIsRefused()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 2, 2.00m, Day);
            Assert.Equal(67997, On<IStockAdjustmentTransaction>(db, s, 5, 0m, Day.AddDays(1)).AddAdjustment(false).Code);
            Assert.Equal(2, OnHand(db, s));
        }

        [Fact]
        public void OnlyReceiptsAndAdjustmentsThatExistCanBeReversed()
        {
            using var db = new TestDatabase();
            Stock s = AddStock(db, "MAIN");
            Receive(db, s, 5, 2.00m, Day);
            IIssueTransaction issue = On<IIssueTransaction>(db, s, 1, 0m, Day.AddDays(1));
            Ok(issue.Add(out double _, true));
            Assert.Equal(70510, db.New<IReverseTransaction>().AddReverse(issue.TransactionNumber).Code);
            Assert.False(db.New<IReverseTransaction>().AddReverse(999).IsSuccess);
            Assert.Equal(4, OnHand(db, s));
        }
    }
}
