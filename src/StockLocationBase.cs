using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IStockLocationBase : Welririx.Core.Business.IComponent {
        System.Int32 StockLocationKey { get; set; }
    }

	/// <summary>
	/// The StockLocationBase class provides access to Stock Location
	/// information.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class StockLocationBase : Component, IStockLocationBase
	{

		#region ComponentData Definition

		/// <summary>
		/// The StockLocationBaseData struct represents the data store for this
		/// component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class StockLocationBaseData : ComponentData<StockLocationBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public short DELETED;
			public string LOCDESC;
			public double LOCSIZE;
			public string MODBY;
			public DateTime MODDTTM;
			public int STKAREAKEY;
			public string STKLOC;
			public int STKLOCKEY;
			public string UOM;

			public StockLocationBaseData()
				: base(11)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "DELETED":
						returnValue = 2;
						break;
					case "LOCDESC":
						returnValue = 3;
						break;
					case "LOCSIZE":
						returnValue = 4;
						break;
					case "MODBY":
						returnValue = 5;
						break;
					case "MODDTTM":
						returnValue = 6;
						break;
					case "STKAREAKEY":
						returnValue = 7;
						break;
					case "STKLOC":
						returnValue = 8;
						break;
					case "STKLOCKEY":
						returnValue = 9;
						break;
					case "UOM":
						returnValue = 10;
						break;
				}
				return returnValue;
			}

			protected override void Copy(StockLocationBaseData from, StockLocationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DELETED = from.DELETED;
				to.LOCDESC = from.LOCDESC;
				to.LOCSIZE = from.LOCSIZE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKLOC = from.STKLOC;
				to.STKLOCKEY = from.STKLOCKEY;
				to.UOM = from.UOM;
			}
		}

		#endregion

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// StockLocationBase Constructor
		/// </summary>
		public StockLocationBase()
			: base()
		{
			m_sTableName = "PRTLOC";

			// Add Primary Key
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOCKEY"));
			// Add Unique Constraints
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOC"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKAREAKEY"));
			// Add Foreign Keys
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA" ));
			SetDefaultValues();
		}

		/// <summary>
		/// StockLocationBase Constructor
		/// </summary>
		public StockLocationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PRTLOC";

			// Add Primary Key
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOCKEY"));
			// Add Unique Constraints
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOC"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKAREAKEY"));
			// Add Foreign Keys
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA" ));
			SetDefaultValues();
		}

		private StockLocationBaseData _stockLocationBaseData = new StockLocationBaseData();

		/// <summary>
		/// Get or Set IsDeleted
		/// </summary>
		public virtual Int16 IsDeleted
		{
			get
			{
				if (CanAutoLoad("DELETED")) {
					LoadByKey();
				}
				return _stockLocationBaseData.DELETED;
			}
			set
			{
				if (CanAutoLoad("DELETED")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (_stockLocationBaseData.DELETED != value)
				{
					_stockLocationBaseData.SetDirty("DELETED");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						StockLocationKey = NullDefault.IntDefault;
					}
				}
				// update null value, but only if value is nullable and of proper type
				if (IsEmptyValue(value)) {
					_stockLocationBaseData.SetNull("DELETED");
					_stockLocationBaseData.DELETED = NullDefault.ShortDefault;
				} else {
					_stockLocationBaseData.SetNotNull("DELETED");
					_stockLocationBaseData.DELETED = value;
				}

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("DELETED", _stockLocationBaseData.DELETED);
				}
			}
		}

		/// <summary>
		/// Get or Set LocationDescription
		/// </summary>
		public virtual System.String LocationDescription
		{
			get
			{
				if (CanAutoLoad("LOCDESC")) {
					LoadByKey();
				}
				return _stockLocationBaseData.LOCDESC;
			}
			set
			{
				if (CanAutoLoad("LOCDESC")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (_stockLocationBaseData.LOCDESC != value)
				{
					_stockLocationBaseData.SetDirty("LOCDESC");
					changed = true;
				}
				// update null value, but only if value is nullable and of proper type
				if (IsEmptyValue(value)) {
					_stockLocationBaseData.SetNull("LOCDESC");
					_stockLocationBaseData.LOCDESC = NullDefault.StringDefault;
				} else {
					_stockLocationBaseData.SetNotNull("LOCDESC");
					_stockLocationBaseData.LOCDESC = value;
				}

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("LOCDESC", _stockLocationBaseData.LOCDESC);
				}
			}
		}

		/// <summary>
		/// Get or Set LocationName
		/// </summary>
		public virtual System.String LocationName
		{
			get
			{
				if (CanAutoLoad("STKLOC")) {
					LoadByKey();
				}
				return _stockLocationBaseData.STKLOC;
			}
			set
			{
				if (CanAutoLoad("STKLOC")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (_stockLocationBaseData.STKLOC != value)
				{
					_stockLocationBaseData.SetDirty("STKLOC");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						StockLocationKey = NullDefault.IntDefault;
					}
				}
				// update null value, but only if value is nullable and of proper type
				if (IsEmptyValue(value)) {
					_stockLocationBaseData.SetNull("STKLOC");
					_stockLocationBaseData.STKLOC = NullDefault.StringDefault;
				} else {
					_stockLocationBaseData.SetNotNull("STKLOC");
					_stockLocationBaseData.STKLOC = value;
				}

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("STKLOC", _stockLocationBaseData.STKLOC);
				}
			}
		}

		/// <summary>
		/// Get LocationStockInformation
		/// </summary>
		public virtual IStockInformationCollection LocationStockInformation
		{
			get
			{
				IComponent childCollection;
				Result result = GetChild("Welririx.Inventory.StockInformationCollection", "LocationStockInformation", out childCollection);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) {
					((IStockInformationCollectionBase)(IStockInformationCollection)childCollection).StockLocation = _stockLocationBaseData.STKLOCKEY;
				}
				return (IStockInformationCollection)childCollection;
			}
		}

		/// <summary>
		/// Get or Set Size
		/// </summary>
		public virtual System.Double Size
		{
			get
			{
				if (CanAutoLoad("LOCSIZE")) {
					LoadByKey();
				}
				return _stockLocationBaseData.LOCSIZE;
			}
			set
			{
				if (CanAutoLoad("LOCSIZE")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (_stockLocationBaseData.LOCSIZE != value)
				{
					_stockLocationBaseData.SetDirty("LOCSIZE");
					changed = true;
				}
				// update null value, but only if value is nullable and of proper type
				if (IsEmptyValue(value)) {
					_stockLocationBaseData.SetNull("LOCSIZE");
					_stockLocationBaseData.LOCSIZE = NullDefault.DoubleDefault;
				} else {
					_stockLocationBaseData.SetNotNull("LOCSIZE");
					_stockLocationBaseData.LOCSIZE = value;
				}

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("LOCSIZE", _stockLocationBaseData.LOCSIZE);
				}
			}
		}

		/// <summary>
		/// Get or Set StockArea
		/// </summary>
		public virtual IStockArea StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY")) {
					LoadByKey();
				}
				Result childResult = null ;
				IComponent childComponent = null;
				if (_stockLocationBaseData.STKAREAKEY == (int) NullDefault.IntDefault) {
					_stockLocationBaseData.STKAREAKEY = (int)1;
					_stockLocationBaseData.SetNotNull("STKAREAKEY");
				}
				childResult = GetChild("Welririx.Inventory.StockArea", "StockArea", ref childComponent, true);
				if (childResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) {
					((IStockAreaBase)(IStockArea)childComponent).StockAreaKey = _stockLocationBaseData.STKAREAKEY;
				} else if (childComponent != null) {
					_stockLocationBaseData.STKAREAKEY = ((IStockAreaBase)(IStockArea)childComponent).StockAreaKey;
					InternalOnPropertyChanged("STKAREAKEY", _stockLocationBaseData.STKAREAKEY);
				}
				return (IStockArea)childComponent;
			}
			set
			{
				if (CanAutoLoad("STKAREAKEY")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (( value == null && _stockLocationBaseData.STKAREAKEY != (int) NullDefault.IntDefault )
					|| 
					( value != null && _stockLocationBaseData.STKAREAKEY != ((IStockAreaBase)value).StockAreaKey ))
				{
					_stockLocationBaseData.SetDirty("STKAREAKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value)) {
						StockLocationKey = NullDefault.IntDefault;
					}
				}
				if (value == null || ((IStockAreaBase)value).StockAreaKey == 0) {
					RemoveChild("Welririx.Inventory.StockArea", "StockArea");
					_stockLocationBaseData.STKAREAKEY = (int)1;
				} else {
					SetChild("Welririx.Inventory.StockArea", "StockArea", value);
					_stockLocationBaseData.STKAREAKEY = ((IStockAreaBase)value).StockAreaKey;
				}
				_stockLocationBaseData.SetNotNull("STKAREAKEY");

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("STKAREAKEY", _stockLocationBaseData.STKAREAKEY);
				}
			}
		}

		/// <summary>
		/// StockLocationKey is the primary key of this component. It identifies a record in the Stock Location Database Table.
		/// </summary>
		public virtual System.Int32 StockLocationKey
		{
			get
			{
				return _stockLocationBaseData.STKLOCKEY;
			}
			set
			{
				bool changed = false;
				bool bFireEvent = false;
				// only set it if the new value is different
				if (_stockLocationBaseData.STKLOCKEY != value)
				{
					_stockLocationBaseData.SetDirty("STKLOCKEY");
					bFireEvent = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				// update null value, but only if value is nullable and of proper type
				if (IsEmptyValue(value)) {
					_stockLocationBaseData.SetNull("STKLOCKEY");
					_stockLocationBaseData.STKLOCKEY = NullDefault.IntDefault;
				} else {
					_stockLocationBaseData.SetNotNull("STKLOCKEY");
					_stockLocationBaseData.STKLOCKEY = value;
				}

				// when the primary key gets changed, we need
				// to let the children know about their new parent ID
				if (changed)
				{
					NotifyParent();
				}

				// only fire the event if we changed the value
				if (bFireEvent)
				{
					InternalOnPropertyChanged("STKLOCKEY", _stockLocationBaseData.STKLOCKEY);
				}
			}
		}

		/// <summary>
		/// Get or Set UnitOfMeasure
		/// </summary>
		public virtual IUnitOfMeasure UnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("UOM")) {
					LoadByKey();
				}
				Result childResult = null ;
				IComponent childComponent = null;
				if (_stockLocationBaseData.UOM == (string) NullDefault.StringDefault) {
					_stockLocationBaseData.UOM = " ";
					_stockLocationBaseData.SetNotNull("UOM");
				}
				childResult = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfMeasure", ref childComponent, true);
				if (childResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) {
					((IComponentCode)(IUnitOfMeasure)childComponent).Code = _stockLocationBaseData.UOM;
				} else if (childComponent != null) {
					_stockLocationBaseData.UOM = ((IComponentCode)(IUnitOfMeasure)childComponent).Code;
					InternalOnPropertyChanged("UOM", _stockLocationBaseData.UOM);
				}
				return (IUnitOfMeasure)childComponent;
			}
			set
			{
				if (CanAutoLoad("UOM")) {
					LoadByKey();
				}
				bool changed = false;
				// only set it if the new value is different
				if (( value == null && _stockLocationBaseData.UOM != (string) NullDefault.StringDefault )
					|| 
					( value != null && _stockLocationBaseData.UOM != ((IComponentCode)value).Code ))
				{
					_stockLocationBaseData.SetDirty("UOM");
					changed = true;
				}
				if (value == null || ((IComponentCode)value).Code == "") {
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfMeasure");
					_stockLocationBaseData.UOM = " ";
				} else {
					SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfMeasure", value);
					_stockLocationBaseData.UOM = ((IComponentCode)value).Code;
				}
				_stockLocationBaseData.SetNotNull("UOM");

				// only fire the event if we changed the value
				if (changed)
				{
					InternalOnPropertyChanged("UOM", _stockLocationBaseData.UOM);
				}
			}
		}

		/// <summary>
		/// Required for testing if a component is licensed or not
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		/// <summary>
		/// Exposes all properties and the state of this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockLocationBaseData;
			}
		}

		/// <summary>
		/// Check any required information
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			Result oResCheckID = Result.Success;

			oRes = base.CheckAllRequired();

			if(this.StockArea != null)
			{
				oResCheckID = this.StockArea.CheckRequiredIDs();
			}
			if (this.StockArea.IsNullRec || IsNull("STKAREAKEY") || (!oResCheckID.IsSuccess))
			{
				oRes = oRes.Add(oResCheckID);
				oRes = oRes.Add(new Result(2638000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"StockArea","StockLocation"})));
			}
			if (IsNull("STKLOCKEY") && ComponentStatus != ComponentProcessStatus.Add)
			{
				oRes = oRes.Add(new Result(2638002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"StockLocationKey","StockLocation"})));
			}
			return oRes;
		}

		/// <summary>
		/// Check any children for valid IDs
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oResChild = Result.Success;

			oRes = base.CheckChildrenInDatabase();
			if(this.StockArea != null)
			{
				oResChild = this.StockArea.CheckInDatabase();
				if (!oResChild.IsSuccess)
				{
					oRes = oRes.Add(new Result(2638001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StockArea"})));
					oRes = oRes.Add(oResChild);
				}
				else if (IsDirty("STKAREAKEY") && !this.StockArea.IsEffective && ((IReadOnlyComponent)this.StockArea).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"StockArea"})));
				}
				else
				{
					this.StockArea = this.StockArea;
				}
			}
			if(this.UnitOfMeasure != null)
			{
				oResChild = this.UnitOfMeasure.CheckInDatabase();
				if (!oResChild.IsSuccess)
				{
					oRes = oRes.Add(new Result(2638003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UnitOfMeasure"})));
					oRes = oRes.Add(oResChild);
				}
				else if (IsDirty("UOM") && !this.UnitOfMeasure.IsEffective && ((IReadOnlyComponent)this.UnitOfMeasure).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"UnitOfMeasure"})));
				}
				else
				{
					this.UnitOfMeasure = this.UnitOfMeasure;
				}
			}
			return oRes;
		}

		/// <summary>
		/// Get the data from the PropertyName
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.ADDDTTM;
					break;
				case "DELETED":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.DELETED;
					break;
				case "LOCDESC":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.LOCDESC;
					break;
				case "LOCSIZE":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.LOCSIZE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.MODDTTM;
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.STKAREAKEY;
					break;
				case "STKLOC":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.STKLOC;
					break;
				case "STKLOCKEY":
					oReturn = _stockLocationBaseData.STKLOCKEY;
					break;
				case "UOM":
					if (CanAutoLoad(name)) {
					LoadByKey();
					}
					oReturn = _stockLocationBaseData.UOM;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PRTLOC_STKAREAKEY1"))
			{
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_PRTLOC_STKAREAKEY";
				oRelation.FromProdFamAndTable = "Inventory.PRTLOC";
				oRelation.FromKey ="STKAREAKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTAREA";
				oRelation.ToKey ="STKAREAKEY";
				oRelation.CommonID ="StockLocations";
				oFKRelationships.Add("FK_PRTLOC_STKAREAKEY1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTLOC_UOM1"))
			{
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_PRTLOC_UOM";
				oRelation.FromProdFamAndTable = "Inventory.PRTLOC";
				oRelation.FromKey ="UOM";
				oRelation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
				oRelation.ToKey ="CODE";
				oRelation.CommonID ="UnitOfMeasure";
				oFKRelationships.Add("FK_PRTLOC_UOM1", oRelation);
			}
			return oRes;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Get the SchemaTable for this component
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			if (m_SchemaTable != null) {
				oTable = m_SchemaTable;
				return oRes;
			}
			lock (m_SchemaTableSync) {
			// another thread can build it between our test above and our lock
				if (m_SchemaTable != null) {
					oTable = m_SchemaTable;
					return oRes;
				}
			oTable = new SchemaTable();
			oTable.Name = "PRTLOC";
			oTable.Owner = "Inventory";
			oTable.CommonID = "StockLocation";
			oTable.ProductFamily = "Inventory";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.Inventory.StockLocation";
			oTable.TableType = TableType.NonValidated;

			SchemaColumn colADDBY = new SchemaColumn();
			colADDBY.Name = "ADDBY";
			colADDBY.CommonID = "AddedBy";
			colADDBY.DataType = "V";
			colADDBY.ParentObject = oTable;
			colADDBY.Length = 30;
			colADDBY.UseSearchOrder = (short)0;
			colADDBY.ShowSearchOrder = (short)0;
			colADDBY.DefaultValue = "";
			colADDBY.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", colADDBY);

			SchemaColumn colADDDTTM = new SchemaColumn();
			colADDDTTM.Name = "ADDDTTM";
			colADDDTTM.CommonID = "AddedDateTime";
			colADDDTTM.DataType = "T";
			colADDDTTM.ParentObject = oTable;
			colADDDTTM.Length = 0;
			colADDDTTM.UseSearchOrder = (short)0;
			colADDDTTM.ShowSearchOrder = (short)0;
			colADDDTTM.DefaultValue = "GETDATE()";
			colADDDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", colADDDTTM);

			SchemaColumn colDELETED = new SchemaColumn();
			colDELETED.Name = "DELETED";
			colDELETED.CommonID = "IsDeleted";
			colDELETED.DataType = "S";
			colDELETED.ParentObject = oTable;
			colDELETED.Length = 0;
			colDELETED.UseSearchOrder = (short)0;
			colDELETED.ShowSearchOrder = (short)0;
			colDELETED.DefaultValue = "0";
			colDELETED.HasCheckConstraint = false;
			colDELETED.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("IsDeleted");
			oTable.Columns.Add("DELETED", colDELETED);

			SchemaColumn colMODBY = new SchemaColumn();
			colMODBY.Name = "MODBY";
			colMODBY.CommonID = "LastModifiedBy";
			colMODBY.DataType = "V";
			colMODBY.ParentObject = oTable;
			colMODBY.Length = 30;
			colMODBY.UseSearchOrder = (short)0;
			colMODBY.ShowSearchOrder = (short)0;
			colMODBY.DefaultValue = "";
			colMODBY.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", colMODBY);

			SchemaColumn colMODDTTM = new SchemaColumn();
			colMODDTTM.Name = "MODDTTM";
			colMODDTTM.CommonID = "LastModifiedDateTime";
			colMODDTTM.DataType = "T";
			colMODDTTM.ParentObject = oTable;
			colMODDTTM.Length = 0;
			colMODDTTM.UseSearchOrder = (short)0;
			colMODDTTM.ShowSearchOrder = (short)0;
			colMODDTTM.DefaultValue = "";
			colMODDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", colMODDTTM);

			SchemaColumn colLOCDESC = new SchemaColumn();
			colLOCDESC.Name = "LOCDESC";
			colLOCDESC.CommonID = "LocationDescription";
			colLOCDESC.DataType = "V";
			colLOCDESC.ParentObject = oTable;
			colLOCDESC.Length = 300;
			colLOCDESC.UseSearchOrder = (short)2;
			colLOCDESC.ShowSearchOrder = (short)2;
			colLOCDESC.DefaultValue = "";
			colLOCDESC.HasCheckConstraint = false;
			oTable.Columns.Add("LOCDESC", colLOCDESC);

			SchemaColumn colSTKLOC = new SchemaColumn();
			colSTKLOC.Name = "STKLOC";
			colSTKLOC.CommonID = "LocationName";
			colSTKLOC.DataType = "V";
			colSTKLOC.ParentObject = oTable;
			colSTKLOC.Length = 30;
			colSTKLOC.UseSearchOrder = (short)1;
			colSTKLOC.ShowSearchOrder = (short)1;
			colSTKLOC.DefaultValue = "";
			colSTKLOC.HasCheckConstraint = false;
			colSTKLOC.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("LocationName");
			oTable.Columns.Add("STKLOC", colSTKLOC);

			SchemaColumn colLOCSIZE = new SchemaColumn();
			colLOCSIZE.Name = "LOCSIZE";
			colLOCSIZE.CommonID = "Size";
			colLOCSIZE.DataType = "F";
			colLOCSIZE.ParentObject = oTable;
			colLOCSIZE.Length = 0;
			colLOCSIZE.UseSearchOrder = (short)3;
			colLOCSIZE.ShowSearchOrder = (short)3;
			colLOCSIZE.DefaultValue = "";
			colLOCSIZE.HasCheckConstraint = false;
			oTable.Columns.Add("LOCSIZE", colLOCSIZE);

			SchemaColumn colSTKAREAKEY = new SchemaColumn();
			colSTKAREAKEY.Name = "STKAREAKEY";
			colSTKAREAKEY.CommonID = "StockArea";
			colSTKAREAKEY.DataType = "I";
			colSTKAREAKEY.ParentObject = oTable;
			colSTKAREAKEY.Length = 0;
			colSTKAREAKEY.UseSearchOrder = (short)0;
			colSTKAREAKEY.ShowSearchOrder = (short)0;
			colSTKAREAKEY.DefaultValue = "1";
			colSTKAREAKEY.HasCheckConstraint = false;
			colSTKAREAKEY.FKey = "Inventory.PRTAREA";
			colSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
			colSTKAREAKEY.FKeyColName = "STKAREAKEY";
			colSTKAREAKEY.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("StockArea");
			oTable.Columns.Add("STKAREAKEY", colSTKAREAKEY);

			SchemaColumn colSTKLOCKEY = new SchemaColumn();
			colSTKLOCKEY.Name = "STKLOCKEY";
			colSTKLOCKEY.CommonID = "StockLocationKey";
			colSTKLOCKEY.DataType = "I";
			colSTKLOCKEY.ParentObject = oTable;
			colSTKLOCKEY.Length = 0;
			colSTKLOCKEY.UseSearchOrder = (short)0;
			colSTKLOCKEY.ShowSearchOrder = (short)0;
			colSTKLOCKEY.DefaultValue = "";
			colSTKLOCKEY.HasCheckConstraint = false;
			colSTKLOCKEY.Key = "PRIMARY";
			colSTKLOCKEY.RefTable = "ZEQ_PRTLOC";
			oTable.PrimaryKeyColl.Add("STKLOCKEY");
			oTable.Columns.Add("STKLOCKEY", colSTKLOCKEY);

			SchemaColumn colUOM = new SchemaColumn();
			colUOM.Name = "UOM";
			colUOM.CommonID = "UnitOfMeasure";
			colUOM.DataType = "V";
			colUOM.ParentObject = oTable;
			colUOM.Length = 10;
			colUOM.UseSearchOrder = (short)0;
			colUOM.ShowSearchOrder = (short)0;
			colUOM.DefaultValue = " ";
			colUOM.HasCheckConstraint = false;
			colUOM.FKey = "Inventory.INVENTORYUOM";
			colUOM.FKeyAsCommonID = "Inventory.UnitOfMeasure";
			colUOM.FKeyColName = "CODE";
			oTable.Columns.Add("UOM", colUOM);
			m_SchemaTable = oTable;
			oTable = m_SchemaTable;
			} // lock

			return oRes;
		}

		/// <summary>
		/// Get the TableName of a child collection using its FKCommonID.
		/// Used to get the tableName of a OneToMany child collection.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("LocationStockInformation") == 0) {
				return "Inventory.StockInformation";
			}
			return null;
		}

		/// <summary>
		/// Helper method to return the Schema Table for this component
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if(oRes.IsSuccess)
			{
				 oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRes;
		}

		/// <summary>
		/// Sets the value of the property
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						{
							if ((System.String)value != _stockLocationBaseData.ADDBY)
							{
								_stockLocationBaseData.SetDirty("ADDBY");
								_stockLocationBaseData.ADDBY = (System.String)value;
								InternalOnPropertyChanged("ADDBY", _stockLocationBaseData.ADDBY);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("ADDBY");
							} else {
								_stockLocationBaseData.SetNotNull("ADDBY");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						{
							if ((System.DateTime)value != _stockLocationBaseData.ADDDTTM)
							{
								_stockLocationBaseData.SetDirty("ADDDTTM");
								_stockLocationBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _stockLocationBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("ADDDTTM");
							} else {
								_stockLocationBaseData.SetNotNull("ADDDTTM");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "DELETED":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int16) {
						{
							if ((System.Int16)value != _stockLocationBaseData.DELETED)
							{
								_stockLocationBaseData.SetDirty("DELETED");
								IsValid = false;
								_stockLocationBaseData.DELETED = (System.Int16)value;
								InternalOnPropertyChanged("DELETED", _stockLocationBaseData.DELETED);
								if (IsEmptyValue(value)) {
									SetDataValue("STKLOCKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("DELETED");
							} else {
								_stockLocationBaseData.SetNotNull("DELETED");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "LOCDESC":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						{
							if ((System.String)value != _stockLocationBaseData.LOCDESC)
							{
								_stockLocationBaseData.SetDirty("LOCDESC");
								_stockLocationBaseData.LOCDESC = (System.String)value;
								InternalOnPropertyChanged("LOCDESC", _stockLocationBaseData.LOCDESC);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("LOCDESC");
							} else {
								_stockLocationBaseData.SetNotNull("LOCDESC");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LOCSIZE":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Double) {
						{
							if ((System.Double)value != _stockLocationBaseData.LOCSIZE)
							{
								_stockLocationBaseData.SetDirty("LOCSIZE");
								_stockLocationBaseData.LOCSIZE = (System.Double)value;
								InternalOnPropertyChanged("LOCSIZE", _stockLocationBaseData.LOCSIZE);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("LOCSIZE");
							} else {
								_stockLocationBaseData.SetNotNull("LOCSIZE");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						{
							if ((System.String)value != _stockLocationBaseData.MODBY)
							{
								_stockLocationBaseData.SetDirty("MODBY");
								_stockLocationBaseData.MODBY = (System.String)value;
								InternalOnPropertyChanged("MODBY", _stockLocationBaseData.MODBY);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("MODBY");
							} else {
								_stockLocationBaseData.SetNotNull("MODBY");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						{
							if ((System.DateTime)value != _stockLocationBaseData.MODDTTM)
							{
								_stockLocationBaseData.SetDirty("MODDTTM");
								_stockLocationBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _stockLocationBaseData.MODDTTM);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("MODDTTM");
							} else {
								_stockLocationBaseData.SetNotNull("MODDTTM");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int32) {
						{
							if ((System.Int32)value != _stockLocationBaseData.STKAREAKEY)
							{
								_stockLocationBaseData.SetDirty("STKAREAKEY");
								IsValid = false;
								_stockLocationBaseData.STKAREAKEY = (System.Int32)value;
								InternalOnPropertyChanged("STKAREAKEY", _stockLocationBaseData.STKAREAKEY);
								if (IsEmptyValue(value)) {
									SetDataValue("STKLOCKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("STKAREAKEY");
							} else {
								_stockLocationBaseData.SetNotNull("STKAREAKEY");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "STKLOC":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						{
							if ((System.String)value != _stockLocationBaseData.STKLOC)
							{
								_stockLocationBaseData.SetDirty("STKLOC");
								IsValid = false;
								_stockLocationBaseData.STKLOC = (System.String)value;
								InternalOnPropertyChanged("STKLOC", _stockLocationBaseData.STKLOC);
								if (IsEmptyValue(value)) {
									SetDataValue("STKLOCKEY", NullDefault.IntDefault);
								}
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("STKLOC");
							} else {
								_stockLocationBaseData.SetNotNull("STKLOC");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "STKLOCKEY":
					if (value is Int32) {
						{
							if ((System.Int32)value != _stockLocationBaseData.STKLOCKEY)
							{
								_stockLocationBaseData.SetDirty("STKLOCKEY");
								IsValid = false;
								IsLoaded = false;
								_stockLocationBaseData.STKLOCKEY = (System.Int32)value;
								NotifyParent();
								InternalOnPropertyChanged("STKLOCKEY", _stockLocationBaseData.STKLOCKEY);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("STKLOCKEY");
							} else {
								_stockLocationBaseData.SetNotNull("STKLOCKEY");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "UOM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						{
							if ((System.String)value != _stockLocationBaseData.UOM)
							{
								_stockLocationBaseData.SetDirty("UOM");
								_stockLocationBaseData.UOM = (System.String)value;
								InternalOnPropertyChanged("UOM", _stockLocationBaseData.UOM);
							}
							if (IsEmptyValue(value)) {
								_stockLocationBaseData.SetNull("UOM");
							} else {
								_stockLocationBaseData.SetNotNull("UOM");
							}
						}
					} else {
						result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets all default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_stockLocationBaseData.ADDBY = NullDefault.StringDefault;
			_stockLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_stockLocationBaseData.DELETED = (short) 0;
			_stockLocationBaseData.LOCDESC = NullDefault.StringDefault;
			_stockLocationBaseData.LOCSIZE = NullDefault.DoubleDefault;
			_stockLocationBaseData.MODBY = NullDefault.StringDefault;
			_stockLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_stockLocationBaseData.STKAREAKEY = (int) NullDefault.IntDefault;
			_stockLocationBaseData.STKLOC = NullDefault.StringDefault;
			_stockLocationBaseData.STKLOCKEY = (int) NullDefault.IntDefault;
			_stockLocationBaseData.UOM = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
