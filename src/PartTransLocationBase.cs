using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IPartTransLocationBase : Welririx.Core.Business.IComponentCode { }

    /// <summary>
    /// Automatically generated class that represents an instance of some data in the database.
    /// </summary>
    /// <remarks>
    /// WARNING! - Do NOT modify this code, as it is automatically generated and will be overwritten!
    /// 
    /// If you want to override or enhance this code please modify the business component class
    /// PartTransLocation that inherits from
    /// this class.
    /// 
    /// This documentation was generated from the following schema table:
    ///     - PRTTRLOC
    ///
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PartTransLocationBase : ComponentCode, IPartTransLocationBase
    {
        protected static SchemaTable m_SchemaTable;

        private PartTransLocationBaseData _partTransLocationBaseData = new PartTransLocationBaseData();

        #region Component implementation

        /// <summary>
        /// PartTransLocationBase
        /// </summary>
        public PartTransLocationBase()
        {

            Init("PRTTRLOC", "PartTransLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            _componentCodeData = _partTransLocationBaseData;

            SetDefaultValues();
        }

        public PartTransLocationBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Init("PRTTRLOC", "PartTransLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            _componentCodeData = _partTransLocationBaseData;

            SetDefaultValues();
        }

        #endregion
    
        #region C# properties overrides

        /// <summary>
        /// Component code effective property.
        /// </summary>
        /// <value>
        /// If current date between effective date and expire date, return true; 
        /// else return false.
        /// </value>
        /// <remarks>
        /// Null value of effective date is regarded as a minimum date.
        /// Null value of expire date is regarded as a maximum date.
        /// </remarks>
        public override bool IsEffective
        {
		    get 
			{
				return  (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
            }
        }

        #endregion

        /// <summary>
        /// The System License of a component defines which system a component is part of.
        /// </summary>
        public override string SystemLicense
        {
		    get
		    {
                return "Work Management|Inventory Control";
            }
        }

        /// <summary>
        /// Provides access to the component's data.
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _partTransLocationBaseData;
            }
        }
        
        /// <summary>
        /// Check if all required fields of the business entity are populated.
        /// </summary>
        /// <returns>
        /// Welririx.Core.Result. 
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result oRes = Result.Success;

            oRes = base.CheckAllRequired();
            
            return oRes;        
        }
        
        protected override Result CheckChildrenInDatabase()
        {
            Result oRes = Result.Success;

            oRes = base.CheckChildrenInDatabase();

            return oRes;        
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
	            case "ADDBY": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.ADDBY;
	                break;
	            }
	            case "ADDDTTM": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.ADDDTTM;
	                break;
	            }
	            case "CODE": 
	            {
	                oValue = _partTransLocationBaseData.CODE;
	                break;
	            }
	            case "DESCRIPT": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.DESCRIPT;
	                break;
	            }
	            case "EFFDATE": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.EFFDATE;
	                break;
	            }
	            case "EXPDATE": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.EXPDATE;
	                break;
	            }
	            case "MODBY": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.MODBY;
	                break;
	            }
	            case "MODDTTM": 
	            {
	                if (this.CanAutoLoad(name))
	                    LoadByKey();
	                oValue = _partTransLocationBaseData.MODDTTM;
	                break;
	            }
                default: 
                {
	                oValue = base.GetDataValue(name);
	                break;
	            }
            }
            return oValue;
        }

        /// <summary>
        /// Returns the information necessary to describe all of the foreign key references of this business component.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Result.Success;
            return oRes;
        }

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Returns the result of a database query on the table PRTTRLOC
        /// </summary>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oRes = Result.Success;

            // m_SchemaTable is a cache of the schemaTable.... See inner code
            // _schemaRecord is generally used, this just ensure we only need to query the database schema once per
            // execution.
            if (m_SchemaTable == null)
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        //Initialize the table properties
                        oTable.Name            = "PRTTRLOC";
                        oTable.Owner           = "Inventory";
                        oTable.CommonID        = "PartTransLocation";
                        oTable.ProductFamily   = "Inventory";
                        oTable.HasNullRec      = true;
                        oTable.Moniker         = "Welririx.Inventory.PartTransLocation";
                        oTable.TableType       = TableType.ParentTable | TableType.ACMaintainable | TableType.Availability;


                        // Add columns
	                    SchemaColumn oColAddedBy = new SchemaColumn();
	                    oColAddedBy.Name = "ADDBY";
	                    oColAddedBy.CommonID = "AddedBy";
	                    oColAddedBy.DataType = "V";
	                    oColAddedBy.ParentObject = oTable;
	                    oColAddedBy.Length = 30;
	                    oColAddedBy.UseSearchOrder = 0;
	                    oColAddedBy.ShowSearchOrder = 0;
	                	oColAddedBy.DefaultValue = "";
	                	oColAddedBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oColAddedBy);
	                    SchemaColumn oColAddedDateTime = new SchemaColumn();
	                    oColAddedDateTime.Name = "ADDDTTM";
	                    oColAddedDateTime.CommonID = "AddedDateTime";
	                    oColAddedDateTime.DataType = "T";
	                    oColAddedDateTime.ParentObject = oTable;
	                    oColAddedDateTime.Length = 0;
	                    oColAddedDateTime.UseSearchOrder = 0;
	                    oColAddedDateTime.ShowSearchOrder = 0;
	                	oColAddedDateTime.DefaultValue = "GETDATE()";
	                	oColAddedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oColAddedDateTime);
	                    SchemaColumn oColCode = new SchemaColumn();
	                    oColCode.Name = "CODE";
	                    oColCode.CommonID = "Code";
	                    oColCode.DataType = "V";
	                    oColCode.ParentObject = oTable;
	                    oColCode.Length = 10;
	                    oColCode.UseSearchOrder = 1;
	                    oColCode.ShowSearchOrder = 1;
	                	oColCode.DefaultValue = "";
	                	oColCode.HasCheckConstraint = false;
	                	oColCode.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",oColCode);
	                    SchemaColumn oColDescript = new SchemaColumn();
	                    oColDescript.Name = "DESCRIPT";
	                    oColDescript.CommonID = "Description";
	                    oColDescript.DataType = "V";
	                    oColDescript.ParentObject = oTable;
	                    oColDescript.Length = 300;
	                    oColDescript.UseSearchOrder = 2;
	                    oColDescript.ShowSearchOrder = 2;
	                	oColDescript.DefaultValue = "";
	                	oColDescript.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",oColDescript);
	                    SchemaColumn oColEffDate = new SchemaColumn();
	                    oColEffDate.Name = "EFFDATE";
	                    oColEffDate.CommonID = "EffectiveDate";
	                    oColEffDate.DataType = "T";
	                    oColEffDate.ParentObject = oTable;
	                    oColEffDate.Length = 0;
	                    oColEffDate.UseSearchOrder = 0;
	                    oColEffDate.ShowSearchOrder = 3;
	                	oColEffDate.DefaultValue = "";
	                	oColEffDate.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",oColEffDate);
	                    SchemaColumn oColExpDate = new SchemaColumn();
	                    oColExpDate.Name = "EXPDATE";
	                    oColExpDate.CommonID = "ExpireDate";
	                    oColExpDate.DataType = "T";
	                    oColExpDate.ParentObject = oTable;
	                    oColExpDate.Length = 0;
	                    oColExpDate.UseSearchOrder = 0;
	                    oColExpDate.ShowSearchOrder = 4;
	                	oColExpDate.DefaultValue = "";
	                	oColExpDate.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",oColExpDate);
	                    SchemaColumn oColModifiedBy = new SchemaColumn();
	                    oColModifiedBy.Name = "MODBY";
	                    oColModifiedBy.CommonID = "LastModifiedBy";
	                    oColModifiedBy.DataType = "V";
	                    oColModifiedBy.ParentObject = oTable;
	                    oColModifiedBy.Length = 30;
	                    oColModifiedBy.UseSearchOrder = 0;
	                    oColModifiedBy.ShowSearchOrder = 0;
	                	oColModifiedBy.DefaultValue = "";
	                	oColModifiedBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oColModifiedBy);
	                    SchemaColumn oColModifiedDateTime = new SchemaColumn();
	                    oColModifiedDateTime.Name = "MODDTTM";
	                    oColModifiedDateTime.CommonID = "LastModifiedDateTime";
	                    oColModifiedDateTime.DataType = "T";
	                    oColModifiedDateTime.ParentObject = oTable;
	                    oColModifiedDateTime.Length = 0;
	                    oColModifiedDateTime.UseSearchOrder = 0;
	                    oColModifiedDateTime.ShowSearchOrder = 0;
	                	oColModifiedDateTime.DefaultValue = "";
	                	oColModifiedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oColModifiedDateTime);
						m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (lockTaken)
                        System.Threading.Monitor.Exit(m_SchemaTableSync);
                }
            }

            oTable = m_SchemaTable;
            return oRes;
        }

        /// <summary>
        /// Get linked component nested name by fk common id.
        /// </summary>
        /// <param name="sFKCommonID">foreign key name</param>
        /// <returns>table name</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTable = null;
            return sTable;
        }

        /// <summary>
        /// Gets access to the schema table associated with this component.
        /// </summary>
        /// <param name="oTable"></param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oRes = Result.Success;
            oTable = null;

            oRes += GetSchemaTable(out oTable);

            if (oRes.IsSuccess)
            {
                oRes += AppendParentClassColumnsToSchema(ref oTable);
            }

            return oRes;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oRes = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is string)
	                {
		                if ((string)value != _partTransLocationBaseData.ADDBY)
		                {
		                    _partTransLocationBaseData.SetDirty("ADDBY");
		                    _partTransLocationBaseData.ADDBY = (string)value;
		                    InternalOnPropertyChanged("ADDBY", _partTransLocationBaseData.ADDBY);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("ADDBY");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.String", Convert.ToString(value) }));
	                }
	                break;
                }
                case "ADDDTTM": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is DateTime)
	                {
		                if ((DateTime)value != _partTransLocationBaseData.ADDDTTM)
		                {
		                    _partTransLocationBaseData.SetDirty("ADDDTTM");
		                    _partTransLocationBaseData.ADDDTTM = (DateTime)value;
		                    InternalOnPropertyChanged("ADDDTTM", _partTransLocationBaseData.ADDDTTM);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("ADDDTTM");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.DateTime", Convert.ToString(value) }));
	                }
	                break;
                }
                case "CODE": 
                {
	                if (value is string)
	                {
		                if ((string)value != _partTransLocationBaseData.CODE)
		                {
		                    _partTransLocationBaseData.SetDirty("CODE");
		    
		                    IsValid  = false;
		                    IsLoaded = false;
		                    _partTransLocationBaseData.CODE = (string)value;
		                    // The primary key has changed. Make sure to notify parent class of this.
		                    NotifyParent();
		                    InternalOnPropertyChanged("CODE", _partTransLocationBaseData.CODE);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("CODE");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.String", Convert.ToString(value) }));
	                }
	                break;
                }
                case "DESCRIPT": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is string)
	                {
		                if ((string)value != _partTransLocationBaseData.DESCRIPT)
		                {
		                    _partTransLocationBaseData.SetDirty("DESCRIPT");
		                    _partTransLocationBaseData.DESCRIPT = (string)value;
		                    InternalOnPropertyChanged("DESCRIPT", _partTransLocationBaseData.DESCRIPT);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("DESCRIPT");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.String", Convert.ToString(value) }));
	                }
	                break;
                }
                case "EFFDATE": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is DateTime)
	                {
		                if ((DateTime)value != _partTransLocationBaseData.EFFDATE)
		                {
		                    _partTransLocationBaseData.SetDirty("EFFDATE");
		                    _partTransLocationBaseData.EFFDATE = (DateTime)value;
		                    InternalOnPropertyChanged("EFFDATE", _partTransLocationBaseData.EFFDATE);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("EFFDATE");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.DateTime", Convert.ToString(value) }));
	                }
	                break;
                }
                case "EXPDATE": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is DateTime)
	                {
		                if ((DateTime)value != _partTransLocationBaseData.EXPDATE)
		                {
		                    _partTransLocationBaseData.SetDirty("EXPDATE");
		                    _partTransLocationBaseData.EXPDATE = (DateTime)value;
		                    InternalOnPropertyChanged("EXPDATE", _partTransLocationBaseData.EXPDATE);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("EXPDATE");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.DateTime", Convert.ToString(value) }));
	                }
	                break;
                }
                case "MODBY": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is string)
	                {
		                if ((string)value != _partTransLocationBaseData.MODBY)
		                {
		                    _partTransLocationBaseData.SetDirty("MODBY");
		                    _partTransLocationBaseData.MODBY = (string)value;
		                    InternalOnPropertyChanged("MODBY", _partTransLocationBaseData.MODBY);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("MODBY");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.String", Convert.ToString(value) }));
	                }
	                break;
                }
                case "MODDTTM": 
                {
                    if (this.CanAutoLoad(name))
                        LoadByKey();
	                if (value is DateTime)
	                {
		                if ((DateTime)value != _partTransLocationBaseData.MODDTTM)
		                {
		                    _partTransLocationBaseData.SetDirty("MODDTTM");
		                    _partTransLocationBaseData.MODDTTM = (DateTime)value;
		                    InternalOnPropertyChanged("MODDTTM", _partTransLocationBaseData.MODDTTM);
		                }
			            if (IsEmptyValue(value))
                        {
                            _partTransLocationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _partTransLocationBaseData.SetNotNull("MODDTTM");
                        }
	                }
	                else
	                {
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.DateTime", Convert.ToString(value) }));
	                }
	                break;
                }
                default: 
                {
	                oRes = base.SetDataValue(name, value);
	                break;
	            }
            }
            return oRes;
        }

        /// <summary>
        /// Set the values provided in the schema table. 
        /// </summary>
        public override void SetDefaultValues()
        {
            // Initialize value types with their default values
            _partTransLocationBaseData.ADDBY = NullDefault.StringDefault;
            _partTransLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _partTransLocationBaseData.CODE = NullDefault.StringDefault;
            _partTransLocationBaseData.DESCRIPT = NullDefault.StringDefault;
            _partTransLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _partTransLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _partTransLocationBaseData.MODBY = NullDefault.StringDefault;
            _partTransLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;

            // Default values of unbound columns in Reference tables are initialized in the implementation class only
            base.SetDefaultValues();
        }

        #region C# specific code
		
		[Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PartTransLocationBaseData : ComponentCodeData<PartTransLocationBaseData>, IComponentCodeData
        {
            public PartTransLocationBaseData()
                : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int nIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        nIndex = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        nIndex = 1;
                        break;
                    }
                    case "CODE":
                    {
                        nIndex = 2;
                        break;
                    }
                    case "DESCRIPT":
                    {
                        nIndex = 3;
                        break;
                    }
                    case "EFFDATE":
                    {
                        nIndex = 4;
                        break;
                    }
                    case "EXPDATE":
                    {
                        nIndex = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        nIndex = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        nIndex = 7;
                        break;
                    }
                }
                return nIndex;
            }

            /// <summary>
            /// Copies the source object data to the destination.
            /// </summary>
            /// <param name="from">The source data object.</param>
            /// <param name="to">The destination data object.</param>
            protected override void Copy(PartTransLocationBaseData from, PartTransLocationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            
            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM { get { return base.ADDDTTM; } set { base.ADDDTTM = value; } }
            string IComponentCodeData.ADDBY { get { return base.ADDBY; } set { base.ADDBY = value; } }
            string IComponentCodeData.MODBY { get { return base.MODBY; } set { base.MODBY = value; } }
            DateTime IComponentCodeData.MODDTTM { get { return base.MODDTTM; } set { base.MODDTTM = value; } }
            DateTime IComponentCodeData.EFFDATE { get { return base.EFFDATE; } set { base.EFFDATE = value; } }
            DateTime IComponentCodeData.EXPDATE { get { return base.EXPDATE; } set { base.EXPDATE = value; } }
            string IComponentCodeData.CODE { get { return base.CODE; } set { base.CODE = value; } }
            string IComponentCodeData.DESCRIPT { get { return base.DESCRIPT; } set { base.DESCRIPT = value; } }
            #endregion
        }

        #endregion
    }
}
