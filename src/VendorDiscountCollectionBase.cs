namespace Welririx.Inventory
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    public interface IVendorDiscountCollectionBase : Welririx.Core.Business.IComponentCollection {
        int VendorCatalog { get; set; }
    }

    [GeneratedCode("Northwind Builder Rev 8.4.0.0", "8.4.0.0")]
    public class VendorDiscountCollectionBase : ComponentCollection, IVendorDiscountCollectionBase, IComponentCollection
    {
        private VendorDiscountBase.VendorDiscountBaseData _vendorDiscountBaseData = new VendorDiscountBase.VendorDiscountBaseData();

        public VendorDiscountCollectionBase()
        {
            this.m_sTableName = "PRTVNDSC";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "VENDORDISCOUNTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("VENDCATKEY", "VENDCATKEY", "PRTVENCT"));
            this.SetDefaultValues();
        }

        public VendorDiscountCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "PRTVNDSC";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "VENDORDISCOUNTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("VENDCATKEY", "VENDCATKEY", "PRTVENCT"));
            this.SetDefaultValues();
        }

        public override object GetDataValue(string name)
        {
            object obj2 = null;
            switch (name.ToUpper())
            {
                case "VENDCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._vendorDiscountBaseData.VENDCATKEY;
                    break;

                case "VENDORDISCOUNTKEY":
                    obj2 = this._vendorDiscountBaseData.VENDORDISCOUNTKEY;
                    break;

                default:
                    obj2 = base.GetDataValue(name);
                    break;
            }
            return obj2;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return VendorDiscountBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return VendorDiscountBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result success = Result.Success;
            switch (name.ToUpper())
            {
                case "VENDCATKEY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._vendorDiscountBaseData.VENDCATKEY)
                        {
                            this._vendorDiscountBaseData.SetDirty("VENDCATKEY");
                            this._vendorDiscountBaseData.VENDCATKEY = (int) value;
                            base.InternalOnPropertyChanged("VENDCATKEY", this._vendorDiscountBaseData.VENDCATKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._vendorDiscountBaseData.SetNull("VENDCATKEY");
                        }
                        else
                        {
                            this._vendorDiscountBaseData.SetNotNull("VENDCATKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d6b, ResultSeverity.SmError, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "VENDORDISCOUNTKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._vendorDiscountBaseData.VENDORDISCOUNTKEY)
                        {
                            this._vendorDiscountBaseData.SetDirty("VENDORDISCOUNTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._vendorDiscountBaseData.VENDORDISCOUNTKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("VENDORDISCOUNTKEY", this._vendorDiscountBaseData.VENDORDISCOUNTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._vendorDiscountBaseData.SetNull("VENDORDISCOUNTKEY");
                        }
                        else
                        {
                            this._vendorDiscountBaseData.SetNotNull("VENDORDISCOUNTKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d6b, ResultSeverity.SmError, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                default:
                    success = base.SetDataValue(name, value);
                    break;
            }
            return success;
        }

        public override void SetDefaultValues()
        {
            this._vendorDiscountBaseData.ADDBY = NullDefault.StringDefault;
            this._vendorDiscountBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._vendorDiscountBaseData.CSTPERPUM = NullDefault.DecimalDefault;
            this._vendorDiscountBaseData.MINQTY = NullDefault.DoubleDefault;
            this._vendorDiscountBaseData.MODBY = NullDefault.StringDefault;
            this._vendorDiscountBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._vendorDiscountBaseData.VENDCATKEY = NullDefault.IntDefault;
            this._vendorDiscountBaseData.VENDORDISCOUNTKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.VendorDiscount";
            }
        }

        public virtual int VendorCatalog
        {
            get
            {
                if (base.CanAutoLoad("VENDCATKEY"))
                {
                    base.LoadByKey();
                }
                return this._vendorDiscountBaseData.VENDCATKEY;
            }
            set
            {
                if (base.CanAutoLoad("VENDCATKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._vendorDiscountBaseData.VENDCATKEY != value)
                {
                    this._vendorDiscountBaseData.SetDirty("VENDCATKEY");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._vendorDiscountBaseData.SetNull("VENDCATKEY");
                    this._vendorDiscountBaseData.VENDCATKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._vendorDiscountBaseData.SetNotNull("VENDCATKEY");
                    this._vendorDiscountBaseData.VENDCATKEY = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("VENDCATKEY", this._vendorDiscountBaseData.VENDCATKEY);
                }
            }
        }

        public virtual int VendorDiscountKey
        {
            get
            {
                return this._vendorDiscountBaseData.VENDORDISCOUNTKEY;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (this._vendorDiscountBaseData.VENDORDISCOUNTKEY != value)
                {
                    this._vendorDiscountBaseData.SetDirty("VENDORDISCOUNTKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._vendorDiscountBaseData.SetNull("VENDORDISCOUNTKEY");
                    this._vendorDiscountBaseData.VENDORDISCOUNTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._vendorDiscountBaseData.SetNotNull("VENDORDISCOUNTKEY");
                    this._vendorDiscountBaseData.VENDORDISCOUNTKEY = value;
                }
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("VENDORDISCOUNTKEY", this._vendorDiscountBaseData.VENDORDISCOUNTKEY);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._vendorDiscountBaseData;
            }
        }
    }
}
