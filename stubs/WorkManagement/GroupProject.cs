// Stand-in for the missing WorkManagement product: a group project, one row of WorkManagement.GRPPROJ, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.WorkManagement
{
    public interface IGroupProjectBase : IComponent
    {
        int GroupProjectKey { get; set; }
    }

    public interface IGroupProject : IGroupProjectBase { }

    [Serializable]
    public class GroupProject : StandInComponent, IGroupProject
    {
        [Serializable]
        public class GroupProjectData : StandInData<GroupProjectData>
        {
            public int GRPPROJKEY;
        }

        private static SchemaTable _schema;
        private readonly GroupProjectData _data = new GroupProjectData();

        public GroupProject()
        {
            m_sTableName = "GRPPROJ";
            KeyColumns.Add(new DBRef(m_sTableName, "GRPPROJKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int GroupProjectKey { get => _data.GRPPROJKEY; set => SetDataValue("GRPPROJKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("WorkManagement", "GRPPROJ", "GroupProject", "Welririx.WorkManagement.GroupProject", true);
                AddKey(t, "GRPPROJKEY", "GroupProjectKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
