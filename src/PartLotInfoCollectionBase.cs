namespace Welririx.Inventory {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    public interface IPartLotInfoCollectionBase : Welririx.Core.Business.IComponentCollection { }
    
    [GeneratedCode("Northwind Codegen Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PartLotInfoCollectionBase : ComponentCollection, IPartLotInfoCollectionBase {
        
        PartLotInfoBase.PartLotInfoBaseData _partLotInfoBaseData = new PartLotInfoBase.PartLotInfoBaseData();
        
        public PartLotInfoCollectionBase() {
            this.m_sTableName = "PRTLOT";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "STKLOTKEY"));
            this.SetDefaultValues();
        }
        
        public PartLotInfoCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PRTLOT";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "STKLOTKEY"));
            this.SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.Inventory.PartLotInfo";
            }
        }
        
        public virtual int Part {
            get {
                if (this.CanAutoLoad("PRTKEY")) this.LoadByKey();
                return this._partLotInfoBaseData.PRTKEY;
            }
            set {
                if (this.CanAutoLoad("PRTKEY")) this.LoadByKey();
                bool propertyChanged = false;
                if (this._partLotInfoBaseData.PRTKEY != value) {
                    this._partLotInfoBaseData.SetDirty("PRTKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._partLotInfoBaseData.SetNull("PRTKEY");
                    this._partLotInfoBaseData.PRTKEY = NullDefault.IntDefault;
                } else {
                    this._partLotInfoBaseData.SetNotNull("PRTKEY");
                    this._partLotInfoBaseData.PRTKEY = value;
                }
                if (propertyChanged) {
                    this.InternalOnPropertyChanged("PRTKEY", this._partLotInfoBaseData.PRTKEY);
                }
            }
        }
        
        public virtual int StockLotKey {
            get {
                return this._partLotInfoBaseData.STKLOTKEY;
            }
            set {
                bool parentNotify = false;
                bool propertyChanged = false;
                if (this._partLotInfoBaseData.STKLOTKEY != value) {
                    this._partLotInfoBaseData.SetDirty("STKLOTKEY");
                    propertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    parentNotify = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._partLotInfoBaseData.SetNull("STKLOTKEY");
                    this._partLotInfoBaseData.STKLOTKEY = NullDefault.IntDefault;
                } else {
                    this._partLotInfoBaseData.SetNotNull("STKLOTKEY");
                    this._partLotInfoBaseData.STKLOTKEY = value;
                }
                if (parentNotify) {
                    this.NotifyParent();
                }
                if (propertyChanged) {
                    this.InternalOnPropertyChanged("STKLOTKEY", this._partLotInfoBaseData.STKLOTKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "Inventory Control";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.ResultSet)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._partLotInfoBaseData;
            }
        }
        
        public override object GetDataValue(string name) {
            object ret;
            switch (name.ToUpper()) {
                case "PRTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    ret = this._partLotInfoBaseData.PRTKEY;
                    break;
                case "STKLOTKEY":
                    ret = this._partLotInfoBaseData.STKLOTKEY;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break;
            }
            return ret;
        }
        
        public new static Result GetSchemaTable(out SchemaTable oTable) {
            return PartLotInfoBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return PartLotInfoBase.GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value) {
            Result ret = Result.Success;
            switch (name.ToUpper()) {
                case "PRTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int) {
                        if ((int)value != this._partLotInfoBaseData.PRTKEY) {
                            this._partLotInfoBaseData.SetDirty("PRTKEY");
                            this._partLotInfoBaseData.PRTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("PRTKEY", this._partLotInfoBaseData.PRTKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._partLotInfoBaseData.SetNull("PRTKEY");
                        }
                        else {
                            this._partLotInfoBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else {
                        ret = new Result(
                            28011, 
                            ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STKLOTKEY":
                    if (value is int) {
                        if ((int)value != this._partLotInfoBaseData.STKLOTKEY) {
                            this._partLotInfoBaseData.SetDirty("STKLOTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._partLotInfoBaseData.STKLOTKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("STKLOTKEY", this._partLotInfoBaseData.STKLOTKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._partLotInfoBaseData.SetNull("STKLOTKEY");
                        }
                        else {
                            this._partLotInfoBaseData.SetNotNull("STKLOTKEY");
                        }
                    }
                    else {
                        ret = new Result(
                            28011, 
                            ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    ret = base.SetDataValue(name, value);
                    break;
            }
            return ret;
        }
        
        public override void SetDefaultValues() {
            this._partLotInfoBaseData.ADDBY = NullDefault.StringDefault;
            this._partLotInfoBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._partLotInfoBaseData.ALLUSEDDT = NullDefault.DateTimeDefault;
            this._partLotInfoBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._partLotInfoBaseData.LOTNO = NullDefault.StringDefault;
            this._partLotInfoBaseData.MODBY = NullDefault.StringDefault;
            this._partLotInfoBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._partLotInfoBaseData.PRTKEY = NullDefault.IntDefault;
            this._partLotInfoBaseData.QTYRECD = NullDefault.DoubleDefault;
            this._partLotInfoBaseData.QTYUSED = NullDefault.DoubleDefault;
            this._partLotInfoBaseData.RECDDTTM = NullDefault.DateTimeDefault;
            this._partLotInfoBaseData.SERNO = NullDefault.StringDefault;
            this._partLotInfoBaseData.STKLOTKEY = NullDefault.IntDefault;
            this._partLotInfoBaseData.UNITCST = NullDefault.DecimalDefault;
            base.SetDefaultValues();
        }
    }
}
