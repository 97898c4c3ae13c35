#region

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
#endregion

namespace Welririx.Inventory
{
    public interface IInvoiceCostCollectionBase : Welririx.Core.Business.IComponentCollection { }

    public interface IInvoiceCostCollection : IInvoiceCostCollectionBase { }

    #region InvoiceCostCollection Component

    /// <summary>
    /// Generated Managed Component Class for InvoiceCostCollectionBase
    /// </summary>
    [GeneratedCode("Example Vendor Code Generator 8.4.0.0", "8.4.0.0")]
    public class InvoiceCostCollectionBase : ComponentCollection, IInvoiceCostCollectionBase
    {
        public InvoiceCostCollectionBase()
        {
            m_sTableName = "PRTINV";
            KeyColumns.Add(new DBRef(m_sTableName, "INVKEY"));
            ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
            SetDefaultValues();
        }

        public InvoiceCostCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            m_sTableName = "PRTINV";
            KeyColumns.Add(new DBRef(m_sTableName, "INVKEY"));
            ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
            SetDefaultValues();
        }

        InvoiceCostBase.InvoiceCostBaseData _invoiceCostBaseData = new InvoiceCostBase.InvoiceCostBaseData();

        protected override String ChildMoniker
        {
            get { return "Welririx.Inventory.InvoiceCost"; }
        }

        /// <summary>
        /// Gets or sets the value of the INVKEY column.
        /// </summary>
        /// <value>
        /// Invoice Key.
        /// </value>
        public virtual Int32 InvoiceKey
        {
            get { return _invoiceCostBaseData.INVKEY; }
            set
            {
                bool needParentNotify = false;
                bool needPropertyChanged = false;
                if (_invoiceCostBaseData.INVKEY != value)
                {
                    _invoiceCostBaseData.SetDirty("INVKEY");
                    needPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    needParentNotify = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _invoiceCostBaseData.SetNull("INVKEY");
                    _invoiceCostBaseData.INVKEY = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceCostBaseData.SetNotNull("INVKEY");
                    _invoiceCostBaseData.INVKEY = value;
                }

                if (needParentNotify)
                {
                    NotifyParent();
                }
                
                if (needPropertyChanged)
                {
                    InternalOnPropertyChanged("INVKEY", _invoiceCostBaseData.INVKEY);
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the VENDKEY column.
        /// </summary>
        /// <value>
        /// Vendor Key.
        /// </value>
        public virtual Int32 Vendor
        {
            get 
            {
                if (CanAutoLoad("VENDKEY"))
                {
                    base.LoadByKey();
                }
                return _invoiceCostBaseData.VENDKEY; 
            }
            set
            {
                if (CanAutoLoad("VENDKEY"))
                {
                    base.LoadByKey();
                }
                bool needPropertyChanged = false;
                if (_invoiceCostBaseData.VENDKEY != value)
                {
                    _invoiceCostBaseData.SetDirty("VENDKEY");
                    needPropertyChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _invoiceCostBaseData.SetNull("VENDKEY");
                    _invoiceCostBaseData.VENDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceCostBaseData.SetNotNull("VENDKEY");
                    _invoiceCostBaseData.VENDKEY = value;
                }

                if (needPropertyChanged)
                {
                    InternalOnPropertyChanged("VENDKEY", _invoiceCostBaseData.VENDKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get { return "Inventory Control"; }
        }


        [ClientVisibility(ClientVisibility.VisibilityLevel.Exposed)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _invoiceCostBaseData;
            }
        }

        /// <summary>
        /// Retrieves the value of the associated field with corresponding to the specified name.
        /// </summary>
        /// <param name="name">The specified string represents the field name either in collection context or in DataSourceObject mapper.</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "INVKEY":
                    oValue = _invoiceCostBaseData.INVKEY;
                    break;
                case "VENDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _invoiceCostBaseData.VENDKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InvoiceCostBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InvoiceCostBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Changes the value of the associated field with corresponding the specified value.
        /// </summary>
        /// <param name="name">The specified string represents the field name either in collection context or in DataSourceObject mapper.</param>
        /// <param name="value">The value for updating the member in private data.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result lrt = Result.Success;
            switch (name.ToUpper())
            {
               case "INVKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceCostBaseData.INVKEY)
                        {
                             _invoiceCostBaseData.SetDirty("INVKEY");
                             this.IsValid = false;
                             this.IsLoaded = false;
                            _invoiceCostBaseData.INVKEY = (int)value;
                            base.NotifyParent(); // inform the parent about the change so that it knows
                            InternalOnPropertyChanged("INVKEY", _invoiceCostBaseData.INVKEY);
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                                _invoiceCostBaseData.SetNull("INVKEY");
                        }
                        else
                        {
                                _invoiceCostBaseData.SetNotNull("INVKEY");
                        }
                    }
                    else
                    {
                        lrt = new Result(28011L, ResultSeverity.ERROR,
                                          LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  System.Convert.ToString(value)));
                    }
                   break;
               case "VENDKEY":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceCostBaseData.VENDKEY)
                        {
                             _invoiceCostBaseData.SetDirty("VENDKEY");
                            _invoiceCostBaseData.VENDKEY = (int)value;
                            InternalOnPropertyChanged("VENDKEY", _invoiceCostBaseData.VENDKEY);
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                                _invoiceCostBaseData.SetNull("VENDKEY");
                        }
                        else
                        {
                                _invoiceCostBaseData.SetNotNull("VENDKEY");
                        }
                    }
                    else
                    {
                        lrt = new Result(28011L, ResultSeverity.ERROR,
                                          LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  System.Convert.ToString(value)));
                    }
                   break;
                default:
                    lrt = base.SetDataValue(name, value);
                   break;
            }
            return lrt;
        }

        /// <summary>
        /// Sets the nullable columns to NULL explicitly with the default value defined by schema, and updates the default values defined by user code.
        /// </summary>
        public override void SetDefaultValues()
        {
            _invoiceCostBaseData.ADDBY = NullDefault.StringDefault;
            _invoiceCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _invoiceCostBaseData.COMMENTS = NullDefault.StringDefault;
            _invoiceCostBaseData.DISTFLAG = "N";
            _invoiceCostBaseData.INVKEY = NullDefault.IntDefault;
            _invoiceCostBaseData.INVNO = NullDefault.StringDefault;
            _invoiceCostBaseData.INVRECDT = NullDefault.DateTimeDefault;
            _invoiceCostBaseData.MODBY = NullDefault.StringDefault;
            _invoiceCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _invoiceCostBaseData.VENDKEY = NullDefault.IntDefault;
        base.SetDefaultValues();
        }
    }

    #endregion

    #region InvoiceCostCollection Component - This class has no overrideable methods

    /// <summary>
    /// Managed Component Class for InvoiceCostCollection
    /// </summary>
    [Serializable]
    public class InvoiceCostCollection : InvoiceCostCollectionBase, IInvoiceCostCollection
    {
        public InvoiceCostCollection()
        {
        }
        public InvoiceCostCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

    }
    #endregion
}
