namespace Welririx.Inventory
{
    #region Using Directives
    using System;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using Welririx.Core.Data.Paging;
    using System.Runtime.Serialization;

    
    #endregion
	
    #region IPartHazardCodeCollectionBase
    /// <summary>
    /// The Base Interface for the PartHazardCodeCollection Component
    /// </summary>
    public interface IPartHazardCodeCollectionBase : IComponentCodeCollection
    {
        #region CODE
        /// <summary>
        /// <para>Get\Set method for: CODE</para>
        /// <para>System.String</para>
        /// </summary>
        string Code { get; set; }
        #endregion
   }
    #endregion
	
    #region PartHazardCodeCollectionBase
    /// <summary>
    /// The Base class for the PartHazardCodeCollection Component
    /// </summary>
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class PartHazardCodeCollectionBase : ComponentCodeCollection, IPartHazardCodeCollectionBase
    {
        #region Class Attributes
        PartHazardCodeBase.PartHazardCodeBaseData _partHazardCodeBaseData = new PartHazardCodeBase.PartHazardCodeBaseData();

        #endregion
		
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public PartHazardCodeCollectionBase()
        {
            m_sTableName = "PRTHAZARD";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #endregion
        #region Serialization
        /// <summary>
        /// <see cref="Welririx.Core.Business.Component"/>
        /// </summary>
        public PartHazardCodeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            m_sTableName = "PRTHAZARD";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #endregion
        #region Metadata Properties
        /// <summary>
        /// The moniker of the sub elements
        /// </summary>
        protected override string ChildMoniker => "Welririx.Inventory.PartHazardCode";
        #endregion
        #region PartHazardCodeCollectionBase Component Properties
        /// <summary>
        /// <para>Get\Set method for: CODE</para>
        /// <para>System.String</para>
        /// </summary>
        public virtual string Code
        {
            get  { return _partHazardCodeBaseData.CODE;}
            set
            {
                bool parentshouldknow = false; bool valueChanged = false;
                if (_partHazardCodeBaseData.CODE != value)
                {
                    ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetDirty("CODE");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentshouldknow = true;
                }
                if (IsEmptyValue(value))
                {
                    ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetNull("CODE");
                    _partHazardCodeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetNotNull("CODE");
                    _partHazardCodeBaseData.CODE = value;
                }
                if (parentshouldknow) { NotifyParent(); }
                if (valueChanged) { InternalOnPropertyChanged("CODE", _partHazardCodeBaseData.CODE); }
            }
        }
        #endregion
    	#region PartHazardCodeCollection ComponentData Property

        /// <summary>
        /// Getter for the component data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DLL)]
        public override IComponentData UnderlyingDataStore
        {
            get {
                return _partHazardCodeBaseData;
            }
        }
        #endregion
        #region PartHazardCodeCollection Licensing
        /// <summary>
        /// <see cref="Welririx.Core.Business.Component"/>
        /// </summary>
        public override string SystemLicense
        {
            get { return "Work Management|Inventory Control";	}
        }
        #endregion
        #region GetDataValue
        /// <summary>
        /// Get the unformatted value of the passed in state member
        /// </summary>
        /// <param name="name">the name of the data member to fetch</param>
        /// <returns>the object value</returns>
        public override object GetDataValue(string name)
        {
            object obj = null;
            switch (name.ToUpper())
            {
                case "CODE": obj = _partHazardCodeBaseData.CODE;
                    break;
                default : obj = base.GetDataValue(name);
                    break;
            }
            return obj;
        }
        #endregion
        #region GetSchemaTable
        /// <summary>
        /// used to get the table meta data information for this table without having to populate
        /// the component
        /// </summary>
        /// <param name="oTable">the schema information</param>
        /// <returns>status</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PartHazardCodeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// used to get the table meta data information for this table without having to populate
        /// the component
        /// </summary>
        /// <param name="oTable">the schema information</param>
        /// <returns>status</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PartHazardCodeBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region SetDataValue
        /// <summary>
        /// Set data values
        /// </summary>
        /// <param name="name">the name</param>
        /// <param name="value">the value</param>
        /// <returns>boolean status</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if (((string)value) != _partHazardCodeBaseData.CODE)
                        {
                            ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _partHazardCodeBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _partHazardCodeBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetNull("CODE");
                        }
                        else
                        {
                            ((ComponentData<PartHazardCodeBase.PartHazardCodeBaseData>)_partHazardCodeBaseData).SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default : result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion

        #region SetDefaultValues
        /// <summary>
        /// Sets the Default data values
        /// </summary>
        public override void SetDefaultValues()
        {
            _partHazardCodeBaseData.ADDBY = NullDefault.StringDefault;
            _partHazardCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _partHazardCodeBaseData.CODE = NullDefault.StringDefault;
            _partHazardCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _partHazardCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _partHazardCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _partHazardCodeBaseData.MODBY = NullDefault.StringDefault;
            _partHazardCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
  	}
    #endregion
}
