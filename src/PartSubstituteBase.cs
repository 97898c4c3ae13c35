using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;

namespace Welririx.Inventory
{
    /// <summary>The ordinal of each column of PartSubstituteBaseData.</summary>
    public enum PartSubstituteProperties { ADDBY, ADDDTTM, MODBY, MODDTTM, PRTKEY, SUBPRTKEY }

    public interface IPartSubstituteBase : Welririx.Core.Business.ILinkComponent { }

    #region Class PartSubstituteBase
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class PartSubstituteBase: LinkComponent, IPartSubstituteBase 
	{

        #region Constructors

		public PartSubstituteBase(): base()
		{
			m_sTableName = "PRTSUB";
		    KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
		    KeyColumns.Add(new DBRef(m_sTableName, "SUBPRTKEY"));
			ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY","PRTCAT"));
			ParentLinkages.Add(new DBParentLinkage("SUBPRTKEY", "PRTKEY","PRTCAT"));
			SetDefaultValues();
		}

		public PartSubstituteBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PRTSUB";
		    KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
		    KeyColumns.Add(new DBRef(m_sTableName, "SUBPRTKEY"));
			ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY","PRTCAT"));
			ParentLinkages.Add(new DBParentLinkage("SUBPRTKEY", "PRTKEY","PRTCAT"));
			SetDefaultValues();
		}

		#endregion

		#region Instance Data Members

		private PartSubstituteBaseData _partSubstituteBaseData = new PartSubstituteBaseData();

        #endregion

        #region Data Properties

