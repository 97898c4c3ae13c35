// Stand-in for the missing framework's access control (Welririx.Core.AccessControl): an access item, one row
// of Core.ACCESSITEM, named by its group and name (the ID it is loaded by), with the members the library
// calls.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Core.AccessControl
{
    public interface IAccessItemBase : IComponent
    {
        IAccessGroup AccessGroup { get; }
        string AccessName { get; set; }
        bool GroupPermission { get; set; }
        string LowVersion { get; set; }
    }

    public interface IAccessItem : IAccessItemBase { }

    [Serializable]
    public class AccessItem : StandInComponent, IAccessItem
    {
        [Serializable]
        public class AccessItemData : StandInData<AccessItemData>
        {
            public int ACCESSITEMKEY;
            public int ACCESSGROUPKEY;
            public string ACCESSNAME;
            public string GROUPPERM;
            public string LOWVERSION;
        }

        private static SchemaTable _schema;
        private readonly AccessItemData _data = new AccessItemData();

        public AccessItem()
        {
            m_sTableName = "ACCESSITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "ACCESSITEMKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ACCESSNAME"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.ACCESSNAME = _data.GROUPPERM = _data.LOWVERSION = NullDefault.StringDefault;

        public IAccessGroup AccessGroup => (IAccessGroup)ForeignKey("Welririx.Core.AccessControl.AccessGroup", "AccessGroup", "ACCESSGROUPKEY");
        public string AccessName { get => (string)GetDataValue("ACCESSNAME"); set => SetDataValue("ACCESSNAME", value ?? NullDefault.StringDefault); }
        public bool GroupPermission { get => (string)GetDataValue("GROUPPERM") == "Y"; set => SetDataValue("GROUPPERM", value ? "Y" : "N"); }
        public string LowVersion { get => (string)GetDataValue("LOWVERSION"); set => SetDataValue("LOWVERSION", value ?? NullDefault.StringDefault); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Core", "ACCESSITEM", "AccessItem", "Welririx.Core.AccessControl.AccessItem", false, "Core.AccessControl");
                AddKey(t, "ACCESSITEMKEY", "AccessItemKey", "I");
                AddForeignKey(t, "ACCESSGROUPKEY", "AccessGroup", "I", "Core.ACCESSGROUP", "Core.AccessControl.AccessGroup", "ACCESSGROUPKEY");
                AddColumn(t, "ACCESSNAME", "AccessName", "V", 100);
                AddColumn(t, "GROUPPERM", "GroupPermission", "V", 1);
                AddColumn(t, "LOWVERSION", "LowVersion", "V", 20);
                t.UniqueConstraintColl.Add("AccessGroup");
                t.UniqueConstraintColl.Add("AccessName");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
