namespace Welririx.Inventory {
    using System;
    using System.Data;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Issue = Welririx.Inventory.IssueTransactionBase;

    public interface IIssueTransactionCollectionBase : ITransactionCoreCollection {
        int PicklistNumber { get; set; }
        int TransactionNumber { get; set; }
    }

    /// <summary>
    /// A generated component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso Platform Rev 8.4.0.0", "8.4.0.0")]
    public class IssueTransactionCollectionBase : TransactionCoreCollection, IIssueTransactionCollectionBase
    {
        private Issue.IssueTransactionBaseData _issueTransactionBaseData = new Issue.IssueTransactionBaseData();

        /// <summary>
        /// Initializes a new instance of the <see cref="IssueTransactionCollectionBase"/> class.
        /// </summary>
        public IssueTransactionCollectionBase()
            : base()
        {
            m_sTableName = "PRTTRNI";

            this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            this.ParentLinkages.Add(new DBParentLinkage("PCKLSTNO", "PICKLSTKEY", "PRTPLST"));

            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }

        public IssueTransactionCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            m_sTableName = "PRTTRNI";

            this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            this.ParentLinkages.Add(new DBParentLinkage("PCKLSTNO", "PICKLSTKEY", "PRTPLST"));

            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }

        #region Properties
        /// <summary>
        /// The moniker of the relevant child component.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return("Welririx.Inventory.IssueTransaction");}
        }

        /// <summary>
        /// Represents the DSTBGTKEY property on the database.
        /// </summary>
        public virtual int DestinationBudgetKey
        {
            get { 
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.DSTBGTKEY;
            }
            
            set {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.DSTBGTKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("DSTBGTKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("DSTBGTKEY");
                    _issueTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("DSTBGTKEY");
                    _issueTransactionBaseData.DSTBGTKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _issueTransactionBaseData.DSTBGTKEY);
                }
            }
        }

        /// <summary>
        /// Represents the GRPPROJKEY property on the database.
        /// </summary>
        public virtual int GroupProject
        {
            get { 
                if (CanAutoLoad("GRPPROJKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.GRPPROJKEY;
            }
            
            set {
                if (CanAutoLoad("GRPPROJKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.GRPPROJKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("GRPPROJKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("GRPPROJKEY");
                    _issueTransactionBaseData.GRPPROJKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("GRPPROJKEY");
                    _issueTransactionBaseData.GRPPROJKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("GRPPROJKEY", _issueTransactionBaseData.GRPPROJKEY);
                }
            }
        }

        /// <summary>
        /// Represents the PRTKEY property on the database.
        /// </summary>
        public virtual int Part
        {
            get { 
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.PRTKEY;
            }
            
            set {
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.PRTKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("PRTKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("PRTKEY");
                    _issueTransactionBaseData.PRTKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("PRTKEY");
                    _issueTransactionBaseData.PRTKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("PRTKEY", _issueTransactionBaseData.PRTKEY);
                }
            }
        }

        /// <summary>
        /// Represents the PCKLSTNO property on the database.
        /// </summary>
        public virtual int PicklistNumber
        {
            get { 
                if (CanAutoLoad("PCKLSTNO"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.PCKLSTNO;
            }
            
            set {
                if (CanAutoLoad("PCKLSTNO"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.PCKLSTNO != value)
                {
                    _issueTransactionBaseData.SetDirty("PCKLSTNO");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("PCKLSTNO");
                    _issueTransactionBaseData.PCKLSTNO = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("PCKLSTNO");
                    _issueTransactionBaseData.PCKLSTNO = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("PCKLSTNO", _issueTransactionBaseData.PCKLSTNO);
                }
            }
        }

        /// <summary>
        /// Represents the RECVEMP property on the database.
        /// </summary>
        public virtual string ReceivedBy
        {
            get { 
                if (CanAutoLoad("RECVEMP"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.RECVEMP;
            }
            
            set {
                if (CanAutoLoad("RECVEMP"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.RECVEMP != value)
                {
                    _issueTransactionBaseData.SetDirty("RECVEMP");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("RECVEMP");
                    _issueTransactionBaseData.RECVEMP = NullDefault.StringDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("RECVEMP");
                    _issueTransactionBaseData.RECVEMP = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("RECVEMP", _issueTransactionBaseData.RECVEMP);
                }
            }
        }

        /// <summary>
        /// Represents the REQLINEITEM property on the database.
        /// </summary>
        public virtual int RequisitionLineItem
        {
            get { 
                if (CanAutoLoad("REQLINEITEM"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.REQLINEITEM;
            }
            
            set {
                if (CanAutoLoad("REQLINEITEM"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.REQLINEITEM != value)
                {
                    _issueTransactionBaseData.SetDirty("REQLINEITEM");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("REQLINEITEM");
                    _issueTransactionBaseData.REQLINEITEM = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("REQLINEITEM");
                    _issueTransactionBaseData.REQLINEITEM = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("REQLINEITEM", _issueTransactionBaseData.REQLINEITEM);
                }
            }
        }

        /// <summary>
        /// Represents the PRTRSVDKEY property on the database.
        /// </summary>
        public virtual int ReservedTransactionNumber
        {
            get { 
                if (CanAutoLoad("PRTRSVDKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.PRTRSVDKEY;
            }
            
            set {
                if (CanAutoLoad("PRTRSVDKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.PRTRSVDKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("PRTRSVDKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("PRTRSVDKEY");
                    _issueTransactionBaseData.PRTRSVDKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("PRTRSVDKEY");
                    _issueTransactionBaseData.PRTRSVDKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("PRTRSVDKEY", _issueTransactionBaseData.PRTRSVDKEY);
                }
            }
        }

        /// <summary>
        /// Represents the SRVNO property on the database.
        /// </summary>
        public virtual int ServiceRequestNumber
        {
            get { 
                if (CanAutoLoad("SRVNO"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.SRVNO;
            }
            
            set {
                if (CanAutoLoad("SRVNO"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.SRVNO != value)
                {
                    _issueTransactionBaseData.SetDirty("SRVNO");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("SRVNO");
                    _issueTransactionBaseData.SRVNO = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("SRVNO");
                    _issueTransactionBaseData.SRVNO = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("SRVNO", _issueTransactionBaseData.SRVNO);
                }
            }
        }

        /// <summary>
        /// Represents the SRCBGTKEY property on the database.
        /// </summary>
        public virtual int SourceBudgetKey
        {
            get { 
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.SRCBGTKEY;
            }
            
            set {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.SRCBGTKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("SRCBGTKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("SRCBGTKEY");
                    _issueTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("SRCBGTKEY");
                    _issueTransactionBaseData.SRCBGTKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _issueTransactionBaseData.SRCBGTKEY);
                }
            }
        }

        /// <summary>
        /// Represents the STKAREAKEY property on the database.
        /// </summary>
        public virtual int StockArea
        {
            get { 
                if (CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.STKAREAKEY;
            }
            
            set {
                if (CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.STKAREAKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("STKAREAKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("STKAREAKEY");
                    _issueTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("STKAREAKEY");
                    _issueTransactionBaseData.STKAREAKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("STKAREAKEY", _issueTransactionBaseData.STKAREAKEY);
                }
            }
        }

        /// <summary>
        /// Represents the STKKEY property on the database.
        /// </summary>
        public virtual int StockInformation
        {
            get { 
                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.STKKEY;
            }
            
            set {
                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.STKKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("STKKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("STKKEY");
                    _issueTransactionBaseData.STKKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("STKKEY");
                    _issueTransactionBaseData.STKKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("STKKEY", _issueTransactionBaseData.STKKEY);
                }
            }
        }

        /// <summary>
        /// Represents the TRNEMP property on the database.
        /// </summary>
        public virtual string TransactionBy
        {
            get { 
                if (CanAutoLoad("TRNEMP"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.TRNEMP;
            }
            
            set {
                if (CanAutoLoad("TRNEMP"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.TRNEMP != value)
                {
                    _issueTransactionBaseData.SetDirty("TRNEMP");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("TRNEMP");
                    _issueTransactionBaseData.TRNEMP = NullDefault.StringDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("TRNEMP");
                    _issueTransactionBaseData.TRNEMP = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("TRNEMP", _issueTransactionBaseData.TRNEMP);
                }
            }
        }

        /// <summary>
        /// Represents the TRNLOC property on the database.
        /// </summary>
        public virtual string TransactionLocation
        {
            get { 
                if (CanAutoLoad("TRNLOC"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.TRNLOC;
            }
            
            set {
                if (CanAutoLoad("TRNLOC"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.TRNLOC != value)
                {
                    _issueTransactionBaseData.SetDirty("TRNLOC");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("TRNLOC");
                    _issueTransactionBaseData.TRNLOC = NullDefault.StringDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("TRNLOC");
                    _issueTransactionBaseData.TRNLOC = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("TRNLOC", _issueTransactionBaseData.TRNLOC);
                }
            }
        }

        /// <summary>
        /// Represents the TRNNO property on the database.
        /// </summary>
        public virtual int TransactionNumber
        {
            get { 
                return _issueTransactionBaseData.TRNNO;
            }
            
            set {

                bool bNotified = false;
                bool raiseEvent = false;
                
                if (_issueTransactionBaseData.TRNNO != value)
                {
                    _issueTransactionBaseData.SetDirty("TRNNO");
                    raiseEvent = true;

                    IsValid = false;
                    IsLoaded = false;
                    bNotified = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("TRNNO");
                    _issueTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("TRNNO");
                    _issueTransactionBaseData.TRNNO = value;
                }

                if (bNotified)
                {
                    NotifyParent();
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
                }

            }
        }

        /// <summary>
        /// Represents the UI property on the database.
        /// </summary>
        public virtual string UnitOfIssue
        {
            get { 
                if (CanAutoLoad("UI"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.UI;
            }
            
            set {
                if (CanAutoLoad("UI"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.UI != value)
                {
                    _issueTransactionBaseData.SetDirty("UI");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("UI");
                    _issueTransactionBaseData.UI = NullDefault.StringDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("UI");
                    _issueTransactionBaseData.UI = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("UI", _issueTransactionBaseData.UI);
                }
            }
        }

        /// <summary>
        /// Represents the HISTKEY property on the database.
        /// </summary>
        public virtual int WorkOrder
        {
            get { 
                if (CanAutoLoad("HISTKEY"))
                {
                    LoadByKey();
                }

                return _issueTransactionBaseData.HISTKEY;
            }
            
            set {
                if (CanAutoLoad("HISTKEY"))
                {
                    LoadByKey();
                }

                bool raiseEvent = false;                

                if (_issueTransactionBaseData.HISTKEY != value)
                {
                    _issueTransactionBaseData.SetDirty("HISTKEY");
                    raiseEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _issueTransactionBaseData.SetNull("HISTKEY");
                    _issueTransactionBaseData.HISTKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _issueTransactionBaseData.SetNotNull("HISTKEY");
                    _issueTransactionBaseData.HISTKEY = value;
                }

                if (raiseEvent)
                {
                    InternalOnPropertyChanged("HISTKEY", _issueTransactionBaseData.HISTKEY);
                }
            }
        }

        /// <summary>
        /// The license required for this component to be used.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

        /// <summary>
        /// The data object that is at the root of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Extended)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _issueTransactionBaseData; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the value of the field described by the argument string.
        /// </summary>
        /// <param name="name">Name of the field in question.</param>
        /// <returns>Value of the named field.</returns>
        public override object GetDataValue ( string name )
        {

            object val;

            switch (name.ToUpper())
            {
                case "DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.DSTBGTKEY;
                    break;
                case "GRPPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.GRPPROJKEY;
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.HISTKEY;
                    break;
                case "PCKLSTNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.PCKLSTNO;
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.PRTKEY;
                    break;
                case "PRTRSVDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.PRTRSVDKEY;
                    break;
                case "RECVEMP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.RECVEMP;
                    break;
                case "REQLINEITEM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.REQLINEITEM;
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.SRCBGTKEY;
                    break;
                case "SRVNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.SRVNO;
                    break;
                case "STKAREAKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.STKKEY;
                    break;
                case "TRNEMP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.TRNEMP;
                    break;
                case "TRNLOC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.TRNLOC;
                    break;
                case "TRNNO":
                    val = _issueTransactionBaseData.TRNNO;
                    break;
                case "UI":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    val = _issueTransactionBaseData.UI;
                    break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }

            return val;
        }

        /// <summary>
        /// Retrieves the schema information for the DataTable as a whole and the columns in it.
        /// </summary>
        /// <param name="oTable">The SchemaTable holding the schema description.</param>
        /// <returns>Success or an error/warning.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return Issue.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Retrieves the schema information for the DataTable as a whole and the columns in it.
        /// </summary>
        /// <param name="oTable">The SchemaTable holding the schema description.</param>
        /// <returns>Success or an error/warning.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return IssueTransactionCollectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the field described by the first argument string.
        /// </summary>
        /// <param name="name">The name of the field in question.</param>
        /// <param name="value">The new value to be assigned to the field in question.</param>
        /// <returns>The result of the attempt to update the field's value.</returns>
        public override Result SetDataValue (string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.DSTBGTKEY)
                        {
                            _issueTransactionBaseData.SetDirty("DSTBGTKEY");
                            _issueTransactionBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _issueTransactionBaseData.DSTBGTKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("DSTBGTKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "GRPPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.GRPPROJKEY)
                        {
                            _issueTransactionBaseData.SetDirty("GRPPROJKEY");
                            _issueTransactionBaseData.GRPPROJKEY = (int)value;
                            InternalOnPropertyChanged("GRPPROJKEY", _issueTransactionBaseData.GRPPROJKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("GRPPROJKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("GRPPROJKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.HISTKEY)
                        {
                            _issueTransactionBaseData.SetDirty("HISTKEY");
                            _issueTransactionBaseData.HISTKEY = (int)value;
                            InternalOnPropertyChanged("HISTKEY", _issueTransactionBaseData.HISTKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("HISTKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("HISTKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "PCKLSTNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.PCKLSTNO)
                        {
                            _issueTransactionBaseData.SetDirty("PCKLSTNO");
                            _issueTransactionBaseData.PCKLSTNO = (int)value;
                            InternalOnPropertyChanged("PCKLSTNO", _issueTransactionBaseData.PCKLSTNO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("PCKLSTNO");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("PCKLSTNO");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.PRTKEY)
                        {
                            _issueTransactionBaseData.SetDirty("PRTKEY");
                            _issueTransactionBaseData.PRTKEY = (int)value;
                            InternalOnPropertyChanged("PRTKEY", _issueTransactionBaseData.PRTKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("PRTKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "PRTRSVDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.PRTRSVDKEY)
                        {
                            _issueTransactionBaseData.SetDirty("PRTRSVDKEY");
                            _issueTransactionBaseData.PRTRSVDKEY = (int)value;
                            InternalOnPropertyChanged("PRTRSVDKEY", _issueTransactionBaseData.PRTRSVDKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("PRTRSVDKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("PRTRSVDKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "RECVEMP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _issueTransactionBaseData.RECVEMP)
                        {
                            _issueTransactionBaseData.SetDirty("RECVEMP");
                            _issueTransactionBaseData.RECVEMP = (string)value;
                            InternalOnPropertyChanged("RECVEMP", _issueTransactionBaseData.RECVEMP);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("RECVEMP");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("RECVEMP");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                case "REQLINEITEM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.REQLINEITEM)
                        {
                            _issueTransactionBaseData.SetDirty("REQLINEITEM");
                            _issueTransactionBaseData.REQLINEITEM = (int)value;
                            InternalOnPropertyChanged("REQLINEITEM", _issueTransactionBaseData.REQLINEITEM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("REQLINEITEM");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("REQLINEITEM");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.SRCBGTKEY)
                        {
                            _issueTransactionBaseData.SetDirty("SRCBGTKEY");
                            _issueTransactionBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _issueTransactionBaseData.SRCBGTKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("SRCBGTKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "SRVNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.SRVNO)
                        {
                            _issueTransactionBaseData.SetDirty("SRVNO");
                            _issueTransactionBaseData.SRVNO = (int)value;
                            InternalOnPropertyChanged("SRVNO", _issueTransactionBaseData.SRVNO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("SRVNO");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("SRVNO");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "STKAREAKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.STKAREAKEY)
                        {
                            _issueTransactionBaseData.SetDirty("STKAREAKEY");
                            _issueTransactionBaseData.STKAREAKEY = (int)value;
                            InternalOnPropertyChanged("STKAREAKEY", _issueTransactionBaseData.STKAREAKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("STKAREAKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "STKKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.STKKEY)
                        {
                            _issueTransactionBaseData.SetDirty("STKKEY");
                            _issueTransactionBaseData.STKKEY = (int)value;
                            InternalOnPropertyChanged("STKKEY", _issueTransactionBaseData.STKKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("STKKEY");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "TRNEMP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _issueTransactionBaseData.TRNEMP)
                        {
                            _issueTransactionBaseData.SetDirty("TRNEMP");
                            _issueTransactionBaseData.TRNEMP = (string)value;
                            InternalOnPropertyChanged("TRNEMP", _issueTransactionBaseData.TRNEMP);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("TRNEMP");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("TRNEMP");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                case "TRNLOC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _issueTransactionBaseData.TRNLOC)
                        {
                            _issueTransactionBaseData.SetDirty("TRNLOC");
                            _issueTransactionBaseData.TRNLOC = (string)value;
                            InternalOnPropertyChanged("TRNLOC", _issueTransactionBaseData.TRNLOC);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("TRNLOC");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("TRNLOC");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                case "TRNNO":
                    if (value is int)
                    {
                        if ((int)value != _issueTransactionBaseData.TRNNO)
                        {
                            _issueTransactionBaseData.SetDirty("TRNNO");

                            IsValid = false;
                            IsLoaded = false;

                            _issueTransactionBaseData.TRNNO = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("TRNNO");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                case "UI":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _issueTransactionBaseData.UI)
                        {
                            _issueTransactionBaseData.SetDirty("UI");
                            _issueTransactionBaseData.UI = (string)value;
                            InternalOnPropertyChanged("UI", _issueTransactionBaseData.UI);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _issueTransactionBaseData.SetNull("UI");
                        }
                        else
                        {
                            _issueTransactionBaseData.SetNotNull("UI");
                        }

                        break;
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initialise any defaultable values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _issueTransactionBaseData.ACTQTY = NullDefault.DoubleDefault;
            _issueTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _issueTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _issueTransactionBaseData.COMMENTS = NullDefault.StringDefault;
            _issueTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
            _issueTransactionBaseData.GRPPROJKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.HISTKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.MODBY = NullDefault.StringDefault;
            _issueTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _issueTransactionBaseData.PCKLSTNO = NullDefault.IntDefault;
            _issueTransactionBaseData.PPLANKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.PRTKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.PRTRSVDKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.PRTSISS = NullDefault.DoubleDefault;
            _issueTransactionBaseData.RECTRNNO = NullDefault.IntDefault;
            _issueTransactionBaseData.RECVEMP = NullDefault.StringDefault;
            _issueTransactionBaseData.REQLINEITEM = NullDefault.IntDefault;
            _issueTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
            _issueTransactionBaseData.SRVNO = NullDefault.IntDefault;
            _issueTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.STKKEY = NullDefault.IntDefault;
            _issueTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
            _issueTransactionBaseData.TRNEMP = NullDefault.StringDefault;
            _issueTransactionBaseData.TRNLOC = NullDefault.StringDefault;
            _issueTransactionBaseData.TRNNO = NullDefault.IntDefault;
            _issueTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
            _issueTransactionBaseData.UI = NullDefault.StringDefault;
            _issueTransactionBaseData.UNITCST = NullDefault.DecimalDefault;


            base.SetDefaultValues();
        }

        #endregion

        #region Ancillary Classes
        #endregion
    }
}
