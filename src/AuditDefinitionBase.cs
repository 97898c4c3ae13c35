using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
namespace Welririx.Inventory
{
    public interface IAuditDefinitionBase : Welririx.Core.Business.IComponent {
        int AuditDefinitionKey { get; set; }
        IStockInformationCollection AuditStockInformation { get; }
        IStockArea StockArea { get; set; }
    }

	/// <summary>
	/// Base class for the AuditDefinition business component.
	/// </summary>
	/// <remarks>
	/// When making manual additions, changes or deletions to this file, use the 
	/// Component Builder to re-generate this file. 
	/// The changes made to this file must be manually merged with the newly 
	/// generated file, and saved as the complete AuditDefinition component definition.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Component Builder - Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AuditDefinitionBase : Component, IAuditDefinitionBase
	{
		/// <summary>
		/// Data structure for AuditDefinitionBase business component.
		/// </summary>
		/// <remarks>
		/// This structure contains all properties of the component, some of which 
		/// may not be exposed publicly via the API. 
		/// </remarks>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Component Builder - Rev 8.4.0.0", "8.4.0.0")]
		public class AuditDefinitionBaseData : ComponentData<AuditDefinitionBaseData>
		{
			/// <summary>
			/// Data member containing value for the AddedBy property.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Data member containing value for the AddedDateTime property.
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Data member containing value for the AuditCode property.
			/// </summary>
			public string ADTCODE;
			/// <summary>
			/// Data member containing value for the AuditCriteriaFormula property.
			/// </summary>
			public int ADTCRITFRMLA;
			/// <summary>
			/// Data member containing value for the Description property.
			/// </summary>
			public string ADTDESC;
			/// <summary>
			/// Data member containing value for the AuditDefinitionKey property.
			/// </summary>
			public int ADTKEY;
			/// <summary>
			/// Data member containing value for the LastModifiedBy property.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Data member containing value for the LastModifiedDateTime property.
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Data member containing value for the StockAreaKey property.
			/// </summary>
			public int STKAREAKEY;
			/// <summary>
			/// Initializes a new instance of the <see cref="AuditDefinitionBaseData"/> class.
			/// </summary>
			public AuditDefinitionBaseData():base(9)
			{
			}
			/// <inheritdoc />
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ADTCODE":
						iIndex = 2;
						break;
					case "ADTCRITFRMLA":
						iIndex = 3;
						break;
					case "ADTDESC":
						iIndex = 4;
						break;
					case "ADTKEY":
						iIndex = 5;
						break;
					case "MODBY":
						iIndex = 6;
						break;
					case "MODDTTM":
						iIndex = 7;
						break;
					case "STKAREAKEY":
						iIndex = 8;
						break;
				}
				return iIndex;
			}
			/// <inheritdoc />
			protected override void Copy(AuditDefinitionBaseData from, AuditDefinitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADTCODE = from.ADTCODE;
				to.ADTCRITFRMLA = from.ADTCRITFRMLA;
				to.ADTDESC = from.ADTDESC;
				to.ADTKEY = from.ADTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STKAREAKEY = from.STKAREAKEY;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditDefinitionBase"/> class.
		/// </summary>
		public AuditDefinitionBase ()
		{
			m_sTableName = "PRTADTDF";
			KeyColumns.Add(new DBRef(m_sTableName, "ADTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADTCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor needed for serialization. 
		/// </summary>
		/// <remarks>
		/// If you add any custom non-serializable member data in this class, 
		/// put your initialization code in ctor rather than in here.	
		/// </remarks>
		/// <param name="info">Serialization information.</param> 
		/// <param name="context">Streaming context.</param>
		public AuditDefinitionBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "PRTADTDF";
			KeyColumns.Add(new DBRef(m_sTableName, "ADTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADTCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
			SetDefaultValues();
		}
		private AuditDefinitionBaseData _auditDefinitionBaseData = new AuditDefinitionBaseData();
		/// <summary>
		/// Gets or sets the 'AuditCode' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="string"/> containing the value of this property.
		/// </para>
		/// <para>
		/// Value must have a length of 10 characters or less.</para>
		/// </value>
		/// <remarks>
		/// <para>
		/// Accepts NULL values.
		/// </para>
		/// </remarks>
		public virtual string AuditCode
		{
			get
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTCODE"))
				{ 
					LoadByKey();
				}
				return _auditDefinitionBaseData.ADTCODE;
			}
			set
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTCODE"))
				{ 
					LoadByKey();
				}
				bool bChanged = false;
				if (_auditDefinitionBaseData.ADTCODE != value)
				{
					_auditDefinitionBaseData.SetDirty("ADTCODE");
					bChanged = true;
					// Invalidate this object since it has dependant primary key columns. 
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AuditDefinitionKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_auditDefinitionBaseData.SetNull("ADTCODE");
					_auditDefinitionBaseData.ADTCODE = NullDefault.StringDefault;
				}
				else
				{
					_auditDefinitionBaseData.SetNotNull("ADTCODE");
					_auditDefinitionBaseData.ADTCODE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("ADTCODE", _auditDefinitionBaseData.ADTCODE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the 'AuditCriteriaFormula' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="IEventHandler"/> object or an  object implementing 
		/// IEventHandler containing the value of this property.
		/// </para>
		/// </value>
		/// <remarks>
		/// <para>
		/// Does not accept NULL values.
		/// </para>
		/// </remarks>
		public virtual IEventHandler AuditCriteriaFormula
		{
			get
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTCRITFRMLA"))
				{ 
					LoadByKey();
				}
				Result result  = null;
				IComponent oComp = null;
				// If the value of the foreign key field is Null then mark the foreign key field as No Value
				if (_auditDefinitionBaseData.ADTCRITFRMLA == NullDefault.IntDefault)
				{
					_auditDefinitionBaseData.ADTCRITFRMLA = 1;
					_auditDefinitionBaseData.SetNotNull("ADTCRITFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler", "AuditCriteriaFormula", ref oComp, true);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					// HandlerKey set as No Value 
					((IEventHandlerBase)oComp).HandlerKey = _auditDefinitionBaseData.ADTCRITFRMLA;
				}
				else if (oComp != null)
				{
					_auditDefinitionBaseData.ADTCRITFRMLA = ((IEventHandlerBase)oComp).HandlerKey;
					this.InternalOnPropertyChanged("ADTCRITFRMLA", _auditDefinitionBaseData.ADTCRITFRMLA);
				}
				return (IEventHandler) oComp;
			}
			set
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTCRITFRMLA"))
				{ 
					LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _auditDefinitionBaseData.ADTCRITFRMLA != NullDefault.IntDefault) ||
					(value != null && _auditDefinitionBaseData.ADTCRITFRMLA != value.HandlerKey))
				{
					_auditDefinitionBaseData.SetDirty("ADTCRITFRMLA");
					bChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AuditCriteriaFormula");
					// No Value is represented by a default value of 1 in the database
					_auditDefinitionBaseData.ADTCRITFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AuditCriteriaFormula", (IComponent) value);
					_auditDefinitionBaseData.ADTCRITFRMLA = value.HandlerKey;
				}
				_auditDefinitionBaseData.SetNotNull("ADTCRITFRMLA");
				if (bChanged)
				{
					InternalOnPropertyChanged("ADTCRITFRMLA", _auditDefinitionBaseData.ADTCRITFRMLA);
				}
			}
		}
		/// <summary>
		/// Gets or sets the 'AuditDefinitionKey' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="int"/> containing the value of this property.
		/// </para>
		/// </value>
		/// <remarks>
		/// <para>
		/// Accepts NULL values.
		/// </para>
		/// </remarks>
		public virtual int AuditDefinitionKey
		{
			get
			{
				return _auditDefinitionBaseData.ADTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotifyChange = false;
				if (_auditDefinitionBaseData.ADTKEY != value)
				{
					_auditDefinitionBaseData.SetDirty("ADTKEY");
					bNotifyChange = true;
					// Invalidate this object since it has dependant primary key columns. 
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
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
				if (bChanged)
				{
					NotifyParent();
				}
				if (bNotifyChange)
				{
					InternalOnPropertyChanged("ADTKEY", _auditDefinitionBaseData.ADTKEY);
				}
			}
		}
		/// <summary>
		/// Gets the 'AuditStockInformation' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="IStockInformationCollection"/> object or an  object implementing 
		/// IStockInformationCollection containing the value of this property.
		/// </para>
		/// </value>
		public virtual IStockInformationCollection AuditStockInformation
		{
			get
			{
				IComponent oComp;
				Result result = GetChild("Welririx.Inventory.StockInformationCollection", "AuditStockInformation", out oComp);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockInformationCollectionBase)oComp).AuditDefinition = _auditDefinitionBaseData.ADTKEY;
				}
				return (IStockInformationCollection) oComp;
			}
		}
		/// <summary>
		/// Gets or sets the 'Description' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="string"/> containing the value of this property.
		/// </para>
		/// <para>
		/// Value must have a length of 300 characters or less.</para>
		/// </value>
		/// <remarks>
		/// <para>
		/// Accepts NULL values.
		/// </para>
		/// </remarks>
		public virtual string Description
		{
			get
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTDESC"))
				{ 
					LoadByKey();
				}
				return _auditDefinitionBaseData.ADTDESC;
			}
			set
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("ADTDESC"))
				{ 
					LoadByKey();
				}
				bool bChanged = false;
				if (_auditDefinitionBaseData.ADTDESC != value)
				{
					_auditDefinitionBaseData.SetDirty("ADTDESC");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_auditDefinitionBaseData.SetNull("ADTDESC");
					_auditDefinitionBaseData.ADTDESC = NullDefault.StringDefault;
				}
				else
				{
					_auditDefinitionBaseData.SetNotNull("ADTDESC");
					_auditDefinitionBaseData.ADTDESC = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("ADTDESC", _auditDefinitionBaseData.ADTDESC);
				}
			}
		}
		/// <summary>
		/// Gets or sets the 'StockArea' property. 
		/// </summary>
		/// <value>
		/// <para>
		/// A <see cref="IStockArea"/> object or an  object implementing 
		/// IStockArea containing the value of this property.
		/// </para>
		/// </value>
		/// <remarks>
		/// <para>
		/// Does not accept NULL values.
		/// </para>
		/// </remarks>
		public virtual IStockArea StockArea
		{
			get
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("STKAREAKEY"))
				{ 
					LoadByKey();
				}
				Result result  = null;
				IComponent oComp = null;
				// If the value of the foreign key field is Null then mark the foreign key field as No Value
				if (_auditDefinitionBaseData.STKAREAKEY == NullDefault.IntDefault)
				{
					_auditDefinitionBaseData.STKAREAKEY = 1;
					_auditDefinitionBaseData.SetNotNull("STKAREAKEY");
				}
				result = GetChild("Welririx.Inventory.StockArea", "StockArea", ref oComp, true);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					// StockAreaKey set as No Value 
					((IStockAreaBase)oComp).StockAreaKey = _auditDefinitionBaseData.STKAREAKEY;
				}
				else if (oComp != null)
				{
					_auditDefinitionBaseData.STKAREAKEY = ((IStockAreaBase)oComp).StockAreaKey;
					this.InternalOnPropertyChanged("STKAREAKEY", _auditDefinitionBaseData.STKAREAKEY);
				}
				return (IStockArea) oComp;
			}
			set
			{
				// If uninitialized and we can autoload, do a load by key to get the current data.
				if (CanAutoLoad("STKAREAKEY"))
				{ 
					LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _auditDefinitionBaseData.STKAREAKEY != NullDefault.IntDefault) ||
					(value != null && _auditDefinitionBaseData.STKAREAKEY != value.StockAreaKey))
				{
					_auditDefinitionBaseData.SetDirty("STKAREAKEY");
					bChanged = true;
					// Invalidate this object since it has dependant primary key columns. 
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AuditDefinitionKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.StockAreaKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockArea", "StockArea");
					// No Value is represented by a default value of 1 in the database
					_auditDefinitionBaseData.STKAREAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea", "StockArea", (IComponent) value);
					_auditDefinitionBaseData.STKAREAKEY = value.StockAreaKey;
				}
				_auditDefinitionBaseData.SetNotNull("STKAREAKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("STKAREAKEY", _auditDefinitionBaseData.STKAREAKEY);
				}
			}
		}
		/// <inheritdoc />
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}
		/// <inheritdoc />
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)] 
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _auditDefinitionBaseData;
			}
		}
		/// <inheritdoc />
		protected override Result CheckAllRequired()
		{
			// Initialize 
			Result finalResult = Result.Success;
			
			// Check that all declared required fields have a value 
			finalResult = base.CheckAllRequired();
			if (IsNull("ADTCODE"))
			{	
				finalResult = finalResult.Add(new Result(2648000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"AuditCode","AuditDefinition"})));
			}
			if ((IsNull("ADTKEY")) && (ComponentStatus != ComponentProcessStatus.Create))
			{	
				finalResult = finalResult.Add(new Result(2648002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"AuditDefinitionKey","AuditDefinition"})));
			}
			return finalResult;
		}
		/// <inheritdoc />
		protected override Result CheckChildrenInDatabase()
		{
			// Initialize 
			Result finalResult = Result.Success;
			Result result = Result.Success;
			
			// Check the referenced businesscomponents are valid 
			finalResult = base.CheckChildrenInDatabase();
			if (AuditCriteriaFormula != null)
			{
				result = AuditCriteriaFormula.CheckInDatabase();
				if (!result.IsSuccess)
				{
					finalResult = finalResult.Add(new Result(2648001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AuditCriteriaFormula"})));
					finalResult = finalResult.Add(result);
				}
				else if (IsDirty("ADTCRITFRMLA") && !((IEventHandler)AuditCriteriaFormula).IsEffective && ((IEventHandler)AuditCriteriaFormula).IsLoaded)
				{
					finalResult = finalResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AuditCriteriaFormula"})));
				}
				else
				{
					// There is a cyclic chain between this component, AuditCriteriaFormula CheckInDatabase and IsEffective, so this has to be explicitly set to make sure the child component's loaded state is consistent across several components in the chain. 
					AuditCriteriaFormula = AuditCriteriaFormula;
				}
			}
			if (StockArea != null)
			{
				result = StockArea.CheckInDatabase();
				if (!result.IsSuccess)
				{
					finalResult = finalResult.Add(new Result(2648004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StockArea"})));
					finalResult = finalResult.Add(result);
				}
				else if (IsDirty("STKAREAKEY") && !((IStockArea)StockArea).IsEffective && ((IStockArea)StockArea).IsLoaded)
				{
					finalResult = finalResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"StockArea"})));
				}
				else
				{
					// There is a cyclic chain between this component, StockArea CheckInDatabase and IsEffective, so this has to be explicitly set to make sure the child component's loaded state is consistent across several components in the chain. 
					StockArea = StockArea;
				}
			}
			return finalResult;
		}
		/// <inheritdoc />
		public override object GetDataValue(string name)
		{
			object vValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.ADDDTTM;
					break;
				case "ADTCODE":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.ADTCODE;
					break;
				case "ADTCRITFRMLA":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.ADTCRITFRMLA;
					break;
				case "ADTDESC":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.ADTDESC;
					break;
				case "ADTKEY":
					vValue = _auditDefinitionBaseData.ADTKEY;
					break;
				case "MODBY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.MODBY;
					break;
				case "MODDTTM":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.MODDTTM;
					break;
				case "STKAREAKEY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					vValue = _auditDefinitionBaseData.STKAREAKEY;
					break;
				default:
					vValue = base.GetDataValue(name);
					break;
			}
			return vValue; 
		}
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Gets the FK Relationships.
		/// </summary>
		/// <param name="oFKRelationships">Return relationship object</param>
		/// <returns>Welririx.Core.Result</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PRTADTDF_ADTCRITFRMLA1"))
			{
				Welririx.Core.Data.CRelation oFKR1 = new Welririx.Core.Data.CRelation();
				oFKR1.Name =  "FK_PRTADTDF_ADTCRITFRMLA"; 
				oFKR1.FromProdFamAndTable =  "Inventory.PRTADTDF";  
				oFKR1.FromKey = "ADTCRITFRMLA"; 
				oFKR1.ToProdFamAndTable =  "Core.EVENTHANDLER";  
				oFKR1.ToKey = "HANDLERKEY"; 
				oFKR1.CommonID = "AuditDefinitions"; 
				oFKRelationships.Add("FK_PRTADTDF_ADTCRITFRMLA1", oFKR1);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTADTDF_STKAREAKEY1"))
			{
				Welririx.Core.Data.CRelation oFKR2 = new Welririx.Core.Data.CRelation();
				oFKR2.Name =  "FK_PRTADTDF_STKAREAKEY"; 
				oFKR2.FromProdFamAndTable =  "Inventory.PRTADTDF";  
				oFKR2.FromKey = "STKAREAKEY"; 
				oFKR2.ToProdFamAndTable =  "Inventory.PRTAREA";  
				oFKR2.ToKey = "STKAREAKEY"; 
				oFKR2.CommonID = "Audits"; 
				oFKRelationships.Add("FK_PRTADTDF_STKAREAKEY1", oFKR2);
			}
			return result;
		}
		/// <summary>
		/// Cached schema table of this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable; 
		/// <summary>
		/// Gets the Schema Table.
		/// </summary>
		/// <param name="oTable">Return schema object</param>
		/// <returns>Welririx.Core.Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name =  "PRTADTDF";
						oTable.Owner =  "Inventory";
						oTable.CommonID =  "AuditDefinition";
						oTable.ProductFamily =  "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker =  "Welririx.Inventory.AuditDefinition";
						oTable.TableType = Welririx.Core.Data.TableType.Core;
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name =  "ADDBY";
						oCol.CommonID =  "AddedBy";
						oCol.DataType =  "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "ADDDTTM";
						oCol.CommonID =  "AddedDateTime";
						oCol.DataType =  "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "ADTCODE";
						oCol.CommonID =  "AuditCode";
						oCol.DataType =  "V";
						oCol.ParentObject = oTable;
						oCol.Length = 10;
						oCol.UseSearchOrder = 1;
						oCol.ShowSearchOrder = 1;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oCol.Key =  "UNIQUE";
						oTable.UniqueConstraintColl.Add("AuditCode");
						oTable.Columns.Add("ADTCODE",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "ADTCRITFRMLA";
						oCol.CommonID =  "AuditCriteriaFormula";
						oCol.DataType =  "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey =  "Core.EVENTHANDLER";
						oCol.FKeyAsCommonID =  "Core.EventHandler";
						oCol.FKeyColName =  "HANDLERKEY";
						oTable.Columns.Add("ADTCRITFRMLA",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "ADTKEY";
						oCol.CommonID =  "AuditDefinitionKey";
						oCol.DataType =  "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oCol.Key =  "PRIMARY";
						oCol.RefTable =  "ZEQ_PRTADTDF";
						oTable.PrimaryKeyColl.Add("ADTKEY");
						oTable.Columns.Add("ADTKEY",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "ADTDESC";
						oCol.CommonID =  "Description";
						oCol.DataType =  "V";
						oCol.ParentObject = oTable;
						oCol.Length = 300;
						oCol.UseSearchOrder = 2;
						oCol.ShowSearchOrder = 2;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADTDESC",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "MODBY";
						oCol.CommonID =  "LastModifiedBy";
						oCol.DataType =  "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "MODDTTM";
						oCol.CommonID =  "LastModifiedDateTime";
						oCol.DataType =  "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oCol);
						oCol = new SchemaColumn();
						oCol.Name =  "STKAREAKEY";
						oCol.CommonID =  "StockArea";
						oCol.DataType =  "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue =  "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey =  "Inventory.PRTAREA";
						oCol.FKeyAsCommonID =  "Inventory.StockArea";
						oCol.FKeyColName =  "STKAREAKEY";
						oCol.Key =  "UNIQUE";
						oTable.UniqueConstraintColl.Add("StockArea");
						oTable.Columns.Add("STKAREAKEY",oCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		/// <summary>
		/// Gets the child collection for the specified FKey.
		/// </summary>
		/// <param name="sFKCommonID">Fkey CommonID</param>
		/// <returns>Table Name of the child collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("AuditStockInformation") == 0)
			{
				return "Inventory.StockInformation";
			}
			return null;
		}
		/// <inheritdoc />
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;			
			oTable = null;				
			result = GetSchemaTable(out oTable);						
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);							
			}
			return result;
		}
		/// <inheritdoc />
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _auditDefinitionBaseData.ADDBY)
						{
							_auditDefinitionBaseData.SetDirty("ADDBY");
							_auditDefinitionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _auditDefinitionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("ADDBY");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("ADDBY");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _auditDefinitionBaseData.ADDDTTM)
						{
							_auditDefinitionBaseData.SetDirty("ADDDTTM");
							_auditDefinitionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _auditDefinitionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("ADDDTTM");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ADTCODE":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _auditDefinitionBaseData.ADTCODE)
						{
							_auditDefinitionBaseData.SetDirty("ADTCODE");
							IsValid = false;
							_auditDefinitionBaseData.ADTCODE = (string)value;
							InternalOnPropertyChanged("ADTCODE", _auditDefinitionBaseData.ADTCODE);
							if (IsEmptyValue(value))
							{
								SetDataValue("ADTKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("ADTCODE");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("ADTCODE");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADTCRITFRMLA":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _auditDefinitionBaseData.ADTCRITFRMLA)
						{
							_auditDefinitionBaseData.SetDirty("ADTCRITFRMLA");
							_auditDefinitionBaseData.ADTCRITFRMLA = (int)value;
							InternalOnPropertyChanged("ADTCRITFRMLA", _auditDefinitionBaseData.ADTCRITFRMLA);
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADTDESC":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _auditDefinitionBaseData.ADTDESC)
						{
							_auditDefinitionBaseData.SetDirty("ADTDESC");
							_auditDefinitionBaseData.ADTDESC = (string)value;
							InternalOnPropertyChanged("ADTDESC", _auditDefinitionBaseData.ADTDESC);
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("ADTDESC");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("ADTDESC");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADTKEY":
					if (value is int)
					{
						if ((int)value != _auditDefinitionBaseData.ADTKEY)
						{
							_auditDefinitionBaseData.SetDirty("ADTKEY");
							IsValid = false;
							IsLoaded = false;
							_auditDefinitionBaseData.ADTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADTKEY", _auditDefinitionBaseData.ADTKEY);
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _auditDefinitionBaseData.MODBY)
						{
							_auditDefinitionBaseData.SetDirty("MODBY");
							_auditDefinitionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _auditDefinitionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("MODBY");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("MODBY");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _auditDefinitionBaseData.MODDTTM)
						{
							_auditDefinitionBaseData.SetDirty("MODDTTM");
							_auditDefinitionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _auditDefinitionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_auditDefinitionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_auditDefinitionBaseData.SetNotNull("MODDTTM");
						}  
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "STKAREAKEY":
					// If uninitialized and we can autoload, do a load by key to get the current data.
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _auditDefinitionBaseData.STKAREAKEY)
						{
							_auditDefinitionBaseData.SetDirty("STKAREAKEY");
							IsValid = false;
							_auditDefinitionBaseData.STKAREAKEY = (int)value;
							InternalOnPropertyChanged("STKAREAKEY", _auditDefinitionBaseData.STKAREAKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("ADTKEY",NullDefault.IntDefault);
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;		
		}
		/// <inheritdoc />
		public override void SetDefaultValues()
		{
			_auditDefinitionBaseData.ADDBY =  NullDefault.StringDefault;
			_auditDefinitionBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			_auditDefinitionBaseData.ADTCODE =  NullDefault.StringDefault;
			_auditDefinitionBaseData.ADTCRITFRMLA =  NullDefault.IntDefault;
			_auditDefinitionBaseData.ADTDESC =  NullDefault.StringDefault;
			_auditDefinitionBaseData.ADTKEY =  NullDefault.IntDefault;
			_auditDefinitionBaseData.MODBY =  NullDefault.StringDefault;
			_auditDefinitionBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			_auditDefinitionBaseData.STKAREAKEY =  NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	}
}
