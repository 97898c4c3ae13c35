// Stand-in for the missing Resources product: a manufacturer, one row of Resources.MFG, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IManufacturerBase : IComponent
    {
        int ManufacturerKey { get; set; }
    }

    public interface IManufacturer : IManufacturerBase { }

    [Serializable]
    public class Manufacturer : StandInComponent, IManufacturer
    {
        [Serializable]
        public class ManufacturerData : StandInData<ManufacturerData>
        {
            public int MFGKEY;
        }

        private static SchemaTable _schema;
        private readonly ManufacturerData _data = new ManufacturerData();

        public Manufacturer()
        {
            m_sTableName = "MFG";
            KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int ManufacturerKey { get => _data.MFGKEY; set => SetDataValue("MFGKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "MFG", "Manufacturer", "Welririx.Resources.Manufacturer", true);
                AddKey(t, "MFGKEY", "ManufacturerKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
