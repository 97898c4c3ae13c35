#pragma warning disable 1591

namespace Welririx.Inventory {
    public interface IStockInformationCollectionBase : Welririx.Core.Business.IComponentCollection {
        int AuditDefinition { get; set; }
        int Part { get; set; }
        int StockArea { get; set; }
        int StockLocation { get; set; }
    }

    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Rev 8.4.0.0", "8.4.0.0")]
    public class StockInformationCollectionBase : Welririx.Core.Business.ComponentCollection, IStockInformationCollectionBase {
        
        private StockInformationBase.StockInformationBaseData _stockInformationBaseData = new StockInformationBase.StockInformationBaseData();
        
        #region Constructors

        public StockInformationCollectionBase() : 
                base() {
            this.m_sTableName = "PRTSTK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "DELETED"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PRTKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKAREAKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKLOCKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ADTKEY", "ADTKEY", "PRTADTDF"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKLOCKEY", "STKLOCKEY", "PRTLOC"));
            this.SetDefaultValues();
        }

        public StockInformationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PRTSTK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "DELETED"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PRTKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKAREAKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKLOCKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ADTKEY", "ADTKEY", "PRTADTDF"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKLOCKEY", "STKLOCKEY", "PRTLOC"));
            this.SetDefaultValues();
        }

        #endregion
        
        #region Public Properties

        protected override string ChildMoniker {
            get {
                return "Welririx.Inventory.StockInformation";
            }
        }

        public virtual int AuditDefinition {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("ADTKEY")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.ADTKEY;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("ADTKEY")) {
                    this.LoadByKey();
                }

                bool notify = false;

                if ((this._stockInformationBaseData.ADTKEY != value)) {
                    this._stockInformationBaseData.SetDirty("ADTKEY");
                    notify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("ADTKEY");
                    this._stockInformationBaseData.ADTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("ADTKEY");
                    this._stockInformationBaseData.ADTKEY = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("ADTKEY", this._stockInformationBaseData.ADTKEY);
                }
            }
        }

        public virtual string HeightUnitOfMeasure {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("HTUM")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.HTUM;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("HTUM")) {
                    this.LoadByKey();
                }

                bool notify = false;

                if ((this._stockInformationBaseData.HTUM != value)) {
                    this._stockInformationBaseData.SetDirty("HTUM");
                    notify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("HTUM");
                    this._stockInformationBaseData.HTUM = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("HTUM");
                    this._stockInformationBaseData.HTUM = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("HTUM", this._stockInformationBaseData.HTUM);
                }
            }
        }

        public virtual string IssueUnitOfMeasure {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("ISSUM")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.ISSUM;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("ISSUM")) {
                    this.LoadByKey();
                }

                bool notify = false;

                if ((this._stockInformationBaseData.ISSUM != value)) {
                    this._stockInformationBaseData.SetDirty("ISSUM");
                    notify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("ISSUM");
                    this._stockInformationBaseData.ISSUM = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("ISSUM");
                    this._stockInformationBaseData.ISSUM = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("ISSUM", this._stockInformationBaseData.ISSUM);
                }
            }
        }

        public virtual int Part {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("PRTKEY")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.PRTKEY;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("PRTKEY")) {
                    this.LoadByKey();
                }

                bool notify = false;
                    
                if ((this._stockInformationBaseData.PRTKEY != value)) {
                    this._stockInformationBaseData.SetDirty("PRTKEY");
                    notify = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.StockInformationKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("PRTKEY");
                    this._stockInformationBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("PRTKEY");
                    this._stockInformationBaseData.PRTKEY = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("PRTKEY", this._stockInformationBaseData.PRTKEY);
                }
            }
        }

        public virtual string PartLedger {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("LEDGER")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.LEDGER;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("LEDGER")) {
                    this.LoadByKey();
                }

                bool notify = false;

                if ((this._stockInformationBaseData.LEDGER != value)) {
                    this._stockInformationBaseData.SetDirty("LEDGER");
                    notify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("LEDGER");
                    this._stockInformationBaseData.LEDGER = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("LEDGER");
                    this._stockInformationBaseData.LEDGER = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("LEDGER", this._stockInformationBaseData.LEDGER);
                }
            }
        }

        public virtual int StockArea {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("STKAREAKEY")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.STKAREAKEY;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("STKAREAKEY")) {
                    this.LoadByKey();
                }

                bool notify = false;
                    
                if ((this._stockInformationBaseData.STKAREAKEY != value)) {
                    this._stockInformationBaseData.SetDirty("STKAREAKEY");
                    notify = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.StockInformationKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("STKAREAKEY");
                    this._stockInformationBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("STKAREAKEY");
                    this._stockInformationBaseData.STKAREAKEY = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("STKAREAKEY", this._stockInformationBaseData.STKAREAKEY);
                }
            }
        }

        public virtual int StockInformationKey {
            get {
                return this._stockInformationBaseData.STKKEY;
            }
            set {

                bool notifyParent = false;
                bool notify = false;

                if ((this._stockInformationBaseData.STKKEY != value)) {
                    this._stockInformationBaseData.SetDirty("STKKEY");
                    notify = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("STKKEY");
                    this._stockInformationBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("STKKEY");
                    this._stockInformationBaseData.STKKEY = value;
                }
                if (notifyParent) {
                    this.NotifyParent();
                }
                if (notify) {
                    this.InternalOnPropertyChanged("STKKEY", this._stockInformationBaseData.STKKEY);
                }
            }
        }

        public virtual int StockLocation {
            get {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("STKLOCKEY")) {
                    this.LoadByKey();
                }
                return this._stockInformationBaseData.STKLOCKEY;
            }
            set {
                // Auto-load if not loaded.
                if (this.CanAutoLoad("STKLOCKEY")) {
                    this.LoadByKey();
                }

                bool notify = false;

                if ((this._stockInformationBaseData.STKLOCKEY != value)) {
                    this._stockInformationBaseData.SetDirty("STKLOCKEY");
                    notify = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.StockInformationKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._stockInformationBaseData.SetNull("STKLOCKEY");
                    this._stockInformationBaseData.STKLOCKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._stockInformationBaseData.SetNotNull("STKLOCKEY");
                    this._stockInformationBaseData.STKLOCKEY = value;
                }
                if (notify) {
                    this.InternalOnPropertyChanged("STKLOCKEY", this._stockInformationBaseData.STKLOCKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "Inventory Control";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._stockInformationBaseData;
            }
        }

        #endregion
        
        #region Public Methods

        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ADTKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.ADTKEY;
                    break;
                case "HTUM":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.HTUM;
                    break;
                case "ISSUM":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.ISSUM;
                    break;
                case "LEDGER":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.LEDGER;
                    break;
                case "PRTKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.PRTKEY;
                    break;
                case "STKAREAKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    result = this._stockInformationBaseData.STKKEY;
                    break;
                case "STKLOCKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    result = this._stockInformationBaseData.STKLOCKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            return StockInformationBase.GetSchemaTable(out oTable);
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            oTable = null;
            return StockInformationBase.GetSchemaTable(out oTable);
        }

        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADTKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._stockInformationBaseData.ADTKEY)) {
                            this._stockInformationBaseData.SetDirty("ADTKEY");
                            this._stockInformationBaseData.ADTKEY = (int)(value);
                            this.InternalOnPropertyChanged("ADTKEY", this._stockInformationBaseData.ADTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("ADTKEY");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("ADTKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "HTUM":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._stockInformationBaseData.HTUM)) {
                            this._stockInformationBaseData.SetDirty("HTUM");
                            this._stockInformationBaseData.HTUM = ((string)(value));
                            this.InternalOnPropertyChanged("HTUM", this._stockInformationBaseData.HTUM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("HTUM");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("HTUM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ISSUM":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._stockInformationBaseData.ISSUM)) {
                            this._stockInformationBaseData.SetDirty("ISSUM");
                            this._stockInformationBaseData.ISSUM = ((string)(value));
                            this.InternalOnPropertyChanged("ISSUM", this._stockInformationBaseData.ISSUM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("ISSUM");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("ISSUM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "LEDGER":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._stockInformationBaseData.LEDGER)) {
                            this._stockInformationBaseData.SetDirty("LEDGER");
                            this._stockInformationBaseData.LEDGER = ((string)(value));
                            this.InternalOnPropertyChanged("LEDGER", this._stockInformationBaseData.LEDGER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("LEDGER");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("LEDGER");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "PRTKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._stockInformationBaseData.PRTKEY)) {
                            this._stockInformationBaseData.SetDirty("PRTKEY");
                            this.IsValid = false;
                            this._stockInformationBaseData.PRTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("PRTKEY", this._stockInformationBaseData.PRTKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("STKKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("PRTKEY");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STKAREAKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._stockInformationBaseData.STKAREAKEY)) {
                            this._stockInformationBaseData.SetDirty("STKAREAKEY");
                            this.IsValid = false;
                            this._stockInformationBaseData.STKAREAKEY = ((int)(value));
                            this.InternalOnPropertyChanged("STKAREAKEY", this._stockInformationBaseData.STKAREAKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("STKKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("STKAREAKEY");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STKKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._stockInformationBaseData.STKKEY)) {
                            this._stockInformationBaseData.SetDirty("STKKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._stockInformationBaseData.STKKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("STKKEY", this._stockInformationBaseData.STKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("STKKEY");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STKLOCKEY":
                    // Auto-load if not loaded.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._stockInformationBaseData.STKLOCKEY)) {
                            this._stockInformationBaseData.SetDirty("STKLOCKEY");
                            this.IsValid = false;
                            this._stockInformationBaseData.STKLOCKEY = ((int)(value));
                            this.InternalOnPropertyChanged("STKLOCKEY", this._stockInformationBaseData.STKLOCKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("STKKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._stockInformationBaseData.SetNull("STKLOCKEY");
                        }
                        else {
                            this._stockInformationBaseData.SetNotNull("STKLOCKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(0x6D6BL, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            
            return result;
        }

        public override void SetDefaultValues() {
            this._stockInformationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._stockInformationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.ADTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._stockInformationBaseData.AREAAVGCST = Welririx.Core.Business.NullDefault.DecimalDefault;
            this._stockInformationBaseData.AUTOREQ = "N";
            this._stockInformationBaseData.AVERAGECST = Welririx.Core.Business.NullDefault.DecimalDefault;
            this._stockInformationBaseData.BIDPERIOD = Welririx.Core.Business.NullDefault.ShortDefault;
            this._stockInformationBaseData.CANORD = "N";
            this._stockInformationBaseData.CARRYCST = Welririx.Core.Business.NullDefault.DecimalDefault;
            this._stockInformationBaseData.CSTMETHOD = "\'AREAAVERAGE\'";
            this._stockInformationBaseData.DELETED = 0;
            this._stockInformationBaseData.ESTYRUSG = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.HTUM = Welririx.Core.Business.NullDefault.StringDefault;
            this._stockInformationBaseData.ISSUM = Welririx.Core.Business.NullDefault.StringDefault;
            this._stockInformationBaseData.LEDGER = Welririx.Core.Business.NullDefault.StringDefault;
            this._stockInformationBaseData.LSTCTDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.LSTISSDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.LSTISSQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.LSTRECDCST = Welririx.Core.Business.NullDefault.DecimalDefault;
            this._stockInformationBaseData.LSTRECDDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.LSTRECDQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.MAXQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._stockInformationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.NXTCTDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.ORDLEVFAC = Welririx.Core.Business.NullDefault.ShortDefault;
            this._stockInformationBaseData.POLEAD = Welririx.Core.Business.NullDefault.ShortDefault;
            this._stockInformationBaseData.PRIMLOC = "N";
            this._stockInformationBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._stockInformationBaseData.QTYPERHT = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.QTYPERUOI = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.QTYRSVD = 0;
            this._stockInformationBaseData.REORDLEV = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.REORDQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.SDEXLEV = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.SDEXQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._stockInformationBaseData.SDFROM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.SDTO = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._stockInformationBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._stockInformationBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._stockInformationBaseData.STKLOCKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
#pragma warning restore 1591
