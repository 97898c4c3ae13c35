using System;
using System.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
namespace Welririx.Inventory
{
    public interface IStockAdjustmentTransactionBase : ITransactionCore {
        IBudgetNumber DestinationBudgetKey { get; set; }
        IBudgetNumber SourceBudgetKey { get; set; }
        int TransactionNumber { get; set; }
    }

/// <summary>
/// Auto Generated code file PRTTRNA.
/// </summary>
[Serializable()]
[GeneratedCode("Contoso Codegen - Rev 8.4.0.0", "8.4.0.0")]
public abstract class StockAdjustmentTransactionBase : TransactionCore, IStockAdjustmentTransactionBase
{
    //Default class constructor.
    public StockAdjustmentTransactionBase():base()
    {
        m_sTableName = "PRTTRNA";
        KeyColumns.Add(new DBRef(m_sTableName,"TRNNO"));
        this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO","PRTSKTN"));
        SetDefaultValues();
    }



    //Custom deserialization constructor.
    //Call SetDefaultValues before descrializing your own data.
    public StockAdjustmentTransactionBase(SerializationInfo info, StreamingContext context):base(info, context)
    {
        m_sTableName = "PRTTRNA";
        KeyColumns.Add(new DBRef(m_sTableName,"TRNNO"));
        this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO","PRTSKTN"));
        SetDefaultValues();
    }

    /// <summary>
    /// Adjustment amount to record on the Stock Transaction.
    /// </summary>
    public virtual double AdjustmentQuantity
    {
        get
        {
            //lazy load
            if (CanAutoLoad("ADJQTY"))
            {
                LoadByKey();
            }

            return _stockAdjustmentTransactionBaseData.ADJQTY;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("ADJQTY"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;

            if (_stockAdjustmentTransactionBaseData.ADJQTY != value)
            {
                _stockAdjustmentTransactionBaseData.SetDirty("ADJQTY");
                isPropertyValueChanged = true;
            }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _stockAdjustmentTransactionBaseData.SetNull("ADJQTY");
                _stockAdjustmentTransactionBaseData.ADJQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            }
            else
            {
                _stockAdjustmentTransactionBaseData.SetNotNull("ADJQTY");
                _stockAdjustmentTransactionBaseData.ADJQTY = value;
            }

            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("ADJQTY",_stockAdjustmentTransactionBaseData.ADJQTY);
            }
        }
    }

