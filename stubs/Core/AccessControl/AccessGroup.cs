// Stand-in for the missing framework's access control (Welririx.Core.AccessControl): an access group, one row
// of Core.ACCESSGROUP, with the one member the library calls: its key.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Core.AccessControl
{
    public interface IAccessGroupBase : IComponent
    {
        int AccessGroupKey { get; set; }
    }

    public interface IAccessGroup : IAccessGroupBase { }

    [Serializable]
    public class AccessGroup : StandInComponent, IAccessGroup
    {
        [Serializable]
        public class AccessGroupData : StandInData<AccessGroupData>
        {
            public int ACCESSGROUPKEY;
        }

        private static SchemaTable _schema;
        private readonly AccessGroupData _data = new AccessGroupData();

        public AccessGroup()
        {
            m_sTableName = "ACCESSGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int AccessGroupKey { get => _data.ACCESSGROUPKEY; set => SetDataValue("ACCESSGROUPKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Core", "ACCESSGROUP", "AccessGroup", "Welririx.Core.AccessControl.AccessGroup", true, "Core.AccessControl");
                AddKey(t, "ACCESSGROUPKEY", "AccessGroupKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
