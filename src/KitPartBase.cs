namespace Welririx.Inventory
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    public interface IKitPartBase : Welririx.Core.Business.ILinkComponent {
        double Quantity { get; set; }
    }

    [GeneratedCode("Example Vendor Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class KitPartBase : LinkComponent, IKitPartBase, Welririx.Core.Business.ILinkComponent, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private KitPartBaseData _kitPartBaseData = new KitPartBaseData();

        public KitPartBase()
        {
            this.m_sTableName = "PRTKIT";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "KITPRTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PRTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("KITPRTKEY", "PRTKEY", "PRTCAT"));
            this.ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            this.SetDefaultValues();
        }

        public KitPartBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "PRTKIT";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "KITPRTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PRTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("KITPRTKEY", "PRTKEY", "PRTCAT"));
            this.ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result success = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result result3 = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Kit != null)
            {
                result3 = ((IComponent) this.Kit).CheckInDatabase();
                if (result3.IsSuccess)
                {
                    if (this.IsDirty("KITPRTKEY") && (!((IComponent) this.Kit).IsEffective && ((IReadOnlyComponent) this.Kit).IsLoaded))
                    {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Kit" })));
                    }
                    else
                    {
                        this.Kit = this.Kit;
                    }
                }
                else
                {
                    result = result.Add(new Result(2645001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Kit" })));
                    result = result.Add(result3);
                }
            }
            if (this.Part != null)
            {
                result3 = ((IComponent) this.Part).CheckInDatabase();
                if (result3.IsSuccess)
                {
                    if (this.IsDirty("PRTKEY") && (!((IComponent) this.Part).IsEffective && ((IReadOnlyComponent) this.Part).IsLoaded))
                    {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Part" })));
                    }
                    else
                    {
                        this.Part = this.Part;
                    }
                }
                else
                {
                    result = result.Add(new Result(2645003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Part" })));
                    result = result.Add(result3);
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object obj2 = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._kitPartBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._kitPartBaseData.ADDDTTM;
                    break;

                case "KITPRTKEY":
                    obj2 = this._kitPartBaseData.KITPRTKEY;
                    break;

                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._kitPartBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._kitPartBaseData.MODDTTM;
                    break;

                case "PRTKEY":
                    obj2 = this._kitPartBaseData.PRTKEY;
                    break;

                case "QTY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    obj2 = this._kitPartBaseData.QTY;
                    break;

                default:
                    obj2 = base.GetDataValue(name);
                    break;
            }
            return obj2;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PRTKIT_KITPRTKEY1"))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_PRTKIT_KITPRTKEY";
                relation.FromProdFamAndTable = "Inventory.PRTKIT";
                relation.FromKey = "KITPRTKEY";
                relation.ToProdFamAndTable = "Inventory.PRTCAT";
                relation.ToKey = "PRTKEY";
                relation.CommonID = "ParentKitParts";
                oFKRelationships.Add("FK_PRTKIT_KITPRTKEY1", relation);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTKIT_PRTKEY1"))
            {
                Welririx.Core.Data.CRelation relation2 = new Welririx.Core.Data.CRelation();
                relation2.Name = "FK_PRTKIT_PRTKEY";
                relation2.FromProdFamAndTable = "Inventory.PRTKIT";
                relation2.FromKey = "PRTKEY";
                relation2.ToProdFamAndTable = "Inventory.PRTCAT";
                relation2.ToKey = "PRTKEY";
                relation2.CommonID = "KitParts";
                oFKRelationships.Add("FK_PRTKIT_PRTKEY1", relation2);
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
                        oTable.Name = "PRTKIT";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "KitPart";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.KitPart";
                        oTable.TableType = TableType.Link;
                        SchemaColumn column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        SchemaColumn column2 = new SchemaColumn();
                        column2.Name = "ADDDTTM";
                        column2.CommonID = "AddedDateTime";
                        column2.DataType = "T";
                        column2.ParentObject = oTable;
                        column2.Length = 0;
                        column2.UseSearchOrder = 0;
                        column2.ShowSearchOrder = 0;
                        column2.DefaultValue = "GETDATE()";
                        column2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column2);
                        SchemaColumn column3 = new SchemaColumn();
                        column3.Name = "KITPRTKEY";
                        column3.CommonID = "Kit";
                        column3.DataType = "I";
                        column3.ParentObject = oTable;
                        column3.Length = 0;
                        column3.UseSearchOrder = 0;
                        column3.ShowSearchOrder = 0;
                        column3.DefaultValue = "";
                        column3.HasCheckConstraint = false;
                        column3.FKey = "Inventory.PRTCAT";
                        column3.FKeyAsCommonID = "Inventory.PartCatalog";
                        column3.FKeyColName = "PRTKEY";
                        column3.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("KITPRTKEY");
                        oTable.Columns.Add("KITPRTKEY", column3);
                        SchemaColumn column4 = new SchemaColumn();
                        column4.Name = "MODBY";
                        column4.CommonID = "LastModifiedBy";
                        column4.DataType = "V";
                        column4.ParentObject = oTable;
                        column4.Length = 30;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 0;
                        column4.DefaultValue = "";
                        column4.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column4);
                        SchemaColumn column5 = new SchemaColumn();
                        column5.Name = "MODDTTM";
                        column5.CommonID = "LastModifiedDateTime";
                        column5.DataType = "T";
                        column5.ParentObject = oTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = 0;
                        column5.ShowSearchOrder = 0;
                        column5.DefaultValue = "";
                        column5.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column5);
                        SchemaColumn column6 = new SchemaColumn();
                        column6.Name = "PRTKEY";
                        column6.CommonID = "Part";
                        column6.DataType = "I";
                        column6.ParentObject = oTable;
                        column6.Length = 0;
                        column6.UseSearchOrder = 0;
                        column6.ShowSearchOrder = 0;
                        column6.DefaultValue = "";
                        column6.HasCheckConstraint = false;
                        column6.FKey = "Inventory.PRTCAT";
                        column6.FKeyAsCommonID = "Inventory.PartCatalog";
                        column6.FKeyColName = "PRTKEY";
                        column6.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("PRTKEY");
                        oTable.Columns.Add("PRTKEY", column6);
                        SchemaColumn column7 = new SchemaColumn();
                        column7.Name = "QTY";
                        column7.CommonID = "Quantity";
                        column7.DataType = "F";
                        column7.ParentObject = oTable;
                        column7.Length = 0;
                        column7.UseSearchOrder = 0;
                        column7.ShowSearchOrder = 0;
                        column7.DefaultValue = "";
                        column7.HasCheckConstraint = false;
                        oTable.Columns.Add("QTY", column7);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string column = name.ToUpper();
            switch (column)
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != this._kitPartBaseData.ADDBY)
                        {
                            this._kitPartBaseData.SetDirty("ADDBY");
                            this._kitPartBaseData.ADDBY = (string) value;
                            base.InternalOnPropertyChanged("ADDBY", this._kitPartBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != this._kitPartBaseData.ADDDTTM)
                        {
                            this._kitPartBaseData.SetDirty("ADDDTTM");
                            this._kitPartBaseData.ADDDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._kitPartBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "KITPRTKEY":
                    if (value is int)
                    {
                        if ((int) value != this._kitPartBaseData.KITPRTKEY)
                        {
                            this._kitPartBaseData.SetDirty("KITPRTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._kitPartBaseData.KITPRTKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("KITPRTKEY", this._kitPartBaseData.KITPRTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("KITPRTKEY");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("KITPRTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != this._kitPartBaseData.MODBY)
                        {
                            this._kitPartBaseData.SetDirty("MODBY");
                            this._kitPartBaseData.MODBY = (string) value;
                            base.InternalOnPropertyChanged("MODBY", this._kitPartBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != this._kitPartBaseData.MODDTTM)
                        {
                            this._kitPartBaseData.SetDirty("MODDTTM");
                            this._kitPartBaseData.MODDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("MODDTTM", this._kitPartBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "PRTKEY":
                    if (value is int)
                    {
                        if ((int) value != this._kitPartBaseData.PRTKEY)
                        {
                            this._kitPartBaseData.SetDirty("PRTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._kitPartBaseData.PRTKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("PRTKEY", this._kitPartBaseData.PRTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "QTY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double) value != this._kitPartBaseData.QTY)
                        {
                            this._kitPartBaseData.SetDirty("QTY");
                            this._kitPartBaseData.QTY = (double) value;
                            base.InternalOnPropertyChanged("QTY", this._kitPartBaseData.QTY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._kitPartBaseData.SetNull("QTY");
                        }
                        else
                        {
                            this._kitPartBaseData.SetNotNull("QTY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._kitPartBaseData.ADDBY = NullDefault.StringDefault;
            this._kitPartBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._kitPartBaseData.KITPRTKEY = NullDefault.IntDefault;
            this._kitPartBaseData.MODBY = NullDefault.StringDefault;
            this._kitPartBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._kitPartBaseData.PRTKEY = NullDefault.IntDefault;
            this._kitPartBaseData.QTY = NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }

        public virtual IPartCatalog Kit
        {
            get
            {
                Result result = null;
                IComponent component = null;
                if (this._kitPartBaseData.KITPRTKEY == NullDefault.IntDefault)
                {
                    this._kitPartBaseData.KITPRTKEY = 1;
                    this._kitPartBaseData.SetNotNull("KITPRTKEY");
                }
                result = base.GetChild("Welririx.Inventory.PartCatalog", "Kit", ref component, true);
                switch (result[0].Code)
                {
                    case 30L:
                        ((IPartCatalogBase)component).PartKey = this._kitPartBaseData.KITPRTKEY;
                        break;

                    default:
                        if (component != null)
                        {
                            this._kitPartBaseData.KITPRTKEY = ((IPartCatalogBase) component).PartKey;
                            base.InternalOnPropertyChanged("KITPRTKEY", this._kitPartBaseData.KITPRTKEY);
                        }
                        break;
                }
                return (IPartCatalog) component;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (((value == null) && (this._kitPartBaseData.KITPRTKEY != NullDefault.IntDefault)) ||
                    ((value != null) && (this._kitPartBaseData.KITPRTKEY != ((IPartCatalogBase) value).PartKey)))
                {
                    this._kitPartBaseData.SetDirty("KITPRTKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if ((value == null) || (((IPartCatalogBase) value).PartKey == 0))
                {
                    base.RemoveChild("Welririx.Inventory.PartCatalog", "Kit");
                    this._kitPartBaseData.KITPRTKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Inventory.PartCatalog", "Kit", (IComponent) value);
                    this._kitPartBaseData.KITPRTKEY = ((IPartCatalogBase) value).PartKey;
                }
                this._kitPartBaseData.SetNotNull("KITPRTKEY");
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("KITPRTKEY", this._kitPartBaseData.KITPRTKEY);
                }
            }
        }

        public virtual IPartCatalog Part
        {
            get
            {
                Result result = null;
                IComponent component = null;
                if (this._kitPartBaseData.PRTKEY == NullDefault.IntDefault)
                {
                    this._kitPartBaseData.PRTKEY = 1;
                    this._kitPartBaseData.SetNotNull("PRTKEY");
                }
                result = base.GetChild("Welririx.Inventory.PartCatalog", "Part", ref component, true);
                switch (result[0].Code)
                {
                    case 30L:
                        ((IPartCatalogBase)component).PartKey = this._kitPartBaseData.PRTKEY;
                        break;

                    default:
                        if (component != null)
                        {
                            this._kitPartBaseData.PRTKEY = ((IPartCatalogBase) component).PartKey;
                            base.InternalOnPropertyChanged("PRTKEY", this._kitPartBaseData.PRTKEY);
                        }
                        break;
                }
                return (IPartCatalog) component;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (((value == null) && (this._kitPartBaseData.PRTKEY != NullDefault.IntDefault)) ||
                    ((value != null) && (this._kitPartBaseData.PRTKEY != ((IPartCatalogBase) value).PartKey)))
                {
                    this._kitPartBaseData.SetDirty("PRTKEY");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if ((value == null) || (((IPartCatalogBase) value).PartKey == 0))
                {
                    base.RemoveChild("Welririx.Inventory.PartCatalog", "Part");
                    this._kitPartBaseData.PRTKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Inventory.PartCatalog", "Part", (IComponent) value);
                    this._kitPartBaseData.PRTKEY = ((IPartCatalogBase) value).PartKey;
                }
                this._kitPartBaseData.SetNotNull("PRTKEY");
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("PRTKEY", this._kitPartBaseData.PRTKEY);
                }
            }
        }

        public virtual double Quantity
        {
            get
            {
                if (base.CanAutoLoad("QTY"))
                {
                    base.LoadByKey();
                }
                return this._kitPartBaseData.QTY;
            }
            set
            {
                if (base.CanAutoLoad("QTY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._kitPartBaseData.QTY != value)
                {
                    this._kitPartBaseData.SetDirty("QTY");
                    flag = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._kitPartBaseData.SetNull("QTY");
                    this._kitPartBaseData.QTY = NullDefault.DoubleDefault;
                }
                else
                {
                    this._kitPartBaseData.SetNotNull("QTY");
                    this._kitPartBaseData.QTY = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("QTY", this._kitPartBaseData.QTY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Work Management|Inventory Control";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._kitPartBaseData;
            }
        }

        [GeneratedCode("Example Vendor Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class KitPartBaseData : ComponentData<KitPartBase.KitPartBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int KITPRTKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public int PRTKEY;
            public double QTY;

            public KitPartBaseData() : base(7)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int num = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        return 0;

                    case "ADDDTTM":
                        return 1;

                    case "KITPRTKEY":
                        return 2;

                    case "MODBY":
                        return 3;

                    case "MODDTTM":
                        return 4;

                    case "PRTKEY":
                        return 5;

                    case "QTY":
                        return 6;
                }
                return num;
            }

            protected override void Copy(KitPartBase.KitPartBaseData from, KitPartBase.KitPartBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.KITPRTKEY = from.KITPRTKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRTKEY = from.PRTKEY;
                to.QTY = from.QTY;
            }
        }
    }
}