		public virtual Welririx.Inventory.IPartCatalog Part
		{
			get
			{
                Result result = null;
                IComponent loChildComponent = null;
                
                if (_partSubstituteBaseData.PRTKEY == NullDefault.IntDefault) 
                {
                    // If this is NULL, then it's impossible to get a parent object
                    // so default and pass it along
                    _partSubstituteBaseData.PRTKEY = 1;
                    _partSubstituteBaseData.SetNotNull("PRTKEY");
                }

                result = GetChild("Welririx.Inventory.PartCatalog", "Part", out loChildComponent, true);

                if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IPartCatalogBase) loChildComponent).PartKey = _partSubstituteBaseData.PRTKEY;
                }
                else if (loChildComponent != null)
                {
                    _partSubstituteBaseData.PRTKEY = ((IPartCatalogBase) loChildComponent).PartKey;
                    InternalOnPropertyChanged("PRTKEY", _partSubstituteBaseData.PRTKEY);
                }

                return (IPartCatalog) loChildComponent;
			}
			set
			{
				bool isDirty = false;
				bool wasAnyPropertyChanged = false;

                if (
				    (value == null && _partSubstituteBaseData.PRTKEY != NullDefault.IntDefault)
					|| (value != null && _partSubstituteBaseData.PRTKEY != value.PartKey))
				{
					_partSubstituteBaseData.SetDirty("PRTKEY");
                    wasAnyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}

                if (value == null || value.PartKey == 0)
                {
                    RemoveChild("Welririx.Inventory.PartCatalog", "Part");
                    _partSubstituteBaseData.PRTKEY = 1;
                }
				else
				{
                    SetChild("Welririx.Inventory.PartCatalog", "Part", value);
                    _partSubstituteBaseData.PRTKEY = value.PartKey;
                    
                }
                _partSubstituteBaseData.SetNotNull("PRTKEY");

                if (isDirty)
                {
                    base.NotifyParent();
                }

                if (wasAnyPropertyChanged)
                {
                    InternalOnPropertyChanged("PRTKEY", _partSubstituteBaseData.PRTKEY);
                }
            }
        }
        
        public virtual Welririx.Inventory.IPartCatalog Substitute
		{
			get
			{
                Result result = null;
                IComponent loChildComponent = null;
                
                if (_partSubstituteBaseData.SUBPRTKEY == NullDefault.IntDefault) 
                {
                    // If this is NULL, then it's impossible to get a parent object
                    // so default and pass it along
                    _partSubstituteBaseData.SUBPRTKEY = 1;
                    _partSubstituteBaseData.SetNotNull("SUBPRTKEY");
                }

                result = GetChild("Welririx.Inventory.PartCatalog", "Substitute", out loChildComponent, true);

                if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IPartCatalogBase) loChildComponent).PartKey = _partSubstituteBaseData.SUBPRTKEY;
                }
                else if (loChildComponent != null)
                {
                    _partSubstituteBaseData.SUBPRTKEY = ((IPartCatalogBase) loChildComponent).PartKey;
                    InternalOnPropertyChanged("SUBPRTKEY", _partSubstituteBaseData.SUBPRTKEY);
                }

                return (IPartCatalog) loChildComponent;
			}
			set
			{
				bool isDirty = false;
				bool wasAnyPropertyChanged = false;

                if (
				    (value == null && _partSubstituteBaseData.SUBPRTKEY != NullDefault.IntDefault)
					|| (value != null && _partSubstituteBaseData.SUBPRTKEY != value.PartKey))
				{
					_partSubstituteBaseData.SetDirty("SUBPRTKEY");
                    wasAnyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}

                if (value == null || value.PartKey == 0)
                {
                    RemoveChild("Welririx.Inventory.PartCatalog", "Substitute");
                    _partSubstituteBaseData.SUBPRTKEY = 1;
                }
				else
				{
                    SetChild("Welririx.Inventory.PartCatalog", "Substitute", value);
                    _partSubstituteBaseData.SUBPRTKEY = value.PartKey;
                    
                }
                _partSubstituteBaseData.SetNotNull("SUBPRTKEY");

                if (isDirty)
                {
                    base.NotifyParent();
                }

                if (wasAnyPropertyChanged)
                {
                    InternalOnPropertyChanged("SUBPRTKEY", _partSubstituteBaseData.SUBPRTKEY);
                }
            }
		}
		#endregion
        #region System Properties

        public override string SystemLicense
		{
			get
			{
				return @"Work Management|Inventory Control";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.WebClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _partSubstituteBaseData;
			}
		}

        #endregion

        #region Protected Methods

	    protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result result2 = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (Part != null)
			{
				result2 = Part.CheckInDatabase();
				if (!result2.IsSuccess)
				{
					result = result.Add(new Result(2555001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Part"})));
					result = result.Add(result2);
				}
				else if ((this.IsDirty("PRTKEY")) && (!Part.IsEffective) && (Part.IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"Part"})));
				}
				else
				{
					Part = Part;
				}
			}

			if (Substitute != null)
			{
				result2 = Substitute.CheckInDatabase();
				if (!result2.IsSuccess)
				{
					result = result.Add(new Result(2555003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Substitute"})));
					result = result.Add(result2);
				}
				else if ((this.IsDirty("SUBPRTKEY")) && (!Substitute.IsEffective) && (Substitute.IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"Substitute"})));
				}
				else
				{
					Substitute = Substitute;
				}
			}

			return result;
		}

		#endregion
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object valueObject = null;

			switch(name.ToUpper())
			{
				case "ADDBY": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    valueObject = _partSubstituteBaseData.ADDBY;;
                    break;
				case "ADDDTTM": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    valueObject = _partSubstituteBaseData.ADDDTTM;;
                    break;
				case "MODBY": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    valueObject = _partSubstituteBaseData.MODBY;;
                    break;
				case "MODDTTM": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    valueObject = _partSubstituteBaseData.MODDTTM;;
                    break;
				case "PRTKEY": 
                    valueObject = _partSubstituteBaseData.PRTKEY;
                    break;
				case "SUBPRTKEY": 
                    valueObject = _partSubstituteBaseData.SUBPRTKEY;
                    break;
				default:
				    valueObject = base.GetDataValue(name);
				    break;
			}
			return valueObject;
		}

		#endregion

		#region FK Relationships

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PRTSUB_PRTKEY1"))
			{
			    CRelation oFKRel = new CRelation();
			    oFKRel.Name = "FK_PRTSUB_PRTKEY";
			    oFKRel.FromProdFamAndTable = "Inventory.PRTSUB";
			    oFKRel.FromKey = "PRTKEY";
			    oFKRel.ToProdFamAndTable = "Inventory.PRTCAT";
			    oFKRel.ToKey = "PRTKEY";
			    oFKRel.CommonID = "SubstituteParts";

				oFKRelationships.Add("FK_PRTSUB_PRTKEY1", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTSUB_SUBPRTKEY1"))
			{
			    CRelation oFKRel = new CRelation();
			    oFKRel.Name = "FK_PRTSUB_SUBPRTKEY";
			    oFKRel.FromProdFamAndTable = "Inventory.PRTSUB";
			    oFKRel.FromKey = "SUBPRTKEY";
			    oFKRel.ToProdFamAndTable = "Inventory.PRTCAT";
			    oFKRel.ToKey = "PRTKEY";
			    oFKRel.CommonID = "PartsSubstitutedFor";

				oFKRelationships.Add("FK_PRTSUB_SUBPRTKEY1", oFKRel);
			}
			return result;
		}

		#endregion

		#region GetSchemaTable

		private static System.Object m_SchemaTableSync = new System.Object();
		protected static SchemaTable m_SchemaTable = null;

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result result = Result.Success;
			if (m_SchemaTable == null)
			{
            	lock (m_SchemaTableSync)
				{
					// Now that the lock is aquired, check again to see if the table was
					// initialized before getting blocked.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTSUB";
						oTable.Owner = "Inventory";
						oTable.CommonID = "PartSubstitute";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.PartSubstitute";
						oTable.TableType = TableType.MainClass;
						// Properties
						SchemaColumn oSchemaColumn;
						// ADDBY
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)30;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn);
						// ADDDTTM
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);
						// MODBY
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)30;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn);
						// MODDTTM
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn);
						// PRTKEY
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "PRTKEY";
						oSchemaColumn.CommonID = "Part";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTCAT";
						oSchemaColumn.FKeyAsCommonID = "Inventory.PartCatalog";
						oSchemaColumn.FKeyColName = "PRTKEY";
						oSchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("PRTKEY");
						oTable.Columns.Add("PRTKEY", oSchemaColumn);
						// SUBPRTKEY
					    oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SUBPRTKEY";
						oSchemaColumn.CommonID = "Substitute";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder =	(System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTCAT";
						oSchemaColumn.FKeyAsCommonID = "Inventory.PartCatalog";
						oSchemaColumn.FKeyColName = "PRTKEY";
						oSchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("SUBPRTKEY");
						oTable.Columns.Add("SUBPRTKEY", oSchemaColumn);
						m_SchemaTable = oTable;
					} // m_SchemaTable == null
				} // Lock
			} // m_SchemaTable == null

			oTable = m_SchemaTable;
			return result;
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

		#endregion


		#region SetDataValue

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    if (value is string)
                    {
                        if ((string) value != _partSubstituteBaseData.ADDBY)
                        {
                            _partSubstituteBaseData.SetDirty("ADDBY");
                            _partSubstituteBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _partSubstituteBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
				case "ADDDTTM": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _partSubstituteBaseData.ADDDTTM)
                        {
                            _partSubstituteBaseData.SetDirty("ADDDTTM");
                            _partSubstituteBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _partSubstituteBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
				case "MODBY": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    if (value is string)
                    {
                        if ((string) value != _partSubstituteBaseData.MODBY)
                        {
                            _partSubstituteBaseData.SetDirty("MODBY");
                            _partSubstituteBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _partSubstituteBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
				case "MODDTTM": 
    		        if (CanAutoLoad(name))
    			    {
    				    this.LoadByKey();
    			    }

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _partSubstituteBaseData.MODDTTM)
                        {
                            _partSubstituteBaseData.SetDirty("MODDTTM");
                            _partSubstituteBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _partSubstituteBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
				case "PRTKEY": 
                    if (value is int)
                    {
                        if ((int) value != _partSubstituteBaseData.PRTKEY)
                        {
                            _partSubstituteBaseData.SetDirty("PRTKEY");
                    		IsValid = false;
                    		IsLoaded = false;
                            _partSubstituteBaseData.PRTKEY = (int) value;
                    		NotifyParent();
                            InternalOnPropertyChanged("PRTKEY", _partSubstituteBaseData.PRTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
				case "SUBPRTKEY": 
                    if (value is int)
                    {
                        if ((int) value != _partSubstituteBaseData.SUBPRTKEY)
                        {
                            _partSubstituteBaseData.SetDirty("SUBPRTKEY");
                    		IsValid = false;
                    		IsLoaded = false;
                            _partSubstituteBaseData.SUBPRTKEY = (int) value;
                    		NotifyParent();
                            InternalOnPropertyChanged("SUBPRTKEY", _partSubstituteBaseData.SUBPRTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _partSubstituteBaseData.SetNull("SUBPRTKEY");
                        }
                        else
                        {
                            _partSubstituteBaseData.SetNotNull("SUBPRTKEY");
                        }
                    }
                    else
                    {
        				result = new Result(28011, ResultSeverity.Problem, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
				default:
				    result = base.SetDataValue(name, value);
				    break;
			}
			return result;
		}

		#endregion
		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			// Properties
			_partSubstituteBaseData.ADDBY = NullDefault.StringDefault;
			_partSubstituteBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partSubstituteBaseData.MODBY = NullDefault.StringDefault;
			_partSubstituteBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_partSubstituteBaseData.PRTKEY = NullDefault.IntDefault;
			_partSubstituteBaseData.SUBPRTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		#region ComponentData Class
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
        public class PartSubstituteBaseData: ComponentData<PartSubstituteBaseData> 
		{
			public PartSubstituteBaseData() : base(6) {}
			// Properties
    		public string ADDBY;
    		public DateTime ADDDTTM;
    		public string MODBY;
    		public DateTime MODDTTM;
    		public int PRTKEY;
    		public int SUBPRTKEY;

            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
				    case "ADDBY":
					    index = (int)PartSubstituteProperties.ADDBY;
					    break;
				    case "ADDDTTM":
					    index = (int)PartSubstituteProperties.ADDDTTM;
					    break;
				    case "MODBY":
					    index = (int)PartSubstituteProperties.MODBY;
					    break;
				    case "MODDTTM":
					    index = (int)PartSubstituteProperties.MODDTTM;
					    break;
				    case "PRTKEY":
					    index = (int)PartSubstituteProperties.PRTKEY;
					    break;
				    case "SUBPRTKEY":
					    index = (int)PartSubstituteProperties.SUBPRTKEY;
					    break;
                }

                return index;
            }

            protected override void Copy(PartSubstituteBaseData from, PartSubstituteBaseData to)
            {
			    to.ADDBY = from.ADDBY;
			    to.ADDDTTM = from.ADDDTTM;
			    to.MODBY = from.MODBY;
			    to.MODDTTM = from.MODDTTM;
			    to.PRTKEY = from.PRTKEY;
			    to.SUBPRTKEY = from.SUBPRTKEY;
            }
		}
        #endregion
    }

	#endregion
}
