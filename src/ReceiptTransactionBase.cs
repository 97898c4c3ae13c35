namespace Welririx.Inventory
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Inventory.MaterialsManagement;

    public interface IReceiptTransactionBase : ITransactionCore {
        int TransactionNumber { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Inventory.MaterialsManagement.IPurchaseOrder PurchaseOrder { get; set; }
        Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery PurchaseOrderDelivery { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Inventory.IVendorCatalog VendorCatalog { get; set; }
    }



    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReceiptTransactionBase : TransactionCore, IReceiptTransactionBase
    {
        public ReceiptTransactionBase()
        {
            m_sTableName = "PRTTRNR";
            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
            ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }
        public ReceiptTransactionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTTRNR";
            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
            ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }

        ReceiptTransactionBaseData _receiptTransactionBaseData = new ReceiptTransactionBaseData();

        protected static SchemaTable m_SchemaTable;
        private static object  m_SchemaTableSync = new object ();

        private const long IncompleteChildCode = 30;
        private const long NotEffectiveCode = 2029;
        private const long InvalidValueCode = 28011;
        private const ResultSeverity ErrorSeverity = (ResultSeverity)64;
        private const ResultSeverity InvalidValueSeverity = (ResultSeverity)16;
        private const TableType ReceiptTableType = (TableType)73;

        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ReceiptTransactionBaseData : ComponentData<ReceiptTransactionBaseData>
        {
            public ReceiptTransactionBaseData():base(35){}
            public string ADDBY;
            public DateTime ADDDTTM;
            public int AUTHKEY;
            public string CARRIER;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string CONTAINER;
            public int DSTBGTKEY;
            public string DSTBGTNO;
            public string FILLED;
            public int MFGCATKEY;
            public int MFGKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string PACKSLIPNO;
            public int PODELIVERY;
            public int POITEMKEY;
            public int POKEY;
            public int PRTKEY;
            public double PRTSRECD;
            public double QUANTITYPERUOP;
            public int SRCBGTKEY;
            public string SRCBGTNO;
            public int STKAREAKEY;
            public int STKKEY;
            public DateTime TRNDTTM;
            public string TRNEMP;
            public string TRNLOC;
            public int TRNNO;
            public double TRNQTY;
            public decimal UNITCST;
            public string UP;
            public double VENDBOQTY;
            public int VENDCATKEY;
            public int VENDKEY;
            public override int GetColumnIndex(string name)
            {
                int result = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "AUTHKEY":
                        result = 2;
                        break;
                    case "CARRIER":
                        result = 3;
                        break;
                    case "COMMENTS":
                        result = 4;
                        break;
                    case "COMMENTS_SEARCH":
                        result = 5;
                        break;
                    case "CONTAINER":
                        result = 6;
                        break;
                    case "DSTBGTKEY":
                        result = 7;
                        break;
                    case "DSTBGTNO":
                        result = 8;
                        break;
                    case "FILLED":
                        result = 9;
                        break;
                    case "MFGCATKEY":
                        result = 10;
                        break;
                    case "MFGKEY":
                        result = 11;
                        break;
                    case "MODBY":
                        result = 12;
                        break;
                    case "MODDTTM":
                        result = 13;
                        break;
                    case "PACKSLIPNO":
                        result = 14;
                        break;
                    case "PODELIVERY":
                        result = 15;
                        break;
                    case "POITEMKEY":
                        result = 16;
                        break;
                    case "POKEY":
                        result = 17;
                        break;
                    case "PRTKEY":
                        result = 18;
                        break;
                    case "PRTSRECD":
                        result = 19;
                        break;
                    case "QUANTITYPERUOP":
                        result = 20;
                        break;
                    case "SRCBGTKEY":
                        result = 21;
                        break;
                    case "SRCBGTNO":
                        result = 22;
                        break;
                    case "STKAREAKEY":
                        result = 23;
                        break;
                    case "STKKEY":
                        result = 24;
                        break;
                    case "TRNDTTM":
                        result = 25;
                        break;
                    case "TRNEMP":
                        result = 26;
                        break;
                    case "TRNLOC":
                        result = 27;
                        break;
                    case "TRNNO":
                        result = 28;
                        break;
                    case "TRNQTY":
                        result = 29;
                        break;
                    case "UNITCST":
                        result = 30;
                        break;
                    case "UP":
                        result = 31;
                        break;
                    case "VENDBOQTY":
                        result = 32;
                        break;
                    case "VENDCATKEY":
                        result = 33;
                        break;
                    case "VENDKEY":
                        result = 34;
                        break;
                }

                return result;
            }

            protected override void Copy(ReceiptTransactionBaseData from, ReceiptTransactionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.AUTHKEY = from.AUTHKEY;
                to.CARRIER = from.CARRIER;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONTAINER = from.CONTAINER;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.DSTBGTNO = from.DSTBGTNO;
                to.FILLED = from.FILLED;
                to.MFGCATKEY = from.MFGCATKEY;
                to.MFGKEY = from.MFGKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PACKSLIPNO = from.PACKSLIPNO;
                to.PODELIVERY = from.PODELIVERY;
                to.POITEMKEY = from.POITEMKEY;
                to.POKEY = from.POKEY;
                to.PRTKEY = from.PRTKEY;
                to.PRTSRECD = from.PRTSRECD;
                to.QUANTITYPERUOP = from.QUANTITYPERUOP;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.SRCBGTNO = from.SRCBGTNO;
                to.STKAREAKEY = from.STKAREAKEY;
                to.STKKEY = from.STKKEY;
                to.TRNDTTM = from.TRNDTTM;
                to.TRNEMP = from.TRNEMP;
                to.TRNLOC = from.TRNLOC;
                to.TRNNO = from.TRNNO;
                to.TRNQTY = from.TRNQTY;
                to.UNITCST = from.UNITCST;
                to.UP = from.UP;
                to.VENDBOQTY = from.VENDBOQTY;
                to.VENDCATKEY = from.VENDCATKEY;
                to.VENDKEY = from.VENDKEY;
            }
        }


        public virtual int AuthorizationNumber
        {
            get
            {
                if (this.CanAutoLoad("AUTHKEY"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.AUTHKEY;
            }
            set
            {
                if (this.CanAutoLoad("AUTHKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.AUTHKEY != value)
                {
                    _receiptTransactionBaseData.SetDirty("AUTHKEY");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("AUTHKEY");
                    _receiptTransactionBaseData.AUTHKEY= NullDefault.IntDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("AUTHKEY");
                    _receiptTransactionBaseData.AUTHKEY= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("AUTHKEY",_receiptTransactionBaseData.AUTHKEY);
                }
            }
        }


        public virtual string Carrier
        {
            get
            {
                if (this.CanAutoLoad("CARRIER"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.CARRIER; 
            }
            set
            {
                if (this.CanAutoLoad("CARRIER"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.CARRIER != value)
                {
                    _receiptTransactionBaseData.SetDirty("CARRIER");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("CARRIER");
                    _receiptTransactionBaseData.CARRIER= NullDefault.StringDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("CARRIER");
                    _receiptTransactionBaseData.CARRIER= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("CARRIER",_receiptTransactionBaseData.CARRIER);
                }
            }
        }


        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.COMMENTS; 
            }
            set
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.COMMENTS != value)
                {
                    _receiptTransactionBaseData.SetDirty("COMMENTS");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("COMMENTS");
                    _receiptTransactionBaseData.COMMENTS= NullDefault.StringDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("COMMENTS");
                    _receiptTransactionBaseData.COMMENTS= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("COMMENTS",_receiptTransactionBaseData.COMMENTS);
                }
            }
        }


        public virtual string Container
        {
            get
            {
                if (this.CanAutoLoad("CONTAINER"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.CONTAINER; 
            }
            set
            {
                if (this.CanAutoLoad("CONTAINER"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.CONTAINER != value)
                {
                    _receiptTransactionBaseData.SetDirty("CONTAINER");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("CONTAINER");
                    _receiptTransactionBaseData.CONTAINER= NullDefault.StringDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("CONTAINER");
                    _receiptTransactionBaseData.CONTAINER= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("CONTAINER",_receiptTransactionBaseData.CONTAINER);
                }
            }
        }


        public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.DSTBGTKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("DSTBGTKEY");
                }

                childResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Resources.IBudgetNumber)childValue).BudgetNumberKey = _receiptTransactionBaseData.DSTBGTKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)childValue).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY",_receiptTransactionBaseData.DSTBGTKEY);
                }
                return ((Welririx.Resources.IBudgetNumber)childValue);
            }
            set
            {
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.DSTBGTKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.DSTBGTKEY != value.BudgetNumberKey))
                {
                    _receiptTransactionBaseData.SetDirty("DSTBGTKEY");
                    notifyChanged = true;
                }

                if (value == null || value.BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    _receiptTransactionBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                    _receiptTransactionBaseData.DSTBGTKEY = value.BudgetNumberKey;
                }
                _receiptTransactionBaseData.SetNotNull("DSTBGTKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("DSTBGTKEY",_receiptTransactionBaseData.DSTBGTKEY);
                }
            }
        }


        public virtual bool HasUsedOnInvoice
        {
            get
            {
                if (this.CanAutoLoad("FILLED"))
                {
                    LoadByKey();
                }
return (_receiptTransactionBaseData.FILLED == "Y");
            }
            set
            {
                if (this.CanAutoLoad("FILLED"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.FILLED != (value ? "Y" : "N"))
                {
                    _receiptTransactionBaseData.SetDirty("FILLED");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("FILLED");
                    _receiptTransactionBaseData.FILLED= "N";
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("FILLED");
                    _receiptTransactionBaseData.FILLED= value ? "Y" : "N";
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("FILLED",_receiptTransactionBaseData.FILLED);
                }
            }
        }


        public virtual Welririx.Resources.IManufacturer Manufacturer
        {
            get
            {
                if (this.CanAutoLoad("MFGKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.MFGKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.MFGKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("MFGKEY");
                }

                childResult = GetChild("Welririx.Resources.Manufacturer", "Manufacturer", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Resources.IManufacturer)childValue).ManufacturerKey = _receiptTransactionBaseData.MFGKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.MFGKEY = ((Welririx.Resources.IManufacturer)childValue).ManufacturerKey;
                    InternalOnPropertyChanged("MFGKEY",_receiptTransactionBaseData.MFGKEY);
                }
                return ((Welririx.Resources.IManufacturer)childValue);
            }
            set
            {
                if (this.CanAutoLoad("MFGKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.MFGKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.MFGKEY != value.ManufacturerKey))
                {
                    _receiptTransactionBaseData.SetDirty("MFGKEY");
                    notifyChanged = true;
                }

                if (value == null || value.ManufacturerKey == 0)
                {
                    RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
                    _receiptTransactionBaseData.MFGKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.Manufacturer", "Manufacturer", value);
                    _receiptTransactionBaseData.MFGKEY = value.ManufacturerKey;
                }
                _receiptTransactionBaseData.SetNotNull("MFGKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("MFGKEY",_receiptTransactionBaseData.MFGKEY);
                }
            }
        }


        public virtual Welririx.Inventory.IManufacturerCatalog ManufacturerCatalog
        {
            get
            {
                if (this.CanAutoLoad("MFGCATKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.MFGCATKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.MFGCATKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("MFGCATKEY");
                }

                childResult = GetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.IManufacturerCatalog)childValue).ManufacturerCatalogKey = _receiptTransactionBaseData.MFGCATKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.MFGCATKEY = ((Welririx.Inventory.IManufacturerCatalog)childValue).ManufacturerCatalogKey;
                    InternalOnPropertyChanged("MFGCATKEY",_receiptTransactionBaseData.MFGCATKEY);
                }
                return ((Welririx.Inventory.IManufacturerCatalog)childValue);
            }
            set
            {
                if (this.CanAutoLoad("MFGCATKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.MFGCATKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.MFGCATKEY != value.ManufacturerCatalogKey))
                {
                    _receiptTransactionBaseData.SetDirty("MFGCATKEY");
                    notifyChanged = true;
                }

                if (value == null || value.ManufacturerCatalogKey == 0)
                {
                    RemoveChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog");
                    _receiptTransactionBaseData.MFGCATKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog", value);
                    _receiptTransactionBaseData.MFGCATKEY = value.ManufacturerCatalogKey;
                }
                _receiptTransactionBaseData.SetNotNull("MFGCATKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("MFGCATKEY",_receiptTransactionBaseData.MFGCATKEY);
                }
            }
        }


        public virtual double NumberReceived
        {
            get
            {
                if (this.CanAutoLoad("PRTSRECD"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.PRTSRECD; 
            }
            set
            {
                if (this.CanAutoLoad("PRTSRECD"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.PRTSRECD != value)
                {
                    _receiptTransactionBaseData.SetDirty("PRTSRECD");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("PRTSRECD");
                    _receiptTransactionBaseData.PRTSRECD= NullDefault.DoubleDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("PRTSRECD");
                    _receiptTransactionBaseData.PRTSRECD= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("PRTSRECD",_receiptTransactionBaseData.PRTSRECD);
                }
            }
        }


        public virtual string PackSlipNumber
        {
            get
            {
                if (this.CanAutoLoad("PACKSLIPNO"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.PACKSLIPNO; 
            }
            set
            {
                if (this.CanAutoLoad("PACKSLIPNO"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.PACKSLIPNO != value)
                {
                    _receiptTransactionBaseData.SetDirty("PACKSLIPNO");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("PACKSLIPNO");
                    _receiptTransactionBaseData.PACKSLIPNO= NullDefault.StringDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("PACKSLIPNO");
                    _receiptTransactionBaseData.PACKSLIPNO= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("PACKSLIPNO",_receiptTransactionBaseData.PACKSLIPNO);
                }
            }
        }


        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrder PurchaseOrder
        {
            get
            {
                if (this.CanAutoLoad("POKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.POKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.POKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("POKEY");
                }

                childResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.MaterialsManagement.IPurchaseOrder)childValue).PurchaseOrderKey = _receiptTransactionBaseData.POKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.POKEY = ((Welririx.Inventory.MaterialsManagement.IPurchaseOrder)childValue).PurchaseOrderKey;
                    InternalOnPropertyChanged("POKEY",_receiptTransactionBaseData.POKEY);
                }
                return ((Welririx.Inventory.MaterialsManagement.IPurchaseOrder)childValue);
            }
            set
            {
                if (this.CanAutoLoad("POKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.POKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.POKEY != value.PurchaseOrderKey))
                {
                    _receiptTransactionBaseData.SetDirty("POKEY");
                    notifyChanged = true;
                }

                if (value == null || value.PurchaseOrderKey == 0)
                {
                    RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder");
                    _receiptTransactionBaseData.POKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", value);
                    _receiptTransactionBaseData.POKEY = value.PurchaseOrderKey;
                }
                _receiptTransactionBaseData.SetNotNull("POKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("POKEY",_receiptTransactionBaseData.POKEY);
                }
            }
        }


        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery PurchaseOrderDelivery
        {
            get
            {
                if (this.CanAutoLoad("PODELIVERY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.PODELIVERY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.PODELIVERY = 1;
                    _receiptTransactionBaseData.SetNotNull("PODELIVERY");
                }

                childResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery)childValue).PurchaseOrderDeliveryKey = _receiptTransactionBaseData.PODELIVERY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.PODELIVERY = ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery)childValue).PurchaseOrderDeliveryKey;
                    InternalOnPropertyChanged("PODELIVERY",_receiptTransactionBaseData.PODELIVERY);
                }
                return ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery)childValue);
            }
            set
            {
                if (this.CanAutoLoad("PODELIVERY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.PODELIVERY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.PODELIVERY != value.PurchaseOrderDeliveryKey))
                {
                    _receiptTransactionBaseData.SetDirty("PODELIVERY");
                    notifyChanged = true;
                }

                if (value == null || value.PurchaseOrderDeliveryKey == 0)
                {
                    RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery");
                    _receiptTransactionBaseData.PODELIVERY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery", value);
                    _receiptTransactionBaseData.PODELIVERY = value.PurchaseOrderDeliveryKey;
                }
                _receiptTransactionBaseData.SetNotNull("PODELIVERY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("PODELIVERY",_receiptTransactionBaseData.PODELIVERY);
                }
            }
        }


        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem PurchaseOrderItem
        {
            get
            {
                if (this.CanAutoLoad("POITEMKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.POITEMKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.POITEMKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("POITEMKEY");
                }

                childResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderItem", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem)childValue).PurchaseOrderLineItemKey = _receiptTransactionBaseData.POITEMKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.POITEMKEY = ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem)childValue).PurchaseOrderLineItemKey;
                    InternalOnPropertyChanged("POITEMKEY",_receiptTransactionBaseData.POITEMKEY);
                }
                return ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem)childValue);
            }
            set
            {
                if (this.CanAutoLoad("POITEMKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.POITEMKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.POITEMKEY != value.PurchaseOrderLineItemKey))
                {
                    _receiptTransactionBaseData.SetDirty("POITEMKEY");
                    notifyChanged = true;
                }

                if (value == null || value.PurchaseOrderLineItemKey == 0)
                {
                    RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderItem");
                    _receiptTransactionBaseData.POITEMKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderItem", value);
                    _receiptTransactionBaseData.POITEMKEY = value.PurchaseOrderLineItemKey;
                }
                _receiptTransactionBaseData.SetNotNull("POITEMKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("POITEMKEY",_receiptTransactionBaseData.POITEMKEY);
                }
            }
        }


        public virtual double QuantityPerUOP
        {
            get
            {
                if (this.CanAutoLoad("QUANTITYPERUOP"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.QUANTITYPERUOP; 
            }
            set
            {
                if (this.CanAutoLoad("QUANTITYPERUOP"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.QUANTITYPERUOP != value)
                {
                    _receiptTransactionBaseData.SetDirty("QUANTITYPERUOP");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("QUANTITYPERUOP");
                    _receiptTransactionBaseData.QUANTITYPERUOP= NullDefault.DoubleDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("QUANTITYPERUOP");
                    _receiptTransactionBaseData.QUANTITYPERUOP= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("QUANTITYPERUOP",_receiptTransactionBaseData.QUANTITYPERUOP);
                }
            }
        }


        public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.SRCBGTKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("SRCBGTKEY");
                }

                childResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Resources.IBudgetNumber)childValue).BudgetNumberKey = _receiptTransactionBaseData.SRCBGTKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)childValue).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY",_receiptTransactionBaseData.SRCBGTKEY);
                }
                return ((Welririx.Resources.IBudgetNumber)childValue);
            }
            set
            {
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.SRCBGTKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.SRCBGTKEY != value.BudgetNumberKey))
                {
                    _receiptTransactionBaseData.SetDirty("SRCBGTKEY");
                    notifyChanged = true;
                }

                if (value == null || value.BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    _receiptTransactionBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                    _receiptTransactionBaseData.SRCBGTKEY = value.BudgetNumberKey;
                }
                _receiptTransactionBaseData.SetNotNull("SRCBGTKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("SRCBGTKEY",_receiptTransactionBaseData.SRCBGTKEY);
                }
            }
        }


        public virtual int TransactionNumber
        {
            get
            {
                return _receiptTransactionBaseData.TRNNO; 
            }
            set
            {
                bool notifyParent = false;
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.TRNNO != value)
                {
                    _receiptTransactionBaseData.SetDirty("TRNNO");
                    notifyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("TRNNO");
                    _receiptTransactionBaseData.TRNNO= (int)NullDefault.IntDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("TRNNO");
                    _receiptTransactionBaseData.TRNNO= value;
                }

                if (notifyParent)
                {
                    NotifyParent();
                }
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("TRNNO",_receiptTransactionBaseData.TRNNO);
                }
            }
        }


        public virtual Welririx.Inventory.ITransactionListing TransactionNumber_Reference
        {
            get
            {

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.TRNNO == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.TRNNO = 1;
                    _receiptTransactionBaseData.SetNotNull("TRNNO");
                }

                childResult = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.ITransactionListing)childValue).TransactionNumber = _receiptTransactionBaseData.TRNNO;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListing)childValue).TransactionNumber;
                    InternalOnPropertyChanged("TRNNO",_receiptTransactionBaseData.TRNNO);
                }
                 return ((Welririx.Inventory.ITransactionListing)childValue);
            }
            set
            {
                bool needCheckInDatabase = false;
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.TRNNO != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.TRNNO != value.TransactionNumber))
                {
                    _receiptTransactionBaseData.SetDirty("TRNNO");
                    notifyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    needCheckInDatabase = true;
                }

                if (value == null || value.TransactionNumber == 0)
                {
                    RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
                    _receiptTransactionBaseData.TRNNO = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
                    _receiptTransactionBaseData.TRNNO = value.TransactionNumber;
                }
                _receiptTransactionBaseData.SetNotNull("TRNNO");
                if (needCheckInDatabase)
                {
                    NotifyParent();
                }
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("TRNNO",_receiptTransactionBaseData.TRNNO);
                }
            }
        }


        public virtual IUnitOfMeasure UnitOfPurchase
        {
            get
            {
                if (this.CanAutoLoad("UP"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.UP == NullDefault.StringDefault)
                {
                    _receiptTransactionBaseData.UP = " ";
                    _receiptTransactionBaseData.SetNotNull("UP");
                }

                childResult = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Core.Business.IComponentCode)childValue).Code= _receiptTransactionBaseData.UP;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.UP = ((Welririx.Core.Business.IComponentCode)childValue).Code;
                    InternalOnPropertyChanged("UP",_receiptTransactionBaseData.UP);
                }
                return ((IUnitOfMeasure)childValue);
            }
            set
            {
                if (this.CanAutoLoad("UP"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.UP != NullDefault.StringDefault)
                     || (value != null && _receiptTransactionBaseData.UP != value.Code))
                {
                    _receiptTransactionBaseData.SetDirty("UP");
                    notifyChanged = true;
                }

                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase");
                    _receiptTransactionBaseData.UP = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase", value);
                    _receiptTransactionBaseData.UP = value.Code;
                }
                _receiptTransactionBaseData.SetNotNull("UP");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("UP",_receiptTransactionBaseData.UP);
                }
            }
        }


        public virtual double VenderOwnedQty
        {
            get
            {
                if (this.CanAutoLoad("VENDBOQTY"))
                {
                    LoadByKey();
                }
                return _receiptTransactionBaseData.VENDBOQTY; 
            }
            set
            {
                if (this.CanAutoLoad("VENDBOQTY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if (_receiptTransactionBaseData.VENDBOQTY != value)
                {
                    _receiptTransactionBaseData.SetDirty("VENDBOQTY");
                    notifyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _receiptTransactionBaseData.SetNull("VENDBOQTY");
                    _receiptTransactionBaseData.VENDBOQTY= NullDefault.DoubleDefault;
                }
                else
                {
                    _receiptTransactionBaseData.SetNotNull("VENDBOQTY");
                    _receiptTransactionBaseData.VENDBOQTY= value;
                }

                if (notifyChanged)
                {
                     InternalOnPropertyChanged("VENDBOQTY",_receiptTransactionBaseData.VENDBOQTY);
                }
            }
        }


        public virtual Welririx.Resources.IVendor Vendor
        {
            get
            {
                if (this.CanAutoLoad("VENDKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.VENDKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.VENDKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("VENDKEY");
                }

                childResult = GetChild("Welririx.Resources.Vendor", "Vendor", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Resources.IVendor)childValue).VendorKey = _receiptTransactionBaseData.VENDKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.VENDKEY = ((Welririx.Resources.IVendor)childValue).VendorKey;
                    InternalOnPropertyChanged("VENDKEY",_receiptTransactionBaseData.VENDKEY);
                }
                return ((Welririx.Resources.IVendor)childValue);
            }
            set
            {
                if (this.CanAutoLoad("VENDKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.VENDKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.VENDKEY != value.VendorKey))
                {
                    _receiptTransactionBaseData.SetDirty("VENDKEY");
                    notifyChanged = true;
                }

                if (value == null || value.VendorKey == 0)
                {
                    RemoveChild("Welririx.Resources.Vendor", "Vendor");
                    _receiptTransactionBaseData.VENDKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.Vendor", "Vendor", value);
                    _receiptTransactionBaseData.VENDKEY = value.VendorKey;
                }
                _receiptTransactionBaseData.SetNotNull("VENDKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("VENDKEY",_receiptTransactionBaseData.VENDKEY);
                }
            }
        }


        public virtual Welririx.Inventory.IVendorCatalog VendorCatalog
        {
            get
            {
                if (this.CanAutoLoad("VENDCATKEY"))
                {
                    LoadByKey();
                }

                Result childResult = null;
                IComponent childValue = null;

                if (_receiptTransactionBaseData.VENDCATKEY == NullDefault.IntDefault)
                {
                    _receiptTransactionBaseData.VENDCATKEY = 1;
                    _receiptTransactionBaseData.SetNotNull("VENDCATKEY");
                }

                childResult = GetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", out childValue, true);
                if (childResult[0].Code == IncompleteChildCode)
                {
                    ((Welririx.Inventory.IVendorCatalog)childValue).VendorCatalogKey = _receiptTransactionBaseData.VENDCATKEY;
                }
                else if (childValue != null)
                {
                    _receiptTransactionBaseData.VENDCATKEY = ((Welririx.Inventory.IVendorCatalog)childValue).VendorCatalogKey;
                    InternalOnPropertyChanged("VENDCATKEY",_receiptTransactionBaseData.VENDCATKEY);
                }
                return ((Welririx.Inventory.IVendorCatalog)childValue);
            }
            set
            {
                if (this.CanAutoLoad("VENDCATKEY"))
                {
                    LoadByKey();
                }
                bool notifyChanged = false;

                if ((value == null && _receiptTransactionBaseData.VENDCATKEY != (int)NullDefault.IntDefault)
                     || (value != null && _receiptTransactionBaseData.VENDCATKEY != value.VendorCatalogKey))
                {
                    _receiptTransactionBaseData.SetDirty("VENDCATKEY");
                    notifyChanged = true;
                }

                if (value == null || value.VendorCatalogKey == 0)
                {
                    RemoveChild("Welririx.Inventory.VendorCatalog", "VendorCatalog");
                    _receiptTransactionBaseData.VENDCATKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", value);
                    _receiptTransactionBaseData.VENDCATKEY = value.VendorCatalogKey;
                }
                _receiptTransactionBaseData.SetNotNull("VENDCATKEY");
                if (notifyChanged)
                {
                     InternalOnPropertyChanged("VENDCATKEY",_receiptTransactionBaseData.VENDCATKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.internalOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _receiptTransactionBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckChildrenInDatabase() ;
            if (DestinationBudgetKey != null)
            {
                 childResult = DestinationBudgetKey.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145000, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("DSTBGTKEY") && !DestinationBudgetKey.IsEffective && DestinationBudgetKey.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
                }
                else
                {
                    DestinationBudgetKey = DestinationBudgetKey;
                }
            }


            if (Manufacturer != null)
            {
                 childResult = Manufacturer.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145002, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "Manufacturer")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("MFGKEY") && !Manufacturer.IsEffective && Manufacturer.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "Manufacturer")));
                }
                else
                {
                    Manufacturer = Manufacturer;
                }
            }


            if (ManufacturerCatalog != null)
            {
                 childResult = ManufacturerCatalog.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145001, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "ManufacturerCatalog")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("MFGCATKEY") && !ManufacturerCatalog.IsEffective && ManufacturerCatalog.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "ManufacturerCatalog")));
                }
                else
                {
                    ManufacturerCatalog = ManufacturerCatalog;
                }
            }


            if (PurchaseOrder != null)
            {
                 childResult = PurchaseOrder.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145005, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrder")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("POKEY") && !PurchaseOrder.IsEffective && PurchaseOrder.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "PurchaseOrder")));
                }
                else
                {
                    PurchaseOrder = PurchaseOrder;
                }
            }


            if (PurchaseOrderDelivery != null)
            {
                 childResult = PurchaseOrderDelivery.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145003, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrderDelivery")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("PODELIVERY") && !PurchaseOrderDelivery.IsEffective && PurchaseOrderDelivery.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "PurchaseOrderDelivery")));
                }
                else
                {
                    PurchaseOrderDelivery = PurchaseOrderDelivery;
                }
            }


            if (PurchaseOrderItem != null)
            {
                 childResult = PurchaseOrderItem.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145004, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrderItem")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("POITEMKEY") && !PurchaseOrderItem.IsEffective && PurchaseOrderItem.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "PurchaseOrderItem")));
                }
                else
                {
                    PurchaseOrderItem = PurchaseOrderItem;
                }
            }


            if (SourceBudgetKey != null)
            {
                 childResult = SourceBudgetKey.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145006, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("SRCBGTKEY") && !SourceBudgetKey.IsEffective && SourceBudgetKey.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
                }
                else
                {
                    SourceBudgetKey = SourceBudgetKey;
                }
            }


            if (TransactionNumber_Reference != null)
            {
                 childResult = TransactionNumber_Reference.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145008, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "TransactionNumber_Reference")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("TRNNO") && !TransactionNumber_Reference.IsEffective && TransactionNumber_Reference.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "TransactionNumber_Reference")));
                }
                else
                {
                    TransactionNumber_Reference = TransactionNumber_Reference;
                }
            }


            if (UnitOfPurchase != null)
            {
                 childResult = UnitOfPurchase.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145010, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "UnitOfPurchase")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("UP") && !UnitOfPurchase.IsEffective && UnitOfPurchase.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "UnitOfPurchase")));
                }
                else
                {
                    UnitOfPurchase = UnitOfPurchase;
                }
            }


            if (Vendor != null)
            {
                 childResult = Vendor.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145012, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "Vendor")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("VENDKEY") && !Vendor.IsEffective && Vendor.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "Vendor")));
                }
                else
                {
                    Vendor = Vendor;
                }
            }


            if (VendorCatalog != null)
            {
                 childResult = VendorCatalog.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2145011, ErrorSeverity, this.LoadLocalString("Component_ErrorInvalidRecord", "VendorCatalog")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("VENDCATKEY") && !VendorCatalog.IsEffective && VendorCatalog.IsLoaded)
                {
                    result = result.Add(new Result(NotEffectiveCode, ErrorSeverity, this.LoadLocalString("Component_ErrorNotEffective", "VendorCatalog")));
                }
                else
                {
                    VendorCatalog = VendorCatalog;
                }
            }


            return result;
        }


        public override object GetDataValue(string name)
        {
            object result = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.ADDDTTM;
                    break;
                case "AUTHKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.AUTHKEY;
                    break;
                case "CARRIER":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.CARRIER;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    result = _receiptTransactionBaseData.COMMENTS_SEARCH;
                    break;
                case "CONTAINER":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.CONTAINER;
                    break;
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.DSTBGTKEY;
                    break;
                case "DSTBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.DSTBGTNO;
                    break;
                case "FILLED":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.FILLED;
                    break;
                case "MFGCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.MFGCATKEY;
                    break;
                case "MFGKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.MFGKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.MODDTTM;
                    break;
                case "PACKSLIPNO":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.PACKSLIPNO;
                    break;
                case "PODELIVERY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.PODELIVERY;
                    break;
                case "POITEMKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.POITEMKEY;
                    break;
                case "POKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.POKEY;
                    break;
                case "PRTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.PRTKEY;
                    break;
                case "PRTSRECD":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.PRTSRECD;
                    break;
                case "QUANTITYPERUOP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.QUANTITYPERUOP;
                    break;
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.SRCBGTKEY;
                    break;
                case "SRCBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.SRCBGTNO;
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.STKKEY;
                    break;
                case "TRNDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.TRNDTTM;
                    break;
                case "TRNEMP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.TRNEMP;
                    break;
                case "TRNLOC":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.TRNLOC;
                    break;
                case "TRNNO":
                    result = _receiptTransactionBaseData.TRNNO;
                    break;
                case "TRNQTY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.TRNQTY;
                    break;
                case "UNITCST":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.UNITCST;
                    break;
                case "UP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.UP;
                    break;
                case "VENDBOQTY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.VENDBOQTY;
                    break;
                case "VENDCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.VENDCATKEY;
                    break;
                case "VENDKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _receiptTransactionBaseData.VENDKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_DSTBGTKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_DSTBGTKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "DSTBGTKEY";
                oFKRelationship.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                oFKRelationship.ToKey = "BUDGETNUMBERKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_DSTBGTKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_MFGKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_MFGKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "MFGKEY";
                oFKRelationship.ToProdFamAndTable = "Resources.MFG";
                oFKRelationship.ToKey = "MFGKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_MFGKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_MFGCATKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_MFGCATKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "MFGCATKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTMFGCT";
                oFKRelationship.ToKey = "MFGCATKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_MFGCATKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_PRTKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_PRTKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "PRTKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTCAT";
                oFKRelationship.ToKey = "PRTKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_PRTKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_POKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_POKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "POKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oFKRelationship.ToKey = "PURCHASEORDERKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_POKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_PODELIVERY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_PODELIVERY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "PODELIVERY";
                oFKRelationship.ToProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
                oFKRelationship.ToKey = "PODELIVERYKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_PODELIVERY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_POITEMKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_POITEMKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "POITEMKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                oFKRelationship.ToKey = "POLINEITEMKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_POITEMKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_SRCBGTKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_SRCBGTKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "SRCBGTKEY";
                oFKRelationship.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                oFKRelationship.ToKey = "BUDGETNUMBERKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_SRCBGTKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_STKAREAKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_STKAREAKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "STKAREAKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTAREA";
                oFKRelationship.ToKey = "STKAREAKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_STKAREAKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_STKKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_STKKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "STKKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTSTK";
                oFKRelationship.ToKey = "STKKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_STKKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_TRNEMP1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_TRNEMP";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "TRNEMP";
                oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oFKRelationship.ToKey = "EMPID";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_TRNEMP1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_TRNLOC1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_TRNLOC";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "TRNLOC";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTTRLOC";
                oFKRelationship.ToKey = "CODE";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_TRNLOC1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_UP1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_UP";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "UP";
                oFKRelationship.ToProdFamAndTable = "Inventory.INVENTORYUOM";
                oFKRelationship.ToKey = "CODE";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_UP1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_VENDKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_VENDKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "VENDKEY";
                oFKRelationship.ToProdFamAndTable = "Resources.VEND";
                oFKRelationship.ToKey = "VENDKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_VENDKEY1", oFKRelationship);
            }

            if (!oFKRelationships.ContainsKey("FK_PRTTRNR_VENDCATKEY1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_PRTTRNR_VENDCATKEY";
                oFKRelationship.FromProdFamAndTable = "Inventory.PRTTRNR";
                oFKRelationship.FromKey = "VENDCATKEY";
                oFKRelationship.ToProdFamAndTable = "Inventory.PRTVENCT";
                oFKRelationship.ToKey = "VENDCATKEY";
                oFKRelationship.CommonID = "ReceiptTransactions";
                oFKRelationships.Add("FK_PRTTRNR_VENDCATKEY1", oFKRelationship);
            }

            return result;
        }


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                       oTable = new SchemaTable();
                       oTable.Name = "PRTTRNR";
                       oTable.Owner = "Inventory";
                       oTable.CommonID = "ReceiptTransaction";
                       oTable.ProductFamily = "Inventory";
                       oTable.HasNullRec = true;
                       oTable.Moniker = "Welririx.Inventory.ReceiptTransaction";
                       oTable.TableType = ReceiptTableType;


        SchemaColumn oSchemaColumn_ADDBY = new SchemaColumn();
                   oSchemaColumn_ADDBY.Name = "ADDBY";
                   oSchemaColumn_ADDBY.CommonID = "AddedBy";
                   oSchemaColumn_ADDBY.DataType = "V";
                   oSchemaColumn_ADDBY.ParentObject = oTable;
                   oSchemaColumn_ADDBY.Length = 30;
                   oSchemaColumn_ADDBY.UseSearchOrder = 0;
                   oSchemaColumn_ADDBY.ShowSearchOrder = 0;
                   oSchemaColumn_ADDBY.DefaultValue = "";

         
           oSchemaColumn_ADDBY.HasCheckConstraint = false;

         

                  oTable.Columns.Add("ADDBY", oSchemaColumn_ADDBY);

        SchemaColumn oSchemaColumn_ADDDTTM = new SchemaColumn();
                   oSchemaColumn_ADDDTTM.Name = "ADDDTTM";
                   oSchemaColumn_ADDDTTM.CommonID = "AddedDateTime";
                   oSchemaColumn_ADDDTTM.DataType = "T";
                   oSchemaColumn_ADDDTTM.ParentObject = oTable;
                   oSchemaColumn_ADDDTTM.Length = 0;
                   oSchemaColumn_ADDDTTM.UseSearchOrder = 0;
                   oSchemaColumn_ADDDTTM.ShowSearchOrder = 0;
                   oSchemaColumn_ADDDTTM.DefaultValue = "GETDATE()";

         
           oSchemaColumn_ADDDTTM.HasCheckConstraint = false;

         

                  oTable.Columns.Add("ADDDTTM", oSchemaColumn_ADDDTTM);

        SchemaColumn oSchemaColumn_AUTHKEY = new SchemaColumn();
                   oSchemaColumn_AUTHKEY.Name = "AUTHKEY";
                   oSchemaColumn_AUTHKEY.CommonID = "AuthorizationNumber";
                   oSchemaColumn_AUTHKEY.DataType = "I";
                   oSchemaColumn_AUTHKEY.ParentObject = oTable;
                   oSchemaColumn_AUTHKEY.Length = 0;
                   oSchemaColumn_AUTHKEY.UseSearchOrder = 0;
                   oSchemaColumn_AUTHKEY.ShowSearchOrder = 0;
                   oSchemaColumn_AUTHKEY.DefaultValue = "";

         
           oSchemaColumn_AUTHKEY.HasCheckConstraint = false;

         

                  oTable.Columns.Add("AUTHKEY", oSchemaColumn_AUTHKEY);

        SchemaColumn oSchemaColumn_CARRIER = new SchemaColumn();
                   oSchemaColumn_CARRIER.Name = "CARRIER";
                   oSchemaColumn_CARRIER.CommonID = "Carrier";
                   oSchemaColumn_CARRIER.DataType = "V";
                   oSchemaColumn_CARRIER.ParentObject = oTable;
                   oSchemaColumn_CARRIER.Length = 30;
                   oSchemaColumn_CARRIER.UseSearchOrder = 0;
                   oSchemaColumn_CARRIER.ShowSearchOrder = 0;
                   oSchemaColumn_CARRIER.DefaultValue = "";

         
           oSchemaColumn_CARRIER.HasCheckConstraint = false;

         

                  oTable.Columns.Add("CARRIER", oSchemaColumn_CARRIER);

        SchemaColumn oSchemaColumn_COMMENTS = new SchemaColumn();
                   oSchemaColumn_COMMENTS.Name = "COMMENTS";
                   oSchemaColumn_COMMENTS.CommonID = "Comments";
                   oSchemaColumn_COMMENTS.DataType = "L";
                   oSchemaColumn_COMMENTS.ParentObject = oTable;
                   oSchemaColumn_COMMENTS.Length = 0;
                   oSchemaColumn_COMMENTS.UseSearchOrder = 0;
                   oSchemaColumn_COMMENTS.ShowSearchOrder = 0;
                   oSchemaColumn_COMMENTS.DefaultValue = "";

         
           oSchemaColumn_COMMENTS.HasCheckConstraint = false;

         

                  oTable.Columns.Add("COMMENTS", oSchemaColumn_COMMENTS);

        SchemaColumn oSchemaColumn_COMMENTS_SEARCH = new SchemaColumn();
                   oSchemaColumn_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                   oSchemaColumn_COMMENTS_SEARCH.CommonID = "";
                   oSchemaColumn_COMMENTS_SEARCH.DataType = "V";
                   oSchemaColumn_COMMENTS_SEARCH.ParentObject = oTable;
                   oSchemaColumn_COMMENTS_SEARCH.Length = 2000;
                   oSchemaColumn_COMMENTS_SEARCH.UseSearchOrder = 0;
                   oSchemaColumn_COMMENTS_SEARCH.ShowSearchOrder = 0;
                   oSchemaColumn_COMMENTS_SEARCH.DefaultValue = "";

         
           oSchemaColumn_COMMENTS_SEARCH.HasCheckConstraint = false;

         

                  oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn_COMMENTS_SEARCH);

        SchemaColumn oSchemaColumn_CONTAINER = new SchemaColumn();
                   oSchemaColumn_CONTAINER.Name = "CONTAINER";
                   oSchemaColumn_CONTAINER.CommonID = "Container";
                   oSchemaColumn_CONTAINER.DataType = "V";
                   oSchemaColumn_CONTAINER.ParentObject = oTable;
                   oSchemaColumn_CONTAINER.Length = 30;
                   oSchemaColumn_CONTAINER.UseSearchOrder = 0;
                   oSchemaColumn_CONTAINER.ShowSearchOrder = 0;
                   oSchemaColumn_CONTAINER.DefaultValue = "";

         
           oSchemaColumn_CONTAINER.HasCheckConstraint = false;

         

                  oTable.Columns.Add("CONTAINER", oSchemaColumn_CONTAINER);

        SchemaColumn oSchemaColumn_DSTBGTKEY = new SchemaColumn();
                   oSchemaColumn_DSTBGTKEY.Name = "DSTBGTKEY";
                   oSchemaColumn_DSTBGTKEY.CommonID = "DestinationBudgetKey";
                   oSchemaColumn_DSTBGTKEY.DataType = "I";
                   oSchemaColumn_DSTBGTKEY.ParentObject = oTable;
                   oSchemaColumn_DSTBGTKEY.Length = 0;
                   oSchemaColumn_DSTBGTKEY.UseSearchOrder = 0;
                   oSchemaColumn_DSTBGTKEY.ShowSearchOrder = 0;
                   oSchemaColumn_DSTBGTKEY.DefaultValue = "1";
                   oSchemaColumn_DSTBGTKEY.HasCheckConstraint = false;
                   oSchemaColumn_DSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
                   oSchemaColumn_DSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                   oSchemaColumn_DSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";

         

                  oTable.Columns.Add("DSTBGTKEY", oSchemaColumn_DSTBGTKEY);

        SchemaColumn oSchemaColumn_DSTBGTNO = new SchemaColumn();
                   oSchemaColumn_DSTBGTNO.Name = "DSTBGTNO";
                   oSchemaColumn_DSTBGTNO.CommonID = "DestinationBudgetNumber";
                   oSchemaColumn_DSTBGTNO.DataType = "V";
                   oSchemaColumn_DSTBGTNO.ParentObject = oTable;
                   oSchemaColumn_DSTBGTNO.Length = 24;
                   oSchemaColumn_DSTBGTNO.UseSearchOrder = 0;
                   oSchemaColumn_DSTBGTNO.ShowSearchOrder = 0;
                   oSchemaColumn_DSTBGTNO.DefaultValue = "";

         
           oSchemaColumn_DSTBGTNO.HasCheckConstraint = false;

         

                  oTable.Columns.Add("DSTBGTNO", oSchemaColumn_DSTBGTNO);

        SchemaColumn oSchemaColumn_FILLED = new SchemaColumn();
                   oSchemaColumn_FILLED.Name = "FILLED";
                   oSchemaColumn_FILLED.CommonID = "HasUsedOnInvoice";
                   oSchemaColumn_FILLED.DataType = "V";
                   oSchemaColumn_FILLED.ParentObject = oTable;
                   oSchemaColumn_FILLED.Length = 1;
                   oSchemaColumn_FILLED.UseSearchOrder = 0;
                   oSchemaColumn_FILLED.ShowSearchOrder = 0;
                   oSchemaColumn_FILLED.DefaultValue = "";

         
           oSchemaColumn_FILLED.HasCheckConstraint = true;

         



                  oTable.Columns.Add("FILLED", oSchemaColumn_FILLED);

        SchemaColumn oSchemaColumn_MODBY = new SchemaColumn();
                   oSchemaColumn_MODBY.Name = "MODBY";
                   oSchemaColumn_MODBY.CommonID = "LastModifiedBy";
                   oSchemaColumn_MODBY.DataType = "V";
                   oSchemaColumn_MODBY.ParentObject = oTable;
                   oSchemaColumn_MODBY.Length = 30;
                   oSchemaColumn_MODBY.UseSearchOrder = 0;
                   oSchemaColumn_MODBY.ShowSearchOrder = 0;
                   oSchemaColumn_MODBY.DefaultValue = "";

         
           oSchemaColumn_MODBY.HasCheckConstraint = false;

         

                  oTable.Columns.Add("MODBY", oSchemaColumn_MODBY);

        SchemaColumn oSchemaColumn_MODDTTM = new SchemaColumn();
                   oSchemaColumn_MODDTTM.Name = "MODDTTM";
                   oSchemaColumn_MODDTTM.CommonID = "LastModifiedDateTime";
                   oSchemaColumn_MODDTTM.DataType = "T";
                   oSchemaColumn_MODDTTM.ParentObject = oTable;
                   oSchemaColumn_MODDTTM.Length = 0;
                   oSchemaColumn_MODDTTM.UseSearchOrder = 0;
                   oSchemaColumn_MODDTTM.ShowSearchOrder = 0;
                   oSchemaColumn_MODDTTM.DefaultValue = "";

         
           oSchemaColumn_MODDTTM.HasCheckConstraint = false;

         

                  oTable.Columns.Add("MODDTTM", oSchemaColumn_MODDTTM);

        SchemaColumn oSchemaColumn_MFGKEY = new SchemaColumn();
                   oSchemaColumn_MFGKEY.Name = "MFGKEY";
                   oSchemaColumn_MFGKEY.CommonID = "Manufacturer";
                   oSchemaColumn_MFGKEY.DataType = "I";
                   oSchemaColumn_MFGKEY.ParentObject = oTable;
                   oSchemaColumn_MFGKEY.Length = 0;
                   oSchemaColumn_MFGKEY.UseSearchOrder = 0;
                   oSchemaColumn_MFGKEY.ShowSearchOrder = 0;
                   oSchemaColumn_MFGKEY.DefaultValue = "1";
                   oSchemaColumn_MFGKEY.HasCheckConstraint = false;
                   oSchemaColumn_MFGKEY.FKey = "Resources.MFG";
                   oSchemaColumn_MFGKEY.FKeyAsCommonID = "Resources.Manufacturer";
                   oSchemaColumn_MFGKEY.FKeyColName = "MFGKEY";

         

                  oTable.Columns.Add("MFGKEY", oSchemaColumn_MFGKEY);

        SchemaColumn oSchemaColumn_MFGCATKEY = new SchemaColumn();
                   oSchemaColumn_MFGCATKEY.Name = "MFGCATKEY";
                   oSchemaColumn_MFGCATKEY.CommonID = "ManufacturerCatalog";
                   oSchemaColumn_MFGCATKEY.DataType = "I";
                   oSchemaColumn_MFGCATKEY.ParentObject = oTable;
                   oSchemaColumn_MFGCATKEY.Length = 0;
                   oSchemaColumn_MFGCATKEY.UseSearchOrder = 0;
                   oSchemaColumn_MFGCATKEY.ShowSearchOrder = 0;
                   oSchemaColumn_MFGCATKEY.DefaultValue = "1";
                   oSchemaColumn_MFGCATKEY.HasCheckConstraint = false;
                   oSchemaColumn_MFGCATKEY.FKey = "Inventory.PRTMFGCT";
                   oSchemaColumn_MFGCATKEY.FKeyAsCommonID = "Inventory.ManufacturerCatalog";
                   oSchemaColumn_MFGCATKEY.FKeyColName = "MFGCATKEY";

         

                  oTable.Columns.Add("MFGCATKEY", oSchemaColumn_MFGCATKEY);

        SchemaColumn oSchemaColumn_PRTSRECD = new SchemaColumn();
                   oSchemaColumn_PRTSRECD.Name = "PRTSRECD";
                   oSchemaColumn_PRTSRECD.CommonID = "NumberReceived";
                   oSchemaColumn_PRTSRECD.DataType = "F";
                   oSchemaColumn_PRTSRECD.ParentObject = oTable;
                   oSchemaColumn_PRTSRECD.Length = 0;
                   oSchemaColumn_PRTSRECD.UseSearchOrder = 0;
                   oSchemaColumn_PRTSRECD.ShowSearchOrder = 0;
                   oSchemaColumn_PRTSRECD.DefaultValue = "";

         
           oSchemaColumn_PRTSRECD.HasCheckConstraint = false;

         

                  oTable.Columns.Add("PRTSRECD", oSchemaColumn_PRTSRECD);

        SchemaColumn oSchemaColumn_PACKSLIPNO = new SchemaColumn();
                   oSchemaColumn_PACKSLIPNO.Name = "PACKSLIPNO";
                   oSchemaColumn_PACKSLIPNO.CommonID = "PackSlipNumber";
                   oSchemaColumn_PACKSLIPNO.DataType = "V";
                   oSchemaColumn_PACKSLIPNO.ParentObject = oTable;
                   oSchemaColumn_PACKSLIPNO.Length = 20;
                   oSchemaColumn_PACKSLIPNO.UseSearchOrder = 0;
                   oSchemaColumn_PACKSLIPNO.ShowSearchOrder = 0;
                   oSchemaColumn_PACKSLIPNO.DefaultValue = "";

         
           oSchemaColumn_PACKSLIPNO.HasCheckConstraint = false;

         

                  oTable.Columns.Add("PACKSLIPNO", oSchemaColumn_PACKSLIPNO);

        SchemaColumn oSchemaColumn_PRTKEY = new SchemaColumn();
                   oSchemaColumn_PRTKEY.Name = "PRTKEY";
                   oSchemaColumn_PRTKEY.CommonID = "Part";
                   oSchemaColumn_PRTKEY.DataType = "I";
                   oSchemaColumn_PRTKEY.ParentObject = oTable;
                   oSchemaColumn_PRTKEY.Length = 0;
                   oSchemaColumn_PRTKEY.UseSearchOrder = 0;
                   oSchemaColumn_PRTKEY.ShowSearchOrder = 0;
                   oSchemaColumn_PRTKEY.DefaultValue = "1";
                   oSchemaColumn_PRTKEY.HasCheckConstraint = false;
                   oSchemaColumn_PRTKEY.FKey = "Inventory.PRTCAT";
                   oSchemaColumn_PRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
                   oSchemaColumn_PRTKEY.FKeyColName = "PRTKEY";

         

                  oTable.Columns.Add("PRTKEY", oSchemaColumn_PRTKEY);

        SchemaColumn oSchemaColumn_POKEY = new SchemaColumn();
                   oSchemaColumn_POKEY.Name = "POKEY";
                   oSchemaColumn_POKEY.CommonID = "PurchaseOrder";
                   oSchemaColumn_POKEY.DataType = "I";
                   oSchemaColumn_POKEY.ParentObject = oTable;
                   oSchemaColumn_POKEY.Length = 0;
                   oSchemaColumn_POKEY.UseSearchOrder = 0;
                   oSchemaColumn_POKEY.ShowSearchOrder = 0;
                   oSchemaColumn_POKEY.DefaultValue = "1";
                   oSchemaColumn_POKEY.HasCheckConstraint = false;
                   oSchemaColumn_POKEY.FKey = "Inventory.MaterialsManagement.PURCHASEORDER";
                   oSchemaColumn_POKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrder";
                   oSchemaColumn_POKEY.FKeyColName = "PURCHASEORDERKEY";

         

                  oTable.Columns.Add("POKEY", oSchemaColumn_POKEY);

        SchemaColumn oSchemaColumn_PODELIVERY = new SchemaColumn();
                   oSchemaColumn_PODELIVERY.Name = "PODELIVERY";
                   oSchemaColumn_PODELIVERY.CommonID = "PurchaseOrderDelivery";
                   oSchemaColumn_PODELIVERY.DataType = "I";
                   oSchemaColumn_PODELIVERY.ParentObject = oTable;
                   oSchemaColumn_PODELIVERY.Length = 0;
                   oSchemaColumn_PODELIVERY.UseSearchOrder = 0;
                   oSchemaColumn_PODELIVERY.ShowSearchOrder = 0;
                   oSchemaColumn_PODELIVERY.DefaultValue = "1";
                   oSchemaColumn_PODELIVERY.HasCheckConstraint = false;
                   oSchemaColumn_PODELIVERY.FKey = "Inventory.MaterialsManagement.PODELIVERY";
                   oSchemaColumn_PODELIVERY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderDelivery";
                   oSchemaColumn_PODELIVERY.FKeyColName = "PODELIVERYKEY";

         

                  oTable.Columns.Add("PODELIVERY", oSchemaColumn_PODELIVERY);

        SchemaColumn oSchemaColumn_POITEMKEY = new SchemaColumn();
                   oSchemaColumn_POITEMKEY.Name = "POITEMKEY";
                   oSchemaColumn_POITEMKEY.CommonID = "PurchaseOrderItem";
                   oSchemaColumn_POITEMKEY.DataType = "I";
                   oSchemaColumn_POITEMKEY.ParentObject = oTable;
                   oSchemaColumn_POITEMKEY.Length = 0;
                   oSchemaColumn_POITEMKEY.UseSearchOrder = 0;
                   oSchemaColumn_POITEMKEY.ShowSearchOrder = 0;
                   oSchemaColumn_POITEMKEY.DefaultValue = "1";
                   oSchemaColumn_POITEMKEY.HasCheckConstraint = false;
                   oSchemaColumn_POITEMKEY.FKey = "Inventory.MaterialsManagement.POLINEITEM";
                   oSchemaColumn_POITEMKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderLineItem";
                   oSchemaColumn_POITEMKEY.FKeyColName = "POLINEITEMKEY";

         

                  oTable.Columns.Add("POITEMKEY", oSchemaColumn_POITEMKEY);

        SchemaColumn oSchemaColumn_TRNQTY = new SchemaColumn();
                   oSchemaColumn_TRNQTY.Name = "TRNQTY";
                   oSchemaColumn_TRNQTY.CommonID = "Quantity";
                   oSchemaColumn_TRNQTY.DataType = "F";
                   oSchemaColumn_TRNQTY.ParentObject = oTable;
                   oSchemaColumn_TRNQTY.Length = 0;
                   oSchemaColumn_TRNQTY.UseSearchOrder = 0;
                   oSchemaColumn_TRNQTY.ShowSearchOrder = 0;
                   oSchemaColumn_TRNQTY.DefaultValue = "";

         
           oSchemaColumn_TRNQTY.HasCheckConstraint = false;

         

                  oTable.Columns.Add("TRNQTY", oSchemaColumn_TRNQTY);

        SchemaColumn oSchemaColumn_QUANTITYPERUOP = new SchemaColumn();
                   oSchemaColumn_QUANTITYPERUOP.Name = "QUANTITYPERUOP";
                   oSchemaColumn_QUANTITYPERUOP.CommonID = "QuantityPerUOP";
                   oSchemaColumn_QUANTITYPERUOP.DataType = "F";
                   oSchemaColumn_QUANTITYPERUOP.ParentObject = oTable;
                   oSchemaColumn_QUANTITYPERUOP.Length = 0;
                   oSchemaColumn_QUANTITYPERUOP.UseSearchOrder = 0;
                   oSchemaColumn_QUANTITYPERUOP.ShowSearchOrder = 0;
                   oSchemaColumn_QUANTITYPERUOP.DefaultValue = "";

         
           oSchemaColumn_QUANTITYPERUOP.HasCheckConstraint = false;

         

                  oTable.Columns.Add("QUANTITYPERUOP", oSchemaColumn_QUANTITYPERUOP);

        SchemaColumn oSchemaColumn_SRCBGTKEY = new SchemaColumn();
                   oSchemaColumn_SRCBGTKEY.Name = "SRCBGTKEY";
                   oSchemaColumn_SRCBGTKEY.CommonID = "SourceBudgetKey";
                   oSchemaColumn_SRCBGTKEY.DataType = "I";
                   oSchemaColumn_SRCBGTKEY.ParentObject = oTable;
                   oSchemaColumn_SRCBGTKEY.Length = 0;
                   oSchemaColumn_SRCBGTKEY.UseSearchOrder = 0;
                   oSchemaColumn_SRCBGTKEY.ShowSearchOrder = 0;
                   oSchemaColumn_SRCBGTKEY.DefaultValue = "1";
                   oSchemaColumn_SRCBGTKEY.HasCheckConstraint = false;
                   oSchemaColumn_SRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
                   oSchemaColumn_SRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                   oSchemaColumn_SRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";

         

                  oTable.Columns.Add("SRCBGTKEY", oSchemaColumn_SRCBGTKEY);

        SchemaColumn oSchemaColumn_SRCBGTNO = new SchemaColumn();
                   oSchemaColumn_SRCBGTNO.Name = "SRCBGTNO";
                   oSchemaColumn_SRCBGTNO.CommonID = "SourceBudgetNumber";
                   oSchemaColumn_SRCBGTNO.DataType = "V";
                   oSchemaColumn_SRCBGTNO.ParentObject = oTable;
                   oSchemaColumn_SRCBGTNO.Length = 24;
                   oSchemaColumn_SRCBGTNO.UseSearchOrder = 0;
                   oSchemaColumn_SRCBGTNO.ShowSearchOrder = 0;
                   oSchemaColumn_SRCBGTNO.DefaultValue = "";

         
           oSchemaColumn_SRCBGTNO.HasCheckConstraint = false;

         

                  oTable.Columns.Add("SRCBGTNO", oSchemaColumn_SRCBGTNO);

        SchemaColumn oSchemaColumn_STKAREAKEY = new SchemaColumn();
                   oSchemaColumn_STKAREAKEY.Name = "STKAREAKEY";
                   oSchemaColumn_STKAREAKEY.CommonID = "StockArea";
                   oSchemaColumn_STKAREAKEY.DataType = "I";
                   oSchemaColumn_STKAREAKEY.ParentObject = oTable;
                   oSchemaColumn_STKAREAKEY.Length = 0;
                   oSchemaColumn_STKAREAKEY.UseSearchOrder = 0;
                   oSchemaColumn_STKAREAKEY.ShowSearchOrder = 0;
                   oSchemaColumn_STKAREAKEY.DefaultValue = "1";
                   oSchemaColumn_STKAREAKEY.HasCheckConstraint = false;
                   oSchemaColumn_STKAREAKEY.FKey = "Inventory.PRTAREA";
                   oSchemaColumn_STKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
                   oSchemaColumn_STKAREAKEY.FKeyColName = "STKAREAKEY";

         

                  oTable.Columns.Add("STKAREAKEY", oSchemaColumn_STKAREAKEY);

        SchemaColumn oSchemaColumn_STKKEY = new SchemaColumn();
                   oSchemaColumn_STKKEY.Name = "STKKEY";
                   oSchemaColumn_STKKEY.CommonID = "StockInformation";
                   oSchemaColumn_STKKEY.DataType = "I";
                   oSchemaColumn_STKKEY.ParentObject = oTable;
                   oSchemaColumn_STKKEY.Length = 0;
                   oSchemaColumn_STKKEY.UseSearchOrder = 0;
                   oSchemaColumn_STKKEY.ShowSearchOrder = 0;
                   oSchemaColumn_STKKEY.DefaultValue = "1";
                   oSchemaColumn_STKKEY.HasCheckConstraint = false;
                   oSchemaColumn_STKKEY.FKey = "Inventory.PRTSTK";
                   oSchemaColumn_STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
                   oSchemaColumn_STKKEY.FKeyColName = "STKKEY";

         

                  oTable.Columns.Add("STKKEY", oSchemaColumn_STKKEY);

        SchemaColumn oSchemaColumn_TRNEMP = new SchemaColumn();
                   oSchemaColumn_TRNEMP.Name = "TRNEMP";
                   oSchemaColumn_TRNEMP.CommonID = "TransactionBy";
                   oSchemaColumn_TRNEMP.DataType = "V";
                   oSchemaColumn_TRNEMP.ParentObject = oTable;
                   oSchemaColumn_TRNEMP.Length = 12;
                   oSchemaColumn_TRNEMP.UseSearchOrder = 0;
                   oSchemaColumn_TRNEMP.ShowSearchOrder = 0;
                   oSchemaColumn_TRNEMP.DefaultValue = " ";
                   oSchemaColumn_TRNEMP.HasCheckConstraint = false;
                   oSchemaColumn_TRNEMP.FKey = "Resources.EMPLOYEE";
                   oSchemaColumn_TRNEMP.FKeyAsCommonID = "Resources.Employee";
                   oSchemaColumn_TRNEMP.FKeyColName = "EMPID";

         

                  oTable.Columns.Add("TRNEMP", oSchemaColumn_TRNEMP);

        SchemaColumn oSchemaColumn_TRNDTTM = new SchemaColumn();
                   oSchemaColumn_TRNDTTM.Name = "TRNDTTM";
                   oSchemaColumn_TRNDTTM.CommonID = "TransactionDateTime";
                   oSchemaColumn_TRNDTTM.DataType = "T";
                   oSchemaColumn_TRNDTTM.ParentObject = oTable;
                   oSchemaColumn_TRNDTTM.Length = 0;
                   oSchemaColumn_TRNDTTM.UseSearchOrder = 0;
                   oSchemaColumn_TRNDTTM.ShowSearchOrder = 0;
                   oSchemaColumn_TRNDTTM.DefaultValue = "";

         
           oSchemaColumn_TRNDTTM.HasCheckConstraint = false;

         

                  oTable.Columns.Add("TRNDTTM", oSchemaColumn_TRNDTTM);

        SchemaColumn oSchemaColumn_TRNLOC = new SchemaColumn();
                   oSchemaColumn_TRNLOC.Name = "TRNLOC";
                   oSchemaColumn_TRNLOC.CommonID = "TransactionLocation";
                   oSchemaColumn_TRNLOC.DataType = "V";
                   oSchemaColumn_TRNLOC.ParentObject = oTable;
                   oSchemaColumn_TRNLOC.Length = 10;
                   oSchemaColumn_TRNLOC.UseSearchOrder = 0;
                   oSchemaColumn_TRNLOC.ShowSearchOrder = 0;
                   oSchemaColumn_TRNLOC.DefaultValue = " ";
                   oSchemaColumn_TRNLOC.HasCheckConstraint = false;
                   oSchemaColumn_TRNLOC.FKey = "Inventory.PRTTRLOC";
                   oSchemaColumn_TRNLOC.FKeyAsCommonID = "Inventory.PartTransLocation";
                   oSchemaColumn_TRNLOC.FKeyColName = "CODE";

         

                  oTable.Columns.Add("TRNLOC", oSchemaColumn_TRNLOC);

        SchemaColumn oSchemaColumn_TRNNO = new SchemaColumn();
                   oSchemaColumn_TRNNO.Name = "TRNNO";
                   oSchemaColumn_TRNNO.CommonID = "TransactionNumber";
                   oSchemaColumn_TRNNO.DataType = "I";
                   oSchemaColumn_TRNNO.ParentObject = oTable;
                   oSchemaColumn_TRNNO.Length = 0;
                   oSchemaColumn_TRNNO.UseSearchOrder = 0;
                   oSchemaColumn_TRNNO.ShowSearchOrder = 0;
                   oSchemaColumn_TRNNO.DefaultValue = "";

         
           oSchemaColumn_TRNNO.HasCheckConstraint = false;
           oSchemaColumn_TRNNO.Key = "PRIMARY";
           oTable.PrimaryKeyColl.Add("TRNNO");

         

                  oTable.Columns.Add("TRNNO", oSchemaColumn_TRNNO);

        SchemaColumn oSchemaColumn_UNITCST = new SchemaColumn();
                   oSchemaColumn_UNITCST.Name = "UNITCST";
                   oSchemaColumn_UNITCST.CommonID = "UnitCost";
                   oSchemaColumn_UNITCST.DataType = "C";
                   oSchemaColumn_UNITCST.ParentObject = oTable;
                   oSchemaColumn_UNITCST.Length = 0;
                   oSchemaColumn_UNITCST.UseSearchOrder = 0;
                   oSchemaColumn_UNITCST.ShowSearchOrder = 0;
                   oSchemaColumn_UNITCST.DefaultValue = "";

         
           oSchemaColumn_UNITCST.HasCheckConstraint = false;

         

                  oTable.Columns.Add("UNITCST", oSchemaColumn_UNITCST);

        SchemaColumn oSchemaColumn_UP = new SchemaColumn();
                   oSchemaColumn_UP.Name = "UP";
                   oSchemaColumn_UP.CommonID = "UnitOfPurchase";
                   oSchemaColumn_UP.DataType = "V";
                   oSchemaColumn_UP.ParentObject = oTable;
                   oSchemaColumn_UP.Length = 10;
                   oSchemaColumn_UP.UseSearchOrder = 0;
                   oSchemaColumn_UP.ShowSearchOrder = 0;
                   oSchemaColumn_UP.DefaultValue = " ";
                   oSchemaColumn_UP.HasCheckConstraint = false;
                   oSchemaColumn_UP.FKey = "Inventory.INVENTORYUOM";
                   oSchemaColumn_UP.FKeyAsCommonID = "Inventory.UnitOfMeasure";
                   oSchemaColumn_UP.FKeyColName = "CODE";

         

                  oTable.Columns.Add("UP", oSchemaColumn_UP);

        SchemaColumn oSchemaColumn_VENDBOQTY = new SchemaColumn();
                   oSchemaColumn_VENDBOQTY.Name = "VENDBOQTY";
                   oSchemaColumn_VENDBOQTY.CommonID = "VenderOwnedQty";
                   oSchemaColumn_VENDBOQTY.DataType = "F";
                   oSchemaColumn_VENDBOQTY.ParentObject = oTable;
                   oSchemaColumn_VENDBOQTY.Length = 0;
                   oSchemaColumn_VENDBOQTY.UseSearchOrder = 0;
                   oSchemaColumn_VENDBOQTY.ShowSearchOrder = 0;
                   oSchemaColumn_VENDBOQTY.DefaultValue = "";

         
           oSchemaColumn_VENDBOQTY.HasCheckConstraint = false;

         

                  oTable.Columns.Add("VENDBOQTY", oSchemaColumn_VENDBOQTY);

        SchemaColumn oSchemaColumn_VENDKEY = new SchemaColumn();
                   oSchemaColumn_VENDKEY.Name = "VENDKEY";
                   oSchemaColumn_VENDKEY.CommonID = "Vendor";
                   oSchemaColumn_VENDKEY.DataType = "I";
                   oSchemaColumn_VENDKEY.ParentObject = oTable;
                   oSchemaColumn_VENDKEY.Length = 0;
                   oSchemaColumn_VENDKEY.UseSearchOrder = 0;
                   oSchemaColumn_VENDKEY.ShowSearchOrder = 0;
                   oSchemaColumn_VENDKEY.DefaultValue = "1";
                   oSchemaColumn_VENDKEY.HasCheckConstraint = false;
                   oSchemaColumn_VENDKEY.FKey = "Resources.VEND";
                   oSchemaColumn_VENDKEY.FKeyAsCommonID = "Resources.Vendor";
                   oSchemaColumn_VENDKEY.FKeyColName = "VENDKEY";

         

                  oTable.Columns.Add("VENDKEY", oSchemaColumn_VENDKEY);

        SchemaColumn oSchemaColumn_VENDCATKEY = new SchemaColumn();
                   oSchemaColumn_VENDCATKEY.Name = "VENDCATKEY";
                   oSchemaColumn_VENDCATKEY.CommonID = "VendorCatalog";
                   oSchemaColumn_VENDCATKEY.DataType = "I";
                   oSchemaColumn_VENDCATKEY.ParentObject = oTable;
                   oSchemaColumn_VENDCATKEY.Length = 0;
                   oSchemaColumn_VENDCATKEY.UseSearchOrder = 0;
                   oSchemaColumn_VENDCATKEY.ShowSearchOrder = 0;
                   oSchemaColumn_VENDCATKEY.DefaultValue = "1";
                   oSchemaColumn_VENDCATKEY.HasCheckConstraint = false;
                   oSchemaColumn_VENDCATKEY.FKey = "Inventory.PRTVENCT";
                   oSchemaColumn_VENDCATKEY.FKeyAsCommonID = "Inventory.VendorCatalog";
                   oSchemaColumn_VENDCATKEY.FKeyColName = "VENDCATKEY";

         

                  oTable.Columns.Add("VENDCATKEY", oSchemaColumn_VENDCATKEY);

                       m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }


        public static string GetTableNameOfChildCollection (string sFKCommonID)
        {
            return null;
        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }


        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.ADDBY)
                        {
                            _receiptTransactionBaseData.SetDirty("ADDBY");
                            _receiptTransactionBaseData.ADDBY = (String)value;
                             InternalOnPropertyChanged("ADDBY",_receiptTransactionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != (DateTime)_receiptTransactionBaseData.ADDDTTM)
                        {
                            _receiptTransactionBaseData.SetDirty("ADDDTTM");
                            _receiptTransactionBaseData.ADDDTTM = (DateTime)value;
                             InternalOnPropertyChanged("ADDDTTM",_receiptTransactionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "AUTHKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.AUTHKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("AUTHKEY");
                            _receiptTransactionBaseData.AUTHKEY = (Int32)value;
                             InternalOnPropertyChanged("AUTHKEY",_receiptTransactionBaseData.AUTHKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("AUTHKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("AUTHKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "CARRIER":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.CARRIER)
                        {
                            _receiptTransactionBaseData.SetDirty("CARRIER");
                            _receiptTransactionBaseData.CARRIER = (String)value;
                             InternalOnPropertyChanged("CARRIER",_receiptTransactionBaseData.CARRIER);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("CARRIER");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("CARRIER");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.COMMENTS)
                        {
                            _receiptTransactionBaseData.SetDirty("COMMENTS");
                            _receiptTransactionBaseData.COMMENTS = (String)value;
                             InternalOnPropertyChanged("COMMENTS",_receiptTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.COMMENTS_SEARCH)
                        {
                            _receiptTransactionBaseData.SetDirty("COMMENTS_SEARCH");
                            _receiptTransactionBaseData.COMMENTS_SEARCH = (String)value;
                             InternalOnPropertyChanged("COMMENTS",_receiptTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "CONTAINER":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.CONTAINER)
                        {
                            _receiptTransactionBaseData.SetDirty("CONTAINER");
                            _receiptTransactionBaseData.CONTAINER = (String)value;
                             InternalOnPropertyChanged("CONTAINER",_receiptTransactionBaseData.CONTAINER);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("CONTAINER");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("CONTAINER");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.DSTBGTKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("DSTBGTKEY");
                            _receiptTransactionBaseData.DSTBGTKEY = (Int32)value;
                             InternalOnPropertyChanged("DSTBGTKEY",_receiptTransactionBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DSTBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.DSTBGTNO)
                        {
                            _receiptTransactionBaseData.SetDirty("DSTBGTNO");
                            _receiptTransactionBaseData.DSTBGTNO = (String)value;
                             InternalOnPropertyChanged("DSTBGTNO",_receiptTransactionBaseData.DSTBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("DSTBGTNO");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("DSTBGTNO");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "FILLED":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.FILLED)
                        {
                            _receiptTransactionBaseData.SetDirty("FILLED");
                            _receiptTransactionBaseData.FILLED = (String)value;
                             InternalOnPropertyChanged("FILLED",_receiptTransactionBaseData.FILLED);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("FILLED");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("FILLED");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MFGCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.MFGCATKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("MFGCATKEY");
                            _receiptTransactionBaseData.MFGCATKEY = (Int32)value;
                             InternalOnPropertyChanged("MFGCATKEY",_receiptTransactionBaseData.MFGCATKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("MFGCATKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("MFGCATKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MFGKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.MFGKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("MFGKEY");
                            _receiptTransactionBaseData.MFGKEY = (Int32)value;
                             InternalOnPropertyChanged("MFGKEY",_receiptTransactionBaseData.MFGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("MFGKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("MFGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.MODBY)
                        {
                            _receiptTransactionBaseData.SetDirty("MODBY");
                            _receiptTransactionBaseData.MODBY = (String)value;
                             InternalOnPropertyChanged("MODBY",_receiptTransactionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != (DateTime)_receiptTransactionBaseData.MODDTTM)
                        {
                            _receiptTransactionBaseData.SetDirty("MODDTTM");
                            _receiptTransactionBaseData.MODDTTM = (DateTime)value;
                             InternalOnPropertyChanged("MODDTTM",_receiptTransactionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PACKSLIPNO":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.PACKSLIPNO)
                        {
                            _receiptTransactionBaseData.SetDirty("PACKSLIPNO");
                            _receiptTransactionBaseData.PACKSLIPNO = (String)value;
                             InternalOnPropertyChanged("PACKSLIPNO",_receiptTransactionBaseData.PACKSLIPNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("PACKSLIPNO");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("PACKSLIPNO");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "PODELIVERY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.PODELIVERY)
                        {
                            _receiptTransactionBaseData.SetDirty("PODELIVERY");
                            _receiptTransactionBaseData.PODELIVERY = (Int32)value;
                             InternalOnPropertyChanged("PODELIVERY",_receiptTransactionBaseData.PODELIVERY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("PODELIVERY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("PODELIVERY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "POITEMKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.POITEMKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("POITEMKEY");
                            _receiptTransactionBaseData.POITEMKEY = (Int32)value;
                             InternalOnPropertyChanged("POITEMKEY",_receiptTransactionBaseData.POITEMKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("POITEMKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("POITEMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "POKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.POKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("POKEY");
                            _receiptTransactionBaseData.POKEY = (Int32)value;
                             InternalOnPropertyChanged("POKEY",_receiptTransactionBaseData.POKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("POKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("POKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PRTKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.PRTKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("PRTKEY");
                            _receiptTransactionBaseData.PRTKEY = (Int32)value;
                             InternalOnPropertyChanged("PRTKEY",_receiptTransactionBaseData.PRTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PRTSRECD":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Double)
                    {
                        if ((Double)value != (Double)_receiptTransactionBaseData.PRTSRECD)
                        {
                            _receiptTransactionBaseData.SetDirty("PRTSRECD");
                            _receiptTransactionBaseData.PRTSRECD = (Double)value;
                             InternalOnPropertyChanged("PRTSRECD",_receiptTransactionBaseData.PRTSRECD);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("PRTSRECD");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("PRTSRECD");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "QUANTITYPERUOP":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Double)
                    {
                        if ((Double)value != (Double)_receiptTransactionBaseData.QUANTITYPERUOP)
                        {
                            _receiptTransactionBaseData.SetDirty("QUANTITYPERUOP");
                            _receiptTransactionBaseData.QUANTITYPERUOP = (Double)value;
                             InternalOnPropertyChanged("QUANTITYPERUOP",_receiptTransactionBaseData.QUANTITYPERUOP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("QUANTITYPERUOP");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("QUANTITYPERUOP");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.SRCBGTKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("SRCBGTKEY");
                            _receiptTransactionBaseData.SRCBGTKEY = (Int32)value;
                             InternalOnPropertyChanged("SRCBGTKEY",_receiptTransactionBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SRCBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.SRCBGTNO)
                        {
                            _receiptTransactionBaseData.SetDirty("SRCBGTNO");
                            _receiptTransactionBaseData.SRCBGTNO = (String)value;
                             InternalOnPropertyChanged("SRCBGTNO",_receiptTransactionBaseData.SRCBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("SRCBGTNO");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("SRCBGTNO");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.STKAREAKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("STKAREAKEY");
                            _receiptTransactionBaseData.STKAREAKEY = (Int32)value;
                             InternalOnPropertyChanged("STKAREAKEY",_receiptTransactionBaseData.STKAREAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STKKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.STKKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("STKKEY");
                            _receiptTransactionBaseData.STKKEY = (Int32)value;
                             InternalOnPropertyChanged("STKKEY",_receiptTransactionBaseData.STKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNDTTM":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != (DateTime)_receiptTransactionBaseData.TRNDTTM)
                        {
                            _receiptTransactionBaseData.SetDirty("TRNDTTM");
                            _receiptTransactionBaseData.TRNDTTM = (DateTime)value;
                             InternalOnPropertyChanged("TRNDTTM",_receiptTransactionBaseData.TRNDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("TRNDTTM");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("TRNDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "TRNEMP":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.TRNEMP)
                        {
                            _receiptTransactionBaseData.SetDirty("TRNEMP");
                            _receiptTransactionBaseData.TRNEMP = (String)value;
                             InternalOnPropertyChanged("TRNEMP",_receiptTransactionBaseData.TRNEMP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("TRNEMP");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("TRNEMP");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "TRNLOC":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.TRNLOC)
                        {
                            _receiptTransactionBaseData.SetDirty("TRNLOC");
                            _receiptTransactionBaseData.TRNLOC = (String)value;
                             InternalOnPropertyChanged("TRNLOC",_receiptTransactionBaseData.TRNLOC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("TRNLOC");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("TRNLOC");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "TRNNO":
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.TRNNO)
                        {
                            _receiptTransactionBaseData.SetDirty("TRNNO");
                            IsValid = false;
                            IsLoaded = false;
                            _receiptTransactionBaseData.TRNNO = (Int32)value;
                            NotifyParent();
                             InternalOnPropertyChanged("TRNNO",_receiptTransactionBaseData.TRNNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNQTY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Double)
                    {
                        if ((Double)value != (Double)_receiptTransactionBaseData.TRNQTY)
                        {
                            _receiptTransactionBaseData.SetDirty("TRNQTY");
                            _receiptTransactionBaseData.TRNQTY = (Double)value;
                             InternalOnPropertyChanged("TRNQTY",_receiptTransactionBaseData.TRNQTY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("TRNQTY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("TRNQTY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "UNITCST":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Decimal)
                    {
                        if ((Decimal)value != (Decimal)_receiptTransactionBaseData.UNITCST)
                        {
                            _receiptTransactionBaseData.SetDirty("UNITCST");
                            _receiptTransactionBaseData.UNITCST = System.Math.Round((Decimal)value, 4);
                             InternalOnPropertyChanged("UNITCST",_receiptTransactionBaseData.UNITCST);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("UNITCST");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("UNITCST");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                case "UP":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((String)value != (String)_receiptTransactionBaseData.UP)
                        {
                            _receiptTransactionBaseData.SetDirty("UP");
                            _receiptTransactionBaseData.UP = (String)value;
                             InternalOnPropertyChanged("UP",_receiptTransactionBaseData.UP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("UP");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("UP");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "VENDBOQTY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Double)
                    {
                        if ((Double)value != (Double)_receiptTransactionBaseData.VENDBOQTY)
                        {
                            _receiptTransactionBaseData.SetDirty("VENDBOQTY");
                            _receiptTransactionBaseData.VENDBOQTY = (Double)value;
                             InternalOnPropertyChanged("VENDBOQTY",_receiptTransactionBaseData.VENDBOQTY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("VENDBOQTY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("VENDBOQTY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "VENDCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.VENDCATKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("VENDCATKEY");
                            _receiptTransactionBaseData.VENDCATKEY = (Int32)value;
                             InternalOnPropertyChanged("VENDCATKEY",_receiptTransactionBaseData.VENDCATKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                           _receiptTransactionBaseData.SetNull("VENDCATKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("VENDCATKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VENDKEY":
                    if (this.CanAutoLoad(name))
                    {
                         LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((Int32)value != (Int32)_receiptTransactionBaseData.VENDKEY)
                        {
                            _receiptTransactionBaseData.SetDirty("VENDKEY");
                            _receiptTransactionBaseData.VENDKEY = (Int32)value;
                             InternalOnPropertyChanged("VENDKEY",_receiptTransactionBaseData.VENDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _receiptTransactionBaseData.SetNull("VENDKEY");
                        }
                        else
                        {
                            _receiptTransactionBaseData.SetNotNull("VENDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(InvalidValueCode, InvalidValueSeverity, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }


        public override void SetDefaultValues()
        {
           _receiptTransactionBaseData.ADDBY = NullDefault.StringDefault ;
           _receiptTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
           _receiptTransactionBaseData.AUTHKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.CARRIER = NullDefault.StringDefault ;
           _receiptTransactionBaseData.COMMENTS = NullDefault.StringDefault ;
           _receiptTransactionBaseData.CONTAINER = NullDefault.StringDefault ;
           _receiptTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.DSTBGTNO = NullDefault.StringDefault ;
           _receiptTransactionBaseData.FILLED = NullDefault.StringDefault ;
           _receiptTransactionBaseData.MFGCATKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.MFGKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.MODBY = NullDefault.StringDefault ;
           _receiptTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault ;
           _receiptTransactionBaseData.PACKSLIPNO = NullDefault.StringDefault ;
           _receiptTransactionBaseData.PODELIVERY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.POITEMKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.POKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.PRTKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.PRTSRECD = NullDefault.DoubleDefault ;
           _receiptTransactionBaseData.QUANTITYPERUOP = NullDefault.DoubleDefault ;
           _receiptTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.SRCBGTNO = NullDefault.StringDefault ;
           _receiptTransactionBaseData.STKAREAKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.STKKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault ;
           _receiptTransactionBaseData.TRNEMP = NullDefault.StringDefault ;
           _receiptTransactionBaseData.TRNLOC = NullDefault.StringDefault ;
           _receiptTransactionBaseData.TRNNO = NullDefault.IntDefault ;
           _receiptTransactionBaseData.TRNQTY = NullDefault.DoubleDefault ;
           _receiptTransactionBaseData.UNITCST = NullDefault.DecimalDefault ;
           _receiptTransactionBaseData.UP = NullDefault.StringDefault ;
           _receiptTransactionBaseData.VENDBOQTY = NullDefault.DoubleDefault ;
           _receiptTransactionBaseData.VENDCATKEY = NullDefault.IntDefault ;
           _receiptTransactionBaseData.VENDKEY = NullDefault.IntDefault ;
            base.SetDefaultValues();
        }

    }
}
