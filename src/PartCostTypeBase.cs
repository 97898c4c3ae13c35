namespace Welririx.Inventory
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;


    public interface IPartCostTypeBase : Welririx.Core.Business.IComponentCode { }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PartCostTypeBase : ComponentCode, IPartCostTypeBase
	{
		#region Constructors

    protected static SchemaTable m_SchemaTable;
    private PartCostTypeBaseData _partCostTypeBaseData = new PartCostTypeBaseData();

		public PartCostTypeBase()
		{
      Init("PRTCOST", "PartCostType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _partCostTypeBaseData;
			SetDefaultValues();
		}

		public PartCostTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
      Init("PRTCOST", "PartCostType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _partCostTypeBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

    public override bool IsEffective
    {
      get
      {
        if (!ExpireDate.Equals(NullDefault.DateTimeDefault) && ExpireDate.Date < DateTime.Now.Date)
        {
          return false;
        }
        if (!EffectiveDate.Equals(NullDefault.DateTimeDefault))
        {
          return EffectiveDate.Date <= DateTime.Now.Date;
        }
        return true;
  }
    }

    public override string SystemLicense
    {
      get { return "Work Management|Inventory Control"; }
    }

		#endregion

		#region Protected Properties

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		#endregion

    #region Public Methods

    public override object GetDataValue(string name)
    {
      object value;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.ADDBY;
          break;

        case "ADDDTTM":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.ADDDTTM;
          break;

        case "CODE":
          value = _partCostTypeBaseData.CODE;
          break;

        case "DESCRIPT":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.DESCRIPT;
          break;

        case "EFFDATE":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.EFFDATE;
          break;

        case "EXPDATE":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.EXPDATE;
          break;

        case "MODBY":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.MODBY;
          break;

        case "MODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();

          value = _partCostTypeBaseData.MODDTTM;
          break;

        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      return result;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "PRTCOST";
            oTable.Owner = "Inventory";
            oTable.CommonID = "PartCostType";
            oTable.ProductFamily = "Inventory";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Inventory.PartCostType";
            oTable.TableType = TableType.DB_FILE_GENERAL_W_HIST_PLUS_ADDITIONAL_INFO;
            
            SchemaColumn columnADDBY = new SchemaColumn();
            columnADDBY.Name = "ADDBY";
            columnADDBY.CommonID = "AddedBy";
            columnADDBY.DataType = "V";
            columnADDBY.ParentObject = oTable;
            columnADDBY.Length = 30;
            columnADDBY.UseSearchOrder = 0;
            columnADDBY.ShowSearchOrder = 0;
            columnADDBY.DefaultValue = "";
            columnADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", columnADDBY);

            SchemaColumn columnADDDTTM = new SchemaColumn();
            columnADDDTTM.Name = "ADDDTTM";
            columnADDDTTM.CommonID = "AddedDateTime";
            columnADDDTTM.DataType = "T";
            columnADDDTTM.ParentObject = oTable;
            columnADDDTTM.Length = 0;
            columnADDDTTM.UseSearchOrder = 0;
            columnADDDTTM.ShowSearchOrder = 0;
            columnADDDTTM.DefaultValue = "GETDATE()";
            columnADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", columnADDDTTM);

            SchemaColumn columnCODE = new SchemaColumn();
            columnCODE.Name = "CODE";
            columnCODE.CommonID = "Code";
            columnCODE.DataType = "V";
            columnCODE.ParentObject = oTable;
            columnCODE.Length = 10;
            columnCODE.UseSearchOrder = 1;
            columnCODE.ShowSearchOrder = 1;
            columnCODE.DefaultValue = "";
            columnCODE.HasCheckConstraint = false;
            columnCODE.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add(columnCODE.Name);
            oTable.Columns.Add("CODE", columnCODE);

            SchemaColumn columnDESCRIPT = new SchemaColumn();
            columnDESCRIPT.Name = "DESCRIPT";
            columnDESCRIPT.CommonID = "Description";
            columnDESCRIPT.DataType = "V";
            columnDESCRIPT.ParentObject = oTable;
            columnDESCRIPT.Length = 300;
            columnDESCRIPT.UseSearchOrder = 2;
            columnDESCRIPT.ShowSearchOrder = 2;
            columnDESCRIPT.DefaultValue = "";
            columnDESCRIPT.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", columnDESCRIPT);

            SchemaColumn columnEFFDATE = new SchemaColumn();
            columnEFFDATE.Name = "EFFDATE";
            columnEFFDATE.CommonID = "EffectiveDate";
            columnEFFDATE.DataType = "T";
            columnEFFDATE.ParentObject = oTable;
            columnEFFDATE.Length = 0;
            columnEFFDATE.UseSearchOrder = 0;
            columnEFFDATE.ShowSearchOrder = 3;
            columnEFFDATE.DefaultValue = "";
            columnEFFDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", columnEFFDATE);

            SchemaColumn columnEXPDATE = new SchemaColumn();
            columnEXPDATE.Name = "EXPDATE";
            columnEXPDATE.CommonID = "ExpireDate";
            columnEXPDATE.DataType = "T";
            columnEXPDATE.ParentObject = oTable;
            columnEXPDATE.Length = 0;
            columnEXPDATE.UseSearchOrder = 0;
            columnEXPDATE.ShowSearchOrder = 4;
            columnEXPDATE.DefaultValue = "";
            columnEXPDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", columnEXPDATE);

            SchemaColumn columnMODBY = new SchemaColumn();
            columnMODBY.Name = "MODBY";
            columnMODBY.CommonID = "LastModifiedBy";
            columnMODBY.DataType = "V";
            columnMODBY.ParentObject = oTable;
            columnMODBY.Length = 30;
            columnMODBY.UseSearchOrder = 0;
            columnMODBY.ShowSearchOrder = 0;
            columnMODBY.DefaultValue = "";
            columnMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", columnMODBY);

            SchemaColumn columnMODDTTM = new SchemaColumn();
            columnMODDTTM.Name = "MODDTTM";
            columnMODDTTM.CommonID = "LastModifiedDateTime";
            columnMODDTTM.DataType = "T";
            columnMODDTTM.ParentObject = oTable;
            columnMODDTTM.Length = 0;
            columnMODDTTM.UseSearchOrder = 0;
            columnMODDTTM.ShowSearchOrder = 0;
            columnMODDTTM.DefaultValue = "";
            columnMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", columnMODDTTM);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      switch (sFKCommonID)
      {
        default: return null;
      }
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;

      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema(ref oTable);
      }

      return result;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.String)
          {
            if (((System.String)value) != _partCostTypeBaseData.ADDBY)
            {
              _partCostTypeBaseData.SetDirty("ADDBY");
              _partCostTypeBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", (object)_partCostTypeBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("ADDBY");
            }
            else
              _partCostTypeBaseData.SetNotNull("ADDBY");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.DateTime)
          {
            if (((System.DateTime)value) != _partCostTypeBaseData.ADDDTTM)
            {
              _partCostTypeBaseData.SetDirty("ADDDTTM");
              _partCostTypeBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", (object)_partCostTypeBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("ADDDTTM");
            }
            else
              _partCostTypeBaseData.SetNotNull("ADDDTTM");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
          break;
        case "CODE":
          if (value is System.String)
          {
            if (((System.String)value) != _partCostTypeBaseData.CODE)
            {
              _partCostTypeBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _partCostTypeBaseData.CODE = (System.String)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", (object)_partCostTypeBaseData.CODE);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("CODE");
            }
            else
              _partCostTypeBaseData.SetNotNull("CODE");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
          break;
        case "DESCRIPT":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.String)
          {
            if (((System.String)value) != _partCostTypeBaseData.DESCRIPT)
            {
              _partCostTypeBaseData.SetDirty("DESCRIPT");
              _partCostTypeBaseData.DESCRIPT = (System.String)value;
              InternalOnPropertyChanged("DESCRIPT", (object)_partCostTypeBaseData.DESCRIPT);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("DESCRIPT");
            }
            else
              _partCostTypeBaseData.SetNotNull("DESCRIPT");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
          break;
        case "EFFDATE":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.DateTime)
          {
            if (((System.DateTime)value) != _partCostTypeBaseData.EFFDATE)
            {
              _partCostTypeBaseData.SetDirty("EFFDATE");
              _partCostTypeBaseData.EFFDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EFFDATE", (object)_partCostTypeBaseData.EFFDATE);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("EFFDATE");
            }
            else
              _partCostTypeBaseData.SetNotNull("EFFDATE");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
          break;
        case "EXPDATE":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.DateTime)
          {
            if (((System.DateTime)value) != _partCostTypeBaseData.EXPDATE)
            {
              _partCostTypeBaseData.SetDirty("EXPDATE");
              _partCostTypeBaseData.EXPDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EXPDATE", (object)_partCostTypeBaseData.EXPDATE);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("EXPDATE");
            }
            else
              _partCostTypeBaseData.SetNotNull("EXPDATE");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
          break;
        case "MODBY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.String)
          {
            if (((System.String)value) != _partCostTypeBaseData.MODBY)
            {
              _partCostTypeBaseData.SetDirty("MODBY");
              _partCostTypeBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", (object)_partCostTypeBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("MODBY");
            }
            else
              _partCostTypeBaseData.SetNotNull("MODBY");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.DateTime)
          {
            if (((System.DateTime)value) != _partCostTypeBaseData.MODDTTM)
            {
              _partCostTypeBaseData.SetDirty("MODDTTM");
              _partCostTypeBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", (object)_partCostTypeBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _partCostTypeBaseData.SetNull("MODDTTM");
            }
            else
              _partCostTypeBaseData.SetNotNull("MODDTTM");
          }
          else
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }

    public override void SetDefaultValues()
    {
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PartCostTypeBaseData : ComponentCodeData<PartCostTypeBaseData>, IComponentCodeData
    {
      public PartCostTypeBaseData() : base(8)
      {
      }

      public override int GetColumnIndex(string name)
      {
        int index = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            index = 0;
            break;
          case "ADDDTTM":
            index = 1;
            break;
          case "CODE":
            index = 2;
            break;
          case "DESCRIPT":
            index = 3;
            break;
          case "EFFDATE":
            index = 4;
            break;
          case "EXPDATE":
            index = 5;
            break;
          case "MODBY":
            index = 6;
            break;
          case "MODDTTM":
            index = 7;
            break;
        }

        return index;
      }

      protected override void Copy(PartCostTypeBaseData from, PartCostTypeBaseData to)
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

      DateTime IComponentCodeData.ADDDTTM
      {
        get { return base.ADDDTTM; }
        set { base.ADDDTTM = value; }
      }

      string IComponentCodeData.ADDBY
      {
        get { return base.ADDBY; }
        set { base.ADDBY = value; }
      }

      string IComponentCodeData.MODBY
      {
        get { return base.MODBY; }
        set { base.MODBY = value; }
      }

      DateTime IComponentCodeData.MODDTTM
      {
        get { return base.MODDTTM; }
        set { base.MODDTTM = value; }
      }

      DateTime IComponentCodeData.EFFDATE
      {
        get { return base.EFFDATE; }
        set { base.EFFDATE = value; }
      }

      DateTime IComponentCodeData.EXPDATE
      {
        get { return base.EXPDATE; }
        set { base.EXPDATE = value; }
      }

      string IComponentCodeData.CODE
      {
        get { return base.CODE; }
        set { base.CODE = value; }
      }

      string IComponentCodeData.DESCRIPT
      {
        get { return base.DESCRIPT; }
        set { base.DESCRIPT = value; }
      }
      #endregion

    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _partCostTypeBaseData; }
		}

    private static object m_SchemaTableSync = new object();
		#endregion
	}
}
