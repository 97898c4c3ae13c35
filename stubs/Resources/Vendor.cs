// Stand-in for the missing Resources product: a vendor, one row of Resources.VEND, with the members the
// library calls (its key and code).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IVendorBase : IComponent
    {
        int VendorKey { get; set; }
        string Code { get; set; }
    }

    public interface IVendor : IVendorBase { }

    [Serializable]
    public class Vendor : StandInComponent, IVendor
    {
        [Serializable]
        public class VendorData : StandInData<VendorData>
        {
            public int VENDKEY;
            public string CODE;
        }

        private static SchemaTable _schema;
        private readonly VendorData _data = new VendorData();

        public Vendor()
        {
            m_sTableName = "VEND";
            KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.CODE = NullDefault.StringDefault;

        public int VendorKey { get => _data.VENDKEY; set => SetDataValue("VENDKEY", value); }
        public string Code { get => (string)GetDataValue("CODE"); set => SetDataValue("CODE", value ?? NullDefault.StringDefault); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "VEND", "Vendor", "Welririx.Resources.Vendor", true);
                AddKey(t, "VENDKEY", "VendorKey", "I");
                AddColumn(t, "CODE", "Code", "V", 30);
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
