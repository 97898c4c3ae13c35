// Stand-in for the missing WorkManagement product: a work order, one row of WorkManagement.HISTORY, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.WorkManagement
{
    public interface IWorkOrderBase : IComponent
    {
        int WorkOrderNumber { get; set; }
    }

    public interface IWorkOrder : IWorkOrderBase { }

    [Serializable]
    public class WorkOrder : StandInComponent, IWorkOrder
    {
        [Serializable]
        public class WorkOrderData : StandInData<WorkOrderData>
        {
            public int HISTKEY;
        }

        private static SchemaTable _schema;
        private readonly WorkOrderData _data = new WorkOrderData();

        public WorkOrder()
        {
            m_sTableName = "HISTORY";
            KeyColumns.Add(new DBRef(m_sTableName, "HISTKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int WorkOrderNumber { get => _data.HISTKEY; set => SetDataValue("HISTKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("WorkManagement", "HISTORY", "WorkOrder", "Welririx.WorkManagement.WorkOrder", true);
                AddKey(t, "HISTKEY", "WorkOrderNumber", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
