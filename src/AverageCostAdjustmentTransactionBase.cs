namespace Welririx.Inventory
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Inventory;
    using Welririx.Resources;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    public interface IAverageCostAdjustmentTransactionBase : ITransactionCore {
        decimal AdjustedCost { get; set; }
        bool IsAreaAvgCostAdjustment { get; set; }
    }
    
    
    [GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AverageCostAdjustmentTransactionBase : TransactionCore, IAverageCostAdjustmentTransactionBase
    {
        
        protected static SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        private AverageCostAdjustmentTransactionBaseData _averageCostAdjustmentTransactionBaseData = new AverageCostAdjustmentTransactionBaseData();
        
        public AverageCostAdjustmentTransactionBase()
        {
            this.m_sTableName = "PRTTRNCA";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));
            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            this.SetDefaultValues();
        }
        
        public AverageCostAdjustmentTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.m_sTableName = "PRTTRNCA";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));
            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            this.SetDefaultValues();
        }
        
        public virtual decimal AdjustedCost
        {
            get
            {
                if (this.CanAutoLoad("ADJCOST"))
                {
                    this.LoadByKey();
                }
                return this._averageCostAdjustmentTransactionBaseData.ADJCOST;
            }
            set
            {
                if (this.CanAutoLoad("ADJCOST"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((this._averageCostAdjustmentTransactionBaseData.ADJCOST != value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("ADJCOST");
                    isDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNull("ADJCOST");
                    this._averageCostAdjustmentTransactionBaseData.ADJCOST = NullDefault.DecimalDefault;
                }
                else
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADJCOST");
                    this._averageCostAdjustmentTransactionBaseData.ADJCOST = Math.Round(value, 4);
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("ADJCOST", this._averageCostAdjustmentTransactionBaseData.ADJCOST);
                }
            }
        }
        
        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                return this._averageCostAdjustmentTransactionBaseData.COMMENTS;
            }
            set
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((this._averageCostAdjustmentTransactionBaseData.COMMENTS != value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("COMMENTS");
                    isDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNull("COMMENTS");
                    this._averageCostAdjustmentTransactionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("COMMENTS");
                    this._averageCostAdjustmentTransactionBaseData.COMMENTS = value;
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("COMMENTS", this._averageCostAdjustmentTransactionBaseData.COMMENTS);
                }
            }
        }
        
        public virtual IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    this.LoadByKey();
                }
                Result aResult = null;
                IComponent theComponent = null;
                if ((this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY == NullDefault.IntDefault))
                {
                    this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = 1;
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
                }
                aResult = this.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref theComponent, true);
                if ((aResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED))
                {
                    ((IBudgetNumberBase)(theComponent)).BudgetNumberKey = this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY;
                    return ((IBudgetNumber)(theComponent));
                }
                if ((theComponent != null))
                {
                    this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase)(theComponent)).BudgetNumberKey;
                    this.InternalOnPropertyChanged("DSTBGTKEY", this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY);
                }
                return ((IBudgetNumber)(theComponent));
            }
            set
            {
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if (((value == null) 
                            && (this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY != ((IBudgetNumberBase)(value)).BudgetNumberKey)))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
                    isDirty = true;
                }
                if (((value == null) 
                            || (((IBudgetNumberBase)(value)).BudgetNumberKey == 0)))
                {
                    this.RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ((IComponent)(value)));
                    this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase)(value)).BudgetNumberKey;
                }
                this._averageCostAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("DSTBGTKEY", this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY);
                }
            }
        }
        
        public virtual bool IsAreaAvgCostAdjustment
        {
            get
            {
                if (this.CanAutoLoad("ADJAREAAVGCOST"))
                {
                    this.LoadByKey();
                }
                return (this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST == "Y");
            }
            set
            {
                if (this.CanAutoLoad("ADJAREAAVGCOST"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST != (value ? "Y" : "N")))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("ADJAREAAVGCOST");
                    isDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNull("ADJAREAAVGCOST");
                    this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST = "N";
                }
                else
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADJAREAAVGCOST");
                    this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST = value ? "Y" : "N";
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("ADJAREAAVGCOST", this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST);
                }
            }
        }
        
        public virtual IPartTransReason Reason
        {
            get
            {
                if (this.CanAutoLoad("REAS"))
                {
                    this.LoadByKey();
                }
                Result aResult = null;
                IComponent theComponent = null;
                if ((this._averageCostAdjustmentTransactionBaseData.REAS == NullDefault.StringDefault))
                {
                    this._averageCostAdjustmentTransactionBaseData.REAS = " ";
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("REAS");
                }
                aResult = this.GetChild("Welririx.Inventory.PartTransReason", "Reason", ref theComponent, true);
                if ((aResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED))
                {
                    ((IComponentCode)(theComponent)).Code = this._averageCostAdjustmentTransactionBaseData.REAS;
                    return ((IPartTransReason)(theComponent));
                }
                if ((theComponent != null))
                {
                    this._averageCostAdjustmentTransactionBaseData.REAS = ((IComponentCode)(theComponent)).Code;
                    this.InternalOnPropertyChanged("REAS", this._averageCostAdjustmentTransactionBaseData.REAS);
                }
                return ((IPartTransReason)(theComponent));
            }
            set
            {
                if (this.CanAutoLoad("REAS"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if (((value == null) 
                            && (this._averageCostAdjustmentTransactionBaseData.REAS != NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (this._averageCostAdjustmentTransactionBaseData.REAS != ((IComponentCode)(value)).Code)))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("REAS");
                    isDirty = true;
                }
                if (((value == null) 
                            || (((IComponentCode)(value)).Code == "")))
                {
                    this.RemoveChild("Welririx.Inventory.PartTransReason", "Reason");
                    this._averageCostAdjustmentTransactionBaseData.REAS = " ";
                }
                else
                {
                    this.SetChild("Welririx.Inventory.PartTransReason", "Reason", ((IComponent)(value)));
                    this._averageCostAdjustmentTransactionBaseData.REAS = ((IComponentCode)(value)).Code;
                }
                this._averageCostAdjustmentTransactionBaseData.SetNotNull("REAS");
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("REAS", this._averageCostAdjustmentTransactionBaseData.REAS);
                }
            }
        }
        
        public virtual IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    this.LoadByKey();
                }
                Result aResult = null;
                IComponent theComponent = null;
                if ((this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY == NullDefault.IntDefault))
                {
                    this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = 1;
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
                }
                aResult = this.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref theComponent, true);
                if ((aResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED))
                {
                    ((IBudgetNumberBase)(theComponent)).BudgetNumberKey = this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY;
                    return ((IBudgetNumber)(theComponent));
                }
                if ((theComponent != null))
                {
                    this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase)(theComponent)).BudgetNumberKey;
                    this.InternalOnPropertyChanged("SRCBGTKEY", this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY);
                }
                return ((IBudgetNumber)(theComponent));
            }
            set
            {
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if (((value == null) 
                            && (this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY != ((IBudgetNumberBase)(value)).BudgetNumberKey)))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
                    isDirty = true;
                }
                if (((value == null) 
                            || (((IBudgetNumberBase)(value)).BudgetNumberKey == 0)))
                {
                    this.RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ((IComponent)(value)));
                    this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase)(value)).BudgetNumberKey;
                }
                this._averageCostAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("SRCBGTKEY", this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY);
                }
            }
        }
        
        public virtual decimal TotalCostAdjustment
        {
            get
            {
                if (this.CanAutoLoad("TOTCSTADJ"))
                {
                    this.LoadByKey();
                }
                return this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ;
            }
            set
            {
                if (this.CanAutoLoad("TOTCSTADJ"))
                {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ != value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("TOTCSTADJ");
                    isDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNull("TOTCSTADJ");
                    this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ = NullDefault.DecimalDefault;
                }
                else
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("TOTCSTADJ");
                    this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ = Math.Round(value, 4);
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("TOTCSTADJ", this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ);
                }
            }
        }
        
        public virtual int TransactionNumber
        {
            get
            {
                return this._averageCostAdjustmentTransactionBaseData.TRNNO;
            }
            set
            {
                bool notifyParentOfChange = false;
                bool isDirty = false;
                if ((this._averageCostAdjustmentTransactionBaseData.TRNNO != value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("TRNNO");
                    isDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParentOfChange = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNull("TRNNO");
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = value;
                }
                if (notifyParentOfChange)
                {
                    this.NotifyParent();
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("TRNNO", this._averageCostAdjustmentTransactionBaseData.TRNNO);
                }
            }
        }
        
        public virtual ITransactionListing TransactionNumber_Reference
        {
            get
            {
                Result aResult = null;
                IComponent theComponent = null;
                if ((this._averageCostAdjustmentTransactionBaseData.TRNNO == NullDefault.IntDefault))
                {
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = 1;
                    this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                }
                aResult = this.GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref theComponent, true);
                if ((aResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED))
                {
                    ((ITransactionListingBase)(theComponent)).TransactionNumber = this._averageCostAdjustmentTransactionBaseData.TRNNO;
                    return ((ITransactionListing)(theComponent));
                }
                if ((theComponent != null))
                {
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = ((ITransactionListingBase)(theComponent)).TransactionNumber;
                    this.InternalOnPropertyChanged("TRNNO", this._averageCostAdjustmentTransactionBaseData.TRNNO);
                }
                return ((ITransactionListing)(theComponent));
            }
            set
            {
                bool notifyParentOfChange = false;
                bool isDirty = false;
                if (((value == null) 
                            && (this._averageCostAdjustmentTransactionBaseData.TRNNO != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._averageCostAdjustmentTransactionBaseData.TRNNO != ((ITransactionListingBase)(value)).TransactionNumber)))
                {
                    this._averageCostAdjustmentTransactionBaseData.SetDirty("TRNNO");
                    isDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParentOfChange = true;
                }
                if (((value == null) 
                            || (((ITransactionListingBase)(value)).TransactionNumber == 0)))
                {
                    this.RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = 1;
                }
                else
                {
                    this.SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ((IComponent)(value)));
                    this._averageCostAdjustmentTransactionBaseData.TRNNO = ((ITransactionListingBase)(value)).TransactionNumber;
                }
                this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                if (notifyParentOfChange)
                {
                    this.NotifyParent();
                }
                if (isDirty)
                {
                    this.InternalOnPropertyChanged("TRNNO", this._averageCostAdjustmentTransactionBaseData.TRNNO);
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
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _averageCostAdjustmentTransactionBaseData;
            }
        }
        
        protected override Result CheckAllRequired()
        {
            Result finalResult = Result.Success;
            Result aResult = Result.Success;
            finalResult = base.CheckAllRequired();
            return finalResult;
        }
        
        protected override Result CheckChildrenInDatabase()
        {
            Result finalResult = Result.Success;
            Result aResult = Result.Success;
            finalResult = base.CheckChildrenInDatabase();
            if ((this.DestinationBudgetKey != null))
            {
                aResult = ((IComponent)(DestinationBudgetKey)).CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    finalResult = finalResult.Add(new Result(6559000, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                            "DestinationBudgetKey"})));
                    finalResult = finalResult.Add(aResult);
                }
                else if ((this.IsDirty("DSTBGTKEY") 
                            && (!((IComponent)(this.DestinationBudgetKey)).IsEffective 
                            && ((IReadOnlyComponent)(this.DestinationBudgetKey)).IsLoaded)))
                {
                    finalResult = finalResult.Add(new Result(2029, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "DestinationBudgetKey"})));
                }
                else
                {
                    DestinationBudgetKey = DestinationBudgetKey;
                }
            }
            if ((this.Reason != null))
            {
                aResult = ((IComponent)(Reason)).CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    finalResult = finalResult.Add(new Result(6559001, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                            "Reason"})));
                    finalResult = finalResult.Add(aResult);
                }
                else if ((this.IsDirty("REAS") 
                            && (!((IComponent)(this.Reason)).IsEffective 
                            && ((IReadOnlyComponent)(this.Reason)).IsLoaded)))
                {
                    finalResult = finalResult.Add(new Result(2029, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "Reason"})));
                }
                else
                {
                    Reason = Reason;
                }
            }
            if ((this.SourceBudgetKey != null))
            {
                aResult = ((IComponent)(SourceBudgetKey)).CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    finalResult = finalResult.Add(new Result(6559002, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                            "SourceBudgetKey"})));
                    finalResult = finalResult.Add(aResult);
                }
                else if ((this.IsDirty("SRCBGTKEY") 
                            && (!((IComponent)(this.SourceBudgetKey)).IsEffective 
                            && ((IReadOnlyComponent)(this.SourceBudgetKey)).IsLoaded)))
                {
                    finalResult = finalResult.Add(new Result(2029, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "SourceBudgetKey"})));
                }
                else
                {
                    SourceBudgetKey = SourceBudgetKey;
                }
            }
            if ((this.TransactionNumber_Reference != null))
            {
                aResult = ((IComponent)(TransactionNumber_Reference)).CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    finalResult = finalResult.Add(new Result(6559004, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                            "TransactionNumber_Reference"})));
                    finalResult = finalResult.Add(aResult);
                }
                else if ((this.IsDirty("TRNNO") 
                            && (!((IComponent)(this.TransactionNumber_Reference)).IsEffective 
                            && ((IReadOnlyComponent)(this.TransactionNumber_Reference)).IsLoaded)))
                {
                    finalResult = finalResult.Add(new Result(2029, ResultTypeConstants.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "TransactionNumber_Reference"})));
                }
                else
                {
                    TransactionNumber_Reference = TransactionNumber_Reference;
                }
            }
            return finalResult;
        }
        
        public override object GetDataValue(string name)
        {
            object theValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.ADDDTTM;
                    break;
                case "ADJAREAAVGCOST":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST;
                    break;
                case "ADJCOST":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.ADJCOST;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    theValue = this._averageCostAdjustmentTransactionBaseData.COMMENTS_SEARCH;
                    break;
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY;
                    break;
                case "DSTBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.DSTBGTNO;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.MODDTTM;
                    break;
                case "REAS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.REAS;
                    break;
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY;
                    break;
                case "SRCBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.SRCBGTNO;
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.STKKEY;
                    break;
                case "TOTCSTADJ":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ;
                    break;
                case "TRNDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.TRNDTTM;
                    break;
                case "TRNEMP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    theValue = this._averageCostAdjustmentTransactionBaseData.TRNEMP;
                    break;
                case "TRNNO":
                    theValue = this._averageCostAdjustmentTransactionBaseData.TRNNO;
                    break;
                default:
                    theValue = base.GetDataValue(name);
                    break;
            }
            return theValue;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result aResult = Result.Success;
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_DSTBGTKEY1"))
            {
                CRelation aRelationFK_PRTTRNCADSTBGTKEY = new CRelation();
                aRelationFK_PRTTRNCADSTBGTKEY.Name = "FK_PRTTRNCA_DSTBGTKEY";
                aRelationFK_PRTTRNCADSTBGTKEY.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCADSTBGTKEY.FromKey = "DSTBGTKEY";
                aRelationFK_PRTTRNCADSTBGTKEY.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                aRelationFK_PRTTRNCADSTBGTKEY.ToKey = "BUDGETNUMBERKEY";
                aRelationFK_PRTTRNCADSTBGTKEY.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_DSTBGTKEY1", aRelationFK_PRTTRNCADSTBGTKEY);
            }
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_REAS1"))
            {
                CRelation aRelationFK_PRTTRNCAREAS = new CRelation();
                aRelationFK_PRTTRNCAREAS.Name = "FK_PRTTRNCA_REAS";
                aRelationFK_PRTTRNCAREAS.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCAREAS.FromKey = "REAS";
                aRelationFK_PRTTRNCAREAS.ToProdFamAndTable = "Inventory.PRTTRREAS";
                aRelationFK_PRTTRNCAREAS.ToKey = "CODE";
                aRelationFK_PRTTRNCAREAS.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_REAS1", aRelationFK_PRTTRNCAREAS);
            }
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_SRCBGTKEY1"))
            {
                CRelation aRelationFK_PRTTRNCASRCBGTKEY = new CRelation();
                aRelationFK_PRTTRNCASRCBGTKEY.Name = "FK_PRTTRNCA_SRCBGTKEY";
                aRelationFK_PRTTRNCASRCBGTKEY.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCASRCBGTKEY.FromKey = "SRCBGTKEY";
                aRelationFK_PRTTRNCASRCBGTKEY.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                aRelationFK_PRTTRNCASRCBGTKEY.ToKey = "BUDGETNUMBERKEY";
                aRelationFK_PRTTRNCASRCBGTKEY.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_SRCBGTKEY1", aRelationFK_PRTTRNCASRCBGTKEY);
            }
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_STKAREAKEY1"))
            {
                CRelation aRelationFK_PRTTRNCASTKAREAKEY = new CRelation();
                aRelationFK_PRTTRNCASTKAREAKEY.Name = "FK_PRTTRNCA_STKAREAKEY";
                aRelationFK_PRTTRNCASTKAREAKEY.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCASTKAREAKEY.FromKey = "STKAREAKEY";
                aRelationFK_PRTTRNCASTKAREAKEY.ToProdFamAndTable = "Inventory.PRTAREA";
                aRelationFK_PRTTRNCASTKAREAKEY.ToKey = "STKAREAKEY";
                aRelationFK_PRTTRNCASTKAREAKEY.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_STKAREAKEY1", aRelationFK_PRTTRNCASTKAREAKEY);
            }
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_STKKEY1"))
            {
                CRelation aRelationFK_PRTTRNCASTKKEY = new CRelation();
                aRelationFK_PRTTRNCASTKKEY.Name = "FK_PRTTRNCA_STKKEY";
                aRelationFK_PRTTRNCASTKKEY.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCASTKKEY.FromKey = "STKKEY";
                aRelationFK_PRTTRNCASTKKEY.ToProdFamAndTable = "Inventory.PRTSTK";
                aRelationFK_PRTTRNCASTKKEY.ToKey = "STKKEY";
                aRelationFK_PRTTRNCASTKKEY.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_STKKEY1", aRelationFK_PRTTRNCASTKKEY);
            }
            if (!((Welririx.Core.ResourcePool)(oFKRelationships)).ContainsKey("FK_PRTTRNCA_TRNEMP1"))
            {
                CRelation aRelationFK_PRTTRNCATRNEMP = new CRelation();
                aRelationFK_PRTTRNCATRNEMP.Name = "FK_PRTTRNCA_TRNEMP";
                aRelationFK_PRTTRNCATRNEMP.FromProdFamAndTable = "Inventory.PRTTRNCA";
                aRelationFK_PRTTRNCATRNEMP.FromKey = "TRNEMP";
                aRelationFK_PRTTRNCATRNEMP.ToProdFamAndTable = "Resources.EMPLOYEE";
                aRelationFK_PRTTRNCATRNEMP.ToKey = "EMPID";
                aRelationFK_PRTTRNCATRNEMP.CommonID = "AverageCostAdjustmentTransactions";
                ((Welririx.Core.ResourcePool)(oFKRelationships)).Add("FK_PRTTRNCA_TRNEMP1", aRelationFK_PRTTRNCATRNEMP);
            }
            return aResult;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result aResult = Result.Success;
            bool gotSync = false;
            if ((m_SchemaTable == null))
            {
                System.Object tempLock = m_SchemaTableSync;
                try
                {
                    System.Threading.Monitor.Enter(tempLock, ref gotSync);
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTTRNCA";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "AverageCostAdjustmentTransaction";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.AverageCostAdjustmentTransaction";
                        oTable.TableType = ((TableType)(((TableType.Standard 
                                    | TableType.Transaction) 
                                    | TableType.UpgradeAlterColumn)));
                        SchemaColumn aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "ADDBY";
                        aSchemaColumn.CommonID = "AddedBy";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = ((short)(30));
                        aSchemaColumn.UseSearchOrder = ((short)(0));
                        aSchemaColumn.ShowSearchOrder = ((short)(0));
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", aSchemaColumn);
                        SchemaColumn aSchemaColumn1 = new SchemaColumn();
                        aSchemaColumn1.Name = "ADDDTTM";
                        aSchemaColumn1.CommonID = "AddedDateTime";
                        aSchemaColumn1.DataType = "T";
                        aSchemaColumn1.ParentObject = oTable;
                        aSchemaColumn1.Length = ((short)(0));
                        aSchemaColumn1.UseSearchOrder = ((short)(0));
                        aSchemaColumn1.ShowSearchOrder = ((short)(0));
                        aSchemaColumn1.DefaultValue = "GETDATE()";
                        aSchemaColumn1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", aSchemaColumn1);
                        SchemaColumn aSchemaColumn2 = new SchemaColumn();
                        aSchemaColumn2.Name = "ADJCOST";
                        aSchemaColumn2.CommonID = "AdjustedCost";
                        aSchemaColumn2.DataType = "C";
                        aSchemaColumn2.ParentObject = oTable;
                        aSchemaColumn2.Length = ((short)(0));
                        aSchemaColumn2.UseSearchOrder = ((short)(0));
                        aSchemaColumn2.ShowSearchOrder = ((short)(0));
                        aSchemaColumn2.DefaultValue = "";
                        aSchemaColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADJCOST", aSchemaColumn2);
                        SchemaColumn aSchemaColumn3 = new SchemaColumn();
                        aSchemaColumn3.Name = "COMMENTS";
                        aSchemaColumn3.CommonID = "Comments";
                        aSchemaColumn3.DataType = "L";
                        aSchemaColumn3.ParentObject = oTable;
                        aSchemaColumn3.Length = ((short)(0));
                        aSchemaColumn3.UseSearchOrder = ((short)(0));
                        aSchemaColumn3.ShowSearchOrder = ((short)(0));
                        aSchemaColumn3.DefaultValue = "";
                        aSchemaColumn3.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", aSchemaColumn3);
                        SchemaColumn aSchemaColumn4 = new SchemaColumn();
                        aSchemaColumn4.Name = "COMMENTS_SEARCH";
                        aSchemaColumn4.CommonID = "";
                        aSchemaColumn4.DataType = "V";
                        aSchemaColumn4.ParentObject = oTable;
                        aSchemaColumn4.Length = ((short)(2000));
                        aSchemaColumn4.UseSearchOrder = ((short)(0));
                        aSchemaColumn4.ShowSearchOrder = ((short)(0));
                        aSchemaColumn4.DefaultValue = "";
                        aSchemaColumn4.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", aSchemaColumn4);
                        SchemaColumn aSchemaColumn5 = new SchemaColumn();
                        aSchemaColumn5.Name = "DSTBGTKEY";
                        aSchemaColumn5.CommonID = "DestinationBudgetKey";
                        aSchemaColumn5.DataType = "I";
                        aSchemaColumn5.ParentObject = oTable;
                        aSchemaColumn5.Length = ((short)(0));
                        aSchemaColumn5.UseSearchOrder = ((short)(0));
                        aSchemaColumn5.ShowSearchOrder = ((short)(0));
                        aSchemaColumn5.DefaultValue = "1";
                        aSchemaColumn5.HasCheckConstraint = false;
                        aSchemaColumn5.FKey = "Resources.BUDGETNUMBER";
                        aSchemaColumn5.FKeyAsCommonID = "Resources.BudgetNumber";
                        aSchemaColumn5.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("DSTBGTKEY", aSchemaColumn5);
                        SchemaColumn aSchemaColumn6 = new SchemaColumn();
                        aSchemaColumn6.Name = "DSTBGTNO";
                        aSchemaColumn6.CommonID = "DestinationBudgetNumber";
                        aSchemaColumn6.DataType = "V";
                        aSchemaColumn6.ParentObject = oTable;
                        aSchemaColumn6.Length = ((short)(24));
                        aSchemaColumn6.UseSearchOrder = ((short)(0));
                        aSchemaColumn6.ShowSearchOrder = ((short)(0));
                        aSchemaColumn6.DefaultValue = "";
                        aSchemaColumn6.HasCheckConstraint = false;
                        oTable.Columns.Add("DSTBGTNO", aSchemaColumn6);
                        SchemaColumn aSchemaColumn7 = new SchemaColumn();
                        aSchemaColumn7.Name = "ADJAREAAVGCOST";
                        aSchemaColumn7.CommonID = "IsAreaAvgCostAdjustment";
                        aSchemaColumn7.DataType = "V";
                        aSchemaColumn7.ParentObject = oTable;
                        aSchemaColumn7.Length = ((short)(1));
                        aSchemaColumn7.UseSearchOrder = ((short)(0));
                        aSchemaColumn7.ShowSearchOrder = ((short)(0));
                        aSchemaColumn7.DefaultValue = "N";
                        aSchemaColumn7.HasCheckConstraint = true;
                        oTable.Columns.Add("ADJAREAAVGCOST", aSchemaColumn7);
                        SchemaColumn aSchemaColumn8 = new SchemaColumn();
                        aSchemaColumn8.Name = "MODBY";
                        aSchemaColumn8.CommonID = "LastModifiedBy";
                        aSchemaColumn8.DataType = "V";
                        aSchemaColumn8.ParentObject = oTable;
                        aSchemaColumn8.Length = ((short)(30));
                        aSchemaColumn8.UseSearchOrder = ((short)(0));
                        aSchemaColumn8.ShowSearchOrder = ((short)(0));
                        aSchemaColumn8.DefaultValue = "";
                        aSchemaColumn8.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", aSchemaColumn8);
                        SchemaColumn aSchemaColumn9 = new SchemaColumn();
                        aSchemaColumn9.Name = "MODDTTM";
                        aSchemaColumn9.CommonID = "LastModifiedDateTime";
                        aSchemaColumn9.DataType = "T";
                        aSchemaColumn9.ParentObject = oTable;
                        aSchemaColumn9.Length = ((short)(0));
                        aSchemaColumn9.UseSearchOrder = ((short)(0));
                        aSchemaColumn9.ShowSearchOrder = ((short)(0));
                        aSchemaColumn9.DefaultValue = "";
                        aSchemaColumn9.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", aSchemaColumn9);
                        SchemaColumn aSchemaColumn10 = new SchemaColumn();
                        aSchemaColumn10.Name = "REAS";
                        aSchemaColumn10.CommonID = "Reason";
                        aSchemaColumn10.DataType = "V";
                        aSchemaColumn10.ParentObject = oTable;
                        aSchemaColumn10.Length = ((short)(10));
                        aSchemaColumn10.UseSearchOrder = ((short)(0));
                        aSchemaColumn10.ShowSearchOrder = ((short)(0));
                        aSchemaColumn10.DefaultValue = " ";
                        aSchemaColumn10.HasCheckConstraint = false;
                        aSchemaColumn10.FKey = "Inventory.PRTTRREAS";
                        aSchemaColumn10.FKeyAsCommonID = "Inventory.PartTransReason";
                        aSchemaColumn10.FKeyColName = "CODE";
                        oTable.Columns.Add("REAS", aSchemaColumn10);
                        SchemaColumn aSchemaColumn11 = new SchemaColumn();
                        aSchemaColumn11.Name = "SRCBGTKEY";
                        aSchemaColumn11.CommonID = "SourceBudgetKey";
                        aSchemaColumn11.DataType = "I";
                        aSchemaColumn11.ParentObject = oTable;
                        aSchemaColumn11.Length = ((short)(0));
                        aSchemaColumn11.UseSearchOrder = ((short)(0));
                        aSchemaColumn11.ShowSearchOrder = ((short)(0));
                        aSchemaColumn11.DefaultValue = "1";
                        aSchemaColumn11.HasCheckConstraint = false;
                        aSchemaColumn11.FKey = "Resources.BUDGETNUMBER";
                        aSchemaColumn11.FKeyAsCommonID = "Resources.BudgetNumber";
                        aSchemaColumn11.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("SRCBGTKEY", aSchemaColumn11);
                        SchemaColumn aSchemaColumn12 = new SchemaColumn();
                        aSchemaColumn12.Name = "SRCBGTNO";
                        aSchemaColumn12.CommonID = "SourceBudgetNumber";
                        aSchemaColumn12.DataType = "V";
                        aSchemaColumn12.ParentObject = oTable;
                        aSchemaColumn12.Length = ((short)(24));
                        aSchemaColumn12.UseSearchOrder = ((short)(0));
                        aSchemaColumn12.ShowSearchOrder = ((short)(0));
                        aSchemaColumn12.DefaultValue = "";
                        aSchemaColumn12.HasCheckConstraint = false;
                        oTable.Columns.Add("SRCBGTNO", aSchemaColumn12);
                        SchemaColumn aSchemaColumn13 = new SchemaColumn();
                        aSchemaColumn13.Name = "STKAREAKEY";
                        aSchemaColumn13.CommonID = "StockArea";
                        aSchemaColumn13.DataType = "I";
                        aSchemaColumn13.ParentObject = oTable;
                        aSchemaColumn13.Length = ((short)(0));
                        aSchemaColumn13.UseSearchOrder = ((short)(0));
                        aSchemaColumn13.ShowSearchOrder = ((short)(0));
                        aSchemaColumn13.DefaultValue = "1";
                        aSchemaColumn13.HasCheckConstraint = false;
                        aSchemaColumn13.FKey = "Inventory.PRTAREA";
                        aSchemaColumn13.FKeyAsCommonID = "Inventory.StockArea";
                        aSchemaColumn13.FKeyColName = "STKAREAKEY";
                        oTable.Columns.Add("STKAREAKEY", aSchemaColumn13);
                        SchemaColumn aSchemaColumn14 = new SchemaColumn();
                        aSchemaColumn14.Name = "STKKEY";
                        aSchemaColumn14.CommonID = "StockInformation";
                        aSchemaColumn14.DataType = "I";
                        aSchemaColumn14.ParentObject = oTable;
                        aSchemaColumn14.Length = ((short)(0));
                        aSchemaColumn14.UseSearchOrder = ((short)(0));
                        aSchemaColumn14.ShowSearchOrder = ((short)(0));
                        aSchemaColumn14.DefaultValue = "1";
                        aSchemaColumn14.HasCheckConstraint = false;
                        aSchemaColumn14.FKey = "Inventory.PRTSTK";
                        aSchemaColumn14.FKeyAsCommonID = "Inventory.StockInformation";
                        aSchemaColumn14.FKeyColName = "STKKEY";
                        oTable.Columns.Add("STKKEY", aSchemaColumn14);
                        SchemaColumn aSchemaColumn15 = new SchemaColumn();
                        aSchemaColumn15.Name = "TOTCSTADJ";
                        aSchemaColumn15.CommonID = "TotalCostAdjustment";
                        aSchemaColumn15.DataType = "C";
                        aSchemaColumn15.ParentObject = oTable;
                        aSchemaColumn15.Length = ((short)(0));
                        aSchemaColumn15.UseSearchOrder = ((short)(0));
                        aSchemaColumn15.ShowSearchOrder = ((short)(0));
                        aSchemaColumn15.DefaultValue = "";
                        aSchemaColumn15.HasCheckConstraint = false;
                        oTable.Columns.Add("TOTCSTADJ", aSchemaColumn15);
                        SchemaColumn aSchemaColumn16 = new SchemaColumn();
                        aSchemaColumn16.Name = "TRNEMP";
                        aSchemaColumn16.CommonID = "TransactionBy";
                        aSchemaColumn16.DataType = "V";
                        aSchemaColumn16.ParentObject = oTable;
                        aSchemaColumn16.Length = ((short)(12));
                        aSchemaColumn16.UseSearchOrder = ((short)(0));
                        aSchemaColumn16.ShowSearchOrder = ((short)(0));
                        aSchemaColumn16.DefaultValue = " ";
                        aSchemaColumn16.HasCheckConstraint = false;
                        aSchemaColumn16.FKey = "Resources.EMPLOYEE";
                        aSchemaColumn16.FKeyAsCommonID = "Resources.Employee";
                        aSchemaColumn16.FKeyColName = "EMPID";
                        oTable.Columns.Add("TRNEMP", aSchemaColumn16);
                        SchemaColumn aSchemaColumn17 = new SchemaColumn();
                        aSchemaColumn17.Name = "TRNDTTM";
                        aSchemaColumn17.CommonID = "TransactionDateTime";
                        aSchemaColumn17.DataType = "T";
                        aSchemaColumn17.ParentObject = oTable;
                        aSchemaColumn17.Length = ((short)(0));
                        aSchemaColumn17.UseSearchOrder = ((short)(0));
                        aSchemaColumn17.ShowSearchOrder = ((short)(0));
                        aSchemaColumn17.DefaultValue = "";
                        aSchemaColumn17.HasCheckConstraint = false;
                        oTable.Columns.Add("TRNDTTM", aSchemaColumn17);
                        SchemaColumn aSchemaColumn18 = new SchemaColumn();
                        aSchemaColumn18.Name = "TRNNO";
                        aSchemaColumn18.CommonID = "TransactionNumber";
                        aSchemaColumn18.DataType = "I";
                        aSchemaColumn18.ParentObject = oTable;
                        aSchemaColumn18.Length = ((short)(0));
                        aSchemaColumn18.UseSearchOrder = ((short)(0));
                        aSchemaColumn18.ShowSearchOrder = ((short)(0));
                        aSchemaColumn18.DefaultValue = "";
                        aSchemaColumn18.HasCheckConstraint = false;
                        aSchemaColumn18.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("TRNNO");
                        oTable.Columns.Add("TRNNO", aSchemaColumn18);
                        m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (gotSync)
                    {
                        System.Threading.Monitor.Exit(tempLock);
                    }
                }
            }
            oTable = m_SchemaTable;
            return aResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result aResult = Result.Success;
            oTable = null;
            aResult = GetSchemaTable(out oTable);
            if (aResult.IsSuccess)
            {
                aResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return aResult;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result aResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.ADDBY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("ADDBY");
                            this._averageCostAdjustmentTransactionBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._averageCostAdjustmentTransactionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._averageCostAdjustmentTransactionBaseData.ADDDTTM))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("ADDDTTM");
                            this._averageCostAdjustmentTransactionBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._averageCostAdjustmentTransactionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADJAREAAVGCOST":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("ADJAREAAVGCOST");
                            this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST = ((string)(value));
                            this.InternalOnPropertyChanged("ADJAREAAVGCOST", this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("ADJAREAAVGCOST");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADJAREAAVGCOST");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADJCOST":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is decimal))
                    {
                        if (((decimal)(value) != this._averageCostAdjustmentTransactionBaseData.ADJCOST))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("ADJCOST");
                            this._averageCostAdjustmentTransactionBaseData.ADJCOST = Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("ADJCOST", this._averageCostAdjustmentTransactionBaseData.ADJCOST);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("ADJCOST");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("ADJCOST");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.COMMENTS))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("COMMENTS");
                            this._averageCostAdjustmentTransactionBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._averageCostAdjustmentTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.COMMENTS_SEARCH))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("COMMENTS_SEARCH");
                            this._averageCostAdjustmentTransactionBaseData.COMMENTS_SEARCH = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._averageCostAdjustmentTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
                            this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("DSTBGTKEY", this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.DSTBGTNO))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("DSTBGTNO");
                            this._averageCostAdjustmentTransactionBaseData.DSTBGTNO = ((string)(value));
                            this.InternalOnPropertyChanged("DSTBGTNO", this._averageCostAdjustmentTransactionBaseData.DSTBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("DSTBGTNO");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("DSTBGTNO");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.MODBY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("MODBY");
                            this._averageCostAdjustmentTransactionBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._averageCostAdjustmentTransactionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._averageCostAdjustmentTransactionBaseData.MODDTTM))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("MODDTTM");
                            this._averageCostAdjustmentTransactionBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._averageCostAdjustmentTransactionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "REAS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.REAS))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("REAS");
                            this._averageCostAdjustmentTransactionBaseData.REAS = ((string)(value));
                            this.InternalOnPropertyChanged("REAS", this._averageCostAdjustmentTransactionBaseData.REAS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("REAS");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("REAS");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
                            this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("SRCBGTKEY", this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTNO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.SRCBGTNO))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("SRCBGTNO");
                            this._averageCostAdjustmentTransactionBaseData.SRCBGTNO = ((string)(value));
                            this.InternalOnPropertyChanged("SRCBGTNO", this._averageCostAdjustmentTransactionBaseData.SRCBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("SRCBGTNO");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("SRCBGTNO");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._averageCostAdjustmentTransactionBaseData.STKAREAKEY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("STKAREAKEY");
                            this._averageCostAdjustmentTransactionBaseData.STKAREAKEY = ((int)(value));
                            this.InternalOnPropertyChanged("STKAREAKEY", this._averageCostAdjustmentTransactionBaseData.STKAREAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._averageCostAdjustmentTransactionBaseData.STKKEY))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("STKKEY");
                            this._averageCostAdjustmentTransactionBaseData.STKKEY = ((int)(value));
                            this.InternalOnPropertyChanged("STKKEY", this._averageCostAdjustmentTransactionBaseData.STKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TOTCSTADJ":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is decimal))
                    {
                        if (((decimal)(value) != this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("TOTCSTADJ");
                            this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ = Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("TOTCSTADJ", this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("TOTCSTADJ");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("TOTCSTADJ");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TRNDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._averageCostAdjustmentTransactionBaseData.TRNDTTM))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("TRNDTTM");
                            this._averageCostAdjustmentTransactionBaseData.TRNDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("TRNDTTM", this._averageCostAdjustmentTransactionBaseData.TRNDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("TRNDTTM");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNDTTM");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TRNEMP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._averageCostAdjustmentTransactionBaseData.TRNEMP))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("TRNEMP");
                            this._averageCostAdjustmentTransactionBaseData.TRNEMP = ((string)(value));
                            this.InternalOnPropertyChanged("TRNEMP", this._averageCostAdjustmentTransactionBaseData.TRNEMP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("TRNEMP");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNEMP");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TRNNO":
                    if ((value is int))
                    {
                        if (((int)(value) != this._averageCostAdjustmentTransactionBaseData.TRNNO))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetDirty("TRNNO");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._averageCostAdjustmentTransactionBaseData.TRNNO = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("TRNNO", this._averageCostAdjustmentTransactionBaseData.TRNNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            this._averageCostAdjustmentTransactionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                        aResult = new Result(28011, ResultTypeConstants.SchemaError, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    aResult = base.SetDataValue(name, value);
                    break;
            }
            return aResult;
        }
        
        public override void SetDefaultValues()
        {
            this._averageCostAdjustmentTransactionBaseData.ADDBY = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._averageCostAdjustmentTransactionBaseData.ADJAREAAVGCOST = "N";
            this._averageCostAdjustmentTransactionBaseData.ADJCOST = NullDefault.DecimalDefault;
            this._averageCostAdjustmentTransactionBaseData.COMMENTS = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
            this._averageCostAdjustmentTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.MODBY = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._averageCostAdjustmentTransactionBaseData.REAS = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
            this._averageCostAdjustmentTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
            this._averageCostAdjustmentTransactionBaseData.STKKEY = NullDefault.IntDefault;
            this._averageCostAdjustmentTransactionBaseData.TOTCSTADJ = NullDefault.DecimalDefault;
            this._averageCostAdjustmentTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
            this._averageCostAdjustmentTransactionBaseData.TRNEMP = NullDefault.StringDefault;
            this._averageCostAdjustmentTransactionBaseData.TRNNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>The names of the columns of AverageCostAdjustmentTransactionBaseData.</summary>
        public static class ColumnNames
        {
            public const string ADDBY = "ADDBY";
            public const string ADDDTTM = "ADDDTTM";
            public const string ADJAREAAVGCOST = "ADJAREAAVGCOST";
            public const string ADJCOST = "ADJCOST";
            public const string COMMENTS = "COMMENTS";
            public const string COMMENTS_SEARCH = "COMMENTS_SEARCH";
            public const string DSTBGTKEY = "DSTBGTKEY";
            public const string DSTBGTNO = "DSTBGTNO";
            public const string MODBY = "MODBY";
            public const string MODDTTM = "MODDTTM";
            public const string REAS = "REAS";
            public const string SRCBGTKEY = "SRCBGTKEY";
            public const string SRCBGTNO = "SRCBGTNO";
            public const string STKAREAKEY = "STKAREAKEY";
            public const string STKKEY = "STKKEY";
            public const string TOTCSTADJ = "TOTCSTADJ";
            public const string TRNDTTM = "TRNDTTM";
            public const string TRNEMP = "TRNEMP";
            public const string TRNNO = "TRNNO";
        }

        [GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
        public class AverageCostAdjustmentTransactionBaseData : ComponentData<AverageCostAdjustmentTransactionBase.AverageCostAdjustmentTransactionBaseData>
        {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string ADJAREAAVGCOST;
            
            public decimal ADJCOST;
            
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
            
            public decimal TOTCSTADJ;
            
            public System.DateTime TRNDTTM;
            
            public string TRNEMP;
            
            public int TRNNO;
            
            public AverageCostAdjustmentTransactionBaseData() : 
                    base(19)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int theIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        theIndex = 0;
                        break;
                    case "ADDDTTM":
                        theIndex = 1;
                        break;
                    case "ADJAREAAVGCOST":
                        theIndex = 2;
                        break;
                    case "ADJCOST":
                        theIndex = 3;
                        break;
                    case "COMMENTS":
                        theIndex = 4;
                        break;
                    case "COMMENTS_SEARCH":
                        theIndex = 5;
                        break;
                    case "DSTBGTKEY":
                        theIndex = 6;
                        break;
                    case "DSTBGTNO":
                        theIndex = 7;
                        break;
                    case "MODBY":
                        theIndex = 8;
                        break;
                    case "MODDTTM":
                        theIndex = 9;
                        break;
                    case "REAS":
                        theIndex = 10;
                        break;
                    case "SRCBGTKEY":
                        theIndex = 11;
                        break;
                    case "SRCBGTNO":
                        theIndex = 12;
                        break;
                    case "STKAREAKEY":
                        theIndex = 13;
                        break;
                    case "STKKEY":
                        theIndex = 14;
                        break;
                    case "TOTCSTADJ":
                        theIndex = 15;
                        break;
                    case "TRNDTTM":
                        theIndex = 16;
                        break;
                    case "TRNEMP":
                        theIndex = 17;
                        break;
                    case "TRNNO":
                        theIndex = 18;
                        break;
                }
                return theIndex;
            }
            
            protected override void Copy(AverageCostAdjustmentTransactionBase.AverageCostAdjustmentTransactionBaseData from, AverageCostAdjustmentTransactionBase.AverageCostAdjustmentTransactionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADJAREAAVGCOST = from.ADJAREAAVGCOST;
                to.ADJCOST = from.ADJCOST;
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
                to.TOTCSTADJ = from.TOTCSTADJ;
                to.TRNDTTM = from.TRNDTTM;
                to.TRNEMP = from.TRNEMP;
                to.TRNNO = from.TRNNO;
            }
        }
    }
}
