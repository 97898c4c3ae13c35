// Stand-in for the missing AssetManagement product: an asset, one row of AssetManagement.COMP, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.AssetManagement
{
    public interface IAssetBase : IComponent
    {
        int AssetKey { get; set; }
    }

    public interface IAsset : IAssetBase { }

    [Serializable]
    public class Asset : StandInComponent, IAsset
    {
        [Serializable]
        public class AssetData : StandInData<AssetData>
        {
            public int COMPKEY;
        }

        private static SchemaTable _schema;
        private readonly AssetData _data = new AssetData();

        public Asset()
        {
            m_sTableName = "COMP";
            KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int AssetKey { get => _data.COMPKEY; set => SetDataValue("COMPKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("AssetManagement", "COMP", "Asset", "Welririx.AssetManagement.Asset", true);
                AddKey(t, "COMPKEY", "AssetKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
