using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
// DO NOT MODIFY THIS FILE - WILL BE OVERWRITTEN!
namespace Welririx.Inventory
{
    public interface IInvoiceReceiptCollectionBase : Welririx.Core.Business.IComponentCollection {
        int InvoiceKey { get; set; }
    }

    /// <summary>
    /// The InvoiceReceiptCollectionBase Class is a generated class that represents Welririx Data component InvoiceReceipt.
    /// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InvoiceReceiptCollectionBase : ComponentCollection, IInvoiceReceiptCollectionBase
    {
        private InvoiceReceiptBase.InvoiceReceiptBaseData _invoiceReceiptBaseData = new InvoiceReceiptBase.InvoiceReceiptBaseData();
        /// <summary>
        /// The InvoiceReceiptCollectionBase UI Client should user this call.
        /// </summary>
        public InvoiceReceiptCollectionBase()
        {
            m_sTableName              = "PRTINVR";
            this.KeyColumns.Add(new DBRef( m_sTableName , "INVRECKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));

            SetDefaultValues();
        }

        /// <summary>
        /// The InvoiceReceiptCollectionBase Server object should use this constructor.
        /// </summary> 
        public InvoiceReceiptCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName              = "PRTINVR";
            this.KeyColumns.Add(new DBRef( m_sTableName , "INVRECKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));

            SetDefaultValues();
        }

        /// <summary>
        /// The default component moniker for collection population.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.Inventory.InvoiceReceipt"; } }

        /// <!--Invoice Key-->
        /// <summary>
        /// Invoice Key
        /// </summary>
        /// 	C_INVRCV_1_1_1_1_32
        public virtual int InvoiceKey 
        { 
            get
            {
                if (CanAutoLoad("INVKEY"))
                    LoadByKey();
                return _invoiceReceiptBaseData.INVKEY;
            }
            set 
            {
                if (CanAutoLoad("INVKEY"))
                    LoadByKey();
                bool bIsModified = false;
                if (_invoiceReceiptBaseData.INVKEY != value)
                {
                    _invoiceReceiptBaseData.SetDirty("INVKEY");
                    bIsModified = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _invoiceReceiptBaseData.SetNull("INVKEY");
                    _invoiceReceiptBaseData.INVKEY = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceReceiptBaseData.SetNotNull("INVKEY");
                    _invoiceReceiptBaseData.INVKEY = value;
                }
                if (bIsModified)
                    InternalOnPropertyChanged("INVKEY", _invoiceReceiptBaseData.INVKEY);
            }
        }
        /// <!--Invoice Receipt Key-->
        /// <summary>
        /// Invoice Receipt Key
        /// </summary>
        /// 	S_INVRCV_1_1_1_1_1
        public virtual int InvoiceReceiptKey 
        { 
            get
            {
                return _invoiceReceiptBaseData.INVRECKEY;
            }
            set 
            {
                bool notifyParent = false;
                bool bIsModified = false;
                if (_invoiceReceiptBaseData.INVRECKEY != value)
                {
                    _invoiceReceiptBaseData.SetDirty("INVRECKEY");
                    bIsModified = true;
                      IsValid = false;
                      IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _invoiceReceiptBaseData.SetNull("INVRECKEY");
                    _invoiceReceiptBaseData.INVRECKEY = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceReceiptBaseData.SetNotNull("INVRECKEY");
                    _invoiceReceiptBaseData.INVRECKEY = value;
                }
                if (notifyParent) NotifyParent();
                if (bIsModified)
                    InternalOnPropertyChanged("INVRECKEY", _invoiceReceiptBaseData.INVRECKEY);
            }
        }
        /// <!--Part-->
        /// <summary>
        /// Part
        /// </summary>
        /// 	C_INVRCV_1_1_1_1_33
        public virtual int Part 
        { 
            get
            {
                if (CanAutoLoad("PRTKEY"))
                    LoadByKey();
                return _invoiceReceiptBaseData.PRTKEY;
            }
            set 
            {
                if (CanAutoLoad("PRTKEY"))
                    LoadByKey();
                bool bIsModified = false;
                if (_invoiceReceiptBaseData.PRTKEY != value)
                {
                    _invoiceReceiptBaseData.SetDirty("PRTKEY");
                    bIsModified = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _invoiceReceiptBaseData.SetNull("PRTKEY");
                    _invoiceReceiptBaseData.PRTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceReceiptBaseData.SetNotNull("PRTKEY");
                    _invoiceReceiptBaseData.PRTKEY = value;
                }
                if (bIsModified)
                    InternalOnPropertyChanged("PRTKEY", _invoiceReceiptBaseData.PRTKEY);
            }
        }
        /// <!--Transaction Number-->
        /// <summary>
        /// Transaction Number
        /// </summary>
        /// 	C_INVRCV_1_1_1_1_31
        public virtual int TransactionNumber 
        { 
            get
            {
                if (CanAutoLoad("TRNNO"))
                    LoadByKey();
                return _invoiceReceiptBaseData.TRNNO;
            }
            set 
            {
                if (CanAutoLoad("TRNNO"))
                    LoadByKey();
                bool bIsModified = false;
                if (_invoiceReceiptBaseData.TRNNO != value)
                {
                    _invoiceReceiptBaseData.SetDirty("TRNNO");
                    bIsModified = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _invoiceReceiptBaseData.SetNull("TRNNO");
                    _invoiceReceiptBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _invoiceReceiptBaseData.SetNotNull("TRNNO");
                    _invoiceReceiptBaseData.TRNNO = value;
                }
                if (bIsModified)
                    InternalOnPropertyChanged("TRNNO", _invoiceReceiptBaseData.TRNNO);
            }
        }

        /// <summary>
        /// String constant indicating the SystemLicense related to this component
        /// </summary>
        public override string SystemLicense { get {return "Inventory Control"; } }

		/// <summary>
		/// The Underlying Data Store.
		/// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Lined)]
        public override IComponentData UnderlyingDataStore { get { return _invoiceReceiptBaseData; } }
        /// <summary>
        /// The public method for getting data values from the collection.
        /// </summary>
        /// <param name="name">The name of the column to be retrieved.</param>
        /// <returns>Object</returns>
        public override object GetDataValue(string name)
        {
            object oRet = null;
            switch(name.ToUpper())
            {
                case "INVKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oRet = _invoiceReceiptBaseData.INVKEY;
                    break;
                
                case "INVRECKEY":
                    oRet = _invoiceReceiptBaseData.INVRECKEY;
                    break;
                
                case "PRTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oRet = _invoiceReceiptBaseData.PRTKEY;
                    break;
                
                case "TRNNO":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oRet = _invoiceReceiptBaseData.TRNNO;
                    break;
                
                default:
                    oRet = base.GetDataValue(name);
                    break;
            }

            return oRet;
        }

        /// <summary>
        /// Static method to get the DB schema.
        /// </summary>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return InvoiceReceiptBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method provides definition for the abstract method in ComponentCollectionBase.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InvoiceReceiptBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// The public method for setting data values to the collection.
        /// </summary>
        /// <param name="name">The name of the column to set.</param>
        /// <param name="value">The value of the column to set.</param>
        /// <returns>IResult</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oRet = Result.Success;
            switch(name.ToUpper())
            {
                case "INVKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceReceiptBaseData.INVKEY)
                        {
                            _invoiceReceiptBaseData.SetDirty("INVKEY");
                            _invoiceReceiptBaseData.INVKEY = (int)value;
                            this.InternalOnPropertyChanged("INVKEY", _invoiceReceiptBaseData.INVKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            _invoiceReceiptBaseData.SetNull("INVKEY");
                        else
                            _invoiceReceiptBaseData.SetNotNull("INVKEY");
                    }
                    else
                        oRet = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                
                case "INVRECKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceReceiptBaseData.INVRECKEY)
                        {
                            _invoiceReceiptBaseData.SetDirty("INVRECKEY");
                            // When changing the primary key of a collection, we need to
                            // mark the collection as being invalid and not loaded.
                                    IsValid = false;
                                    IsLoaded = false;
                            _invoiceReceiptBaseData.INVRECKEY = (int)value;
                                    NotifyParent();
                            this.InternalOnPropertyChanged("INVRECKEY", _invoiceReceiptBaseData.INVRECKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            _invoiceReceiptBaseData.SetNull("INVRECKEY");
                        else
                            _invoiceReceiptBaseData.SetNotNull("INVRECKEY");
                    }
                    else
                        oRet = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                
                case "PRTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceReceiptBaseData.PRTKEY)
                        {
                            _invoiceReceiptBaseData.SetDirty("PRTKEY");
                            _invoiceReceiptBaseData.PRTKEY = (int)value;
                            this.InternalOnPropertyChanged("PRTKEY", _invoiceReceiptBaseData.PRTKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            _invoiceReceiptBaseData.SetNull("PRTKEY");
                        else
                            _invoiceReceiptBaseData.SetNotNull("PRTKEY");
                    }
                    else
                        oRet = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                
                case "TRNNO":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((int)value != _invoiceReceiptBaseData.TRNNO)
                        {
                            _invoiceReceiptBaseData.SetDirty("TRNNO");
                            _invoiceReceiptBaseData.TRNNO = (int)value;
                            this.InternalOnPropertyChanged("TRNNO", _invoiceReceiptBaseData.TRNNO);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            _invoiceReceiptBaseData.SetNull("TRNNO");
                        else
                            _invoiceReceiptBaseData.SetNotNull("TRNNO");
                    }
                    else
                        oRet = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                
                default:
                    oRet = base.SetDataValue(name, value);
                    break;
            }

            return oRet;
        }

        /// <summary>
        /// This method causes the component to set all of its data 
        /// members back to their respective default values.
        /// </summary>
        public override void SetDefaultValues()
        {            
            _invoiceReceiptBaseData.ADDBY = NullDefault.StringDefault;
            _invoiceReceiptBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _invoiceReceiptBaseData.ADDTLCST = NullDefault.DecimalDefault;
            _invoiceReceiptBaseData.INVKEY = NullDefault.IntDefault;
            _invoiceReceiptBaseData.INVRECKEY = NullDefault.IntDefault;
            _invoiceReceiptBaseData.MODBY = NullDefault.StringDefault;
            _invoiceReceiptBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _invoiceReceiptBaseData.PACKSLIPNO = NullDefault.StringDefault;
            _invoiceReceiptBaseData.PRTKEY = NullDefault.IntDefault;
            _invoiceReceiptBaseData.QUANT = NullDefault.DoubleDefault;
            _invoiceReceiptBaseData.TRNNO = NullDefault.IntDefault;
            _invoiceReceiptBaseData.UNITCST = NullDefault.DecimalDefault;
            base.SetDefaultValues();
        }
    }
}
