// Stand-in for the missing MaterialsManagement product: a requisition line item, one row of
// MaterialsManagement.LINEITEMSINGLE, with the members the library calls. Issues, transfers and reservations
// of stock move its quantities; LineItemIssued, LineItemTransferred and LineItemComplete set its status from
// them, and LineItemComplete saves it. The part, the supplying stock area and the unit of stock belong to
// the Inventory library, which this assembly can't name: the part and the area are their keys, the unit of
// stock is the code component made from its moniker.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.StandIns;

namespace Welririx.Inventory.MaterialsManagement
{
    public interface ILineItemSingleBase : IComponent
    {
        int LineItemSingleKey { get; set; }
        IRequisition Requisition { get; }
        int LineItem { get; set; }
        RequisitionStatus Status { get; set; }
        RequisitionRequestType RequestType { get; set; }
        RequisitionItemType ItemType { get; set; }
        string Description { get; set; }
        DateTime NeedDate { get; set; }
        double Quantity { get; set; }
        double QuantityIssued { get; set; }
        double QuantityReserved { get; set; }
        double QuantityAccepted { get; set; }
        /// <summary>The key of the Inventory part (PRTKEY).</summary>
        int Part { get; set; }
        /// <summary>The key of the Inventory stock area that supplies a stock transfer (STKAREAKEY).</summary>
        int SupplierStockArea { get; set; }
        /// <summary>The Inventory unit of measure (Welririx.Inventory.UnitOfMeasure).</summary>
        IComponentCode UnitOfStock { get; }
        IContact DeliveryContact { get; }
    }

    public interface ILineItemSingle : ILineItemSingleBase
    {
        /// <summary>Sets the status from the quantity issued.</summary>
        Result LineItemIssued();
        /// <summary>Sets the status from the quantity accepted by transfer.</summary>
        Result LineItemTransferred();
        /// <summary>Sets the status from the quantity issued or accepted, and saves the line item.</summary>
        Result LineItemComplete();
    }

    public interface ILineItemSingleCollectionBase : IComponentCollection { }

    public interface ILineItemSingleCollection : ILineItemSingleCollectionBase { }

    [Serializable]
    public class LineItemSingle : StandInComponent, ILineItemSingle
    {
        [Serializable]
        public class LineItemSingleData : StandInData<LineItemSingleData>
        {
            public int LINEITEMSINGLEKEY;
            public int REQUISITIONKEY;
            public int LINEITEM;
            public string STATUS;
            public string REQTYPE;
            public string ITEMTYPE;
            public string DESCRIPT;
            public DateTime NEEDDATE;
            public double QTY;
            public double QTYISSUED;
            public double QTYRESERVED;
            public double QTYACCEPTED;
            public int PRTKEY;
            public int SUPPLYSTKAREA;
            public string UNITOFSTOCK;
            public int DELIVERYCNTCT;

            public void SetDefaults()
            {
                STATUS = REQTYPE = ITEMTYPE = DESCRIPT = UNITOFSTOCK = NullDefault.StringDefault;
            }
        }

        private static SchemaTable _schema;
        private readonly LineItemSingleData _data = new LineItemSingleData();

