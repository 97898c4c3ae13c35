namespace Welririx.Inventory
{
    using System;
    using System.ComponentModel;

    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;


    public interface IPartTransReasonBase : Welririx.Core.Business.IComponentCode { }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PartTransReasonBase  : ComponentCode, IPartTransReasonBase
    {
        protected static SchemaTable m_SchemaTable;

        public PartTransReasonBase()
        {
            base.Init("PRTTRREAS", "PartTransReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            this._componentCodeData = _partTransReasonBaseData;

            SetDefaultValues();
        }

        public PartTransReasonBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.Init("PRTTRREAS", "PartTransReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            this._componentCodeData = _partTransReasonBaseData;

            SetDefaultValues();
        }

        private PartTransReasonBaseData _partTransReasonBaseData = new PartTransReasonBaseData();

        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate != NullDefault.DateTimeDefault)
                {
                    if (this.ExpireDate.Date < DateTime.Now.Date)
                    {
                        return false;
                    }
                }

                if (this.EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return this.EffectiveDate.Date <= DateTime.Now.Date;
                }
                return true;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Work Management|Inventory Control";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientDataOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._partTransReasonBaseData;
            }
        }

        //----------------------------------------------------------
        protected override Result CheckAllRequired()
        {
             Result oResult = Result.Success;
            oResult = base.CheckAllRequired();

            return oResult;
        }

        //----------------------------------------------------------
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            return oResult;
        }

        //----------------------------------------------------------
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.ADDDTTM;
                    break;

                case "CODE":
                    oResult = (string)_partTransReasonBaseData.CODE;
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.DESCRIPT;
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.EFFDATE;
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.EXPDATE;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _partTransReasonBaseData.MODDTTM;
                    break;

                default:
                    oResult = base.GetDataValue(name);
                    break;
            }

            return oResult;
        }

        //============================================================
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            return oResult;
        }

        //============================================================
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            
            if (m_SchemaTable == null)
            {
               lock (m_SchemaTableSync)
               {
                  if (m_SchemaTable == null)
                  {
                     oTable = new SchemaTable();

                     oTable.Name = "PRTTRREAS";
                     oTable.Owner = "Inventory";
                     oTable.CommonID = "PartTransReason";
                     oTable.ProductFamily = "Inventory";
                     oTable.HasNullRec = true;
                     oTable.Moniker = "Welririx.Inventory.PartTransReason";
                     oTable.TableType = TableType.Translation | TableType.Standard;
                     

                     SchemaColumn oCol;

                     // ADDBY
                     oCol = new SchemaColumn();
                     oCol.Name = "ADDBY";
                     oCol.CommonID = "AddedBy";
                     oCol.DataType = "V";
                     oCol.ParentObject = oTable;
                     oCol.Length = 30;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 0;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("ADDBY", oCol);
                     // ADDDTTM
                     oCol = new SchemaColumn();
                     oCol.Name = "ADDDTTM";
                     oCol.CommonID = "AddedDateTime";
                     oCol.DataType = "T";
                     oCol.ParentObject = oTable;
                     oCol.Length = 0;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 0;
                     oCol.DefaultValue = "GETDATE()";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("ADDDTTM", oCol);
                     // CODE
                     oCol = new SchemaColumn();
                     oCol.Name = "CODE";
                     oCol.CommonID = "Code";
                     oCol.DataType = "V";
                     oCol.ParentObject = oTable;
                     oCol.Length = 10;
                     oCol.UseSearchOrder = 1;
                     oCol.ShowSearchOrder = 1;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     oCol.Key = "PRIMARY";
                     oTable.PrimaryKeyColl.Add("CODE");
                     
                     oTable.Columns.Add("CODE", oCol);
                     // DESCRIPT
                     oCol = new SchemaColumn();
                     oCol.Name = "DESCRIPT";
                     oCol.CommonID = "Description";
                     oCol.DataType = "V";
                     oCol.ParentObject = oTable;
                     oCol.Length = 300;
                     oCol.UseSearchOrder = 2;
                     oCol.ShowSearchOrder = 2;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("DESCRIPT", oCol);
                     // EFFDATE
                     oCol = new SchemaColumn();
                     oCol.Name = "EFFDATE";
                     oCol.CommonID = "EffectiveDate";
                     oCol.DataType = "T";
                     oCol.ParentObject = oTable;
                     oCol.Length = 0;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 3;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("EFFDATE", oCol);
                     // EXPDATE
                     oCol = new SchemaColumn();
                     oCol.Name = "EXPDATE";
                     oCol.CommonID = "ExpireDate";
                     oCol.DataType = "T";
                     oCol.ParentObject = oTable;
                     oCol.Length = 0;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 4;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("EXPDATE", oCol);
                     // MODBY
                     oCol = new SchemaColumn();
                     oCol.Name = "MODBY";
                     oCol.CommonID = "LastModifiedBy";
                     oCol.DataType = "V";
                     oCol.ParentObject = oTable;
                     oCol.Length = 30;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 0;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("MODBY", oCol);
                     // MODDTTM
                     oCol = new SchemaColumn();
                     oCol.Name = "MODDTTM";
                     oCol.CommonID = "LastModifiedDateTime";
                     oCol.DataType = "T";
                     oCol.ParentObject = oTable;
                     oCol.Length = 0;
                     oCol.UseSearchOrder = 0;
                     oCol.ShowSearchOrder = 0;
                     oCol.DefaultValue = "";
                     oCol.HasCheckConstraint = false;
                     
                     oTable.Columns.Add("MODDTTM", oCol);
                     
                     m_SchemaTable = oTable;
                  }
               }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

	    //============================================================
	    public static string GetTableNameOfChildCollection(string sFKCommonID)
	    {
            string returnCollName = null;

            return returnCollName;

	    }

	    //----------------------------------------------------------
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
             Result oResult = Result.Success;

            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _partTransReasonBaseData.ADDBY)
                        {
                            _partTransReasonBaseData.SetDirty("ADDBY");
                            _partTransReasonBaseData.ADDBY= (string)value;

                            InternalOnPropertyChanged("ADDBY", _partTransReasonBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("ADDBY"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _partTransReasonBaseData.ADDDTTM)
                        {
                            _partTransReasonBaseData.SetDirty("ADDDTTM");
                            _partTransReasonBaseData.ADDDTTM= (DateTime)value;

                            InternalOnPropertyChanged("ADDDTTM", _partTransReasonBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("ADDDTTM"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _partTransReasonBaseData.CODE)
                        {
                            _partTransReasonBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _partTransReasonBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _partTransReasonBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("CODE"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _partTransReasonBaseData.DESCRIPT)
                        {
                            _partTransReasonBaseData.SetDirty("DESCRIPT");
                            _partTransReasonBaseData.DESCRIPT= (string)value;

                            InternalOnPropertyChanged("DESCRIPT", _partTransReasonBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("DESCRIPT"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _partTransReasonBaseData.EFFDATE)
                        {
                            _partTransReasonBaseData.SetDirty("EFFDATE");
                            _partTransReasonBaseData.EFFDATE= (DateTime)value;

                            InternalOnPropertyChanged("EFFDATE", _partTransReasonBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("EFFDATE"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _partTransReasonBaseData.EXPDATE)
                        {
                            _partTransReasonBaseData.SetDirty("EXPDATE");
                            _partTransReasonBaseData.EXPDATE= (DateTime)value;

                            InternalOnPropertyChanged("EXPDATE", _partTransReasonBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("EXPDATE"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _partTransReasonBaseData.MODBY)
                        {
                            _partTransReasonBaseData.SetDirty("MODBY");
                            _partTransReasonBaseData.MODBY= (string)value;

                            InternalOnPropertyChanged("MODBY", _partTransReasonBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("MODBY"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _partTransReasonBaseData.MODDTTM)
                        {
                            _partTransReasonBaseData.SetDirty("MODDTTM");
                            _partTransReasonBaseData.MODDTTM= (DateTime)value;

                            InternalOnPropertyChanged("MODDTTM", _partTransReasonBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partTransReasonBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _partTransReasonBaseData.SetNotNull("MODDTTM"); 
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {
            this._partTransReasonBaseData.ADDBY = NullDefault.StringDefault;
            this._partTransReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._partTransReasonBaseData.CODE = NullDefault.StringDefault;
            this._partTransReasonBaseData.DESCRIPT = NullDefault.StringDefault;
            this._partTransReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._partTransReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._partTransReasonBaseData.MODBY = NullDefault.StringDefault;
            this._partTransReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        private static object m_SchemaTableSync = new object();
        
        //============================================================
        // PartTransReasonBaseData 
        //============================================================
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        
        public class PartTransReasonBaseData : ComponentCodeData<PartTransReasonBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
        {
            public PartTransReasonBaseData() : base(8)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int oResult = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        oResult = 0;
                        break;
                    case "ADDDTTM":
                        oResult = 1;
                        break;
                    case "CODE":
                        oResult = 2;
                        break;
                    case "DESCRIPT":
                        oResult = 3;
                        break;
                    case "EFFDATE":
                        oResult = 4;
                        break;
                    case "EXPDATE":
                        oResult = 5;
                        break;
                    case "MODBY":
                        oResult = 6;
                        break;
                    case "MODDTTM":
                        oResult = 7;
                        break;
                    default:
                        break;
                }

                return oResult;
            }

            protected override void Copy(PartTransReasonBaseData from, PartTransReasonBaseData to)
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

            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return this.ADDDTTM;
                }
                set
                {
                    this.ADDDTTM = value;
                }
            }

            String IComponentCodeData.ADDBY
            {
                get
                {
                    return this.ADDBY;
                }
                set
                {
                    this.ADDBY = value;
                }
            }

            String IComponentCodeData.MODBY
            {
                get
                {
                    return this.MODBY;
                }
                set
                {
                    this.MODBY = value;
                }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return this.MODDTTM;
                }
                set
                {
                    this.MODDTTM = value;
                }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return this.EFFDATE;
                }
                set
                {
                    this.EFFDATE = value;
                }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return this.EXPDATE;
                }
                set
                {
                    this.EXPDATE = value;
                }
            }

            String IComponentCodeData.CODE
            {
                get
                {
                    return this.CODE;
                }
                set
                {
                    this.CODE = value;
                }
            }

            String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return this.DESCRIPT;
                }
                set
                {
                    this.DESCRIPT = value;
                }
            }
        }
    }
}
