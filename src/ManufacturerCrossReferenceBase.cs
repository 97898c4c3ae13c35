using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    /// <summary>Status of a manufacturer part, stored as one character; Empty when none is stored.</summary>
    public enum ManufacturerStatus { Empty = 0 }

    public interface IManufacturerCrossReferenceBase : Welririx.Core.Business.ILinkComponent {
        IManufacturerCatalog ManufacturerCatalog { get; set; }
        IVendorCatalog VendorCatalog { get; set; }
    }

	#region Header
	/// <summary>
	/// This is a generated class.
	/// 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ManufacturerCrossReferenceBase: LinkComponent, IManufacturerCrossReferenceBase
	{
		#region Constructors
		public ManufacturerCrossReferenceBase() 
		{                     
			m_sTableName = "PRTVMXRF";
			
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));

			ParentLinkages.Add(new DBParentLinkage("MFGCATKEY", "MFGCATKEY", "PRTMFGCT"));
			ParentLinkages.Add(new DBParentLinkage("VENDCATKEY", "VENDCATKEY", "PRTVENCT"));

			SetDefaultValues();
		}

		public ManufacturerCrossReferenceBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{         
			m_sTableName = "PRTVMXRF";
			
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));

			ParentLinkages.Add(new DBParentLinkage("MFGCATKEY", "MFGCATKEY", "PRTMFGCT"));
			ParentLinkages.Add(new DBParentLinkage("VENDCATKEY", "VENDCATKEY", "PRTVENCT"));

			SetDefaultValues();
		}
		#endregion

		#region System Object Access
		#endregion

		#region Columns
		protected static SchemaTable m_SchemaTable;
		private static   object m_SchemaTableSync = new object();
		#endregion

		#region Data Store Access
		private ManufacturerCrossReferenceBaseData _manufacturerCrossReferenceBaseData = new ManufacturerCrossReferenceBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ManufacturerCrossReferenceBaseData : ComponentData<ManufacturerCrossReferenceBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int MFGCATKEY;
			public string MFGSTAT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int VENDCATKEY;
		
			public ManufacturerCrossReferenceBaseData() : 
				base(7)
			{
			}
		
			public override int GetColumnIndex(string name)
			{
				int resultCol = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						resultCol = 0;
						break;
					case "ADDDTTM":
						resultCol = 1;
						break;
					case "MFGCATKEY":
						resultCol = 2;
						break;
					case "MFGSTAT":
						resultCol = 3;
						break;
					case "MODBY":
						resultCol = 4;
						break;
					case "MODDTTM":
						resultCol = 5;
						break;
					case "VENDCATKEY":
						resultCol = 6;
						break;
				}
				return resultCol;
			}
		
			protected override void Copy(ManufacturerCrossReferenceBaseData from, ManufacturerCrossReferenceBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MFGCATKEY = from.MFGCATKEY;
				to.MFGSTAT = from.MFGSTAT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VENDCATKEY = from.VENDCATKEY;
			}
		}
		#endregion

		#region Properties
		public virtual IManufacturerCatalog ManufacturerCatalog
		{
			get
			{
				Result result = null;
				IComponent value = null;

				// make sure value is not null
				if (_manufacturerCrossReferenceBaseData.MFGCATKEY == NullDefault.IntDefault)
				{
					_manufacturerCrossReferenceBaseData.MFGCATKEY = 1;
					_manufacturerCrossReferenceBaseData.SetNotNull("MFGCATKEY");
				}

				result = GetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog", ref value, true);
				// Child was not found
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IManufacturerCatalogBase)(IManufacturerCatalog)value).ManufacturerCatalogKey = _manufacturerCrossReferenceBaseData.MFGCATKEY;
				}
				else if (value != null)	// Child was found
				{
					if (_manufacturerCrossReferenceBaseData.MFGCATKEY != ((IManufacturerCatalogBase)(IManufacturerCatalog)value).ManufacturerCatalogKey)
					{
						_manufacturerCrossReferenceBaseData.MFGCATKEY = ((IManufacturerCatalogBase)(IManufacturerCatalog)value).ManufacturerCatalogKey;
						InternalOnPropertyChanged("MFGCATKEY", _manufacturerCrossReferenceBaseData.MFGCATKEY);
					}
				}
				return (IManufacturerCatalog)value;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyMFGCATKEY = false;

				if ((value == null && (_manufacturerCrossReferenceBaseData.MFGCATKEY != NullDefault.IntDefault)) || (value != null && (_manufacturerCrossReferenceBaseData.MFGCATKEY != ((IManufacturerCatalogBase)value).ManufacturerCatalogKey)))
				{
					_manufacturerCrossReferenceBaseData.SetDirty("MFGCATKEY");
					bNotifyMFGCATKEY = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				
				if (value == null || ((IManufacturerCatalogBase)value).ManufacturerCatalogKey == 0)
				{
					RemoveChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog");
					_manufacturerCrossReferenceBaseData.MFGCATKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerCatalog", value);					
					_manufacturerCrossReferenceBaseData.MFGCATKEY = ((IManufacturerCatalogBase)value).ManufacturerCatalogKey;
				}
				_manufacturerCrossReferenceBaseData.SetNotNull("MFGCATKEY");

				if (bNotifyParent)
				{
					NotifyParent();
				}
				if ( bNotifyMFGCATKEY )
				{	
					InternalOnPropertyChanged("MFGCATKEY", _manufacturerCrossReferenceBaseData.MFGCATKEY);
				}	
			}
		}

		public virtual ManufacturerStatus ManufacturerStatus
		{	
			get
			{
				if (CanAutoLoad("MFGSTAT"))
				{
					LoadByKey();	
				}
				string value = _manufacturerCrossReferenceBaseData.MFGSTAT;

				if (value.Length == 0)
				{
					return ManufacturerStatus.Empty; 
				}

				return (ManufacturerStatus)value[0]; 
			}

			set
			{		
				bool bNotifyMFGSTAT = false;

				if (CanAutoLoad("MFGSTAT"))
				{
					LoadByKey();	
				}

				if (_manufacturerCrossReferenceBaseData.MFGSTAT != ((char)value).ToString())
				{
					_manufacturerCrossReferenceBaseData.SetDirty("MFGSTAT");
					bNotifyMFGSTAT = true;
				}
				
				if (value == ManufacturerStatus.Empty)
				{
					_manufacturerCrossReferenceBaseData.SetNull("MFGSTAT");
					_manufacturerCrossReferenceBaseData.MFGSTAT = NullDefault.StringDefault;
				}
				else
				{
					_manufacturerCrossReferenceBaseData.SetNotNull("MFGSTAT");
					_manufacturerCrossReferenceBaseData.MFGSTAT = ((char)value).ToString();
				}

				if (bNotifyMFGSTAT)
				{
					InternalOnPropertyChanged("MFGSTAT",  _manufacturerCrossReferenceBaseData.MFGSTAT);
				}	
			}
		}

		public virtual IVendorCatalog VendorCatalog
		{
			get
			{
				Result result = null;
				IComponent value = null;

				// make sure value is not null
				if (_manufacturerCrossReferenceBaseData.VENDCATKEY == NullDefault.IntDefault)
				{
					_manufacturerCrossReferenceBaseData.VENDCATKEY = 1;
					_manufacturerCrossReferenceBaseData.SetNotNull("VENDCATKEY");
				}

				result = GetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", ref value, true);
				// Child was not found
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IVendorCatalogBase)(IVendorCatalog)value).VendorCatalogKey = _manufacturerCrossReferenceBaseData.VENDCATKEY;
				}
				else if (value != null)	// Child was found
				{
					if (_manufacturerCrossReferenceBaseData.VENDCATKEY != ((IVendorCatalogBase)(IVendorCatalog)value).VendorCatalogKey)
					{
						_manufacturerCrossReferenceBaseData.VENDCATKEY = ((IVendorCatalogBase)(IVendorCatalog)value).VendorCatalogKey;
						InternalOnPropertyChanged("VENDCATKEY", _manufacturerCrossReferenceBaseData.VENDCATKEY);
					}
				}
				return (IVendorCatalog)value;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyVENDCATKEY = false;

				if ((value == null && (_manufacturerCrossReferenceBaseData.VENDCATKEY != NullDefault.IntDefault)) || (value != null && (_manufacturerCrossReferenceBaseData.VENDCATKEY != ((IVendorCatalogBase)value).VendorCatalogKey)))
				{
					_manufacturerCrossReferenceBaseData.SetDirty("VENDCATKEY");
					bNotifyVENDCATKEY = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				
				if (value == null || ((IVendorCatalogBase)value).VendorCatalogKey == 0)
				{
					RemoveChild("Welririx.Inventory.VendorCatalog", "VendorCatalog");
					_manufacturerCrossReferenceBaseData.VENDCATKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", value);					
					_manufacturerCrossReferenceBaseData.VENDCATKEY = ((IVendorCatalogBase)value).VendorCatalogKey;
				}
				_manufacturerCrossReferenceBaseData.SetNotNull("VENDCATKEY");

				if (bNotifyParent)
				{
					NotifyParent();
				}
				if ( bNotifyVENDCATKEY )
				{	
					InternalOnPropertyChanged("VENDCATKEY", _manufacturerCrossReferenceBaseData.VENDCATKEY);
				}	
			}
		}
		#endregion

		#region Component Overrides
		public override string SystemLicense
		{
			get
			{ 
				return "Inventory Control"; 
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore 
		{ 
			get 
			{ 
				return _manufacturerCrossReferenceBaseData; 
			} 
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;	                    
			
			result = base.CheckAllRequired();
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result valResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (ManufacturerCatalog != null)
			{ 
				valResult = ((IComponent)ManufacturerCatalog).CheckInDatabase();
				if (!valResult.IsSuccess)
				{
					result = result.Add(new Result(2640001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ManufacturerCatalog")));
					result = result.Add(valResult);
				} 
				else if ((IsDirty("MFGCATKEY")) && (!(((IComponent)ManufacturerCatalog).IsEffective)) && (((IReadOnlyComponent)ManufacturerCatalog).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "ManufacturerCatalog")));
				} else
				{
					InternalCheckInDatabase(ManufacturerCatalog);
				}
			}
			if (VendorCatalog != null)
			{ 
				valResult = ((IComponent)VendorCatalog).CheckInDatabase();
				if (!valResult.IsSuccess)
				{
					result = result.Add(new Result(2640003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "VendorCatalog")));
					result = result.Add(valResult);
				} 
				else if ((IsDirty("VENDCATKEY")) && (!(((IComponent)VendorCatalog).IsEffective)) && (((IReadOnlyComponent)VendorCatalog).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "VendorCatalog")));
				} else
				{
					InternalCheckInDatabase(VendorCatalog);
				}
			}
			return result; 
		}

		public override object GetDataValue(string name)
		{	
			object returnValue = null; 
			switch (name.ToUpper())
			{
				case "ADDBY":				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _manufacturerCrossReferenceBaseData.ADDBY;
					break;
				case "ADDDTTM":				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _manufacturerCrossReferenceBaseData.ADDDTTM;
					break;
				case "MFGCATKEY":				
					returnValue = _manufacturerCrossReferenceBaseData.MFGCATKEY;
					break;
				case "MFGSTAT":				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _manufacturerCrossReferenceBaseData.MFGSTAT;
					break;
				case "MODBY":				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _manufacturerCrossReferenceBaseData.MODBY;
					break;
				case "MODDTTM":				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _manufacturerCrossReferenceBaseData.MODDTTM;
					break;
				case "VENDCATKEY":				
					returnValue = _manufacturerCrossReferenceBaseData.VENDCATKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		#region Schema Definition
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PRTVMXRF_MFGCATKEY1"))
			{
				CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_PRTVMXRF_MFGCATKEY";
				relation.FromProdFamAndTable = "Inventory.PRTVMXRF";
				relation.FromKey = "MFGCATKEY";
				relation.ToProdFamAndTable = "Inventory.PRTMFGCT";
				relation.ToKey = "MFGCATKEY";
				relation.CommonID = "ManufacturerParts";
				oFKRelationships.Add("FK_PRTVMXRF_MFGCATKEY1",relation);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTVMXRF_VENDCATKEY1"))
			{
				CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_PRTVMXRF_VENDCATKEY";
				relation.FromProdFamAndTable = "Inventory.PRTVMXRF";
				relation.FromKey = "VENDCATKEY";
				relation.ToProdFamAndTable = "Inventory.PRTVENCT";
				relation.ToKey = "VENDCATKEY";
				relation.CommonID = "VendorParts";
				oFKRelationships.Add("FK_PRTVMXRF_VENDCATKEY1",relation);
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTVMXRF";
						oTable.Owner = "Inventory";
						oTable.CommonID = "ManufacturerCrossReference";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.ManufacturerCrossReference";
						oTable.TableType = TableType.PersistentNoTouch;

						SchemaColumn col;
		
						// ADDBY Column
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);
		
						// ADDDTTM Column
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);
		
						// MODBY Column
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);
		
						// MODDTTM Column
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						
						// MFGCATKEY Column
						col = new SchemaColumn();
						col.Name = "MFGCATKEY";
						col.CommonID = "ManufacturerCatalog";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTMFGCT";
						col.FKeyAsCommonID = "Inventory.ManufacturerCatalog";
						col.FKeyColName = "MFGCATKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("MFGCATKEY");
						oTable.Columns.Add("MFGCATKEY", col);
						
						// MFGSTAT Column
						col = new SchemaColumn();
						col.Name = "MFGSTAT";
						col.CommonID = "ManufacturerStatus";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("MFGSTAT", col);
						
						// VENDCATKEY Column
						col = new SchemaColumn();
						col.Name = "VENDCATKEY";
						col.CommonID = "VendorCatalog";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue="";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTVENCT";
						col.FKeyAsCommonID = "Inventory.VendorCatalog";
						col.FKeyColName = "VENDCATKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("VENDCATKEY");
						oTable.Columns.Add("VENDCATKEY", col);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static String GetTableNameOfChildCollection(string sFKCommonID)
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
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion

		public override Result SetDataValue(string name, object value)
		{	
			Result result = Result.Success;
			string s = name.ToUpper();
			switch (s)
			{
				case "ADDBY":
					
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is string)
					{
						if ((string)value != _manufacturerCrossReferenceBaseData.ADDBY)
						{
							_manufacturerCrossReferenceBaseData.SetDirty("ADDBY");
							_manufacturerCrossReferenceBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _manufacturerCrossReferenceBaseData.ADDBY);
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
					{
						_manufacturerCrossReferenceBaseData.SetNull("ADDBY");
					}
					else
					{
						_manufacturerCrossReferenceBaseData.SetNotNull("ADDBY");
					}
					break;
				case "ADDDTTM":
					
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is System.DateTime)
					{		
						if ((System.DateTime)value !=  _manufacturerCrossReferenceBaseData.ADDDTTM)
						{
							_manufacturerCrossReferenceBaseData.SetDirty("ADDDTTM");
							_manufacturerCrossReferenceBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _manufacturerCrossReferenceBaseData.ADDDTTM);
						}				
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
					{
						_manufacturerCrossReferenceBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_manufacturerCrossReferenceBaseData.SetNotNull("ADDDTTM");
					}				
					break;
				case "MFGCATKEY":				
					if (value is Int32)
					{
						if ((Int32)value != _manufacturerCrossReferenceBaseData.MFGCATKEY)	
						{	
							_manufacturerCrossReferenceBaseData.SetDirty("MFGCATKEY");
							IsValid = false;
							IsLoaded = false;
							_manufacturerCrossReferenceBaseData.MFGCATKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("MFGCATKEY", _manufacturerCrossReferenceBaseData.MFGCATKEY);
						}			
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
				{
					_manufacturerCrossReferenceBaseData.SetNull("MFGCATKEY");
				}
				else
				{
						_manufacturerCrossReferenceBaseData.SetNotNull("MFGCATKEY");
				}				
					break;
				case "MFGSTAT":				
					if (CanAutoLoad(name))
					{
						LoadByKey();	
					}
					if (value is ManufacturerStatus)
						{
						SetProperty("ManufacturerStatus", value);
						break;
					}
					if (value is string)
					{
						if ((string)value != _manufacturerCrossReferenceBaseData.MFGSTAT)
						{
							_manufacturerCrossReferenceBaseData.SetDirty("MFGSTAT");
							_manufacturerCrossReferenceBaseData.MFGSTAT = (string)value;
							InternalOnPropertyChanged("MFGSTAT", _manufacturerCrossReferenceBaseData.MFGSTAT);
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
					{
						_manufacturerCrossReferenceBaseData.SetNull("MFGSTAT");
					}
					else
					{
						_manufacturerCrossReferenceBaseData.SetNotNull("MFGSTAT");
					}
					break;
				case "MODBY":
					
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is string)
					{
						if ((string)value != _manufacturerCrossReferenceBaseData.MODBY)
						{
							_manufacturerCrossReferenceBaseData.SetDirty("MODBY");
							_manufacturerCrossReferenceBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _manufacturerCrossReferenceBaseData.MODBY);
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
					{
						_manufacturerCrossReferenceBaseData.SetNull("MODBY");
					}
					else
					{
						_manufacturerCrossReferenceBaseData.SetNotNull("MODBY");
					}
					break;
				case "MODDTTM":
					
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
					if (value is System.DateTime)
					{		
						if ((System.DateTime)value !=  _manufacturerCrossReferenceBaseData.MODDTTM)
						{
							_manufacturerCrossReferenceBaseData.SetDirty("MODDTTM");
							_manufacturerCrossReferenceBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _manufacturerCrossReferenceBaseData.MODDTTM);
						}				
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
					{
						_manufacturerCrossReferenceBaseData.SetNull("MODDTTM");
					}
					else
					{
						_manufacturerCrossReferenceBaseData.SetNotNull("MODDTTM");
					}				
					break;
				case "VENDCATKEY":				
					if (value is Int32)
					{
						if ((Int32)value != _manufacturerCrossReferenceBaseData.VENDCATKEY)	
						{	
							_manufacturerCrossReferenceBaseData.SetDirty("VENDCATKEY");
							IsValid = false;
							IsLoaded = false;
							_manufacturerCrossReferenceBaseData.VENDCATKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("VENDCATKEY", _manufacturerCrossReferenceBaseData.VENDCATKEY);
						}			
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}
					if (IsEmptyValue(value))
				{
					_manufacturerCrossReferenceBaseData.SetNull("VENDCATKEY");
				}
				else
				{
						_manufacturerCrossReferenceBaseData.SetNotNull("VENDCATKEY");
				}				
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region Defaults
		/// <summary>
		/// Initializes default values for the class
		/// </summary>
		public override void SetDefaultValues()
		{	
			_manufacturerCrossReferenceBaseData.ADDBY = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_manufacturerCrossReferenceBaseData.MFGCATKEY = NullDefault.IntDefault;
			_manufacturerCrossReferenceBaseData.MFGSTAT = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.MODBY = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_manufacturerCrossReferenceBaseData.VENDCATKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