        public LineItemSingle()
        {
            m_sTableName = "LINEITEMSINGLE";
            KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSINGLEKEY"));
            ParentLinkages.Add(new DBParentLinkage("REQUISITIONKEY", "REQUISITIONKEY", "REQUISITION"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.SetDefaults();

        public int LineItemSingleKey { get => _data.LINEITEMSINGLEKEY; set => SetDataValue("LINEITEMSINGLEKEY", value); }
        public IRequisition Requisition => (IRequisition)ForeignKey("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition", "REQUISITIONKEY");
        public int LineItem { get => (int)GetDataValue("LINEITEM"); set => SetDataValue("LINEITEM", value); }
        public RequisitionStatus Status { get => (RequisitionStatus)Letter("STATUS", (char)RequisitionStatus.UnInitiated); set => SetDataValue("STATUS", ((char)value).ToString()); }
        public RequisitionRequestType RequestType { get => (RequisitionRequestType)Letter("REQTYPE", (char)RequisitionRequestType.Purchase); set => SetDataValue("REQTYPE", ((char)value).ToString()); }
        public RequisitionItemType ItemType { get => (RequisitionItemType)Letter("ITEMTYPE", (char)RequisitionItemType.Part); set => SetDataValue("ITEMTYPE", ((char)value).ToString()); }
        public string Description { get => (string)GetDataValue("DESCRIPT"); set => SetDataValue("DESCRIPT", value ?? NullDefault.StringDefault); }
        public DateTime NeedDate { get => (DateTime)GetDataValue("NEEDDATE"); set => SetDataValue("NEEDDATE", value); }
        public double Quantity { get => (double)GetDataValue("QTY"); set => SetDataValue("QTY", value); }
        public double QuantityIssued { get => (double)GetDataValue("QTYISSUED"); set => SetDataValue("QTYISSUED", value); }
        public double QuantityReserved { get => (double)GetDataValue("QTYRESERVED"); set => SetDataValue("QTYRESERVED", value); }
        public double QuantityAccepted { get => (double)GetDataValue("QTYACCEPTED"); set => SetDataValue("QTYACCEPTED", value); }
        public int Part { get => (int)GetDataValue("PRTKEY"); set => SetDataValue("PRTKEY", value); }
        public int SupplierStockArea { get => (int)GetDataValue("SUPPLYSTKAREA"); set => SetDataValue("SUPPLYSTKAREA", value); }
        public IComponentCode UnitOfStock => (IComponentCode)ForeignKey("Welririx.Inventory.UnitOfMeasure", "UnitOfStock", "UNITOFSTOCK");
        public IContact DeliveryContact => (IContact)ForeignKey("Welririx.Resources.Contact", "DeliveryContact", "DELIVERYCNTCT");

        public Result LineItemIssued() => SetStatusFrom(QuantityIssued);

        public Result LineItemTransferred() => SetStatusFrom(QuantityAccepted);

        public Result LineItemComplete()
        {
            Result result = SetStatusFrom(Math.Max(QuantityIssued, QuantityAccepted));
            return result.IsSuccess ? Update() : result;
        }

        /// <summary>
        /// Received when the whole quantity has come, Partial when some has; a line that had some and now has none
        /// is Ready again. A canceled line keeps its status.
        /// </summary>
        private Result SetStatusFrom(double delivered)
        {
            RequisitionStatus status = Status;
            if (status == RequisitionStatus.Canceled) return Result.Success;
            if (delivered > 0 && delivered >= Quantity) status = RequisitionStatus.Received;
            else if (delivered > 0) status = RequisitionStatus.Partial;
            else if (status == RequisitionStatus.Partial || status == RequisitionStatus.Received) status = RequisitionStatus.Ready;
            Status = status;
            return Result.Success;
        }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("MaterialsManagement", "LINEITEMSINGLE", "LineItemSingle", "Welririx.Inventory.MaterialsManagement.LineItemSingle", true, "Inventory.MaterialsManagement");
                AddKey(t, "LINEITEMSINGLEKEY", "LineItemSingleKey", "I");
                AddForeignKey(t, "REQUISITIONKEY", "Requisition", "I", "Inventory.MaterialsManagement.REQUISITION", "Inventory.MaterialsManagement.Requisition", "REQUISITIONKEY");
                AddColumn(t, "LINEITEM", "LineItem", "I");
                AddColumn(t, "STATUS", "Status", "V", 1, "U");
                AddColumn(t, "REQTYPE", "RequestType", "V", 1);
                AddColumn(t, "ITEMTYPE", "ItemType", "V", 1);
                AddColumn(t, "DESCRIPT", "Description", "V", 300);
                AddColumn(t, "NEEDDATE", "NeedDate", "T");
                AddColumn(t, "QTY", "Quantity", "F");
                AddColumn(t, "QTYISSUED", "QuantityIssued", "F");
                AddColumn(t, "QTYRESERVED", "QuantityReserved", "F");
                AddColumn(t, "QTYACCEPTED", "QuantityAccepted", "F");
                AddForeignKey(t, "PRTKEY", "Part", "I", "Inventory.PRTCAT", "Inventory.PartCatalog", "PRTKEY");
                AddForeignKey(t, "SUPPLYSTKAREA", "SupplierStockArea", "I", "Inventory.PRTAREA", "Inventory.StockArea", "STKAREAKEY").DefaultValue = "1";
                AddForeignKey(t, "UNITOFSTOCK", "UnitOfStock", "V", "Inventory.INVENTORYUOM", "Inventory.UnitOfMeasure", "CODE", 10);
                AddForeignKey(t, "DELIVERYCNTCT", "DeliveryContact", "I", "Resources.CONTACT", "Resources.Contact", "CNTCTKEY");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    /// <summary>Line items; it has no key columns, so setting its filter never loads a row into it.</summary>
    [Serializable]
    public class LineItemSingleCollection : ComponentCollection, ILineItemSingleCollection
    {
        private readonly LineItemSingle.LineItemSingleData _data = new LineItemSingle.LineItemSingleData();

        public LineItemSingleCollection()
        {
            m_sTableName = "LINEITEMSINGLE";
            _data.SetDefaults();
        }

        protected override string ChildMoniker => "Welririx.Inventory.MaterialsManagement.LineItemSingle";
        public override IComponentData UnderlyingDataStore => _data;
        protected override Result GetTheSchemaTable(out SchemaTable table) => LineItemSingle.GetSchemaTable(out table);
    }
}
