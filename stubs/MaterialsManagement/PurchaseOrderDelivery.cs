// Stand-in for the missing MaterialsManagement product: a delivery against a purchase order line item, one
// row of MaterialsManagement.PODELIVERY, with the members the library calls. A receipt or a return to the
// vendor (in units of stock) changes the quantity received (in units of purchase) of the delivery and of its
// line item, and saves both. The library casts to the class PurchaseOrderDeliveryBase, so the members live
// there.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Inventory.MaterialsManagement
{
    public interface IPurchaseOrderDeliveryBase : IComponent
    {
        int PurchaseOrderDeliveryKey { get; set; }
        IPurchaseOrderLineItem PurchaseOrderLineItem { get; }
        /// <summary>Received on this delivery, in units of purchase.</summary>
        double QuantityReceived { get; set; }
    }

    public interface IPurchaseOrderDelivery : IPurchaseOrderDeliveryBase
    {
        /// <summary>Records a receipt of quantity units of stock, conversionFactor of them to a unit of purchase (0 for 1).</summary>
        Result ReceiptTransaction(double conversionFactor, double quantity);
        /// <summary>Records a return to the vendor of quantity units of stock, converted by the line item's QuantityPerUOP.</summary>
        Result ReturnToVendorTransaction(double quantity);
    }

    [Serializable]
    public abstract class PurchaseOrderDeliveryBase : StandInComponent, IPurchaseOrderDeliveryBase
    {
        [Serializable]
        public class PurchaseOrderDeliveryData : StandInData<PurchaseOrderDeliveryData>
        {
            public int PODELIVERYKEY;
            public int POLINEITEMKEY;
            public double QTYRECEIVED;
        }

        private static SchemaTable _schema;
        private readonly PurchaseOrderDeliveryData _data = new PurchaseOrderDeliveryData();

        protected PurchaseOrderDeliveryBase()
        {
            m_sTableName = "PODELIVERY";
            KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int PurchaseOrderDeliveryKey { get => _data.PODELIVERYKEY; set => SetDataValue("PODELIVERYKEY", value); }
        public IPurchaseOrderLineItem PurchaseOrderLineItem => (IPurchaseOrderLineItem)ForeignKey("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderLineItem", "POLINEITEMKEY");
        public double QuantityReceived { get => (double)GetDataValue("QTYRECEIVED"); set => SetDataValue("QTYRECEIVED", value); }

        public Result ReceiptTransaction(double conversionFactor, double quantity) =>
            Receive(quantity / (conversionFactor == 0 ? 1 : conversionFactor));

        public Result ReturnToVendorTransaction(double quantity)
        {
            double perUnit = PurchaseOrderLineItem.QuantityPerUOP;
            return Receive(-quantity / (perUnit == 0 ? 1 : perUnit));
        }

        /// <summary>Adds units of purchase to the quantity received of this delivery and of its line item, and saves both.</summary>
        private Result Receive(double units)
        {
            const string name = "ReceivePODelivery";
            Result result = BeginTransaction(name);
            if (!result.IsSuccess) return result;
            IPurchaseOrderLineItem item = PurchaseOrderLineItem;
            QuantityReceived += units;
            result = Update();
            if (result.IsSuccess && item.PurchaseOrderLineItemKey > 1)
            {
                item.QuantityReceived += units;
                result += item.Update();
            }
            return result.IsSuccess ? CommitTransaction(name) : result + RollBackTransaction(name);
        }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("MaterialsManagement", "PODELIVERY", "PurchaseOrderDelivery", "Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", true, "Inventory.MaterialsManagement");
                AddKey(t, "PODELIVERYKEY", "PurchaseOrderDeliveryKey", "I");
                AddForeignKey(t, "POLINEITEMKEY", "PurchaseOrderLineItem", "I", "Inventory.MaterialsManagement.POLINEITEM", "Inventory.MaterialsManagement.PurchaseOrderLineItem", "POLINEITEMKEY");
                AddColumn(t, "QTYRECEIVED", "QuantityReceived", "F");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class PurchaseOrderDelivery : PurchaseOrderDeliveryBase, IPurchaseOrderDelivery { }
}
