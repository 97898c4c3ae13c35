// Stand-in for the missing Resources product: the accounting periods of the fiscal years, rows of
// Resources.ACCTPERIOD. The library only creates the collection; the row class is what it would hold.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IAccountingPeriodCollectionBase : IComponentCollection { }

    public interface IAccountingPeriodCollection : IAccountingPeriodCollectionBase { }

    /// <summary>One accounting period of a fiscal year.</summary>
    [Serializable]
    public class AccountingPeriod : StandInComponent
    {
        [Serializable]
        public class AccountingPeriodData : StandInData<AccountingPeriodData>
        {
            public int FISCALYEAR;
            public int ACCTPERIOD;
        }

        private static SchemaTable _schema;
        private readonly AccountingPeriodData _data = new AccountingPeriodData();

        public AccountingPeriod()
        {
            m_sTableName = "ACCTPERIOD";
            KeyColumns.Add(new DBRef(m_sTableName, "FISCALYEAR"));
            KeyColumns.Add(new DBRef(m_sTableName, "ACCTPERIOD"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "ACCTPERIOD", "AccountingPeriod", "Welririx.Resources.AccountingPeriod", false);
                AddKey(t, "FISCALYEAR", "FiscalYear", "I", generated: false);
                AddKey(t, "ACCTPERIOD", "AccountingPeriod", "I", generated: false);
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class AccountingPeriodCollection : ComponentCollection, IAccountingPeriodCollection
    {
        private readonly AccountingPeriod.AccountingPeriodData _data = new AccountingPeriod.AccountingPeriodData();

        public AccountingPeriodCollection() { m_sTableName = "ACCTPERIOD"; }

        protected override string ChildMoniker => "Welririx.Resources.AccountingPeriod";
        public override IComponentData UnderlyingDataStore => _data;
        protected override Result GetTheSchemaTable(out SchemaTable table) => AccountingPeriod.GetSchemaTable(out table);
    }
}
