// Stand-in for the missing Resources product: an employee, one row of Resources.EMPLOYEE, with the members
// the library calls: its ID (the key) and, through the framework, who added it (ADDBY).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IEmployeeBase : IComponent
    {
        string EmployeeID { get; set; }
    }

    public interface IEmployee : IEmployeeBase { }

    [Serializable]
    public class Employee : StandInComponent, IEmployee
    {
        [Serializable]
        public class EmployeeData : StandInData<EmployeeData>
        {
            public string EMPID;
            public string ADDBY;
            public DateTime ADDDTTM;
        }

        private static SchemaTable _schema;
        private readonly EmployeeData _data = new EmployeeData();

        public Employee()
        {
            m_sTableName = "EMPLOYEE";
            KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues()
        {
            _data.EMPID = NullDefault.StringDefault;
            _data.ADDBY = NullDefault.StringDefault;
        }

        public string EmployeeID { get => _data.EMPID; set => SetDataValue("EMPID", value ?? NullDefault.StringDefault); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "EMPLOYEE", "Employee", "Welririx.Resources.Employee", true);
                AddKey(t, "EMPID", "EmployeeID", "V", 30, generated: false);
                AddColumn(t, "ADDBY", "AddedBy", "V", 30);
                AddColumn(t, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
