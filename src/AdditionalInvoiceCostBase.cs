namespace Welririx.Inventory
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.OleDb;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public interface IAdditionalInvoiceCostBase : Welririx.Core.Business.IComponent { }

    [GeneratedCode("Example Global Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AdditionalInvoiceCostBase : Component, IAdditionalInvoiceCostBase
    {
        [GeneratedCode("Example Global Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AdditionalInvoiceCostBaseData : ComponentData<AdditionalInvoiceCostBaseData>
        {
            public string ADDBY;

            public DateTime ADDDTTM;

            public decimal ADDTLCST;

            public string CSTTYPE;

            public int INVADDKEY;

            public int INVKEY;

            public string MODBY;

            public DateTime MODDTTM;

            public AdditionalInvoiceCostBaseData() : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int num = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        num = 0;
                        break;
                    case "ADDDTTM":
                        num = 1;
                        break;
                    case "ADDTLCST":
                        num = 2;
                        break;
                    case "CSTTYPE":
                        num = 3;
                        break;
                    case "INVADDKEY":
                        num = 4;
                        break;
                    case "INVKEY":
                        num = 5;
                        break;
                    case "MODBY":
                        num = 6;
                        break;
                    case "MODDTTM":
                        num = 7;
                        break;
                }
                return num;
            }

            protected override void Copy(AdditionalInvoiceCostBaseData from, AdditionalInvoiceCostBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDTLCST = from.ADDTLCST;
                to.CSTTYPE = from.CSTTYPE;
                to.INVADDKEY = from.INVADDKEY;
                to.INVKEY = from.INVKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        private AdditionalInvoiceCostBaseData _additionalInvoiceCostBaseData = new AdditionalInvoiceCostBaseData();

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        public virtual decimal AdditionalItemcost
        {
            get
            {
                if (CanAutoLoad("ADDTLCST"))
                {
                    LoadByKey();
                }
                return _additionalInvoiceCostBaseData.ADDTLCST;
            }
            set
            {
                if (CanAutoLoad("ADDTLCST"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_additionalInvoiceCostBaseData.ADDTLCST != value)
                {
                    _additionalInvoiceCostBaseData.SetDirty("ADDTLCST");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _additionalInvoiceCostBaseData.SetNull("ADDTLCST");
                    _additionalInvoiceCostBaseData.ADDTLCST = NullDefault.DecimalDefault;
                }
                else
                {
                    _additionalInvoiceCostBaseData.SetNotNull("ADDTLCST");
                    _additionalInvoiceCostBaseData.ADDTLCST = Math.Round(value, 4);
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("ADDTLCST", _additionalInvoiceCostBaseData.ADDTLCST);
                }
            }
        }

        public virtual IPartCostType CostType
        {
            get
            {
                if (CanAutoLoad("CSTTYPE"))
                {
                    LoadByKey();
                }
                Result child = null;
                IComponent component = null;
                if (_additionalInvoiceCostBaseData.CSTTYPE == NullDefault.StringDefault)
                {
                    _additionalInvoiceCostBaseData.CSTTYPE = " ";
                    _additionalInvoiceCostBaseData.SetNotNull("CSTTYPE");
                }
                child = GetChild("Welririx.Inventory.PartCostType", "CostType", ref component, true);
                if (child[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    (component as IPartCostType).Code = _additionalInvoiceCostBaseData.CSTTYPE;
                }
                else if (component != null)
                {
                    _additionalInvoiceCostBaseData.CSTTYPE = (component as IPartCostType).Code;
                    InternalOnPropertyChanged("CSTTYPE", _additionalInvoiceCostBaseData.CSTTYPE);
                }
                return (IPartCostType)component;
            }
            set
            {
                if (CanAutoLoad("CSTTYPE"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (value == null && _additionalInvoiceCostBaseData.CSTTYPE != NullDefault.StringDefault || value != null && _additionalInvoiceCostBaseData.CSTTYPE != value.Code)
                {
                    _additionalInvoiceCostBaseData.SetDirty("CSTTYPE");
                    propertyChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.Inventory.PartCostType", "CostType");
                    _additionalInvoiceCostBaseData.CSTTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartCostType", "CostType", (IComponent)value);
                    _additionalInvoiceCostBaseData.CSTTYPE = value.Code;
                }
                _additionalInvoiceCostBaseData.SetNotNull("CSTTYPE");
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("CSTTYPE", _additionalInvoiceCostBaseData.CSTTYPE);
                }
            }
        }

        public virtual int InvoiceAdditionalCostKey
        {
            get
            {
                return _additionalInvoiceCostBaseData.INVADDKEY;
            }
            set
            {
                bool notifyParent = false;
                bool propertyChanged = false;
                if (_additionalInvoiceCostBaseData.INVADDKEY != value)
                {
                    _additionalInvoiceCostBaseData.SetDirty("INVADDKEY");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _additionalInvoiceCostBaseData.SetNull("INVADDKEY");
                    _additionalInvoiceCostBaseData.INVADDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _additionalInvoiceCostBaseData.SetNotNull("INVADDKEY");
                    _additionalInvoiceCostBaseData.INVADDKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("INVADDKEY", _additionalInvoiceCostBaseData.INVADDKEY);
                }
            }
        }

        public virtual IInvoiceCost InvoiceKey
        {
            get
            {
                if (CanAutoLoad("INVKEY"))
                {
                    LoadByKey();
                }
                Result child = null;
                IComponent component = null;
                if (_additionalInvoiceCostBaseData.INVKEY == NullDefault.IntDefault)
                {
                    _additionalInvoiceCostBaseData.INVKEY = 1;
                    _additionalInvoiceCostBaseData.SetNotNull("INVKEY");
                }
                child = GetChild("Welririx.Inventory.InvoiceCost", "InvoiceKey", ref component, true);
                if (child[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    (component as IInvoiceCostBase).InvoiceKey = _additionalInvoiceCostBaseData.INVKEY;
                }
                else if (component != null)
                {
                    _additionalInvoiceCostBaseData.INVKEY = (component as IInvoiceCostBase).InvoiceKey;
                    InternalOnPropertyChanged("INVKEY", _additionalInvoiceCostBaseData.INVKEY);
                }
                return (IInvoiceCost)component;
            }
            set
            {
                if (CanAutoLoad("INVKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (value == null && _additionalInvoiceCostBaseData.INVKEY != NullDefault.IntDefault || value != null && _additionalInvoiceCostBaseData.INVKEY != value.InvoiceKey)
                {
                    _additionalInvoiceCostBaseData.SetDirty("INVKEY");
                    propertyChanged = true;
                }
                if (value == null || value.InvoiceKey == 0)
                {
                    RemoveChild("Welririx.Inventory.InvoiceCost", "InvoiceKey");
                    _additionalInvoiceCostBaseData.INVKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.InvoiceCost", "InvoiceKey", (IComponent)value);
                    _additionalInvoiceCostBaseData.INVKEY = value.InvoiceKey;
                }
                _additionalInvoiceCostBaseData.SetNotNull("INVKEY");
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("INVKEY", _additionalInvoiceCostBaseData.INVKEY);
                }
            }
        }

        public override string SystemLicense => "Inventory Control";

        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore => _additionalInvoiceCostBaseData;

        public AdditionalInvoiceCostBase()
        {
            m_sTableName = "PRTINVA";
            base.KeyColumns.Add(new DBRef(m_sTableName, "INVADDKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));
            SetDefaultValues();
        }

        public AdditionalInvoiceCostBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PRTINVA";
            base.KeyColumns.Add(new DBRef(m_sTableName, "INVADDKEY"));
            base.ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));
            SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result success = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("INVADDKEY") && base.ComponentStatus != Core.Data.ComponentProcessStatus.Deleted)
            {
                result = result.Add(new Result(1502001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InvoiceAdditionalCostKey", "AdditionalInvoiceCost")));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result result2 = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (CostType != null)
            {
                result2 = (CostType as IComponent).CheckInDatabase();
                if (!result2.IsSuccess)
                {
                    result = result.Add(new Result(1502000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CostType")));
                    result = result.Add(result2);
                }
                else if (IsDirty("CSTTYPE") && !(CostType as IComponent).IsEffective && (CostType as IReadOnlyComponent).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CostType")));
                }
                else
                {
                    CostType = CostType;
                }
            }
            if (InvoiceKey != null)
            {
                result2 = (InvoiceKey as IComponent).CheckInDatabase();
                if (!result2.IsSuccess)
                {
                    result = result.Add(new Result(1502003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InvoiceKey")));
                    result = result.Add(result2);
                }
                else if (IsDirty("INVKEY") && !(InvoiceKey as IComponent).IsEffective && (InvoiceKey as IReadOnlyComponent).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InvoiceKey")));
                }
                else
                {
                    InvoiceKey = InvoiceKey;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.ADDDTTM;
                    break;
                case "ADDTLCST":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.ADDTLCST;
                    break;
                case "CSTTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.CSTTYPE;
                    break;
                case "INVADDKEY":
                    result = _additionalInvoiceCostBaseData.INVADDKEY;
                    break;
                case "INVKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.INVKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _additionalInvoiceCostBaseData.MODDTTM;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PRTINVA_CSTTYPE1"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_PRTINVA_CSTTYPE";
                cRelation.FromProdFamAndTable = "Inventory.PRTINVA";
                cRelation.FromKey = "CSTTYPE";
                cRelation.ToProdFamAndTable = "Inventory.PRTCOST";
                cRelation.ToKey = "CODE";
                cRelation.CommonID = "AdditionalInvoiceCosts";
                oFKRelationships.Add("FK_PRTINVA_CSTTYPE1", cRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTINVA_INVKEY1"))
            {
                CRelation cRelation2 = new CRelation();
                cRelation2.Name = "FK_PRTINVA_INVKEY";
                cRelation2.FromProdFamAndTable = "Inventory.PRTINVA";
                cRelation2.FromKey = "INVKEY";
                cRelation2.ToProdFamAndTable = "Inventory.PRTINV";
                cRelation2.ToKey = "INVKEY";
                cRelation2.CommonID = "AdditionalInvoiceCosts";
                oFKRelationships.Add("FK_PRTINVA_INVKEY1", cRelation2);
            }
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result success = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTINVA";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "AdditionalInvoiceCost";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.AdditionalInvoiceCost";
                        oTable.TableType = TableType.Table;
                        SchemaColumn schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDBY";
                        schemaColumn.CommonID = "AddedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDDTTM";
                        schemaColumn.CommonID = "AddedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "GETDATE()";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDTLCST";
                        schemaColumn.CommonID = "AdditionalItemcost";
                        schemaColumn.DataType = "C";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDTLCST", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "CSTTYPE";
                        schemaColumn.CommonID = "CostType";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 10;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = " ";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "Inventory.PRTCOST";
                        schemaColumn.FKeyAsCommonID = "Inventory.PartCostType";
                        schemaColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("CSTTYPE", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "INVADDKEY";
                        schemaColumn.CommonID = "InvoiceAdditionalCostKey";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.Key = "PRIMARY";
                        schemaColumn.RefTable = "ZEQ_PRTINVA";
                        oTable.PrimaryKeyColl.Add("INVADDKEY");
                        oTable.Columns.Add("INVADDKEY", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "INVKEY";
                        schemaColumn.CommonID = "InvoiceKey";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "1";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "Inventory.PRTINV";
                        schemaColumn.FKeyAsCommonID = "Inventory.InvoiceCost";
                        schemaColumn.FKeyColName = "INVKEY";
                        oTable.Columns.Add("INVKEY", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "MODBY";
                        schemaColumn.CommonID = "LastModifiedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", schemaColumn);
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "MODDTTM";
                        schemaColumn.CommonID = "LastModifiedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", schemaColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string result = null;
            return result;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result success = Result.Success;
            oTable = null;
            success = GetSchemaTable(out oTable);
            if (success.IsSuccess)
            {
                success = AppendParentClassColumnsToSchema(ref oTable);
            }
            return success;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result success = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _additionalInvoiceCostBaseData.ADDBY)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("ADDBY");
                            _additionalInvoiceCostBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _additionalInvoiceCostBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _additionalInvoiceCostBaseData.ADDDTTM)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("ADDDTTM");
                            _additionalInvoiceCostBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _additionalInvoiceCostBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ADDTLCST":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is decimal)
                    {
                        if ((decimal)value != _additionalInvoiceCostBaseData.ADDTLCST)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("ADDTLCST");
                            _additionalInvoiceCostBaseData.ADDTLCST = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("ADDTLCST", _additionalInvoiceCostBaseData.ADDTLCST);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("ADDTLCST");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("ADDTLCST");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                case "CSTTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _additionalInvoiceCostBaseData.CSTTYPE)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("CSTTYPE");
                            _additionalInvoiceCostBaseData.CSTTYPE = (string)value;
                            InternalOnPropertyChanged("CSTTYPE", _additionalInvoiceCostBaseData.CSTTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("CSTTYPE");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("CSTTYPE");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "INVADDKEY":
                    if (value is int)
                    {
                        if ((int)value != _additionalInvoiceCostBaseData.INVADDKEY)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("INVADDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _additionalInvoiceCostBaseData.INVADDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INVADDKEY", _additionalInvoiceCostBaseData.INVADDKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("INVADDKEY");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("INVADDKEY");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INVKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _additionalInvoiceCostBaseData.INVKEY)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("INVKEY");
                            _additionalInvoiceCostBaseData.INVKEY = (int)value;
                            InternalOnPropertyChanged("INVKEY", _additionalInvoiceCostBaseData.INVKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("INVKEY");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("INVKEY");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _additionalInvoiceCostBaseData.MODBY)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("MODBY");
                            _additionalInvoiceCostBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _additionalInvoiceCostBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _additionalInvoiceCostBaseData.MODDTTM)
                        {
                            _additionalInvoiceCostBaseData.SetDirty("MODDTTM");
                            _additionalInvoiceCostBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _additionalInvoiceCostBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _additionalInvoiceCostBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _additionalInvoiceCostBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    success = base.SetDataValue(name, value);
                    break;
            }
            return success;
        }

        public override void SetDefaultValues()
        {
            _additionalInvoiceCostBaseData.ADDBY = NullDefault.StringDefault;
            _additionalInvoiceCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _additionalInvoiceCostBaseData.ADDTLCST = NullDefault.DecimalDefault;
            _additionalInvoiceCostBaseData.CSTTYPE = NullDefault.StringDefault;
            _additionalInvoiceCostBaseData.INVADDKEY = NullDefault.IntDefault;
            _additionalInvoiceCostBaseData.INVKEY = NullDefault.IntDefault;
            _additionalInvoiceCostBaseData.MODBY = NullDefault.StringDefault;
            _additionalInvoiceCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
