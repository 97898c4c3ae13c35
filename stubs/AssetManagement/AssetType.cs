// Stand-in for the missing AssetManagement product: an asset type, one row of AssetManagement.COMPTYPE, with
// the one member the library calls: its key, AssetType. A class may not have a member of its own name, so
// the member lives on AssetTypeBase and AssetType is the concrete component.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.AssetManagement
{
    public interface IAssetTypeBase : IComponent
    {
        int AssetType { get; set; }
    }

    public interface IAssetType : IAssetTypeBase { }

    [Serializable]
    public abstract class AssetTypeBase : StandInComponent, IAssetTypeBase
    {
        [Serializable]
        public class AssetTypeData : StandInData<AssetTypeData>
        {
            public int COMPTYPE;
        }

        private static SchemaTable _schema;
        private readonly AssetTypeData _data = new AssetTypeData();

        protected AssetTypeBase()
        {
            m_sTableName = "COMPTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int AssetType { get => _data.COMPTYPE; set => SetDataValue("COMPTYPE", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("AssetManagement", "COMPTYPE", "AssetType", "Welririx.AssetManagement.AssetType", true);
                AddKey(t, "COMPTYPE", "AssetType", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class AssetType : AssetTypeBase, IAssetType { }
}
