using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartObjectCodeBase : Welririx.Core.Business.IComponentCode { }

    //*****************************************************************************
    //
    // CLASS:       PartObjectCodeBase
    // 
    //*****************************************************************************
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PartObjectCodeBase: ComponentCode, IPartObjectCodeBase
    {
        #region private members
        private PartObjectCodeBase.PartObjectCodeBaseData _partObjectCodeBaseData = new PartObjectCodeBaseData();
        #endregion

        #region constructors, copy constructor

        // Constructors
        public PartObjectCodeBase() : base()
        {
            this.Init("PRTOBJECT", "PartObjectCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = (PartObjectCodeBaseData)this._partObjectCodeBaseData;
            SetDefaultValues();
        }

        public PartObjectCodeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Init("PRTOBJECT", "PartObjectCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = (PartObjectCodeBaseData)this._partObjectCodeBaseData;
            SetDefaultValues();
        }

        #endregion //constructors

        #region public properties

        /// <summary>
        /// gets a value indicating whether the code is effective.
        /// </summary>
        public override bool IsEffective
        {
            get 
            {
                if ((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= System.DateTime.Now.Date))
                    return ((this.EffectiveDate == NullDefault.DateTimeDefault) || ((DateTime)this.EffectiveDate).Date <= System.DateTime.Now.Date);
                else
                    return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Work Management|Inventory Control";
            }
        }


        /// <summary>
        /// Gets the underlying data store for data access
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientReadOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._partObjectCodeBaseData; }
        }

        #endregion //public properties

        #region public methods


        /// <summary>
        /// Check if all required propeties are populated,
        /// </summary>
        /// <returns>Result </returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        /// <summary>
        /// Gets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns> The result of this function</returns>
        public override object GetDataValue(string name)
        {
            object obj = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    obj = this._partObjectCodeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    obj = this._partObjectCodeBaseData.MODDTTM;
                    break;
                default:
                    obj = base.GetDataValue(name);
                    break;
            }
            return obj;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }


        /// <summary>
        /// Return a schema table for the database of this component.
        /// </summary>
        /// <param name="oTable">The reference.</param>
        /// <returns>Result </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    // now that we're into the lock, check again, but this time set and return it
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTOBJECT";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "PartObjectCode";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.PartObjectCode";
                        oTable.TableType = (Welririx.Core.Data.TableType.CodeTable|Welririx.Core.Data.TableType.DateTracking|Welririx.Core.Data.TableType.User);
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "ADDBY";
                            c1.CommonID = "AddedBy";
                            c1.DataType = "V";
                            c1.ParentObject = oTable;
                        c1.Length = 30;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 0;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "ADDDTTM";
                            c1.CommonID = "AddedDateTime";
                            c1.DataType = "T";
                            c1.ParentObject = oTable;
                        c1.Length = 0;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 0;
                        c1.DefaultValue = "GETDATE()";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "CODE";
                            c1.CommonID = "Code";
                            c1.DataType = "V";
                            c1.ParentObject = oTable;
                        c1.Length = 10;
                        c1.UseSearchOrder = 1;
                        c1.ShowSearchOrder = 1;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        c1.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "DESCRIPT";
                            c1.CommonID = "Description";
                            c1.DataType = "V";
                            c1.ParentObject = oTable;
                        c1.Length = 300;
                        c1.UseSearchOrder = 2;
                        c1.ShowSearchOrder = 2;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "EFFDATE";
                            c1.CommonID = "EffectiveDate";
                            c1.DataType = "T";
                            c1.ParentObject = oTable;
                        c1.Length = 0;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 3;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "EXPDATE";
                            c1.CommonID = "ExpireDate";
                            c1.DataType = "T";
                            c1.ParentObject = oTable;
                        c1.Length = 0;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 4;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "MODBY";
                            c1.CommonID = "LastModifiedBy";
                            c1.DataType = "V";
                            c1.ParentObject = oTable;
                        c1.Length = 30;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 0;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", c1);
                        }
                        {
                            SchemaColumn c1 = new SchemaColumn();
                            c1.Name = "MODDTTM";
                            c1.CommonID = "LastModifiedDateTime";
                            c1.DataType = "T";
                            c1.ParentObject = oTable;
                        c1.Length = 0;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 0;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", c1);
                        }
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;

        }
        /// <summary>
        /// Return the table name for a child collection based on the FK CommonID.
        /// </summary>
        /// <param name="sFKCommonID">The FK CommonID.</param>
        /// <returns>The table name for the given collection.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
        	switch (sFKCommonID)
        	{
        	}
        	return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = PartObjectCodeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                // Append any columns we have from component inheritance...
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>
        /// Sets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._partObjectCodeBaseData.ADDBY)
                        {
                            this._partObjectCodeBaseData.SetDirty("ADDBY");
                            this._partObjectCodeBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._partObjectCodeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._partObjectCodeBaseData.ADDDTTM)
                        {
                            this._partObjectCodeBaseData.SetDirty("ADDDTTM");
                            this._partObjectCodeBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._partObjectCodeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != this._partObjectCodeBaseData.CODE)
                        {
                            this._partObjectCodeBaseData.SetDirty("CODE");
                            this.IsValid = false;	
                            this.IsLoaded = false;
                            this._partObjectCodeBaseData.CODE = (string)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._partObjectCodeBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._partObjectCodeBaseData.DESCRIPT)
                        {
                            this._partObjectCodeBaseData.SetDirty("DESCRIPT");
                            this._partObjectCodeBaseData.DESCRIPT = (string)value;
                            this.InternalOnPropertyChanged("DESCRIPT", this._partObjectCodeBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._partObjectCodeBaseData.EFFDATE)
                        {
                            this._partObjectCodeBaseData.SetDirty("EFFDATE");
                            this._partObjectCodeBaseData.EFFDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", this._partObjectCodeBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._partObjectCodeBaseData.EXPDATE)
                        {
                            this._partObjectCodeBaseData.SetDirty("EXPDATE");
                            this._partObjectCodeBaseData.EXPDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", this._partObjectCodeBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._partObjectCodeBaseData.MODBY)
                        {
                            this._partObjectCodeBaseData.SetDirty("MODBY");
                            this._partObjectCodeBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._partObjectCodeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._partObjectCodeBaseData.MODDTTM)
                        {
                            this._partObjectCodeBaseData.SetDirty("MODDTTM");
                            this._partObjectCodeBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._partObjectCodeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._partObjectCodeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._partObjectCodeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._partObjectCodeBaseData.ADDBY = NullDefault.StringDefault;
            this._partObjectCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._partObjectCodeBaseData.CODE = NullDefault.StringDefault;
            this._partObjectCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            this._partObjectCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._partObjectCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._partObjectCodeBaseData.MODBY = NullDefault.StringDefault;
            this._partObjectCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion //public methods

        //*****************************************************************************
        //
        // CLASS:       PartObjectCodeBaseData
        // 
        //*****************************************************************************
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PartObjectCodeBaseData: ComponentCodeData<PartObjectCodeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            #region constructors


            /// <summary>
            /// Constructor.
            /// </summary>
            public PartObjectCodeBaseData()
                : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int retVal = -1;
        	switch (name.ToUpper())
        	{
                    case "ADDBY": retVal = 0; break;
                    case "ADDDTTM": retVal = 1; break;
                    case "CODE": retVal = 2; break;
                    case "DESCRIPT": retVal = 3; break;
                    case "EFFDATE": retVal = 4; break;
                    case "EXPDATE": retVal = 5; break;
                    case "MODBY": retVal = 6; break;
                    case "MODDTTM": retVal = 7; break;
                }
                return retVal;
        		
            }
            #endregion // constructors

            protected override void Copy(PartObjectCodeBaseData from, PartObjectCodeBaseData to)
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

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).ADDDTTM;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).ADDDTTM = value;
                }
            }

            /// <summary>
            /// Added by
            /// </summary>
            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).ADDBY;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).ADDBY = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).MODBY;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).MODBY = value;
                }
            }

            /// <summary>
            /// last modified date time
            /// </summary>
            DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).MODDTTM;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).MODDTTM = value;
                }
            }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE{
                get
                {
                    return ((PartObjectCodeBaseData)this).EFFDATE;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).EFFDATE = value;
                }
            }
            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE{
                get
                {
                    return ((PartObjectCodeBaseData)this).EXPDATE;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).EXPDATE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).CODE;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).CODE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return ((PartObjectCodeBaseData)this).DESCRIPT;
                }
                set
                {
                    ((PartObjectCodeBaseData)this).DESCRIPT = value;
                }
            }
            #endregion

        }
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
    }
}
