// Stand-in for the missing MaterialsManagement product: a purchase order, one row of
// MaterialsManagement.PURCHASEORDER: its key, and its status letter (POSTATUS), which the library filters
// line items by. The library casts to the class PurchaseOrderBase, so the members live there and
// PurchaseOrder is the concrete component.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Inventory.MaterialsManagement
{
    public interface IPurchaseOrderBase : IComponent
    {
        int PurchaseOrderKey { get; set; }
    }

    public interface IPurchaseOrder : IPurchaseOrderBase { }

    [Serializable]
    public abstract class PurchaseOrderBase : StandInComponent, IPurchaseOrderBase
    {
        [Serializable]
        public class PurchaseOrderData : StandInData<PurchaseOrderData>
        {
            public int PURCHASEORDERKEY;
            public string POSTATUS;
        }

        private static SchemaTable _schema;
        private readonly PurchaseOrderData _data = new PurchaseOrderData();

        protected PurchaseOrderBase()
        {
            m_sTableName = "PURCHASEORDER";
            KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public override void SetDefaultValues() => _data.POSTATUS = NullDefault.StringDefault;

        public int PurchaseOrderKey { get => _data.PURCHASEORDERKEY; set => SetDataValue("PURCHASEORDERKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("MaterialsManagement", "PURCHASEORDER", "PurchaseOrder", "Welririx.Inventory.MaterialsManagement.PurchaseOrder", true, "Inventory.MaterialsManagement");
                AddKey(t, "PURCHASEORDERKEY", "PurchaseOrderKey", "I");
                AddColumn(t, "POSTATUS", "POStatus", "V", 1);
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }

    [Serializable]
    public class PurchaseOrder : PurchaseOrderBase, IPurchaseOrder { }
}
