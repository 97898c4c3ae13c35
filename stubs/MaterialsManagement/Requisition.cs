// Stand-in for the missing MaterialsManagement product: a requisition, one row of
// MaterialsManagement.REQUISITION, with its line items and the members the library calls; AddRequisition
// adds it (with its line items when ProcessCollectionsRecursively is set). The requesting stock area belongs
// to the Inventory library, which this assembly can't name, so it is the area's key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.StandIns;
using Welririx.WorkManagement;

namespace Welririx.Inventory.MaterialsManagement
{
    public interface IRequisitionBase : IComponent
    {
        int RequisitionKey { get; set; }
        DateTime NeedDate { get; set; }
        IEmployee Requester { get; }
        /// <summary>The key of the Inventory stock area that asks for the items (STKAREAKEY).</summary>
        int RequestingStockArea { get; set; }
        IContact DeliveryContact { get; }
        IWorkOrder WorkOrder { get; }
        IServiceRequest ServiceRequest { get; }
        IGroupProject GroupProject { get; }
        ILineItemSingleCollection LineItems { get; }
    }

    public interface IRequisition : IRequisitionBase
    {
        Result AddRequisition();
    }

    public interface IRequisitionCollectionBase : IComponentCollection
    {
        /// <summary>Filter: the requisition key.</summary>
        int RequisitionKey { get; set; }
        /// <summary>Filter: the work order number (HISTKEY).</summary>
        int WorkOrder { get; set; }
        /// <summary>Filter: the group project key.</summary>
        int GroupProject { get; set; }
    }

    public interface IRequisitionCollection : IRequisitionCollectionBase { }

    [Serializable]
    public class Requisition : StandInComponent, IRequisition
    {
        [Serializable]
        public class RequisitionData : StandInData<RequisitionData>
        {
            public int REQUISITIONKEY;
            public DateTime NEEDDATE;
            public string REQUESTER;
            public int REQSTKAREA;
            public int DELIVERYCNTCT;
            public int HISTKEY;
            public int SERVNO;
            public int GRPPROJKEY;
        }

        private static SchemaTable _schema;
        private readonly RequisitionData _data = new RequisitionData();

        public Requisition()
        {
            m_sTableName = "REQUISITION";
            KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.REQUESTER = NullDefault.StringDefault;

        public int RequisitionKey { get => _data.REQUISITIONKEY; set => SetDataValue("REQUISITIONKEY", value); }
        public DateTime NeedDate { get => (DateTime)GetDataValue("NEEDDATE"); set => SetDataValue("NEEDDATE", value); }
        public IEmployee Requester => (IEmployee)ForeignKey("Welririx.Resources.Employee", "Requester", "REQUESTER");
        public int RequestingStockArea { get => (int)GetDataValue("REQSTKAREA"); set => SetDataValue("REQSTKAREA", value); }
        public IContact DeliveryContact => (IContact)ForeignKey("Welririx.Resources.Contact", "DeliveryContact", "DELIVERYCNTCT");
        public IWorkOrder WorkOrder => (IWorkOrder)ForeignKey("Welririx.WorkManagement.WorkOrder", "WorkOrder", "HISTKEY");
        public IServiceRequest ServiceRequest => (IServiceRequest)ForeignKey("Welririx.CRM.ServiceRequest", "ServiceRequest", "SERVNO");
        public IGroupProject GroupProject => (IGroupProject)ForeignKey("Welririx.WorkManagement.GroupProject", "GroupProject", "GRPPROJKEY");

        /// <summary>The line items of this requisition; made filtered by its key when it has one.</summary>
        public ILineItemSingleCollection LineItems
        {
            get
            {
                IComponent items = null;
                if (GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", "LineItems", ref items).Code == ChildCreatedCode && !IsNull("REQUISITIONKEY"))
                    items.SetDataValue("REQUISITIONKEY", _data.REQUISITIONKEY);
                return (ILineItemSingleCollection)items;
            }
        }

        public Result AddRequisition() => Add();

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("MaterialsManagement", "REQUISITION", "Requisition", "Welririx.Inventory.MaterialsManagement.Requisition", true, "Inventory.MaterialsManagement");
                AddKey(t, "REQUISITIONKEY", "RequisitionKey", "I");
                AddColumn(t, "NEEDDATE", "NeedDate", "T");
                AddForeignKey(t, "REQUESTER", "Requester", "V", "Resources.EMPLOYEE", "Resources.Employee", "EMPID", 30);
                AddForeignKey(t, "REQSTKAREA", "RequestingStockArea", "I", "Inventory.PRTAREA", "Inventory.StockArea", "STKAREAKEY");
                AddForeignKey(t, "DELIVERYCNTCT", "DeliveryContact", "I", "Resources.CONTACT", "Resources.Contact", "CNTCTKEY");
                AddForeignKey(t, "HISTKEY", "WorkOrder", "I", "WorkManagement.HISTORY", "WorkManagement.WorkOrder", "HISTKEY");
                AddForeignKey(t, "SERVNO", "ServiceRequest", "I", "CRM.CUSTPROB", "CRM.ServiceRequest", "SERVNO");
                AddForeignKey(t, "GRPPROJKEY", "GroupProject", "I", "WorkManagement.GRPPROJ", "WorkManagement.GroupProject", "GRPPROJKEY");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    /// <summary>Requisitions; it has no key columns, so setting its filters never loads a row into it.</summary>
    [Serializable]
    public class RequisitionCollection : ComponentCollection, IRequisitionCollection
    {
        private readonly Requisition.RequisitionData _data = new Requisition.RequisitionData();

        public RequisitionCollection()
        {
            m_sTableName = "REQUISITION";
            _data.REQUESTER = NullDefault.StringDefault;
        }

        protected override string ChildMoniker => "Welririx.Inventory.MaterialsManagement.Requisition";
        public override IComponentData UnderlyingDataStore => _data;
        protected override Result GetTheSchemaTable(out SchemaTable table) => Requisition.GetSchemaTable(out table);

        public int RequisitionKey { get => _data.REQUISITIONKEY; set => SetDataValue("REQUISITIONKEY", value); }
        public int WorkOrder { get => _data.HISTKEY; set => SetDataValue("HISTKEY", value); }
        public int GroupProject { get => _data.GRPPROJKEY; set => SetDataValue("GRPPROJKEY", value); }
    }
}
