// Stand-in for the missing CRM product: a service request, one row of CRM.CUSTPROB, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.CRM
{
    public interface IServiceRequestBase : IComponent
    {
        int ServiceRequestNumber { get; set; }
    }

    public interface IServiceRequest : IServiceRequestBase { }

    [Serializable]
    public class ServiceRequest : StandInComponent, IServiceRequest
    {
        [Serializable]
        public class ServiceRequestData : StandInData<ServiceRequestData>
        {
            public int SERVNO;
        }

        private static SchemaTable _schema;
        private readonly ServiceRequestData _data = new ServiceRequestData();

        public ServiceRequest()
        {
            m_sTableName = "CUSTPROB";
            KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int ServiceRequestNumber { get => _data.SERVNO; set => SetDataValue("SERVNO", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("CRM", "CUSTPROB", "ServiceRequest", "Welririx.CRM.ServiceRequest", true);
                AddKey(t, "SERVNO", "ServiceRequestNumber", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
