// Stand-in for the missing framework's event handlers (Welririx.Core.EventHandler): an event handler, one row
// of Core.EVENTHANDLER, with the one member the library calls: its key. (In a file that imports both System
// and Welririx.Core, the simple name EventHandler is ambiguous; the library doesn't use it.)
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Core
{
    public interface IEventHandlerBase : IComponent
    {
        int HandlerKey { get; set; }
    }

    public interface IEventHandler : IEventHandlerBase { }

    [Serializable]
    public class EventHandler : StandInComponent, IEventHandler
    {
        [Serializable]
        public class EventHandlerData : StandInData<EventHandlerData>
        {
            public int HANDLERKEY;
        }

        private static SchemaTable _schema;
        private readonly EventHandlerData _data = new EventHandlerData();

        public EventHandler()
        {
            m_sTableName = "EVENTHANDLER";
            KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int HandlerKey { get => _data.HANDLERKEY; set => SetDataValue("HANDLERKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Core", "EVENTHANDLER", "EventHandler", "Welririx.Core.EventHandler", true);
                AddKey(t, "HANDLERKEY", "HandlerKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
