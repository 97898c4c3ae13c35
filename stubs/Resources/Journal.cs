// Stand-in for the missing Resources product: a general-ledger journal entry, one row of Resources.JOURNAL,
// with the members the library's transaction core sets before AddJournal writes the row.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    /// <summary>Where a journal entry comes from; the library gives 83 for the inventory transaction core.</summary>
    public enum JournalOrigin
    {
        TransactionCore = 83
    }

    public interface IJournalBase : IComponent
    {
        JournalOrigin Origin { get; set; }
        int FiscalYear { get; set; }
        int AccountingPeriod { get; set; }
        IBudgetNumber DebitBudgetNumber { get; }
        IBudgetNumber CreditBudgetNumber { get; }
        string TransactionBy { get; set; }
        DateTime TransactionDateTime { get; set; }
        int TransactionNumber { get; set; }
        decimal Amount { get; set; }
    }

    public interface IJournal : IJournalBase
    {
        /// <summary>Writes the entry.</summary>
        Result AddJournal();
    }

    [Serializable]
    public class Journal : StandInComponent, IJournal
    {
        [Serializable]
        public class JournalData : StandInData<JournalData>
        {
            public int JOURNALKEY;
            public int ORIGIN;
            public int FISCALYEAR;
            public int ACCTPERIOD;
            public int DEBITBGTKEY;
            public int CREDITBGTKEY;
            public string TRANSBY;
            public DateTime TRANSDTTM;
            public int TRANSNO;
            public decimal AMOUNT;
        }

        private static SchemaTable _schema;
        private readonly JournalData _data = new JournalData();

        public Journal()
        {
            m_sTableName = "JOURNAL";
            KeyColumns.Add(new DBRef(m_sTableName, "JOURNALKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.TRANSBY = NullDefault.StringDefault;

        public JournalOrigin Origin { get => (JournalOrigin)(int)GetDataValue("ORIGIN"); set => SetDataValue("ORIGIN", (int)value); }
        public int FiscalYear { get => (int)GetDataValue("FISCALYEAR"); set => SetDataValue("FISCALYEAR", value); }
        public int AccountingPeriod { get => (int)GetDataValue("ACCTPERIOD"); set => SetDataValue("ACCTPERIOD", value); }
        public IBudgetNumber DebitBudgetNumber => (IBudgetNumber)ForeignKey("Welririx.Resources.BudgetNumber", "DebitBudgetNumber", "DEBITBGTKEY");
        public IBudgetNumber CreditBudgetNumber => (IBudgetNumber)ForeignKey("Welririx.Resources.BudgetNumber", "CreditBudgetNumber", "CREDITBGTKEY");
        public string TransactionBy { get => (string)GetDataValue("TRANSBY"); set => SetDataValue("TRANSBY", value ?? NullDefault.StringDefault); }
        public DateTime TransactionDateTime { get => (DateTime)GetDataValue("TRANSDTTM"); set => SetDataValue("TRANSDTTM", value); }
        public int TransactionNumber { get => (int)GetDataValue("TRANSNO"); set => SetDataValue("TRANSNO", value); }
        public decimal Amount { get => (decimal)GetDataValue("AMOUNT"); set => SetDataValue("AMOUNT", value); }

        public Result AddJournal() => Add();

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "JOURNAL", "Journal", "Welririx.Resources.Journal", false);
                AddKey(t, "JOURNALKEY", "JournalKey", "I");
                AddColumn(t, "ORIGIN", "Origin", "I");
                AddColumn(t, "FISCALYEAR", "FiscalYear", "I");
                AddColumn(t, "ACCTPERIOD", "AccountingPeriod", "I");
                AddForeignKey(t, "DEBITBGTKEY", "DebitBudgetNumber", "I", "Resources.BUDGETNUMBER", "Resources.BudgetNumber", "BUDGETNUMBERKEY");
                AddForeignKey(t, "CREDITBGTKEY", "CreditBudgetNumber", "I", "Resources.BUDGETNUMBER", "Resources.BudgetNumber", "BUDGETNUMBERKEY");
                AddColumn(t, "TRANSBY", "TransactionBy", "V", 30);
                AddColumn(t, "TRANSDTTM", "TransactionDateTime", "T");
                AddColumn(t, "TRANSNO", "TransactionNumber", "I");
                AddColumn(t, "AMOUNT", "Amount", "C");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
