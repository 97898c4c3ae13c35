namespace Welririx.Inventory {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;

    public interface IPartCostTypeCollectionBase : Welririx.Core.Business.IComponentCodeCollection
    {
        string Code { get; set; }
    }

    public interface IPartCostTypeCollection : IPartCostTypeCollectionBase { }

    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PartCostTypeCollectionBase : ComponentCodeCollection, IPartCostTypeCollectionBase, IReadOnlyComponent, INonValidateComponent, ITransactable {
        private PartCostTypeBase.PartCostTypeBaseData _partCostTypeBaseData = new PartCostTypeBase.PartCostTypeBaseData();

        public PartCostTypeCollectionBase() : base() {
            m_sTableName = "PRTCOST";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        public PartCostTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "PRTCOST";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker {
            get {
                return "Welririx.Inventory.PartCostType";
                }
        }

        public virtual string Code {
            get {
                return _partCostTypeBaseData.CODE;
            }
            set {
                bool valuechanged = false;
                bool notify = false;
                if (_partCostTypeBaseData.CODE != value) {
                    _partCostTypeBaseData.SetDirty("CODE");
                    notify = true;
                    IsValid = false;
                    IsLoaded = false;
                    valuechanged = true;
                }
                if (IsEmptyValue(value)) {
                    _partCostTypeBaseData.SetNull("CODE");
                    _partCostTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else {
                    _partCostTypeBaseData.SetNotNull("CODE");
                    _partCostTypeBaseData.CODE = value;
                }
                if (valuechanged) {
                    NotifyParent();
                }
                if ((notify == true)){
                    InternalOnPropertyChanged("CODE", _partCostTypeBaseData.CODE);
                }
            }
        }

        public override string SystemLicense {
            get { return "Work Management|Inventory Control"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Web)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _partCostTypeBaseData;
            }
        }

        public override Object GetDataValue(string name) {
            Object value = null;
            string temp = name.ToUpper();
            switch (temp) {
                case @"CODE":
                    value = _partCostTypeBaseData.CODE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            return PartCostTypeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return PartCostTypeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, Object value) {
            Result result = Result.Success;
            string temp = name.ToUpper();
            switch (temp) {
                case @"CODE":
                    if ((value is string)) {
                        if (((string)(value) != _partCostTypeBaseData.CODE)) {
                            _partCostTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _partCostTypeBaseData.CODE = (string)value;
                        NotifyParent();
                            InternalOnPropertyChanged("CODE", _partCostTypeBaseData.CODE);
                        }

                        if (IsEmptyValue(value)) {
                            _partCostTypeBaseData.SetNull("CODE");
                        }
                        else {
                            _partCostTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.CODE_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})
                        );
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues() {
            _partCostTypeBaseData.ADDBY = NullDefault.StringDefault;
            _partCostTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _partCostTypeBaseData.CODE = NullDefault.StringDefault;
            _partCostTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _partCostTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _partCostTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _partCostTypeBaseData.MODBY = NullDefault.StringDefault;
            _partCostTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }

    /// <summary>
    /// Collection of PartCostTypes.
    /// </summary>
    [Serializable()]
    public class PartCostTypeCollection : PartCostTypeCollectionBase, IPartCostTypeCollection {
        public PartCostTypeCollection() : base() {
        }

        public PartCostTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

    }
}
