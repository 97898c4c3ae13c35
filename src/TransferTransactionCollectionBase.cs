using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface ITransferTransactionCollectionBase : ITransactionCoreCollection {
        int TransactionNumber { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class TransferTransactionCollectionBase : TransactionCoreCollection, ITransferTransactionCollectionBase
    {
        TransferTransactionBase.TransferTransactionBaseData _transferTransactionBaseData = new TransferTransactionBase.TransferTransactionBaseData();
        public TransferTransactionCollectionBase() : base()
        {
            m_sTableName = "PRTTRNT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"TRNNO"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO","TRNNO","PRTSKTN"));
            SetDefaultValues();
        }

        public TransferTransactionCollectionBase ( SerializationInfo info, StreamingContext context ) : base(info, context)
        {
            m_sTableName = "PRTTRNT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"TRNNO"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO","TRNNO","PRTSKTN"));
            SetDefaultValues();
        }

        #region Database properties

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.TransferTransaction";
            }
        }

        /// <summary>
        /// Destination Area Key
        /// </summary>
        public virtual int DestinationArea
        {
            get
            {
                if(CanAutoLoad("DSTAREAKEY")) LoadByKey();
                return _transferTransactionBaseData.DSTAREAKEY;
            }
            set
            {
                if(CanAutoLoad("DSTAREAKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.DSTAREAKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("DSTAREAKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("DSTAREAKEY");
                    _transferTransactionBaseData.DSTAREAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("DSTAREAKEY");
                    _transferTransactionBaseData.DSTAREAKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("DSTAREAKEY", _transferTransactionBaseData.DSTAREAKEY);
                }
            }
        }

        /// <summary>
        /// Destination Budget key
        /// </summary>
        public virtual int DestinationBudgetKey
        {
            get
            {
                if(CanAutoLoad("DSTBGTKEY")) LoadByKey();
                return _transferTransactionBaseData.DSTBGTKEY;
            }
            set
            {
                if(CanAutoLoad("DSTBGTKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.DSTBGTKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("DSTBGTKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("DSTBGTKEY");
                    _transferTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("DSTBGTKEY");
                    _transferTransactionBaseData.DSTBGTKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _transferTransactionBaseData.DSTBGTKEY);
                }
            }
        }

        /// <summary>
        /// Store to which the part is being transferred
        /// </summary>
        public virtual int DestinationStockedPart
        {
            get
            {
                if(CanAutoLoad("DSTSTKKEY")) LoadByKey();
                return _transferTransactionBaseData.DSTSTKKEY;
            }
            set
            {
                if(CanAutoLoad("DSTSTKKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.DSTSTKKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("DSTSTKKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("DSTSTKKEY");
                    _transferTransactionBaseData.DSTSTKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("DSTSTKKEY");
                    _transferTransactionBaseData.DSTSTKKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("DSTSTKKEY", _transferTransactionBaseData.DSTSTKKEY);
                }
            }
        }

        /// <summary>
        /// Received by
        /// </summary>
        public virtual string ReceivedBy
        {
            get
            {
                if(CanAutoLoad("RECVEMP")) LoadByKey();
                return _transferTransactionBaseData.RECVEMP;
            }
            set
            {
                if(CanAutoLoad("RECVEMP")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.RECVEMP != value)
                {
                    _transferTransactionBaseData.SetDirty("RECVEMP");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("RECVEMP");
                    _transferTransactionBaseData.RECVEMP = NullDefault.StringDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("RECVEMP");
                    _transferTransactionBaseData.RECVEMP = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("RECVEMP", _transferTransactionBaseData.RECVEMP);
                }
            }
        }

        /// <summary>
        /// Line item number of the requisition
        /// </summary>
        public virtual int RequisitionLineItem
        {
            get
            {
                if(CanAutoLoad("REQLINEITEM")) LoadByKey();
                return _transferTransactionBaseData.REQLINEITEM;
            }
            set
            {
                if(CanAutoLoad("REQLINEITEM")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.REQLINEITEM != value)
                {
                    _transferTransactionBaseData.SetDirty("REQLINEITEM");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("REQLINEITEM");
                    _transferTransactionBaseData.REQLINEITEM = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("REQLINEITEM");
                    _transferTransactionBaseData.REQLINEITEM = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("REQLINEITEM", _transferTransactionBaseData.REQLINEITEM);
                }
            }
        }

        /// <summary>
        /// Source Budget Key
        /// </summary>
        public virtual int SourceBudgetKey
        {
            get
            {
                if(CanAutoLoad("SRCBGTKEY")) LoadByKey();
                return _transferTransactionBaseData.SRCBGTKEY;
            }
            set
            {
                if(CanAutoLoad("SRCBGTKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.SRCBGTKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("SRCBGTKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("SRCBGTKEY");
                    _transferTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("SRCBGTKEY");
                    _transferTransactionBaseData.SRCBGTKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _transferTransactionBaseData.SRCBGTKEY);
                }
            }
        }

        /// <summary>
        /// Key of the stock area
        /// </summary>
        public virtual int StockArea
        {
            get
            {
                if(CanAutoLoad("STKAREAKEY")) LoadByKey();
                return _transferTransactionBaseData.STKAREAKEY;
            }
            set
            {
                if(CanAutoLoad("STKAREAKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.STKAREAKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("STKAREAKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("STKAREAKEY");
                    _transferTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("STKAREAKEY");
                    _transferTransactionBaseData.STKAREAKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("STKAREAKEY", _transferTransactionBaseData.STKAREAKEY);
                }
            }
        }

        /// <summary>
        /// Key of the store
        /// </summary>
        public virtual int StockInformation
        {
            get
            {
                if(CanAutoLoad("STKKEY")) LoadByKey();
                return _transferTransactionBaseData.STKKEY;
            }
            set
            {
                if(CanAutoLoad("STKKEY")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.STKKEY != value)
                {
                    _transferTransactionBaseData.SetDirty("STKKEY");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("STKKEY");
                    _transferTransactionBaseData.STKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("STKKEY");
                    _transferTransactionBaseData.STKKEY = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("STKKEY", _transferTransactionBaseData.STKKEY);
                }
            }
        }

        /// <summary>
        /// Transaction by
        /// </summary>
        public virtual string TransactionBy
        {
            get
            {
                if(CanAutoLoad("TRNEMP")) LoadByKey();
                return _transferTransactionBaseData.TRNEMP;
            }
            set
            {
                if(CanAutoLoad("TRNEMP")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.TRNEMP != value)
                {
                    _transferTransactionBaseData.SetDirty("TRNEMP");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("TRNEMP");
                    _transferTransactionBaseData.TRNEMP = NullDefault.StringDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("TRNEMP");
                    _transferTransactionBaseData.TRNEMP = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("TRNEMP", _transferTransactionBaseData.TRNEMP);
                }
            }
        }

        /// <summary>
        /// Transaction number
        /// </summary>
        public virtual int TransactionNumber
        {
            get
            {
                return _transferTransactionBaseData.TRNNO;
            }
            set
            {
                bool bchanged = false;
                bool bfire = false;
                if(_transferTransactionBaseData.TRNNO != value)
                {
                    _transferTransactionBaseData.SetDirty("TRNNO");
                    bfire = true;
                    IsValid = false;
                    IsLoaded = false;
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("TRNNO");
                    _transferTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("TRNNO");
                    _transferTransactionBaseData.TRNNO = value;
                }
                if(bchanged)
                {
                    NotifyParent();
                }
                if(bfire)
                {
                    InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);
                }
            }
        }

        /// <summary>
        /// Standard Inventory Transfer Reason
        /// </summary>
        public virtual string TransferReason
        {
            get
            {
                if(CanAutoLoad("TRNREAS")) LoadByKey();
                return _transferTransactionBaseData.TRNREAS;
            }
            set
            {
                if(CanAutoLoad("TRNREAS")) LoadByKey();
                bool bchanged = false;
                if(_transferTransactionBaseData.TRNREAS != value)
                {
                    _transferTransactionBaseData.SetDirty("TRNREAS");
                    bchanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _transferTransactionBaseData.SetNull("TRNREAS");
                    _transferTransactionBaseData.TRNREAS = NullDefault.StringDefault;
                }
                else
                {
                    _transferTransactionBaseData.SetNotNull("TRNREAS");
                    _transferTransactionBaseData.TRNREAS = value;
                }
                if(bchanged)
                {
                    InternalOnPropertyChanged("TRNREAS", _transferTransactionBaseData.TRNREAS);
                }
            }
        }

        #endregion

        #region Base Overrides
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

        #endregion


        #region GetDataValue code
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _transferTransactionBaseData; }
        }
        /// <summary>
        /// Get data value for the indicated data store member name
        /// </summary>
        /// <param name="name">name of the member of the underlying data store</param>
        /// <returns>the value of the member</returns>
        public override object GetDataValue(string name)
        {
            object oResult=null;
            switch (name.ToUpper())
            {
                case "DSTAREAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.DSTAREAKEY;
                    break;
                case "DSTBGTKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.DSTBGTKEY;
                    break;
                case "DSTSTKKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.DSTSTKKEY;
                    break;
                case "RECVEMP":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.RECVEMP;
                    break;
                case "REQLINEITEM":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.REQLINEITEM;
                    break;
                case "SRCBGTKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.SRCBGTKEY;
                    break;
                case "STKAREAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.STKKEY;
                    break;
                case "TRNEMP":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.TRNEMP;
                    break;
                case "TRNNO":
                    oResult = _transferTransactionBaseData.TRNNO;
                    break;
                case "TRNREAS":
                    if(CanAutoLoad(name)) LoadByKey();
                    oResult = _transferTransactionBaseData.TRNREAS;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }
        #endregion
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return TransferTransactionBase.GetSchemaTable(out oTable);
        }


        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return TransferTransactionBase.GetSchemaTable(out oTable);
        }
        #region SetDataValue code
        /// <summary>
        /// Set underlying Data value for the specified field.
        /// </summary>
        /// <param name="name">name of underlying data item to set</param>
        /// <param name="value">value to set it to</param>
        /// <returns>Welririx.Core.Result representing the result of the operation</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "DSTAREAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.DSTAREAKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("DSTAREAKEY");
                            _transferTransactionBaseData.DSTAREAKEY = (int)value;
                            InternalOnPropertyChanged("DSTAREAKEY", _transferTransactionBaseData.DSTAREAKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("DSTAREAKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("DSTAREAKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DSTBGTKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.DSTBGTKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("DSTBGTKEY");
                            _transferTransactionBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _transferTransactionBaseData.DSTBGTKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DSTSTKKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.DSTSTKKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("DSTSTKKEY");
                            _transferTransactionBaseData.DSTSTKKEY = (int)value;
                            InternalOnPropertyChanged("DSTSTKKEY", _transferTransactionBaseData.DSTSTKKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("DSTSTKKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("DSTSTKKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "RECVEMP":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is string)
                    {
                        if(_transferTransactionBaseData.RECVEMP != (string)value)
                        {
                            _transferTransactionBaseData.SetDirty("RECVEMP");
                            _transferTransactionBaseData.RECVEMP = (string)value;
                            InternalOnPropertyChanged("RECVEMP", _transferTransactionBaseData.RECVEMP);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("RECVEMP");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("RECVEMP");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "REQLINEITEM":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.REQLINEITEM != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("REQLINEITEM");
                            _transferTransactionBaseData.REQLINEITEM = (int)value;
                            InternalOnPropertyChanged("REQLINEITEM", _transferTransactionBaseData.REQLINEITEM);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("REQLINEITEM");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("REQLINEITEM");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SRCBGTKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.SRCBGTKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("SRCBGTKEY");
                            _transferTransactionBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _transferTransactionBaseData.SRCBGTKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STKAREAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.STKAREAKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("STKAREAKEY");
                            _transferTransactionBaseData.STKAREAKEY = (int)value;
                            InternalOnPropertyChanged("STKAREAKEY", _transferTransactionBaseData.STKAREAKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STKKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.STKKEY != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("STKKEY");
                            _transferTransactionBaseData.STKKEY = (int)value;
                            InternalOnPropertyChanged("STKKEY", _transferTransactionBaseData.STKKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNEMP":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is string)
                    {
                        if(_transferTransactionBaseData.TRNEMP != (string)value)
                        {
                            _transferTransactionBaseData.SetDirty("TRNEMP");
                            _transferTransactionBaseData.TRNEMP = (string)value;
                            InternalOnPropertyChanged("TRNEMP", _transferTransactionBaseData.TRNEMP);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("TRNEMP");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("TRNEMP");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "TRNNO":
                    if(value is int)
                    {
                        if(_transferTransactionBaseData.TRNNO != (int)value)
                        {
                            _transferTransactionBaseData.SetDirty("TRNNO");
                            IsValid = false;
                            IsLoaded = false;
                            _transferTransactionBaseData.TRNNO = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNREAS":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is string)
                    {
                        if(_transferTransactionBaseData.TRNREAS != (string)value)
                        {
                            _transferTransactionBaseData.SetDirty("TRNREAS");
                            _transferTransactionBaseData.TRNREAS = (string)value;
                            InternalOnPropertyChanged("TRNREAS", _transferTransactionBaseData.TRNREAS);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            _transferTransactionBaseData.SetNull("TRNREAS");
                        }
                        else
                        {
                            _transferTransactionBaseData.SetNotNull("TRNREAS");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }
        #endregion

        public override void SetDefaultValues()
        {
            _transferTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _transferTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _transferTransactionBaseData.COMMENTS = NullDefault.StringDefault;
            _transferTransactionBaseData.DSTAREAKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
            _transferTransactionBaseData.DSTSTKKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.MODBY = NullDefault.StringDefault;
            _transferTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _transferTransactionBaseData.PRTSTRN = NullDefault.DoubleDefault;
            _transferTransactionBaseData.RECVEMP = NullDefault.StringDefault;
            _transferTransactionBaseData.REQLINEITEM = NullDefault.IntDefault;
            _transferTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
            _transferTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.STKKEY = NullDefault.IntDefault;
            _transferTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
            _transferTransactionBaseData.TRNEMP = NullDefault.StringDefault;
            _transferTransactionBaseData.TRNNO = NullDefault.IntDefault;
            _transferTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
            _transferTransactionBaseData.TRNREAS = NullDefault.StringDefault;
            _transferTransactionBaseData.UNITCST = NullDefault.DecimalDefault;

            base.SetDefaultValues(); // call base to set defaults for any base class properties
        }
    }
}
