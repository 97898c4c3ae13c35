// Stand-in for the missing MaterialsManagement product: a purchase order line item, one row of
// MaterialsManagement.POLINEITEM (the order, the part, the vendor's catalog entry and the quantities), with
// the members the library calls. The vendor catalog entry belongs to the Inventory library, which this
// assembly can't name, so VendorPartCatalog is the component made from its moniker. The library casts to
// the class PurchaseOrderLineItemBase, so the members live there.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Inventory.MaterialsManagement
{
    public interface IPurchaseOrderLineItemBase : IComponent
    {
        int PurchaseOrderLineItemKey { get; set; }
        double QuantityOrdered { get; set; }
        /// <summary>Received so far, in units of purchase.</summary>
        double QuantityReceived { get; set; }
        /// <summary>Units of stock in one unit of purchase; 0 for no conversion.</summary>
        double QuantityPerUOP { get; set; }
        /// <summary>The Inventory vendor catalog entry (Welririx.Inventory.VendorCatalog).</summary>
        IComponent VendorPartCatalog { get; }
    }

    public interface IPurchaseOrderLineItem : IPurchaseOrderLineItemBase { }

    public interface IPurchaseOrderLineItemCollectionBase : IComponentCollection { }

    public interface IPurchaseOrderLineItemCollection : IPurchaseOrderLineItemCollectionBase { }

    [Serializable]
    public abstract class PurchaseOrderLineItemBase : StandInComponent, IPurchaseOrderLineItemBase
    {
        [Serializable]
        public class PurchaseOrderLineItemData : StandInData<PurchaseOrderLineItemData>
        {
            public int POLINEITEMKEY;
            public int PURCHASEORDERKEY;
            public int PRTKEY;
            public int VENDCATKEY;
            public double QTYORDERED;
            public double QTYRECEIVED;
            public double QTYPERUOP;
        }

        private static SchemaTable _schema;
        private readonly PurchaseOrderLineItemData _data = new PurchaseOrderLineItemData();

        protected PurchaseOrderLineItemBase()
        {
            m_sTableName = "POLINEITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "POLINEITEMKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int PurchaseOrderLineItemKey { get => _data.POLINEITEMKEY; set => SetDataValue("POLINEITEMKEY", value); }
        public double QuantityOrdered { get => (double)GetDataValue("QTYORDERED"); set => SetDataValue("QTYORDERED", value); }
        public double QuantityReceived { get => (double)GetDataValue("QTYRECEIVED"); set => SetDataValue("QTYRECEIVED", value); }
        public double QuantityPerUOP { get => (double)GetDataValue("QTYPERUOP"); set => SetDataValue("QTYPERUOP", value); }
        public IComponent VendorPartCatalog => ForeignKey("Welririx.Inventory.VendorCatalog", "VendorPartCatalog", "VENDCATKEY");

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("MaterialsManagement", "POLINEITEM", "PurchaseOrderLineItem", "Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", true, "Inventory.MaterialsManagement");
                AddKey(t, "POLINEITEMKEY", "PurchaseOrderLineItemKey", "I");
                AddForeignKey(t, "PURCHASEORDERKEY", "PurchaseOrder", "I", "Inventory.MaterialsManagement.PURCHASEORDER", "Inventory.MaterialsManagement.PurchaseOrder", "PURCHASEORDERKEY");
                AddForeignKey(t, "PRTKEY", "PartCatalog", "I", "Inventory.PRTCAT", "Inventory.PartCatalog", "PRTKEY");
                AddForeignKey(t, "VENDCATKEY", "VendorPartCatalog", "I", "Inventory.PRTVENCT", "Inventory.VendorCatalog", "VENDCATKEY");
                AddColumn(t, "QTYORDERED", "QuantityOrdered", "F");
                AddColumn(t, "QTYRECEIVED", "QuantityReceived", "F");
                AddColumn(t, "QTYPERUOP", "QuantityPerUOP", "F");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class PurchaseOrderLineItem : PurchaseOrderLineItemBase, IPurchaseOrderLineItem { }

    /// <summary>Purchase order line items; the library loads them with its own operatives.</summary>
    [Serializable]
    public class PurchaseOrderLineItemCollection : ComponentCollection, IPurchaseOrderLineItemCollection
    {
        private readonly PurchaseOrderLineItemBase.PurchaseOrderLineItemData _data = new PurchaseOrderLineItemBase.PurchaseOrderLineItemData();

        public PurchaseOrderLineItemCollection() { m_sTableName = "POLINEITEM"; }

        protected override string ChildMoniker => "Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem";
        public override IComponentData UnderlyingDataStore => _data;
        protected override Result GetTheSchemaTable(out SchemaTable table) => PurchaseOrderLineItemBase.GetSchemaTable(out table);
    }
}
