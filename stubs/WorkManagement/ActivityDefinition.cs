// Stand-in for the missing WorkManagement product: an activity definition, one row of WorkManagement.ACTDEFN, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.WorkManagement
{
    public interface IActivityDefinitionBase : IComponent
    {
        int ActivityDefinitionKey { get; set; }
    }

    public interface IActivityDefinition : IActivityDefinitionBase { }

    [Serializable]
    public class ActivityDefinition : StandInComponent, IActivityDefinition
    {
        [Serializable]
        public class ActivityDefinitionData : StandInData<ActivityDefinitionData>
        {
            public int ACTKEY;
        }

        private static SchemaTable _schema;
        private readonly ActivityDefinitionData _data = new ActivityDefinitionData();

        public ActivityDefinition()
        {
            m_sTableName = "ACTDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "ACTKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int ActivityDefinitionKey { get => _data.ACTKEY; set => SetDataValue("ACTKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("WorkManagement", "ACTDEFN", "ActivityDefinition", "Welririx.WorkManagement.ActivityDefinition", true);
                AddKey(t, "ACTKEY", "ActivityDefinitionKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
