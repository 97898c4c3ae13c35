namespace Welririx.Inventory {
    public interface IUnitOfMeasureBase : Welririx.Core.Business.IComponentCode { }

    public interface IUnitOfMeasure : IUnitOfMeasureBase { }

  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator 8.4.0.0", "8.4.0.0")]
  public abstract class UnitOfMeasureBase : Welririx.Core.ComponentCode, IUnitOfMeasureBase {
    
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    
    private static object m_SchemaTableSync = new object();
    
    private UnitOfMeasureBaseData _unitOfMeasureBaseData = new UnitOfMeasureBaseData();
    
    public UnitOfMeasureBase() : 
        base() {
      this.Init(@"INVENTORYUOM", @"UnitOfMeasure", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
      this._componentCodeData = this._unitOfMeasureBaseData;
      this.SetDefaultValues();
    }
    
    public UnitOfMeasureBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
        base(info, context) {
      this.Init(@"INVENTORYUOM", @"UnitOfMeasure", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
      this._componentCodeData = this._unitOfMeasureBaseData;
      this.SetDefaultValues();
    }
    
    public override bool IsEffective {
      get {
        if (((this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
                    && (this.ExpireDate.Date < System.DateTime.Now.Date))) {
          return false;
        }
        if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)) {
          return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
        }
        return true;
      }
    }
    
    public override string SystemLicense {
      get {
        return "Work Management|Inventory Control";
      }
    }
    
    [Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
      get {
        return this._unitOfMeasureBaseData;
      }
    }
    
    protected override Welririx.Core.Result CheckAllRequired() {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      functionReturnValue = base.CheckAllRequired();
      return functionReturnValue;
    }
    
    protected override Welririx.Core.Result CheckChildrenInDatabase() {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      functionReturnValue = base.CheckChildrenInDatabase();
      return functionReturnValue;
    }
    
    public override System.Object GetDataValue(System.String name) {
      System.Object functionReturnValue = null;
      switch (name.ToUpper()) {
        case @"ADDBY":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.ADDBY;
          break;
        case @"ADDDTTM":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.ADDDTTM;
          break;
        case @"CODE":
          functionReturnValue = this._unitOfMeasureBaseData.CODE;
          break;
        case @"DESCRIPT":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.DESCRIPT;
          break;
        case @"EFFDATE":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.EFFDATE;
          break;
        case @"EXPDATE":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.EXPDATE;
          break;
        case @"MODBY":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.MODBY;
          break;
        case @"MODDTTM":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          functionReturnValue = this._unitOfMeasureBaseData.MODDTTM;
          break;
        default:
          functionReturnValue = base.GetDataValue(name);
          break;
      }
      return functionReturnValue;
    }
    
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      return functionReturnValue;
    }
    
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      Welririx.Core.Data.SchemaColumn oColumn;
      if ((m_SchemaTable == null)) {
        lock (m_SchemaTableSync) {
          if ((m_SchemaTable == null)) {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = @"INVENTORYUOM";
            oTable.Owner = @"Inventory";
            oTable.CommonID = @"UnitOfMeasure";
            oTable.ProductFamily = @"Inventory";
            oTable.HasNullRec = true;
            oTable.Moniker = @"Welririx.Inventory.UnitOfMeasure";
            oTable.TableType = (Welririx.Core.Data.TableType.PrimaryTable | Welririx.Core.Data.TableType.MaintenanceTable);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"ADDBY";
            oColumn.CommonID = @"AddedBy";
            oColumn.DataType = @"V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(30));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(0));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"ADDBY", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"ADDDTTM";
            oColumn.CommonID = @"AddedDateTime";
            oColumn.DataType = @"T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(0));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(0));
            oColumn.DefaultValue = @"GETDATE()";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"ADDDTTM", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"CODE";
            oColumn.CommonID = @"Code";
            oColumn.DataType = @"V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(10));
            oColumn.UseSearchOrder = ((short)(1));
            oColumn.ShowSearchOrder = ((short)(1));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oColumn.Key = @"PRIMARY";
            oTable.PrimaryKeyColl.Add(@"CODE");
            oTable.Columns.Add(@"CODE", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"DESCRIPT";
            oColumn.CommonID = @"Description";
            oColumn.DataType = @"V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(300));
            oColumn.UseSearchOrder = ((short)(2));
            oColumn.ShowSearchOrder = ((short)(2));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"DESCRIPT", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"EFFDATE";
            oColumn.CommonID = @"EffectiveDate";
            oColumn.DataType = @"T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(0));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(3));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"EFFDATE", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"EXPDATE";
            oColumn.CommonID = @"ExpireDate";
            oColumn.DataType = @"T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(0));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(4));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"EXPDATE", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"MODBY";
            oColumn.CommonID = @"LastModifiedBy";
            oColumn.DataType = @"V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(30));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(0));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"MODBY", oColumn);
            oColumn = new Welririx.Core.Data.SchemaColumn();
            oColumn.Name = @"MODDTTM";
            oColumn.CommonID = @"LastModifiedDateTime";
            oColumn.DataType = @"T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((short)(0));
            oColumn.UseSearchOrder = ((short)(0));
            oColumn.ShowSearchOrder = ((short)(0));
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add(@"MODDTTM", oColumn);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return functionReturnValue;
    }
    
    public static System.String GetTableNameOfChildCollection(System.String sFKCommonID) {
      return null;
    }
    
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      oTable = null;
      functionReturnValue = UnitOfMeasureBase.GetSchemaTable(out oTable);
      if (functionReturnValue.IsSuccess) {
        functionReturnValue = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return functionReturnValue;
    }
    
    public override Welririx.Core.Result SetDataValue(System.String name, System.Object value) {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      switch (name.ToUpper()) {
        case @"ADDBY":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.String)) {
            if ((((string)(value)) != this._unitOfMeasureBaseData.ADDBY)) {
              this._unitOfMeasureBaseData.SetDirty(@"ADDBY");
              this._unitOfMeasureBaseData.ADDBY = ((System.String)(value));
              base.InternalOnPropertyChanged("ADDBY", this._unitOfMeasureBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"ADDBY");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"ADDBY");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"ADDDTTM":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.DateTime)) {
            if ((((System.DateTime)(value)) != this._unitOfMeasureBaseData.ADDDTTM)) {
              this._unitOfMeasureBaseData.SetDirty(@"ADDDTTM");
              this._unitOfMeasureBaseData.ADDDTTM = ((System.DateTime)(value));
              base.InternalOnPropertyChanged("ADDDTTM", this._unitOfMeasureBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"ADDDTTM");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"ADDDTTM");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"CODE":
          if ((value is System.String)) {
            if ((((string)(value)) != this._unitOfMeasureBaseData.CODE)) {
              this._unitOfMeasureBaseData.SetDirty(@"CODE");
              this.IsValid = false;
              this.IsLoaded = false;
              this._unitOfMeasureBaseData.CODE = ((System.String)(value));
              this.NotifyParent();
              base.InternalOnPropertyChanged("CODE", this._unitOfMeasureBaseData.CODE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"CODE");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"CODE");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"DESCRIPT":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.String)) {
            if ((((string)(value)) != this._unitOfMeasureBaseData.DESCRIPT)) {
              this._unitOfMeasureBaseData.SetDirty(@"DESCRIPT");
              this._unitOfMeasureBaseData.DESCRIPT = ((System.String)(value));
              base.InternalOnPropertyChanged("DESCRIPT", this._unitOfMeasureBaseData.DESCRIPT);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"DESCRIPT");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"DESCRIPT");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"EFFDATE":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.DateTime)) {
            if ((((System.DateTime)(value)) != this._unitOfMeasureBaseData.EFFDATE)) {
              this._unitOfMeasureBaseData.SetDirty(@"EFFDATE");
              this._unitOfMeasureBaseData.EFFDATE = ((System.DateTime)(value));
              base.InternalOnPropertyChanged("EFFDATE", this._unitOfMeasureBaseData.EFFDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"EFFDATE");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"EFFDATE");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"EXPDATE":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.DateTime)) {
            if ((((System.DateTime)(value)) != this._unitOfMeasureBaseData.EXPDATE)) {
              this._unitOfMeasureBaseData.SetDirty(@"EXPDATE");
              this._unitOfMeasureBaseData.EXPDATE = ((System.DateTime)(value));
              base.InternalOnPropertyChanged("EXPDATE", this._unitOfMeasureBaseData.EXPDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"EXPDATE");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"EXPDATE");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"MODBY":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.String)) {
            if ((((string)(value)) != this._unitOfMeasureBaseData.MODBY)) {
              this._unitOfMeasureBaseData.SetDirty(@"MODBY");
              this._unitOfMeasureBaseData.MODBY = ((System.String)(value));
              base.InternalOnPropertyChanged("MODBY", this._unitOfMeasureBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"MODBY");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"MODBY");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            System.Convert.ToString(value)}));
          }
          break;
        case @"MODDTTM":
          if (this.CanAutoLoad(name)) {
            this.LoadByKey();
          }
          if ((value is System.DateTime)) {
            if ((((System.DateTime)(value)) != this._unitOfMeasureBaseData.MODDTTM)) {
              this._unitOfMeasureBaseData.SetDirty(@"MODDTTM");
              this._unitOfMeasureBaseData.MODDTTM = ((System.DateTime)(value));
              base.InternalOnPropertyChanged("MODDTTM", this._unitOfMeasureBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              this._unitOfMeasureBaseData.SetNull(@"MODDTTM");
            }
            else {
              this._unitOfMeasureBaseData.SetNotNull(@"MODDTTM");
            }
          }
          else {
            functionReturnValue = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            System.Convert.ToString(value)}));
          }
          break;
        default:
          functionReturnValue = base.SetDataValue(name, value);
          break;
      }
      return functionReturnValue;
    }
    
    public override void SetDefaultValues() {
      this._unitOfMeasureBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._unitOfMeasureBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._unitOfMeasureBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
      this._unitOfMeasureBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
      this._unitOfMeasureBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._unitOfMeasureBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._unitOfMeasureBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._unitOfMeasureBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator 8.4.0.0", "8.4.0.0")]
    public class UnitOfMeasureBaseData : Welririx.Core.ComponentCode.ComponentCodeData<UnitOfMeasureBaseData>, Welririx.Core.ComponentCode.IComponentCodeData {
      
      public UnitOfMeasureBaseData() : 
              base(8) {
      }
      
      public override int GetColumnIndex(string name) {
        int functionReturnValue = -1;
        switch (name.ToUpper()) {
          case @"ADDBY":
            functionReturnValue = 0;
            break;
          case @"ADDDTTM":
            functionReturnValue = 1;
            break;
          case @"CODE":
            functionReturnValue = 2;
            break;
          case @"DESCRIPT":
            functionReturnValue = 3;
            break;
          case @"EFFDATE":
            functionReturnValue = 4;
            break;
          case @"EXPDATE":
            functionReturnValue = 5;
            break;
          case @"MODBY":
            functionReturnValue = 6;
            break;
          case @"MODDTTM":
            functionReturnValue = 7;
            break;
        }
        return functionReturnValue;
      }
      
      protected override void Copy(UnitOfMeasureBaseData from, UnitOfMeasureBaseData to) {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CODE = from.CODE;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM {
        get {
          return base.ADDDTTM;
        }
        set {
          base.ADDDTTM = value;
        }
      }
      
      System.String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY {
        get {
          return base.ADDBY;
        }
        set {
          base.ADDBY = value;
        }
      }
      
      System.String Welririx.Core.ComponentCode.IComponentCodeData.MODBY {
        get {
          return base.MODBY;
        }
        set {
          base.MODBY = value;
        }
      }
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM {
        get {
          return base.MODDTTM;
        }
        set {
          base.MODDTTM = value;
        }
      }
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE {
        get {
          return base.EFFDATE;
        }
        set {
          base.EFFDATE = value;
        }
      }
      
      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE {
        get {
          return base.EXPDATE;
        }
        set {
          base.EXPDATE = value;
        }
      }
      
      System.String Welririx.Core.ComponentCode.IComponentCodeData.CODE {
        get {
          return base.CODE;
        }
        set {
          base.CODE = value;
        }
      }
      
      System.String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT {
        get {
          return base.DESCRIPT;
        }
        set {
          base.DESCRIPT = value;
        }
      }
    }
  }
  
  /// <summary>
  /// Represents a Unit Of Measure component object.
  /// </summary>
  /// <remarks>
  /// This component represents a UnitOfMeasure object to record the characteristics of an inventory Unit Of
  /// Measure in the INVENTORYUOM table for use by other parts of the application.
  /// </remarks>
  [System.Serializable()]
  public class UnitOfMeasure : UnitOfMeasureBase, IUnitOfMeasure {
    public UnitOfMeasure() : 
        base() {
    }
    
    public UnitOfMeasure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
        base(info, context) {
    }
    
    public override Welririx.Core.Result Add() {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      functionReturnValue = this.BeginTransaction("A_1070_3582");
      if (functionReturnValue.IsSuccess) {
        try {
          functionReturnValue = this.AddInternal();
          if (functionReturnValue.IsSuccess) {
            functionReturnValue = this.CommitTransaction("A_1070_3582");
          }
          else {
            functionReturnValue += this.RollBackTransaction("A_1070_3582");
          }
        }
        catch (System.Exception __ex) {
          functionReturnValue += this.RollBackTransaction("A_1070_3582");
          functionReturnValue += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, __ex);
        }
      }
      return functionReturnValue;
    }
    
    public override Welririx.Core.Result Update() {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      functionReturnValue = this.BeginTransaction("U_1070_3582");
      if (functionReturnValue.IsSuccess) {
        try {
          functionReturnValue = this.UpdateInternal();
          if (functionReturnValue.IsSuccess) {
            functionReturnValue = this.CommitTransaction("U_1070_3582");
          }
          else {
            functionReturnValue += this.RollBackTransaction("U_1070_3582");
          }
        }
        catch (System.Exception __ex) {
          functionReturnValue += this.RollBackTransaction("U_1070_3582");
          functionReturnValue += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, __ex);
        }
      }
      return functionReturnValue;
    }
    
    public override Welririx.Core.Result Delete() {
      Welririx.Core.Result functionReturnValue = Welririx.Core.Result.Success;
      functionReturnValue = this.BeginTransaction("D_1070_3582");
      if (functionReturnValue.IsSuccess) {
        try {
          functionReturnValue = this.DeleteInternal();
          if (functionReturnValue.IsSuccess) {
            functionReturnValue = this.CommitTransaction("D_1070_3582");
          }
          else {
            functionReturnValue += this.RollBackTransaction("D_1070_3582");
          }
        }
        catch (System.Exception __ex) {
          functionReturnValue += this.RollBackTransaction("D_1070_3582");
          functionReturnValue += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, __ex);
        }
      }
      return functionReturnValue;
    }
  }
}
