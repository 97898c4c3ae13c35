// Stand-in for the missing Resources product: a budget number, one row of Resources.BUDGETNUMBER, with the
// members the library calls: its key and its code, the ID it is loaded by. The library casts to the class
// BudgetNumberBase, so the members live there and BudgetNumber is the concrete component.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IBudgetNumberBase : IComponent
    {
        int BudgetNumberKey { get; set; }
        string Code { get; set; }
    }

    public interface IBudgetNumber : IBudgetNumberBase { }

    [Serializable]
    public abstract class BudgetNumberBase : StandInComponent, IBudgetNumberBase
    {
        [Serializable]
        public class BudgetNumberData : StandInData<BudgetNumberData>
        {
            public int BUDGETNUMBERKEY;
            public string CODE;
        }

        private static SchemaTable _schema;
        private readonly BudgetNumberData _data = new BudgetNumberData();

        protected BudgetNumberBase()
        {
            m_sTableName = "BUDGETNUMBER";
            KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.CODE = NullDefault.StringDefault;

        public int BudgetNumberKey { get => _data.BUDGETNUMBERKEY; set => SetDataValue("BUDGETNUMBERKEY", value); }
        public string Code { get => (string)GetDataValue("CODE"); set => SetDataValue("CODE", value ?? NullDefault.StringDefault); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "BUDGETNUMBER", "BudgetNumber", "Welririx.Resources.BudgetNumber", true);
                AddKey(t, "BUDGETNUMBERKEY", "BudgetNumberKey", "I");
                AddColumn(t, "CODE", "Code", "V", 50);
                t.UniqueConstraintColl.Add("Code");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class BudgetNumber : BudgetNumberBase, IBudgetNumber { }
}
