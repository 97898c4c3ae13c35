// Stand-in for the missing AssetManagement product: the parts associated with assets, rows of
// AssetManagement.ASSOCPART (an asset and a part of the Inventory part catalog). The library only reaches
// the collection, filtered by Part; the row class is what it holds.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.AssetManagement
{
    public interface IAssociatedPartCollectionBase : IComponentCollection
    {
        /// <summary>Filter: the key of the Inventory part (PRTKEY).</summary>
        int Part { get; set; }
    }

    public interface IAssociatedPartCollection : IAssociatedPartCollectionBase { }

    /// <summary>One asset associated with one part.</summary>
    [Serializable]
    public class AssociatedPart : StandInComponent
    {
        [Serializable]
        public class AssociatedPartData : StandInData<AssociatedPartData>
        {
            public int ASSOCPARTKEY;
            public int COMPKEY;
            public int PRTKEY;
        }

        private static SchemaTable _schema;
        private readonly AssociatedPartData _data = new AssociatedPartData();

        public AssociatedPart()
        {
            m_sTableName = "ASSOCPART";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSOCPARTKEY"));
            ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("AssetManagement", "ASSOCPART", "AssociatedPart", "Welririx.AssetManagement.AssociatedPart", false);
                AddKey(t, "ASSOCPARTKEY", "AssociatedPartKey", "I");
                AddForeignKey(t, "COMPKEY", "Asset", "I", "AssetManagement.COMP", "AssetManagement.Asset", "COMPKEY");
                AddForeignKey(t, "PRTKEY", "Part", "I", "Inventory.PRTCAT", "Inventory.PartCatalog", "PRTKEY");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    /// <summary>The assets associated with a part; it has no key columns, so setting its filter never loads a row into it.</summary>
    [Serializable]
    public class AssociatedPartCollection : ComponentCollection, IAssociatedPartCollection
    {
        private readonly AssociatedPart.AssociatedPartData _data = new AssociatedPart.AssociatedPartData();

        public AssociatedPartCollection() { m_sTableName = "ASSOCPART"; }

        protected override string ChildMoniker => "Welririx.AssetManagement.AssociatedPart";
        public override IComponentData UnderlyingDataStore => _data;
        protected override Result GetTheSchemaTable(out SchemaTable table) => AssociatedPart.GetSchemaTable(out table);

        public int Part { get => _data.PRTKEY; set => SetDataValue("PRTKEY", value); }
    }
}
