namespace Welririx.Inventory
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;

    public interface ILocationCrossReferenceBase : Welririx.Core.Business.ILinkComponent {
        IPartCatalog Part { get; set; }
        IStockArea StockArea { get; set; }
        IStockLocation StockLocation { get; set; }
    }


	/// <summary>
	/// Abstract LocationCrossReferenceBase class
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LocationCrossReferenceBase:LinkComponent,ILocationCrossReferenceBase
	{
		protected static SchemaTable m_SchemaTable;
		private LocationCrossReferenceBaseData _locationCrossReferenceBaseData = new LocationCrossReferenceBaseData();
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Component constructor
		/// </summary>
		public LocationCrossReferenceBase()
		{
			m_sTableName = "PRTLOCX";
			// Add the key columns for this table
			KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKLOCKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// Component serialization constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LocationCrossReferenceBase(SerializationInfo info,
			StreamingContext context):base(info,context)
		{
			m_sTableName = "PRTLOCX";
			// Add the key columns for this table
			KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKLOCKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Part
		/// </summary>
		public virtual IPartCatalog Part
		{
			get
			{
				// Setting a null CommonID column to a default value
				if (_locationCrossReferenceBaseData.PRTKEY == NullDefault.IntDefault)
				{
					_locationCrossReferenceBaseData.PRTKEY = 1;
					_locationCrossReferenceBaseData.SetNotNull("PRTKEY");
				}
					
				// query the database for the requested FK
				Result results = null;
				IComponent child = null;
				results = GetChild(@"Welririx.Inventory.PartCatalog", 
					"Part", ref child, true);
					
				// if the child component is not empty set the commonid
				// column member to the updated key value
				if ((results[0].Code) == (30))
				{
					((IPartCatalogBase)((IPartCatalog)child)).PartKey = _locationCrossReferenceBaseData.PRTKEY;
				}
				else if ((child) != (null))
				{
					_locationCrossReferenceBaseData.PRTKEY = ((IPartCatalogBase)((IPartCatalog)child)).PartKey;
					InternalOnPropertyChanged("PRTKEY", _locationCrossReferenceBaseData.PRTKEY);
				}
				return (IPartCatalog)child;
			}
			set
			{
				bool changeState = false;
				var dirty = false;
					
				if ((((value) == (null)) && ((_locationCrossReferenceBaseData.PRTKEY) != (NullDefault.IntDefault))) || 
					(((value) != (null)) && ((_locationCrossReferenceBaseData.PRTKEY) != (((IPartCatalogBase)value).PartKey))))
				{
					dirty = true;
					_locationCrossReferenceBaseData.SetDirty("PRTKEY");
					IsValid = false;
					IsLoaded = false;
					changeState = true;
				}
					
				// If there is no value being passed then it is time to remove the child
				if (((value) == (null)) || ((((IPartCatalogBase)value).PartKey) == (0)))
				{
					RemoveChild("Welririx.Inventory.PartCatalog", "Part");
					_locationCrossReferenceBaseData.PRTKEY = 1;
				}
				else
				{
					
					// otherwise the child is changing so set the parent to it and update
					// update the commonid column member
					SetChild("Welririx.Inventory.PartCatalog", "Part", value);
					_locationCrossReferenceBaseData.PRTKEY = ((IPartCatalogBase)value).PartKey;
				}

				// Setting a null CommonID column to a default value
				_locationCrossReferenceBaseData.SetNotNull("PRTKEY");

				if (changeState)
				{
					NotifyParent();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("PRTKEY", _locationCrossReferenceBaseData.PRTKEY);
				}
			}
		} 

		/// <summary>
		/// StockArea
		/// </summary>
		public virtual IStockArea StockArea
		{
			get
			{
				// Setting a null CommonID column to a default value
				if (_locationCrossReferenceBaseData.STKAREAKEY == NullDefault.IntDefault)
				{
					_locationCrossReferenceBaseData.STKAREAKEY = 1;
					_locationCrossReferenceBaseData.SetNotNull("STKAREAKEY");
				}
					
				// query the database for the requested FK
				Result results = null;
				IComponent child = null;
				results = GetChild(@"Welririx.Inventory.StockArea", 
					"StockArea", ref child, true);
					
				// if the child component is not empty set the commonid
				// column member to the updated key value
				if ((results[0].Code) == (30))
				{
					((IStockAreaBase)((IStockArea)child)).StockAreaKey = _locationCrossReferenceBaseData.STKAREAKEY;
				}
				else if ((child) != (null))
				{
					_locationCrossReferenceBaseData.STKAREAKEY = ((IStockAreaBase)((IStockArea)child)).StockAreaKey;
					InternalOnPropertyChanged("STKAREAKEY", _locationCrossReferenceBaseData.STKAREAKEY);
				}
				return (IStockArea)child;
			}
			set
			{
				bool changeState = false;
				var dirty = false;
					
				if ((((value) == (null)) && ((_locationCrossReferenceBaseData.STKAREAKEY) != (NullDefault.IntDefault))) || 
					(((value) != (null)) && ((_locationCrossReferenceBaseData.STKAREAKEY) != (((IStockAreaBase)value).StockAreaKey))))
				{
					dirty = true;
					_locationCrossReferenceBaseData.SetDirty("STKAREAKEY");
					IsValid = false;
					IsLoaded = false;
					changeState = true;
				}
					
				// If there is no value being passed then it is time to remove the child
				if (((value) == (null)) || ((((IStockAreaBase)value).StockAreaKey) == (0)))
				{
					RemoveChild("Welririx.Inventory.StockArea", "StockArea");
					_locationCrossReferenceBaseData.STKAREAKEY = 1;
				}
				else
				{
					
					// otherwise the child is changing so set the parent to it and update
					// update the commonid column member
					SetChild("Welririx.Inventory.StockArea", "StockArea", value);
					_locationCrossReferenceBaseData.STKAREAKEY = ((IStockAreaBase)value).StockAreaKey;
				}

				// Setting a null CommonID column to a default value
				_locationCrossReferenceBaseData.SetNotNull("STKAREAKEY");

				if (changeState)
				{
					NotifyParent();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("STKAREAKEY", _locationCrossReferenceBaseData.STKAREAKEY);
				}
			}
		} 

		/// <summary>
		/// StockLocation
		/// </summary>
		public virtual IStockLocation StockLocation
		{
			get
			{
				// Setting a null CommonID column to a default value
				if (_locationCrossReferenceBaseData.STKLOCKEY == NullDefault.IntDefault)
				{
					_locationCrossReferenceBaseData.STKLOCKEY = 1;
					_locationCrossReferenceBaseData.SetNotNull("STKLOCKEY");
				}
					
				// query the database for the requested FK
				Result results = null;
				IComponent child = null;
				results = GetChild(@"Welririx.Inventory.StockLocation", 
					"StockLocation", ref child, true);
					
				// if the child component is not empty set the commonid
				// column member to the updated key value
				if ((results[0].Code) == (30))
				{
					((IStockLocationBase)((IStockLocation)child)).StockLocationKey = _locationCrossReferenceBaseData.STKLOCKEY;
				}
				else if ((child) != (null))
				{
					_locationCrossReferenceBaseData.STKLOCKEY = ((IStockLocationBase)((IStockLocation)child)).StockLocationKey;
					InternalOnPropertyChanged("STKLOCKEY", _locationCrossReferenceBaseData.STKLOCKEY);
				}
				return (IStockLocation)child;
			}
			set
			{
				bool changeState = false;
				var dirty = false;
					
				if ((((value) == (null)) && ((_locationCrossReferenceBaseData.STKLOCKEY) != (NullDefault.IntDefault))) || 
					(((value) != (null)) && ((_locationCrossReferenceBaseData.STKLOCKEY) != (((IStockLocationBase)value).StockLocationKey))))
				{
					dirty = true;
					_locationCrossReferenceBaseData.SetDirty("STKLOCKEY");
					IsValid = false;
					IsLoaded = false;
					changeState = true;
				}
					
				// If there is no value being passed then it is time to remove the child
				if (((value) == (null)) || ((((IStockLocationBase)value).StockLocationKey) == (0)))
				{
					RemoveChild("Welririx.Inventory.StockLocation", "StockLocation");
					_locationCrossReferenceBaseData.STKLOCKEY = 1;
				}
				else
				{
					
					// otherwise the child is changing so set the parent to it and update
					// update the commonid column member
					SetChild("Welririx.Inventory.StockLocation", "StockLocation", value);
					_locationCrossReferenceBaseData.STKLOCKEY = ((IStockLocationBase)value).StockLocationKey;
				}

				// Setting a null CommonID column to a default value
				_locationCrossReferenceBaseData.SetNotNull("STKLOCKEY");

				if (changeState)
				{
					NotifyParent();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("STKLOCKEY", _locationCrossReferenceBaseData.STKLOCKEY);
				}
			}
		} 

		/// <summary>
		/// SystemLicense property
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}
			
		/// <summary>
		/// Public access to underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VISIBILITY_INTERNAL_USE_ONLY)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _locationCrossReferenceBaseData;
			}
		}
		
		/// <summary>
		/// Verify all the required fields on data object is filled by user
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
			
		}
		/// <summary>
		/// CheckChildrenInDatabase is responsible for querying
		/// the database and ensureing that child FKs are
		/// valid
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result lastResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			// check on the part for this object
			if ((Part) != (null))
			{
				lastResult = Part.CheckInDatabase();
				if (!lastResult.IsSuccess)
				{
					result = result.Add(new Result(2670001, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorInvalidRecord", 
						new string[] {@"Part" }
						)));
					result = result.Add(lastResult);
				}
				// this coding is done (in Set methods) to ensure that values belonging to effective dates are not being assigned to the child tables

				else if (IsDirty("PRTKEY") && !Part.IsEffective && Part.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorNotEffective", 
						new string[] {@"Part" }
						)));
				}
				else
				{
					Part = Part;
				}
			}

			// check on the stockarea for this object
			if ((StockArea) != (null))
			{
				lastResult = StockArea.CheckInDatabase();
				if (!lastResult.IsSuccess)
				{
					result = result.Add(new Result(2670003, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorInvalidRecord", 
						new string[] {@"StockArea" }
						)));
					result = result.Add(lastResult);
				}
				// this coding is done (in Set methods) to ensure that values belonging to effective dates are not being assigned to the child tables

				else if (IsDirty("STKAREAKEY") && !StockArea.IsEffective && StockArea.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorNotEffective", 
						new string[] {@"StockArea" }
						)));
				}
				else
				{
					StockArea = StockArea;
				}
			}

			// check on the stocklocation for this object
			if ((StockLocation) != (null))
			{
				lastResult = StockLocation.CheckInDatabase();
				if (!lastResult.IsSuccess)
				{
					result = result.Add(new Result(2670005, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorInvalidRecord", 
						new string[] {@"StockLocation" }
						)));
					result = result.Add(lastResult);
				}
				// this coding is done (in Set methods) to ensure that values belonging to effective dates are not being assigned to the child tables

				else if (IsDirty("STKLOCKEY") && !StockLocation.IsEffective && StockLocation.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, 
						LoadLocalString(@"Component_ErrorNotEffective", 
						new string[] {@"StockLocation" }
						)));
				}
				else
				{
					StockLocation = StockLocation;
				}
			}


			return result;
		}
		
		public override object GetDataValue(string name)
		{
			object result = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _locationCrossReferenceBaseData.ADDBY;
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _locationCrossReferenceBaseData.ADDDTTM;
				break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _locationCrossReferenceBaseData.MODBY;
				break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _locationCrossReferenceBaseData.MODDTTM;
				break;
				case "PRTKEY":
					
					result = _locationCrossReferenceBaseData.PRTKEY;
				break;
				case "STKAREAKEY":
					
					result = _locationCrossReferenceBaseData.STKAREAKEY;
				break;
				case "STKLOCKEY":
					
					result = _locationCrossReferenceBaseData.STKLOCKEY;
				break;
				default:
					result = base.GetDataValue(name);
				break;
			}
			return result;
		}

		/// <summary>
		/// this function will return the foreign key relationships used in this table
		/// </summary>
		/// <returns></returns>
			public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey(@"FK_PRTLOCX_PRTKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = @"FK_PRTLOCX_PRTKEY";
				rel.FromProdFamAndTable = @"Inventory.PRTLOCX";
				rel.FromKey = @"PRTKEY";
				rel.ToProdFamAndTable = @"Inventory.PRTCAT";
				rel.ToKey = @"PRTKEY";
				rel.CommonID = @"LocationCrossReferences";
				oFKRelationships.Add(@"FK_PRTLOCX_PRTKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey(@"FK_PRTLOCX_STKAREAKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = @"FK_PRTLOCX_STKAREAKEY";
				rel.FromProdFamAndTable = @"Inventory.PRTLOCX";
				rel.FromKey = @"STKAREAKEY";
				rel.ToProdFamAndTable = @"Inventory.PRTAREA";
				rel.ToKey = @"STKAREAKEY";
				rel.CommonID = @"LocationCrossReferences";
				oFKRelationships.Add(@"FK_PRTLOCX_STKAREAKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey(@"FK_PRTLOCX_STKLOCKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = @"FK_PRTLOCX_STKLOCKEY";
				rel.FromProdFamAndTable = @"Inventory.PRTLOCX";
				rel.FromKey = @"STKLOCKEY";
				rel.ToProdFamAndTable = @"Inventory.PRTLOC";
				rel.ToKey = @"STKLOCKEY";
				rel.CommonID = @"LocationCrossReferences";
				oFKRelationships.Add(@"FK_PRTLOCX_STKLOCKEY1", rel);
			}
			return result;
		}
		/// <summary>
		/// this function will return the metadata of the tables and columns 
		/// used in this component
		/// </summary>
		/// <param name="oTable">out SchemaTable</param>
		/// <returns></returns>
			public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if ((m_SchemaTable) == (null))
			{
				lock (m_SchemaTableSync)
				{
					if ((m_SchemaTable) == (null))
					{
						oTable = new SchemaTable();
						oTable.Name = @"PRTLOCX";
						oTable.Owner = @"Inventory";
						oTable.CommonID = @"LocationCrossReference";
						oTable.ProductFamily = @"Inventory";
						oTable.HasNullRec = true;
						
						oTable.Moniker = @"Welririx.Inventory.LocationCrossReference";
						oTable.TableType = TableType.LINK;
						
						SchemaColumn col;
						col = new SchemaColumn();
						col.Name = @"ADDBY";
						col.CommonID = @"AddedBy";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", col);
						col = new SchemaColumn();
						col.Name = @"ADDDTTM";
						col.CommonID = @"AddedDateTime";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", col);
						col = new SchemaColumn();
						col.Name = @"MODBY";
						col.CommonID = @"LastModifiedBy";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", col);
						col = new SchemaColumn();
						col.Name = @"MODDTTM";
						col.CommonID = @"LastModifiedDateTime";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", col);
						col = new SchemaColumn();
						col.Name = @"PRTKEY";
						col.CommonID = @"Part";
						col.DataType = @"I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTCAT";
						col.FKeyAsCommonID = "Inventory.PartCatalog";
						col.FKeyColName = "PRTKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add(@"PRTKEY");
						oTable.Columns.Add(@"PRTKEY", col);
						col = new SchemaColumn();
						col.Name = @"STKAREAKEY";
						col.CommonID = @"StockArea";
						col.DataType = @"I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTAREA";
						col.FKeyAsCommonID = "Inventory.StockArea";
						col.FKeyColName = "STKAREAKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add(@"STKAREAKEY");
						oTable.Columns.Add(@"STKAREAKEY", col);
						col = new SchemaColumn();
						col.Name = @"STKLOCKEY";
						col.CommonID = @"StockLocation";
						col.DataType = @"I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTLOC";
						col.FKeyAsCommonID = "Inventory.StockLocation";
						col.FKeyColName = "STKLOCKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add(@"STKLOCKEY");
						oTable.Columns.Add(@"STKLOCKEY", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

	
		/// <summary>
		/// This method will return the name of the corresponding child 
		/// collection from the FKCommonID
		/// </summary>
		/// <param name="sFKCommonID">FKCommonID</param>
		/// <returns></returns>
			public static new string GetTableNameOfChildCollection(
			string sFKCommonID)
		{

			return null;
		}
		/// <summary>
		/// this function will call GetSchemaTable and will append to it
		/// the metadata of the tables and columns defined a one level up, link 
		/// subclass
		/// </summary>
		/// <param name="oTable">out SchemaTable</param>
		/// <returns></returns>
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
		/// <summary>
		/// generic set accesor public access via generic set
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value">object</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != (_locationCrossReferenceBaseData.ADDBY))
						{
							_locationCrossReferenceBaseData.SetDirty("ADDBY");
							_locationCrossReferenceBaseData.ADDBY = ((string)(value));
							InternalOnPropertyChanged("ADDBY", _locationCrossReferenceBaseData.ADDBY);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("ADDBY");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.String",
							Convert.ToString(value)}));
					}
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != (_locationCrossReferenceBaseData.ADDDTTM))
						{
							_locationCrossReferenceBaseData.SetDirty("ADDDTTM");
							_locationCrossReferenceBaseData.ADDDTTM = ((DateTime)(value));
							InternalOnPropertyChanged("ADDDTTM", _locationCrossReferenceBaseData.ADDDTTM);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.DateTime",
							Convert.ToString(value)}));
					}
				break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != (_locationCrossReferenceBaseData.MODBY))
						{
							_locationCrossReferenceBaseData.SetDirty("MODBY");
							_locationCrossReferenceBaseData.MODBY = ((string)(value));
							InternalOnPropertyChanged("MODBY", _locationCrossReferenceBaseData.MODBY);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("MODBY");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.String",
							Convert.ToString(value)}));
					}
				break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != (_locationCrossReferenceBaseData.MODDTTM))
						{
							_locationCrossReferenceBaseData.SetDirty("MODDTTM");
							_locationCrossReferenceBaseData.MODDTTM = ((DateTime)(value));
							InternalOnPropertyChanged("MODDTTM", _locationCrossReferenceBaseData.MODDTTM);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("MODDTTM");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.DateTime",
							Convert.ToString(value)}));
					}
				break;
				case "PRTKEY":
					
					if (value is int)
					{
						if (((int)value) != (_locationCrossReferenceBaseData.PRTKEY))
						{
							_locationCrossReferenceBaseData.SetDirty("PRTKEY");
							IsValid = false;
							IsLoaded = false;
							_locationCrossReferenceBaseData.PRTKEY = ((int)(value));
							NotifyParent();
							InternalOnPropertyChanged("PRTKEY", _locationCrossReferenceBaseData.PRTKEY);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("PRTKEY");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.Int32",
							Convert.ToString(value)}));
					}
				break;
				case "STKAREAKEY":
					
					if (value is int)
					{
						if (((int)value) != (_locationCrossReferenceBaseData.STKAREAKEY))
						{
							_locationCrossReferenceBaseData.SetDirty("STKAREAKEY");
							IsValid = false;
							IsLoaded = false;
							_locationCrossReferenceBaseData.STKAREAKEY = ((int)(value));
							NotifyParent();
							InternalOnPropertyChanged("STKAREAKEY", _locationCrossReferenceBaseData.STKAREAKEY);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.Int32",
							Convert.ToString(value)}));
					}
				break;
				case "STKLOCKEY":
					
					if (value is int)
					{
						if (((int)value) != (_locationCrossReferenceBaseData.STKLOCKEY))
						{
							_locationCrossReferenceBaseData.SetDirty("STKLOCKEY");
							IsValid = false;
							IsLoaded = false;
							_locationCrossReferenceBaseData.STKLOCKEY = ((int)(value));
							NotifyParent();
							InternalOnPropertyChanged("STKLOCKEY", _locationCrossReferenceBaseData.STKLOCKEY);							
						}
						if (IsEmptyValue(value))
						{
							_locationCrossReferenceBaseData.SetNull("STKLOCKEY");
						}
						else
						{
							_locationCrossReferenceBaseData.SetNotNull("STKLOCKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.SEVERITY_ERROR,
							LoadLocalString(@"Component_ErrorInvalidValue", 
							new string[] {name, @"System.Int32",
							Convert.ToString(value)}));
					}
				break;
				default:
					result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		/// <summary>
		/// this method will set all default values
		/// for this data store
		/// </summary>
		public override void SetDefaultValues()
		{
			_locationCrossReferenceBaseData.ADDBY = NullDefault.StringDefault;
			_locationCrossReferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_locationCrossReferenceBaseData.MODBY = NullDefault.StringDefault;
			_locationCrossReferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_locationCrossReferenceBaseData.PRTKEY = NullDefault.IntDefault;
			_locationCrossReferenceBaseData.STKAREAKEY = NullDefault.IntDefault;
			_locationCrossReferenceBaseData.STKLOCKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}

		/// <summary>
		/// Component data structure
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LocationCrossReferenceBaseData:ComponentData<LocationCrossReferenceBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public int PRTKEY;
			public int STKAREAKEY;
			public int STKLOCKEY;
			public LocationCrossReferenceBaseData():base(7)
			{
			}

			/// <summary>
			/// returns an index that will indicate the position of the column
			/// being retrieved
			/// </summary>
			/// <param name="name"></param>
			/// <returns>Int32</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
					break;
					case "ADDDTTM":
						index = 1;
					break;
					case "MODBY":
						index = 2;
					break;
					case "MODDTTM":
						index = 3;
					break;
					case "PRTKEY":
						index = 4;
					break;
					case "STKAREAKEY":
						index = 5;
					break;
					case "STKLOCKEY":
						index = 6;
					break;
				}

				return  index;
			}

			protected override void Copy(LocationCrossReferenceBaseData from, LocationCrossReferenceBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTKEY = from.PRTKEY;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKLOCKEY = from.STKLOCKEY;
			}
		}
	}
}
