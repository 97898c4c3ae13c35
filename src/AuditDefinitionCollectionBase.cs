using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Inventory;

namespace Welririx.Inventory
{
    public interface IAuditDefinitionCollectionBase : Welririx.Core.Business.IComponentCollection {
        System.Int32 StockArea { get; set; }
    }

    /// <summary>
    /// Persistent object collection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AuditDefinitionCollectionBase : ComponentCollection, IAuditDefinitionCollectionBase
    {
        AuditDefinitionBase.AuditDefinitionBaseData _auditDefinitionBaseData = new AuditDefinitionBase.AuditDefinitionBaseData();

        /// <summary>
        /// Default contructor
        /// </summary>
        public AuditDefinitionCollectionBase()
        {
            m_sTableName = "PRTADTDF";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ADTKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ADTCODE"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKAREAKEY"));

            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));

            this.SetDefaultValues();
        }
        /// <summary>
        /// Used from deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AuditDefinitionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PRTADTDF";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ADTKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ADTCODE"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "STKAREAKEY"));

            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// The ChildMoniker provides the component name of the collection child elements
        /// </summary>
        protected override System.String ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.AuditDefinition";
            }
        }

        #region Public Properties

        /// <summary>
        /// Access to the contents of the ADTCRITFRMLA field.
        /// </summary>
        public virtual System.Int32 AuditCriteriaFormula
        {
            get
            {
                if (CanAutoLoad("ADTCRITFRMLA"))
                {
                    this.LoadByKey();
                }
                return _auditDefinitionBaseData.ADTCRITFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADTCRITFRMLA"))
                {
                    this.LoadByKey();
                }
                bool shouldNotify = false;
                if (_auditDefinitionBaseData.ADTCRITFRMLA != value)
                {
                    _auditDefinitionBaseData.SetDirty("ADTCRITFRMLA");
                    shouldNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _auditDefinitionBaseData.SetNull("ADTCRITFRMLA");
                    _auditDefinitionBaseData.ADTCRITFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _auditDefinitionBaseData.SetNotNull("ADTCRITFRMLA");
                    _auditDefinitionBaseData.ADTCRITFRMLA = value;
                }
                if (shouldNotify)
                {
                    base.InternalOnPropertyChanged("ADTCRITFRMLA" , _auditDefinitionBaseData.ADTCRITFRMLA);
                }
            }
        }


        /// <summary>
        /// Access to the contents of the ADTKEY field.
        /// </summary>
        public virtual System.Int32 AuditDefinitionKey
        {
            get
            {
                return _auditDefinitionBaseData.ADTKEY;
            }
            set
            {
                bool parentShouldNotify = false;
                bool shouldNotify = false;
                if (_auditDefinitionBaseData.ADTKEY != value)
                {
                    _auditDefinitionBaseData.SetDirty("ADTKEY");
                    shouldNotify = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    parentShouldNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _auditDefinitionBaseData.SetNull("ADTKEY");
                    _auditDefinitionBaseData.ADTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _auditDefinitionBaseData.SetNotNull("ADTKEY");
                    _auditDefinitionBaseData.ADTKEY = value;
                }
                if (parentShouldNotify)
                {
                    base.NotifyParent();
                }
                if (shouldNotify)
                {
                    base.InternalOnPropertyChanged("ADTKEY" , _auditDefinitionBaseData.ADTKEY);
                }
            }
        }
        

        /// <summary>
        /// Access to the contents of the STKAREAKEY field.
        /// </summary>
        public virtual System.Int32 StockArea
        {
            get
            {
                if (CanAutoLoad("STKAREAKEY"))
                {
                    this.LoadByKey();
                }
                return _auditDefinitionBaseData.STKAREAKEY;
            }
            set
            {
                if (CanAutoLoad("STKAREAKEY"))
                {
                    this.LoadByKey();
                }
                bool shouldNotify = false;
                if (_auditDefinitionBaseData.STKAREAKEY != value)
                {
                    _auditDefinitionBaseData.SetDirty("STKAREAKEY");
                    shouldNotify = true;
                    this.IsValid = false;

                    if (IsEmptyValue(value))
                    {
                        this.AuditDefinitionKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _auditDefinitionBaseData.SetNull("STKAREAKEY");
                    _auditDefinitionBaseData.STKAREAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _auditDefinitionBaseData.SetNotNull("STKAREAKEY");
                    _auditDefinitionBaseData.STKAREAKEY = value;
                }
                if (shouldNotify)
                {
                    base.InternalOnPropertyChanged("STKAREAKEY" , _auditDefinitionBaseData.STKAREAKEY);
                }
            }
        }

        /// <summary>
        /// SystemLicense is a string value used at runtime to determine component access based on the system mode.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }
        
        #endregion

        #region Protected Properties

        /// <summary>
        /// UnderlyingDataStore provides access to the underlying component data.
        /// It is used internally for serialization and cloning activities.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _auditDefinitionBaseData;
            }
        }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the value of the specified data item.
        /// </summary>
        /// <param name="name">The name of the item to be accessed</param>
        /// <returns>The object containing the contents of the field</returns>
        public override System.Object GetDataValue(System.String name)
        {
            object o = null;

            switch (name.ToUpper())
            {
                case "ADTCRITFRMLA":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    o = _auditDefinitionBaseData.ADTCRITFRMLA;
                    break;
                }
                case "ADTKEY":
                {
                    o = _auditDefinitionBaseData.ADTKEY;
                    break;
                }
                case "STKAREAKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    o = _auditDefinitionBaseData.STKAREAKEY;
                    break;
                }
                default:
                {
                    o = base.GetDataValue(name);
                    break;
                }
            }
            return o;
        }

        /// <summary>
        /// This method provides access to the table's schema table, which returns schema information.
        /// </summary>
        /// <param name="oTable">The returned schema table.</param>
        /// <returns>A result indicating Success or reason for failure.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return AuditDefinitionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Provides an abstraction of GetSchemaTable and allows static methods to appear to be inherited.
        /// </summary>
        /// <param name="oTable">The returned schema table.</param>
        /// <returns>A result indicating Success or reason for failure.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
             oTable = null;
            return AuditDefinitionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the specified data item. The item must be valid for the component type.
        /// </summary>
        /// <param name="name">The name of the item to be accessed</param>
        /// <param name="value">The value to be set</param>
        /// <returns>Success or failure of operation</returns>
        public override Welririx.Core.Result SetDataValue(System.String name, System.Object value)
        {
            Result oResult = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADTCRITFRMLA":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _auditDefinitionBaseData.ADTCRITFRMLA)
                        {
                            _auditDefinitionBaseData.SetDirty("ADTCRITFRMLA");
                            _auditDefinitionBaseData.ADTCRITFRMLA = (Int32)value;
                            base.InternalOnPropertyChanged(name , _auditDefinitionBaseData.ADTCRITFRMLA);
                        }
                        if (IsEmptyValue(value))
                        {
                            _auditDefinitionBaseData.SetNull("ADTCRITFRMLA");
                        }
                        else
                        {
                            _auditDefinitionBaseData.SetNotNull("ADTCRITFRMLA");
                        }
                    }
                    else
                    {
                        oResult = new Result(ExceptionKeys.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADTKEY":
                {
                    if (value is Int32)
                    {
                        if ((Int32)value != _auditDefinitionBaseData.ADTKEY)
                        {
                            _auditDefinitionBaseData.SetDirty("ADTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _auditDefinitionBaseData.ADTKEY = (Int32)value;
                            this.NotifyParent();
                            base.InternalOnPropertyChanged(name , _auditDefinitionBaseData.ADTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _auditDefinitionBaseData.SetNull("ADTKEY");
                        }
                        else
                        {
                            _auditDefinitionBaseData.SetNotNull("ADTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ExceptionKeys.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "STKAREAKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _auditDefinitionBaseData.STKAREAKEY)
                        {
                            _auditDefinitionBaseData.SetDirty("STKAREAKEY");
                            this.IsValid = false;
                            _auditDefinitionBaseData.STKAREAKEY = (Int32)value;
                            base.InternalOnPropertyChanged(name , _auditDefinitionBaseData.STKAREAKEY);

                            if (IsEmptyValue(value))
                            {
                                SetDataValue("ADTKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _auditDefinitionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _auditDefinitionBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ExceptionKeys.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
            }

            return oResult;
        }

        /// <summary>
        /// The SetDefaultValues function ensures all values are initialized
        /// properly.
        /// </summary>
        public override void SetDefaultValues()
        {
            _auditDefinitionBaseData.ADDBY = NullDefault.StringDefault;
            _auditDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _auditDefinitionBaseData.ADTCODE = NullDefault.StringDefault;
            _auditDefinitionBaseData.ADTCRITFRMLA = NullDefault.IntDefault;
            _auditDefinitionBaseData.ADTDESC = NullDefault.StringDefault;
            _auditDefinitionBaseData.ADTKEY = NullDefault.IntDefault;
            _auditDefinitionBaseData.MODBY = NullDefault.StringDefault;
            _auditDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _auditDefinitionBaseData.STKAREAKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        #endregion
    }
}