    /// <summary>
    /// When set, the stock adjustment will record as a physical audit on this Stock Audit number.
    /// </summary>
    public virtual IStockAudit AuditNumber
    {
        get
        {
            //lazy load
            if (CanAutoLoad("ADTNO"))
            {
                LoadByKey();
            }
           
            Result result = null;

            IComponent child = null;
            if (_stockAdjustmentTransactionBaseData.ADTNO == NullDefault.IntDefault)
            {
                _stockAdjustmentTransactionBaseData.ADTNO = 1;
                _stockAdjustmentTransactionBaseData.SetNotNull("ADTNO");
            }
            result = this.GetChild("Welririx.Inventory.StockAudit", "AuditNumber", ref child, true);
            if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
            {
                ((IStockAuditBase)((IStockAudit)child)).AuditKey = _stockAdjustmentTransactionBaseData.ADTNO;
            }
            else if (child != null)
            {
                _stockAdjustmentTransactionBaseData.ADTNO = ((IStockAuditBase)((IStockAudit)child)).AuditKey;
                InternalOnPropertyChanged("ADTNO",_stockAdjustmentTransactionBaseData.ADTNO);
            }
            return (IStockAudit)child;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("ADTNO"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;
            if ((value == null && _stockAdjustmentTransactionBaseData.ADTNO != NullDefault.IntDefault)
                    || (value != null && _stockAdjustmentTransactionBaseData.ADTNO != ((IStockAuditBase)value).AuditKey))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("ADTNO");
                isPropertyValueChanged = true;
            }

            if ((value == null) || (((IStockAuditBase)value).AuditKey == 0))
            {
                this.RemoveChild("Welririx.Inventory.StockAudit", "AuditNumber");
                _stockAdjustmentTransactionBaseData.ADTNO = 1;
            }
            else
            {
                this.SetChild("Welririx.Inventory.StockAudit", "AuditNumber", value);
                _stockAdjustmentTransactionBaseData.ADTNO = ((IStockAuditBase)value).AuditKey;
            }
            _stockAdjustmentTransactionBaseData.SetNotNull("ADTNO");


            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("ADTNO",_stockAdjustmentTransactionBaseData.ADTNO);
            }
        }
    }

    /// <summary>
    /// Long stock adjustment comments.
    /// </summary>
    public virtual string Comments
    {
        get
        {
            //lazy load
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }

            return _stockAdjustmentTransactionBaseData.COMMENTS;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;

            if (_stockAdjustmentTransactionBaseData.COMMENTS != value)
            {
                _stockAdjustmentTransactionBaseData.SetDirty("COMMENTS");
                isPropertyValueChanged = true;
            }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _stockAdjustmentTransactionBaseData.SetNull("COMMENTS");
                _stockAdjustmentTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else
            {
                _stockAdjustmentTransactionBaseData.SetNotNull("COMMENTS");
                _stockAdjustmentTransactionBaseData.COMMENTS = value;
            }

            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("COMMENTS",_stockAdjustmentTransactionBaseData.COMMENTS);
            }
        }
    }

    /// <summary>
    /// Used to credit the Destination Budget for items moving between departments. If this transaction is on an ISSC stock type, this budget number is charged.
    /// </summary>
    public virtual IBudgetNumber DestinationBudgetKey
    {
        get
        {
            //lazy load
            if (CanAutoLoad("DSTBGTKEY"))
            {
                LoadByKey();
            }
           
            Result result = null;

            IComponent child = null;
            if (_stockAdjustmentTransactionBaseData.DSTBGTKEY == NullDefault.IntDefault)
            {
                _stockAdjustmentTransactionBaseData.DSTBGTKEY = 1;
                _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
            }
            result = this.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref child, true);
            if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
            {
                ((IBudgetNumberBase)child).BudgetNumberKey = _stockAdjustmentTransactionBaseData.DSTBGTKEY;
            }
            else if (child != null)
            {
                _stockAdjustmentTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase)child).BudgetNumberKey;
                InternalOnPropertyChanged("DSTBGTKEY",_stockAdjustmentTransactionBaseData.DSTBGTKEY);
            }
            return (IBudgetNumber)child;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("DSTBGTKEY"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;
            if ((value == null && _stockAdjustmentTransactionBaseData.DSTBGTKEY != NullDefault.IntDefault)
                    || (value != null && _stockAdjustmentTransactionBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
                isPropertyValueChanged = true;
            }

            if ((value == null) || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
            {
                this.RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                _stockAdjustmentTransactionBaseData.DSTBGTKEY = 1;
            }
            else
            {
                this.SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                _stockAdjustmentTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
            }
            _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");


            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("DSTBGTKEY",_stockAdjustmentTransactionBaseData.DSTBGTKEY);
            }
        }
    }

    /// <summary>
    /// When checked, this flag indicates the transaction is used only to record a cost adjustment and does not record a quantity adjustment.
    /// </summary>
    public virtual bool IsCostAdjustment
    {
        get
        {
            //lazy load
            if (CanAutoLoad("ADJCSTONLY"))
            {
                LoadByKey();
            }
            
            return (_stockAdjustmentTransactionBaseData.ADJCSTONLY=="Y");
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("ADJCSTONLY"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;

            if (_stockAdjustmentTransactionBaseData.ADJCSTONLY!=(value?"Y":"N"))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("ADJCSTONLY");
                isPropertyValueChanged = true;
            }

            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _stockAdjustmentTransactionBaseData.SetNull("ADJCSTONLY");
                _stockAdjustmentTransactionBaseData.ADJCSTONLY = "N";
            }
            else
            {
                _stockAdjustmentTransactionBaseData.SetNotNull("ADJCSTONLY");
                _stockAdjustmentTransactionBaseData.ADJCSTONLY=value?"Y":"N";
            }

            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("ADJCSTONLY",_stockAdjustmentTransactionBaseData.ADJCSTONLY);
            }
        }
    }

    /// <summary>
    /// Code used to describe the reason for a Stock Transaction.
    /// </summary>
    public virtual IPartTransReason Reason
    {
        get
        {
            //lazy load
            if (CanAutoLoad("REAS"))
            {
                LoadByKey();
            }
           
            Result result = null;

            IComponent child = null;
            if (_stockAdjustmentTransactionBaseData.REAS == NullDefault.StringDefault)
            {
                _stockAdjustmentTransactionBaseData.REAS = " ";
                _stockAdjustmentTransactionBaseData.SetNotNull("REAS");
            }
            result = this.GetChild("Welririx.Inventory.PartTransReason", "Reason", ref child, true);
            if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
            {
                ((IComponentCode)child).Code = _stockAdjustmentTransactionBaseData.REAS;
            }
            else if (child != null)
            {
                _stockAdjustmentTransactionBaseData.REAS = ((IComponentCode)child).Code;
                InternalOnPropertyChanged("REAS",_stockAdjustmentTransactionBaseData.REAS);
            }
            return (IPartTransReason)child;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("REAS"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;
            if ((value == null && _stockAdjustmentTransactionBaseData.REAS != NullDefault.StringDefault)
                    || (value != null && _stockAdjustmentTransactionBaseData.REAS != ((IComponentCode)value).Code))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("REAS");
                isPropertyValueChanged = true;
            }

            if ((value == null) || (((IComponentCode)value).Code == ""))
            {
                this.RemoveChild("Welririx.Inventory.PartTransReason", "Reason");
                _stockAdjustmentTransactionBaseData.REAS = " ";
            }
            else
            {
                this.SetChild("Welririx.Inventory.PartTransReason", "Reason", value);
                _stockAdjustmentTransactionBaseData.REAS = ((IComponentCode)value).Code;
            }
            _stockAdjustmentTransactionBaseData.SetNotNull("REAS");


            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("REAS",_stockAdjustmentTransactionBaseData.REAS);
            }
        }
    }

    /// <summary>
    /// Used to credit the Source Budget for items moving between departments. If this transaction is on an ISSC stock type, this budget number is credited.
    /// </summary>
    public virtual IBudgetNumber SourceBudgetKey
    {
        get
        {
            //lazy load
            if (CanAutoLoad("SRCBGTKEY"))
            {
                LoadByKey();
            }
           
            Result result = null;

            IComponent child = null;
            if (_stockAdjustmentTransactionBaseData.SRCBGTKEY == NullDefault.IntDefault)
            {
                _stockAdjustmentTransactionBaseData.SRCBGTKEY = 1;
                _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
            }
            result = this.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref child, true);
            if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
            {
                ((IBudgetNumberBase)child).BudgetNumberKey = _stockAdjustmentTransactionBaseData.SRCBGTKEY;
            }
            else if (child != null)
            {
                _stockAdjustmentTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase)child).BudgetNumberKey;
                InternalOnPropertyChanged("SRCBGTKEY",_stockAdjustmentTransactionBaseData.SRCBGTKEY);
            }
            return (IBudgetNumber)child;
        }
        set
        {
            //lazy load before changing existing value (prevents unwanted change flagging).
            if (CanAutoLoad("SRCBGTKEY"))
            {
                LoadByKey();
            }

            bool isPropertyValueChanged = false;
            if ((value == null && _stockAdjustmentTransactionBaseData.SRCBGTKEY != NullDefault.IntDefault)
                    || (value != null && _stockAdjustmentTransactionBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
                isPropertyValueChanged = true;
            }

            if ((value == null) || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
            {
                this.RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                _stockAdjustmentTransactionBaseData.SRCBGTKEY = 1;
            }
            else
            {
                this.SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                _stockAdjustmentTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
            }
            _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");


            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("SRCBGTKEY",_stockAdjustmentTransactionBaseData.SRCBGTKEY);
            }
        }
    }

    /// <summary>
    /// Transaction number for Stock Transaction Listing.
    /// </summary>
    public virtual int TransactionNumber
    {
        get
        {
            return _stockAdjustmentTransactionBaseData.TRNNO;
        }
        set
        {

            bool needNotification = false;
            bool isPropertyValueChanged = false;

            if (_stockAdjustmentTransactionBaseData.TRNNO != value)
            {
                _stockAdjustmentTransactionBaseData.SetDirty("TRNNO");
                isPropertyValueChanged = true;
                this.IsValid = false;
                this.IsLoaded = false;
                needNotification = true;
            }


            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _stockAdjustmentTransactionBaseData.SetNull("TRNNO");
                _stockAdjustmentTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {
                _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                _stockAdjustmentTransactionBaseData.TRNNO = value;
            }


            if (needNotification)
            {
                this.NotifyParent();
            }
            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("TRNNO",_stockAdjustmentTransactionBaseData.TRNNO);
            }
        }
    }


    /// <summary>
    /// This represents a child relationship object (not a true property).
    /// To reference this object, use the following syntax:
    ///  [object].TransactionNumber_Reference.Property
    /// where [object] refers to a valid business component object and <em>Property</em> is one
    /// of its data properties.
    /// </summary>
    public virtual ITransactionListing TransactionNumber_Reference
    {
        get
        {
            Result result = null;

            IComponent child = null;
            if (_stockAdjustmentTransactionBaseData.TRNNO == NullDefault.IntDefault)
            {
                _stockAdjustmentTransactionBaseData.TRNNO = 1;
                _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");
            }
            result = this.GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref child, true);
            if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
            {
                ((ITransactionListingBase)child).TransactionNumber = _stockAdjustmentTransactionBaseData.TRNNO;
            }
            else if (child != null)
            {
                _stockAdjustmentTransactionBaseData.TRNNO = ((ITransactionListingBase)child).TransactionNumber;
                InternalOnPropertyChanged("TRNNO",_stockAdjustmentTransactionBaseData.TRNNO);
            }
            return (ITransactionListing)child;
        }
        set
        {
            bool needNotification = false;
            bool isPropertyValueChanged = false;
            if ((value == null && _stockAdjustmentTransactionBaseData.TRNNO != NullDefault.IntDefault)
                    || (value != null && _stockAdjustmentTransactionBaseData.TRNNO != ((ITransactionListingBase)value).TransactionNumber))
            {
                _stockAdjustmentTransactionBaseData.SetDirty("TRNNO");
                isPropertyValueChanged = true;
                this.IsValid = false;
                this.IsLoaded = false;
                needNotification = true;
            }

            if ((value == null) || (((ITransactionListingBase)value).TransactionNumber == 0))
            {
                this.RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
                _stockAdjustmentTransactionBaseData.TRNNO = 1;
            }
            else
            {
                this.SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
                _stockAdjustmentTransactionBaseData.TRNNO = ((ITransactionListingBase)value).TransactionNumber;
            }
            _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");


            if (needNotification)
            {
                this.NotifyParent();
            }
            //notify the system of a property change
            if (isPropertyValueChanged)
            {
                InternalOnPropertyChanged("TRNNO",_stockAdjustmentTransactionBaseData.TRNNO);
            }
        }
    }


    public override string SystemLicense { get { return "Inventory Control";}}
    /// <summary>
    /// Returns the business component's underlying data store.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.LocalOnly)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _stockAdjustmentTransactionBaseData;} }
    //Custom data store.
    [Serializable()]
    [GeneratedCode("Contoso Codegen - Rev 8.4.0.0", "8.4.0.0")]
    public class StockAdjustmentTransactionBaseData : Welririx.Core.Business.ComponentData<StockAdjustmentTransactionBaseData>
    {
        public StockAdjustmentTransactionBaseData() : base(21) {}
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string ADJCSTONLY;
            public double ADJQTY;
            public int ADTNO;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int DSTBGTKEY;
            public string DSTBGTNO;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string REAS;
            public int SRCBGTKEY;
            public string SRCBGTNO;
            public int STKAREAKEY;
            public int STKKEY;
            public System.DateTime TRNDTTM;
            public string TRNEMP;
            public int TRNNO;
            public double TRNQTY;
            public decimal UNITCST;
        public override int GetColumnIndex(string name)
        {
            switch (name.ToUpper())
            {
                case "ADDBY":
                    return 0;
                case "ADDDTTM":
                    return 1;
                case "ADJCSTONLY":
                    return 2;
                case "ADJQTY":
                    return 3;
                case "ADTNO":
                    return 4;
                case "COMMENTS":
                    return 5;
                case "COMMENTS_SEARCH":
                    return 6;
                case "DSTBGTKEY":
                    return 7;
                case "DSTBGTNO":
                    return 8;
                case "MODBY":
                    return 9;
                case "MODDTTM":
                    return 10;
                case "REAS":
                    return 11;
                case "SRCBGTKEY":
                    return 12;
                case "SRCBGTNO":
                    return 13;
                case "STKAREAKEY":
                    return 14;
                case "STKKEY":
                    return 15;
                case "TRNDTTM":
                    return 16;
                case "TRNEMP":
                    return 17;
                case "TRNNO":
                    return 18;
                case "TRNQTY":
                    return 19;
                case "UNITCST":
                    return 20;
            }
            return -1;
        }

        protected override void Copy(StockAdjustmentTransactionBaseData from, StockAdjustmentTransactionBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ADJCSTONLY = from.ADJCSTONLY;
            to.ADJQTY = from.ADJQTY;
            to.ADTNO = from.ADTNO;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.DSTBGTKEY = from.DSTBGTKEY;
            to.DSTBGTNO = from.DSTBGTNO;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.REAS = from.REAS;
            to.SRCBGTKEY = from.SRCBGTKEY;
            to.SRCBGTNO = from.SRCBGTNO;
            to.STKAREAKEY = from.STKAREAKEY;
            to.STKKEY = from.STKKEY;
            to.TRNDTTM = from.TRNDTTM;
            to.TRNEMP = from.TRNEMP;
            to.TRNNO = from.TRNNO;
            to.TRNQTY = from.TRNQTY;
            to.UNITCST = from.UNITCST;
        }
    }

    /// <summary>
    /// Holds property backing fields.
    /// </summary>
    private StockAdjustmentTransactionBaseData _stockAdjustmentTransactionBaseData = new StockAdjustmentTransactionBaseData();
    [NonSerialized()]
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        static private Object m_SchemaTableSync = new Object();

    #region Method for processing all required checks
    /// <summary>
    /// This method processes all required checks for the current class only.
    /// </summary>
    /// <returns>
    /// A <see cref="Welririx.Core.Result"/> which indicates the success or failure of the checks.
    /// </returns>
    protected override Welririx.Core.Result CheckAllRequired()
    {
        Welririx.Core.Result result = Welririx.Core.Result.Success;

        result = base.CheckAllRequired();
        return result;
    }

    #endregion

    #region Method for checking if Children are in the Database

    protected override Result CheckChildrenInDatabase()
    {
        Result result        = Result.Success;
        Result childrenCheck = Result.Success;

        result = base.CheckChildrenInDatabase();
        if (AuditNumber != null)
        {
            childrenCheck = AuditNumber.CheckInDatabase();
            if (!childrenCheck.IsSuccess)
            {
                result = result.Add(new Result(2538000,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord","AuditNumber")));
                result = result.Add(childrenCheck);
            }
            // Check Effective Date (for known? non-null child)
            else if (IsDirty("ADTNO") &&
                      !AuditNumber.IsEffective &&
                      AuditNumber.IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AuditNumber")));
            }
            else
            {
                    AuditNumber = AuditNumber;// Need this to raise error if not found.
            }
        }
        if (DestinationBudgetKey != null)
        {
            childrenCheck = DestinationBudgetKey.CheckInDatabase();
            if (!childrenCheck.IsSuccess)
            {
                result = result.Add(new Result(2538001,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord","DestinationBudgetKey")));
                result = result.Add(childrenCheck);
            }
            // Check Effective Date (for known? non-null child)
            else if (IsDirty("DSTBGTKEY") &&
                      !DestinationBudgetKey.IsEffective &&
                      DestinationBudgetKey.IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
            }
            else
            {
                    DestinationBudgetKey = DestinationBudgetKey;// Need this to raise error if not found.
            }
        }
        if (Reason != null)
        {
            childrenCheck = Reason.CheckInDatabase();
            if (!childrenCheck.IsSuccess)
            {
                result = result.Add(new Result(2538002,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord","Reason")));
                result = result.Add(childrenCheck);
            }
            // Check Effective Date (for known? non-null child)
            else if (IsDirty("REAS") &&
                      !Reason.IsEffective &&
                      Reason.IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Reason")));
            }
            else
            {
                    Reason = Reason;// Need this to raise error if not found.
            }
        }
        if (SourceBudgetKey != null)
        {
            childrenCheck = SourceBudgetKey.CheckInDatabase();
            if (!childrenCheck.IsSuccess)
            {
                result = result.Add(new Result(2538003,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord","SourceBudgetKey")));
                result = result.Add(childrenCheck);
            }
            // Check Effective Date (for known? non-null child)
            else if (IsDirty("SRCBGTKEY") &&
                      !SourceBudgetKey.IsEffective &&
                      SourceBudgetKey.IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
            }
            else
            {
                    SourceBudgetKey = SourceBudgetKey;// Need this to raise error if not found.
            }
        }
        if (TransactionNumber_Reference != null)
        {
            childrenCheck = TransactionNumber_Reference.CheckInDatabase();
            if (!childrenCheck.IsSuccess)
            {
                result = result.Add(new Result(2538005,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord","TransactionNumber_Reference")));
                result = result.Add(childrenCheck);
            }
            // Check Effective Date (for known? non-null child)
            else if (IsDirty("TRNNO") &&
                      !TransactionNumber_Reference.IsEffective &&
                      TransactionNumber_Reference.IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "TransactionNumber_Reference")));
            }
            else
            {
                    TransactionNumber_Reference = TransactionNumber_Reference;// Need this to raise error if not found.
            }
        }
        return result;
    }
    #endregion

    #region Method for Getting and Setting the Data Value
    //Get the value of a specific DataColumn
    public override object GetDataValue(string name)
    {
        object oValue = null;
        switch( name.ToUpper() )
        {
            case "ADDBY": // AddedBy
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.ADDBY;
                break;
            case "ADDDTTM": // AddedDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.ADDDTTM;
                break;
            case "ADJCSTONLY": // IsCostAdjustment
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.ADJCSTONLY;
                break;
            case "ADJQTY": // AdjustmentQuantity
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.ADJQTY;
                break;
            case "ADTNO": // AuditNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.ADTNO;
                break;
            case "COMMENTS": // Comments
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.COMMENTS;
                break;
            case "COMMENTS_SEARCH": // Comments
                oValue = _stockAdjustmentTransactionBaseData.COMMENTS_SEARCH;
                break;
            case "DSTBGTKEY": // DestinationBudgetKey
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.DSTBGTKEY;
                break;
            case "DSTBGTNO": // DestinationBudgetNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.DSTBGTNO;
                break;
            case "MODBY": // LastModifiedBy
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.MODBY;
                break;
            case "MODDTTM": // LastModifiedDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.MODDTTM;
                break;
            case "REAS": // Reason
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.REAS;
                break;
            case "SRCBGTKEY": // SourceBudgetKey
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.SRCBGTKEY;
                break;
            case "SRCBGTNO": // SourceBudgetNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.SRCBGTNO;
                break;
            case "STKAREAKEY": // StockArea
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.STKAREAKEY;
                break;
            case "STKKEY": // StockInformation
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.STKKEY;
                break;
            case "TRNDTTM": // TransactionDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.TRNDTTM;
                break;
            case "TRNEMP": // TransactionBy
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.TRNEMP;
                break;
            case "TRNNO": // TransactionNumber
                oValue = _stockAdjustmentTransactionBaseData.TRNNO;
                break;
            case "TRNQTY": // Quantity
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.TRNQTY;
                break;
            case "UNITCST": // UnitCost
                if (CanAutoLoad(name)) { LoadByKey();}
                oValue = _stockAdjustmentTransactionBaseData.UNITCST;
                break;
            default :
                oValue = base.GetDataValue(name);
                break;
        }
           
        return oValue;
    }
    //Define all primary key columns name and its child tablename (if have)
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
        Welririx.Core.Result lResult = Welririx.Core.Result.Success;

            
        // Define FK_PRTTRNA_ADTNO relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_ADTNO1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_ADTNO1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_ADTNO1.Name= "FK_PRTTRNA_ADTNO";
         oFK_PRTTRNA_ADTNO1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_ADTNO1.FromKey = "ADTNO";
         oFK_PRTTRNA_ADTNO1.ToProdFamAndTable = "Inventory.PRTADT";
         oFK_PRTTRNA_ADTNO1.ToKey = "ADTNO";
         oFK_PRTTRNA_ADTNO1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_ADTNO1",oFK_PRTTRNA_ADTNO1);
        }
        // Define FK_PRTTRNA_DSTBGTKEY relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_DSTBGTKEY1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_DSTBGTKEY1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_DSTBGTKEY1.Name= "FK_PRTTRNA_DSTBGTKEY";
         oFK_PRTTRNA_DSTBGTKEY1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_DSTBGTKEY1.FromKey = "DSTBGTKEY";
         oFK_PRTTRNA_DSTBGTKEY1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
         oFK_PRTTRNA_DSTBGTKEY1.ToKey = "BUDGETNUMBERKEY";
         oFK_PRTTRNA_DSTBGTKEY1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_DSTBGTKEY1",oFK_PRTTRNA_DSTBGTKEY1);
        }
        // Define FK_PRTTRNA_REAS relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_REAS1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_REAS1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_REAS1.Name= "FK_PRTTRNA_REAS";
         oFK_PRTTRNA_REAS1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_REAS1.FromKey = "REAS";
         oFK_PRTTRNA_REAS1.ToProdFamAndTable = "Inventory.PRTTRREAS";
         oFK_PRTTRNA_REAS1.ToKey = "CODE";
         oFK_PRTTRNA_REAS1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_REAS1",oFK_PRTTRNA_REAS1);
        }
        // Define FK_PRTTRNA_SRCBGTKEY relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_SRCBGTKEY1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_SRCBGTKEY1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_SRCBGTKEY1.Name= "FK_PRTTRNA_SRCBGTKEY";
         oFK_PRTTRNA_SRCBGTKEY1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_SRCBGTKEY1.FromKey = "SRCBGTKEY";
         oFK_PRTTRNA_SRCBGTKEY1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
         oFK_PRTTRNA_SRCBGTKEY1.ToKey = "BUDGETNUMBERKEY";
         oFK_PRTTRNA_SRCBGTKEY1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_SRCBGTKEY1",oFK_PRTTRNA_SRCBGTKEY1);
        }
        // Define FK_PRTTRNA_STKAREAKEY relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_STKAREAKEY1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_STKAREAKEY1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_STKAREAKEY1.Name= "FK_PRTTRNA_STKAREAKEY";
         oFK_PRTTRNA_STKAREAKEY1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_STKAREAKEY1.FromKey = "STKAREAKEY";
         oFK_PRTTRNA_STKAREAKEY1.ToProdFamAndTable = "Inventory.PRTAREA";
         oFK_PRTTRNA_STKAREAKEY1.ToKey = "STKAREAKEY";
         oFK_PRTTRNA_STKAREAKEY1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_STKAREAKEY1",oFK_PRTTRNA_STKAREAKEY1);
        }
        // Define FK_PRTTRNA_STKKEY relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_STKKEY1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_STKKEY1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_STKKEY1.Name= "FK_PRTTRNA_STKKEY";
         oFK_PRTTRNA_STKKEY1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_STKKEY1.FromKey = "STKKEY";
         oFK_PRTTRNA_STKKEY1.ToProdFamAndTable = "Inventory.PRTSTK";
         oFK_PRTTRNA_STKKEY1.ToKey = "STKKEY";
         oFK_PRTTRNA_STKKEY1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_STKKEY1",oFK_PRTTRNA_STKKEY1);
        }
        // Define FK_PRTTRNA_TRNEMP relationship
        if (!oFKRelationships.ContainsKey("FK_PRTTRNA_TRNEMP1"))
        { 
            Welririx.Core.Data.CRelation oFK_PRTTRNA_TRNEMP1 = new Welririx.Core.Data.CRelation();
         oFK_PRTTRNA_TRNEMP1.Name= "FK_PRTTRNA_TRNEMP";
         oFK_PRTTRNA_TRNEMP1.FromProdFamAndTable = "Inventory.PRTTRNA";
         oFK_PRTTRNA_TRNEMP1.FromKey = "TRNEMP";
         oFK_PRTTRNA_TRNEMP1.ToProdFamAndTable = "Resources.EMPLOYEE";
         oFK_PRTTRNA_TRNEMP1.ToKey = "EMPID";
         oFK_PRTTRNA_TRNEMP1.CommonID = "StockAdjustmentTransactions";
            oFKRelationships.Add("FK_PRTTRNA_TRNEMP1",oFK_PRTTRNA_TRNEMP1);
        }

        return lResult;
    }

    //Function to return the underlining table definition.
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Welririx.Core.Result oResult = Welririx.Core.Result.Success;
        if (m_SchemaTable == null)
        {
            lock(m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    oTable = new Welririx.Core.Data.SchemaTable();
                            oTable.Name = "PRTTRNA";
                            oTable.Owner = "Inventory";
                            oTable.CommonID = "StockAdjustmentTransaction";
                            oTable.ProductFamily = "Inventory";
                            oTable.HasNullRec = true;
                            oTable.Moniker = "Welririx.Inventory.StockAdjustmentTransaction";
                            oTable.TableType = Welririx.Core.Data.TableType.Transaction;
                        
                    Welririx.Core.Data.SchemaColumn o_ADDBY = new Welririx.Core.Data.SchemaColumn();
                            o_ADDBY.Name = "ADDBY";
                            o_ADDBY.CommonID = "AddedBy";
                            o_ADDBY.DataType = "V";
                            o_ADDBY.ParentObject = oTable;
                            o_ADDBY.Length = 30;
                            o_ADDBY.UseSearchOrder = 0;
                            o_ADDBY.ShowSearchOrder = 0;
                            o_ADDBY.DefaultValue = @"";
                            o_ADDBY.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY",o_ADDBY);
                    Welririx.Core.Data.SchemaColumn o_ADDDTTM = new Welririx.Core.Data.SchemaColumn();
                            o_ADDDTTM.Name = "ADDDTTM";
                            o_ADDDTTM.CommonID = "AddedDateTime";
                            o_ADDDTTM.DataType = "T";
                            o_ADDDTTM.ParentObject = oTable;
                            o_ADDDTTM.Length = 0;
                            o_ADDDTTM.UseSearchOrder = 0;
                            o_ADDDTTM.ShowSearchOrder = 0;
                            o_ADDDTTM.DefaultValue = @"GETDATE()";
                            o_ADDDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM",o_ADDDTTM);
                    Welririx.Core.Data.SchemaColumn o_ADJQTY = new Welririx.Core.Data.SchemaColumn();
                            o_ADJQTY.Name = "ADJQTY";
                            o_ADJQTY.CommonID = "AdjustmentQuantity";
                            o_ADJQTY.DataType = "F";
                            o_ADJQTY.ParentObject = oTable;
                            o_ADJQTY.Length = 0;
                            o_ADJQTY.UseSearchOrder = 0;
                            o_ADJQTY.ShowSearchOrder = 0;
                            o_ADJQTY.DefaultValue = @"";
                            o_ADJQTY.HasCheckConstraint = false;
                    oTable.Columns.Add("ADJQTY",o_ADJQTY);
                    Welririx.Core.Data.SchemaColumn o_ADTNO = new Welririx.Core.Data.SchemaColumn();
                            o_ADTNO.Name = "ADTNO";
                            o_ADTNO.CommonID = "AuditNumber";
                            o_ADTNO.DataType = "I";
                            o_ADTNO.ParentObject = oTable;
                            o_ADTNO.Length = 0;
                            o_ADTNO.UseSearchOrder = 0;
                            o_ADTNO.ShowSearchOrder = 0;
                            o_ADTNO.DefaultValue = @"1";
                            o_ADTNO.HasCheckConstraint = false;
                            o_ADTNO.FKey = "Inventory.PRTADT";
                            o_ADTNO.FKeyAsCommonID = "Inventory.StockAudit";
                            o_ADTNO.FKeyColName = "ADTNO";
                    oTable.Columns.Add("ADTNO",o_ADTNO);
                    Welririx.Core.Data.SchemaColumn o_COMMENTS = new Welririx.Core.Data.SchemaColumn();
                            o_COMMENTS.Name = "COMMENTS";
                            o_COMMENTS.CommonID = "Comments";
                            o_COMMENTS.DataType = "L";
                            o_COMMENTS.ParentObject = oTable;
                            o_COMMENTS.Length = 0;
                            o_COMMENTS.UseSearchOrder = 0;
                            o_COMMENTS.ShowSearchOrder = 0;
                            o_COMMENTS.DefaultValue = @"";
                            o_COMMENTS.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS",o_COMMENTS);
                    Welririx.Core.Data.SchemaColumn o_COMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
                            o_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                            o_COMMENTS_SEARCH.CommonID = "";
                            o_COMMENTS_SEARCH.DataType = "V";
                            o_COMMENTS_SEARCH.ParentObject = oTable;
                            o_COMMENTS_SEARCH.Length = 2000;
                            o_COMMENTS_SEARCH.UseSearchOrder = 0;
                            o_COMMENTS_SEARCH.ShowSearchOrder = 0;
                            o_COMMENTS_SEARCH.DefaultValue = @"";
                            o_COMMENTS_SEARCH.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS_SEARCH",o_COMMENTS_SEARCH);
                    Welririx.Core.Data.SchemaColumn o_DSTBGTKEY = new Welririx.Core.Data.SchemaColumn();
                            o_DSTBGTKEY.Name = "DSTBGTKEY";
                            o_DSTBGTKEY.CommonID = "DestinationBudgetKey";
                            o_DSTBGTKEY.DataType = "I";
                            o_DSTBGTKEY.ParentObject = oTable;
                            o_DSTBGTKEY.Length = 0;
                            o_DSTBGTKEY.UseSearchOrder = 0;
                            o_DSTBGTKEY.ShowSearchOrder = 0;
                            o_DSTBGTKEY.DefaultValue = @"1";
                            o_DSTBGTKEY.HasCheckConstraint = false;
                            o_DSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
                            o_DSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                            o_DSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                    oTable.Columns.Add("DSTBGTKEY",o_DSTBGTKEY);
                    Welririx.Core.Data.SchemaColumn o_DSTBGTNO = new Welririx.Core.Data.SchemaColumn();
                            o_DSTBGTNO.Name = "DSTBGTNO";
                            o_DSTBGTNO.CommonID = "DestinationBudgetNumber";
                            o_DSTBGTNO.DataType = "V";
                            o_DSTBGTNO.ParentObject = oTable;
                            o_DSTBGTNO.Length = 24;
                            o_DSTBGTNO.UseSearchOrder = 0;
                            o_DSTBGTNO.ShowSearchOrder = 0;
                            o_DSTBGTNO.DefaultValue = @"";
                            o_DSTBGTNO.HasCheckConstraint = false;
                    oTable.Columns.Add("DSTBGTNO",o_DSTBGTNO);
                    Welririx.Core.Data.SchemaColumn o_ADJCSTONLY = new Welririx.Core.Data.SchemaColumn();
                            o_ADJCSTONLY.Name = "ADJCSTONLY";
                            o_ADJCSTONLY.CommonID = "IsCostAdjustment";
                            o_ADJCSTONLY.DataType = "V";
                            o_ADJCSTONLY.ParentObject = oTable;
                            o_ADJCSTONLY.Length = 1;
                            o_ADJCSTONLY.UseSearchOrder = 0;
                            o_ADJCSTONLY.ShowSearchOrder = 0;
                            o_ADJCSTONLY.DefaultValue = @"N";
                            o_ADJCSTONLY.HasCheckConstraint = true;
                    oTable.Columns.Add("ADJCSTONLY",o_ADJCSTONLY);
                    Welririx.Core.Data.SchemaColumn o_MODBY = new Welririx.Core.Data.SchemaColumn();
                            o_MODBY.Name = "MODBY";
                            o_MODBY.CommonID = "LastModifiedBy";
                            o_MODBY.DataType = "V";
                            o_MODBY.ParentObject = oTable;
                            o_MODBY.Length = 30;
                            o_MODBY.UseSearchOrder = 0;
                            o_MODBY.ShowSearchOrder = 0;
                            o_MODBY.DefaultValue = @"";
                            o_MODBY.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY",o_MODBY);
                    Welririx.Core.Data.SchemaColumn o_MODDTTM = new Welririx.Core.Data.SchemaColumn();
                            o_MODDTTM.Name = "MODDTTM";
                            o_MODDTTM.CommonID = "LastModifiedDateTime";
                            o_MODDTTM.DataType = "T";
                            o_MODDTTM.ParentObject = oTable;
                            o_MODDTTM.Length = 0;
                            o_MODDTTM.UseSearchOrder = 0;
                            o_MODDTTM.ShowSearchOrder = 0;
                            o_MODDTTM.DefaultValue = @"";
                            o_MODDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM",o_MODDTTM);
                    Welririx.Core.Data.SchemaColumn o_TRNQTY = new Welririx.Core.Data.SchemaColumn();
                            o_TRNQTY.Name = "TRNQTY";
                            o_TRNQTY.CommonID = "Quantity";
                            o_TRNQTY.DataType = "F";
                            o_TRNQTY.ParentObject = oTable;
                            o_TRNQTY.Length = 0;
                            o_TRNQTY.UseSearchOrder = 0;
                            o_TRNQTY.ShowSearchOrder = 0;
                            o_TRNQTY.DefaultValue = @"";
                            o_TRNQTY.HasCheckConstraint = false;
                    oTable.Columns.Add("TRNQTY",o_TRNQTY);
                    Welririx.Core.Data.SchemaColumn o_REAS = new Welririx.Core.Data.SchemaColumn();
                            o_REAS.Name = "REAS";
                            o_REAS.CommonID = "Reason";
                            o_REAS.DataType = "V";
                            o_REAS.ParentObject = oTable;
                            o_REAS.Length = 10;
                            o_REAS.UseSearchOrder = 0;
                            o_REAS.ShowSearchOrder = 0;
                            o_REAS.DefaultValue = @" ";
                            o_REAS.HasCheckConstraint = false;
                            o_REAS.FKey = "Inventory.PRTTRREAS";
                            o_REAS.FKeyAsCommonID = "Inventory.PartTransReason";
                            o_REAS.FKeyColName = "CODE";
                    oTable.Columns.Add("REAS",o_REAS);
                    Welririx.Core.Data.SchemaColumn o_SRCBGTKEY = new Welririx.Core.Data.SchemaColumn();
                            o_SRCBGTKEY.Name = "SRCBGTKEY";
                            o_SRCBGTKEY.CommonID = "SourceBudgetKey";
                            o_SRCBGTKEY.DataType = "I";
                            o_SRCBGTKEY.ParentObject = oTable;
                            o_SRCBGTKEY.Length = 0;
                            o_SRCBGTKEY.UseSearchOrder = 0;
                            o_SRCBGTKEY.ShowSearchOrder = 0;
                            o_SRCBGTKEY.DefaultValue = @"1";
                            o_SRCBGTKEY.HasCheckConstraint = false;
                            o_SRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
                            o_SRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                            o_SRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                    oTable.Columns.Add("SRCBGTKEY",o_SRCBGTKEY);
                    Welririx.Core.Data.SchemaColumn o_SRCBGTNO = new Welririx.Core.Data.SchemaColumn();
                            o_SRCBGTNO.Name = "SRCBGTNO";
                            o_SRCBGTNO.CommonID = "SourceBudgetNumber";
                            o_SRCBGTNO.DataType = "V";
                            o_SRCBGTNO.ParentObject = oTable;
                            o_SRCBGTNO.Length = 24;
                            o_SRCBGTNO.UseSearchOrder = 0;
                            o_SRCBGTNO.ShowSearchOrder = 0;
                            o_SRCBGTNO.DefaultValue = @"";
                            o_SRCBGTNO.HasCheckConstraint = false;
                    oTable.Columns.Add("SRCBGTNO",o_SRCBGTNO);
                    Welririx.Core.Data.SchemaColumn o_STKAREAKEY = new Welririx.Core.Data.SchemaColumn();
                            o_STKAREAKEY.Name = "STKAREAKEY";
                            o_STKAREAKEY.CommonID = "StockArea";
                            o_STKAREAKEY.DataType = "I";
                            o_STKAREAKEY.ParentObject = oTable;
                            o_STKAREAKEY.Length = 0;
                            o_STKAREAKEY.UseSearchOrder = 0;
                            o_STKAREAKEY.ShowSearchOrder = 0;
                            o_STKAREAKEY.DefaultValue = @"1";
                            o_STKAREAKEY.HasCheckConstraint = false;
                            o_STKAREAKEY.FKey = "Inventory.PRTAREA";
                            o_STKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
                            o_STKAREAKEY.FKeyColName = "STKAREAKEY";
                    oTable.Columns.Add("STKAREAKEY",o_STKAREAKEY);
                    Welririx.Core.Data.SchemaColumn o_STKKEY = new Welririx.Core.Data.SchemaColumn();
                            o_STKKEY.Name = "STKKEY";
                            o_STKKEY.CommonID = "StockInformation";
                            o_STKKEY.DataType = "I";
                            o_STKKEY.ParentObject = oTable;
                            o_STKKEY.Length = 0;
                            o_STKKEY.UseSearchOrder = 0;
                            o_STKKEY.ShowSearchOrder = 0;
                            o_STKKEY.DefaultValue = @"1";
                            o_STKKEY.HasCheckConstraint = false;
                            o_STKKEY.FKey = "Inventory.PRTSTK";
                            o_STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
                            o_STKKEY.FKeyColName = "STKKEY";
                    oTable.Columns.Add("STKKEY",o_STKKEY);
                    Welririx.Core.Data.SchemaColumn o_TRNEMP = new Welririx.Core.Data.SchemaColumn();
                            o_TRNEMP.Name = "TRNEMP";
                            o_TRNEMP.CommonID = "TransactionBy";
                            o_TRNEMP.DataType = "V";
                            o_TRNEMP.ParentObject = oTable;
                            o_TRNEMP.Length = 12;
                            o_TRNEMP.UseSearchOrder = 0;
                            o_TRNEMP.ShowSearchOrder = 0;
                            o_TRNEMP.DefaultValue = @" ";
                            o_TRNEMP.HasCheckConstraint = false;
                            o_TRNEMP.FKey = "Resources.EMPLOYEE";
                            o_TRNEMP.FKeyAsCommonID = "Resources.Employee";
                            o_TRNEMP.FKeyColName = "EMPID";
                    oTable.Columns.Add("TRNEMP",o_TRNEMP);
                    Welririx.Core.Data.SchemaColumn o_TRNDTTM = new Welririx.Core.Data.SchemaColumn();
                            o_TRNDTTM.Name = "TRNDTTM";
                            o_TRNDTTM.CommonID = "TransactionDateTime";
                            o_TRNDTTM.DataType = "T";
                            o_TRNDTTM.ParentObject = oTable;
                            o_TRNDTTM.Length = 0;
                            o_TRNDTTM.UseSearchOrder = 0;
                            o_TRNDTTM.ShowSearchOrder = 0;
                            o_TRNDTTM.DefaultValue = @"";
                            o_TRNDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("TRNDTTM",o_TRNDTTM);
                    Welririx.Core.Data.SchemaColumn o_TRNNO = new Welririx.Core.Data.SchemaColumn();
                            o_TRNNO.Name = "TRNNO";
                            o_TRNNO.CommonID = "TransactionNumber";
                            o_TRNNO.DataType = "I";
                            o_TRNNO.ParentObject = oTable;
                            o_TRNNO.Length = 0;
                            o_TRNNO.UseSearchOrder = 0;
                            o_TRNNO.ShowSearchOrder = 0;
                            o_TRNNO.DefaultValue = @"";
                            o_TRNNO.HasCheckConstraint = false;
                            o_TRNNO.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("TRNNO");
                    oTable.Columns.Add("TRNNO",o_TRNNO);
                    Welririx.Core.Data.SchemaColumn o_UNITCST = new Welririx.Core.Data.SchemaColumn();
                            o_UNITCST.Name = "UNITCST";
                            o_UNITCST.CommonID = "UnitCost";
                            o_UNITCST.DataType = "C";
                            o_UNITCST.ParentObject = oTable;
                            o_UNITCST.Length = 0;
                            o_UNITCST.UseSearchOrder = 0;
                            o_UNITCST.ShowSearchOrder = 0;
                            o_UNITCST.DefaultValue = @"";
                            o_UNITCST.HasCheckConstraint = false;
                    oTable.Columns.Add("UNITCST",o_UNITCST);
                    m_SchemaTable = oTable;
                }
            }
        }
        oTable = m_SchemaTable;
        return oResult;
    }

    //Function to return child table name given the child table key.
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        
        return null;
    }

    //Fill up the underlining table definition.
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Result oResult = Result.Success;
        oTable = null;
        oResult = StockAdjustmentTransactionBase.GetSchemaTable(out oTable);
        if (oResult.IsSuccess == true)
        {
            oResult = AppendParentClassColumnsToSchema(ref oTable);
        }
        return oResult;
    }

    //Set the value of a specific DataColumn to external variable
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
        Result oResult = Result.Success;
        switch( name.ToUpper() )
        {
            case "ADDBY": // AddedBy
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.ADDBY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("ADDBY");
                        _stockAdjustmentTransactionBaseData.ADDBY = (string) value;
                        InternalOnPropertyChanged("ADDBY",_stockAdjustmentTransactionBaseData.ADDBY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "ADDDTTM": // AddedDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _stockAdjustmentTransactionBaseData.ADDDTTM)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("ADDDTTM");
                        _stockAdjustmentTransactionBaseData.ADDDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM",_stockAdjustmentTransactionBaseData.ADDDTTM);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
                }
                break;
            case "ADJCSTONLY": // IsCostAdjustment
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.ADJCSTONLY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("ADJCSTONLY");
                        _stockAdjustmentTransactionBaseData.ADJCSTONLY = (string) value;
                        InternalOnPropertyChanged("ADJCSTONLY",_stockAdjustmentTransactionBaseData.ADJCSTONLY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("ADJCSTONLY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("ADJCSTONLY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "ADJQTY": // AdjustmentQuantity
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is double)
                {
                    if ((double)value != _stockAdjustmentTransactionBaseData.ADJQTY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("ADJQTY");
                        _stockAdjustmentTransactionBaseData.ADJQTY = (double) value;
                        InternalOnPropertyChanged("ADJQTY",_stockAdjustmentTransactionBaseData.ADJQTY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("ADJQTY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("ADJQTY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",System.Convert.ToString(value)));
                }
                break;
            case "ADTNO": // AuditNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.ADTNO)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("ADTNO");
                        _stockAdjustmentTransactionBaseData.ADTNO = (int) value;
                        InternalOnPropertyChanged("ADTNO",_stockAdjustmentTransactionBaseData.ADTNO);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("ADTNO");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("ADTNO");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "COMMENTS": // Comments
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.COMMENTS)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("COMMENTS");
                        _stockAdjustmentTransactionBaseData.COMMENTS = (string) value;
                        InternalOnPropertyChanged("COMMENTS",_stockAdjustmentTransactionBaseData.COMMENTS);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("COMMENTS");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("COMMENTS");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "COMMENTS_SEARCH": // Comments
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.COMMENTS_SEARCH)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("COMMENTS_SEARCH");
                        _stockAdjustmentTransactionBaseData.COMMENTS_SEARCH = (string) value;
                        InternalOnPropertyChanged("COMMENTS", _stockAdjustmentTransactionBaseData.COMMENTS);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("COMMENTS_SEARCH");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "DSTBGTKEY": // DestinationBudgetKey
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.DSTBGTKEY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
                        _stockAdjustmentTransactionBaseData.DSTBGTKEY = (int) value;
                        InternalOnPropertyChanged("DSTBGTKEY",_stockAdjustmentTransactionBaseData.DSTBGTKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("DSTBGTKEY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "DSTBGTNO": // DestinationBudgetNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.DSTBGTNO)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("DSTBGTNO");
                        _stockAdjustmentTransactionBaseData.DSTBGTNO = (string) value;
                        InternalOnPropertyChanged("DSTBGTNO",_stockAdjustmentTransactionBaseData.DSTBGTNO);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("DSTBGTNO");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTNO");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "MODBY": // LastModifiedBy
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.MODBY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("MODBY");
                        _stockAdjustmentTransactionBaseData.MODBY = (string) value;
                        InternalOnPropertyChanged("MODBY",_stockAdjustmentTransactionBaseData.MODBY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "MODDTTM": // LastModifiedDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _stockAdjustmentTransactionBaseData.MODDTTM)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("MODDTTM");
                        _stockAdjustmentTransactionBaseData.MODDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("MODDTTM",_stockAdjustmentTransactionBaseData.MODDTTM);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
                }
                break;
            case "REAS": // Reason
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.REAS)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("REAS");
                        _stockAdjustmentTransactionBaseData.REAS = (string) value;
                        InternalOnPropertyChanged("REAS",_stockAdjustmentTransactionBaseData.REAS);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("REAS");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("REAS");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "SRCBGTKEY": // SourceBudgetKey
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.SRCBGTKEY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
                        _stockAdjustmentTransactionBaseData.SRCBGTKEY = (int) value;
                        InternalOnPropertyChanged("SRCBGTKEY",_stockAdjustmentTransactionBaseData.SRCBGTKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("SRCBGTKEY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "SRCBGTNO": // SourceBudgetNumber
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.SRCBGTNO)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("SRCBGTNO");
                        _stockAdjustmentTransactionBaseData.SRCBGTNO = (string) value;
                        InternalOnPropertyChanged("SRCBGTNO",_stockAdjustmentTransactionBaseData.SRCBGTNO);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("SRCBGTNO");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTNO");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "STKAREAKEY": // StockArea
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.STKAREAKEY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("STKAREAKEY");
                        _stockAdjustmentTransactionBaseData.STKAREAKEY = (int) value;
                        InternalOnPropertyChanged("STKAREAKEY",_stockAdjustmentTransactionBaseData.STKAREAKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("STKAREAKEY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("STKAREAKEY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "STKKEY": // StockInformation
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.STKKEY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("STKKEY");
                        _stockAdjustmentTransactionBaseData.STKKEY = (int) value;
                        InternalOnPropertyChanged("STKKEY",_stockAdjustmentTransactionBaseData.STKKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("STKKEY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("STKKEY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "TRNDTTM": // TransactionDateTime
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _stockAdjustmentTransactionBaseData.TRNDTTM)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("TRNDTTM");
                        _stockAdjustmentTransactionBaseData.TRNDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("TRNDTTM",_stockAdjustmentTransactionBaseData.TRNDTTM);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("TRNDTTM");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("TRNDTTM");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
                }
                break;
            case "TRNEMP": // TransactionBy
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is string)
                {
                    if ((string)value != _stockAdjustmentTransactionBaseData.TRNEMP)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("TRNEMP");
                        _stockAdjustmentTransactionBaseData.TRNEMP = (string) value;
                        InternalOnPropertyChanged("TRNEMP",_stockAdjustmentTransactionBaseData.TRNEMP);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("TRNEMP");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("TRNEMP");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
                }
                break;
            case "TRNNO": // TransactionNumber
                if (value is int)
                {
                    if ((int)value != _stockAdjustmentTransactionBaseData.TRNNO)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("TRNNO");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _stockAdjustmentTransactionBaseData.TRNNO = (int) value;
                        this.NotifyParent();
                        InternalOnPropertyChanged("TRNNO",_stockAdjustmentTransactionBaseData.TRNNO);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("TRNNO");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
                }
                break;
            case "TRNQTY": // Quantity
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is double)
                {
                    if ((double)value != _stockAdjustmentTransactionBaseData.TRNQTY)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("TRNQTY");
                        _stockAdjustmentTransactionBaseData.TRNQTY = (double) value;
                        InternalOnPropertyChanged("TRNQTY",_stockAdjustmentTransactionBaseData.TRNQTY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("TRNQTY");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("TRNQTY");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",System.Convert.ToString(value)));
                }
                break;
            case "UNITCST": // UnitCost
                if (CanAutoLoad(name)) { LoadByKey();}
                if (value is decimal)
                {
                    if ((decimal)value != _stockAdjustmentTransactionBaseData.UNITCST)
                    {
                        _stockAdjustmentTransactionBaseData.SetDirty("UNITCST");
                        _stockAdjustmentTransactionBaseData.UNITCST = System.Math.Round((decimal) value,4);
                        InternalOnPropertyChanged("UNITCST",_stockAdjustmentTransactionBaseData.UNITCST);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _stockAdjustmentTransactionBaseData.SetNull("UNITCST");
                    }
                    else
                    {
                        _stockAdjustmentTransactionBaseData.SetNotNull("UNITCST");
                    }
                }
                else
                {
                    oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",System.Convert.ToString(value)));
                }
                break;
            default :
               oResult = base.SetDataValue(name, value);
                break;
        }
        return oResult;
    }


    //Set all column in the data structure to thier null value as defined in Data_Definition.xml
    public override void SetDefaultValues()
    {
        _stockAdjustmentTransactionBaseData.ADDBY = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _stockAdjustmentTransactionBaseData.ADJCSTONLY = @"N";
        _stockAdjustmentTransactionBaseData.ADJQTY = NullDefault.DoubleDefault;
        _stockAdjustmentTransactionBaseData.ADTNO = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.COMMENTS = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.MODBY = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _stockAdjustmentTransactionBaseData.REAS = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.STKKEY = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
        _stockAdjustmentTransactionBaseData.TRNEMP = NullDefault.StringDefault;
        _stockAdjustmentTransactionBaseData.TRNNO = NullDefault.IntDefault;
        _stockAdjustmentTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
        _stockAdjustmentTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
        base.SetDefaultValues();
    }

    #endregion
}
}
