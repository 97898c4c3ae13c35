#region Using Directives

using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;

#endregion

namespace Welririx.Inventory
{
    public interface IPartSubClassificationBase : Welririx.Core.Business.IComponentCode { }

	///<summary>
	///
	///Class Code MCS for PartSubClassification.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PartSubClassificationBase : ComponentCode, IPartSubClassificationBase
	{
		#region Constructors

		/// <summary>
		/// Parameterless constructor that calls into the Init method for 
		/// initializing component properties.
		/// </summary>
		public PartSubClassificationBase():base()
		{
			Init("PRTSUBCLASS", "PartSubClassification", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _partSubClassificationBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor that accepts a SerializationInfo object and a StreamingContext 
		/// object and calls into a deserializing constructor (Deserializing each of the
		/// class variables)
		/// </summary>
		/// <param name="info">The object containing the data that was used to serialize the component.</param>
		/// <param name="context">The streaming context information.</param>
		public PartSubClassificationBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("PRTSUBCLASS", "PartSubClassification", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _partSubClassificationBaseData;
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Check if the component has an effective and/or expire date, and check if their current values(ExpireDate, EffectiveDate),
		/// are either empty or signify a period within which this component is considered as effective. This property exposes
		/// a quick access version of the REFR virtual column
		///
		/// </summary>
		/// 
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && !(ExpireDate.Date >= System.DateTime.Now.Date))
				{
					return false;
				}
				//entering a date should make you able to use upto the beginning of the day that had been entered
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		///<summary>
		/// SystemLicense will be used to indicate which system this MCS belongs
		/// This method can be overridden
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return "Work Management|Inventory Control";
			}
		}

		#region Public Properties
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _partSubClassificationBaseData; 
			}
		}




		#endregion

		#region Protected Methods
		/// <summary>
		/// This method is called by the generic IsValid so that component 
		/// specific validation of fields with "Required" attribute is 
		/// validated. A call to this method is not part of ClassCode and 
		/// should not be added.
		/// <para>Assumes that this method is called after all the fields with "Required" 
		/// attribute have been loaded from the database.</para>
		/// </summary>
		/// <remarks>The MCS developer can extend this method to provide any additional
		/// validation of required fields for each instance of this component if
		/// necessary. At a minimum the "CheckAllRequired" method  with no
		/// parameters provided in the sbClass should be called.</remarks>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();

			return result;
		}
		/// <summary>
		/// This method calls the base class version for checking all the child collections.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			result = base.CheckChildrenInDatabase();

			return result;
		}



		/// <summary>
		/// <para>Gets the value of the property in string format. This property 
		/// should be used only for properties that are NOT required to be typed 
		/// in their native formats</para>
		/// </summary>
		/// <param name="name">Name of the Data Property whose value is requested.</param>
		/// <returns>Value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _partSubClassificationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _partSubClassificationBaseData.ADDDTTM;
					break;
				case "CODE":
					objValue = _partSubClassificationBaseData.CODE;
					break;
				case "DESCRIPT":
						////check the auto loading requirement,
						////call LoadByKey() if this stub property has autoload
						if (CanAutoLoad(name))
							LoadByKey();
						objValue = _partSubClassificationBaseData.DESCRIPT;
					break;
				case "EFFDATE":
						////check the auto loading requirement,
						////call LoadByKey() if this stub property has autoload
						if (CanAutoLoad(name))
							LoadByKey();
						objValue = _partSubClassificationBaseData.EFFDATE;
					break;
				case "EXPDATE":
						////check the auto loading requirement,
						////call LoadByKey() if this stub property has autoload
						if (CanAutoLoad(name))
							LoadByKey();
						objValue = _partSubClassificationBaseData.EXPDATE;
					break;
				case "MODBY":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _partSubClassificationBaseData.MODBY;
					break;
				case "MODDTTM":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					objValue = _partSubClassificationBaseData.MODDTTM;
					break;

				default:
					objValue = base.GetDataValue(name);
					break;
			}
			return objValue;
		}

		#endregion

		#region Public Methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if ( m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if ( m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTSUBCLASS";
						oTable.Owner = "Inventory";
						oTable.CommonID = "PartSubClassification";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.PartSubClassification";

						oTable.TableType = Welririx.Core.Data.TableType.Base 
							| Welririx.Core.Data.TableType.Table;

#region column creation

			SchemaColumn ADDBY = new SchemaColumn();
			ADDBY.Name = "ADDBY";
			ADDBY.CommonID = "AddedBy";
			ADDBY.DataType = "V";
			ADDBY.ParentObject = oTable;
			ADDBY.Length = (short)30;
			ADDBY.UseSearchOrder = (short)0;
			ADDBY.ShowSearchOrder = (short)0;
			ADDBY.DefaultValue = "";
			ADDBY.HasCheckConstraint = false;
			oTable.Columns.Add(ADDBY.Name, ADDBY);
			SchemaColumn ADDDTTM = new SchemaColumn();
			ADDDTTM.Name = "ADDDTTM";
			ADDDTTM.CommonID = "AddedDateTime";
			ADDDTTM.DataType = "T";
			ADDDTTM.ParentObject = oTable;
			ADDDTTM.Length = (short)0;
			ADDDTTM.UseSearchOrder = (short)0;
			ADDDTTM.ShowSearchOrder = (short)0;
			ADDDTTM.DefaultValue = "GETDATE()";
			ADDDTTM.HasCheckConstraint = false;
			oTable.Columns.Add(ADDDTTM.Name, ADDDTTM);
			SchemaColumn CODE = new SchemaColumn();
			CODE.Name = "CODE";
			CODE.CommonID = "Code";
			CODE.DataType = "V";
			CODE.ParentObject = oTable;
			CODE.Length = (short)10;
			CODE.UseSearchOrder = (short)1;
			CODE.ShowSearchOrder = (short)1;
			CODE.DefaultValue = "";
			CODE.HasCheckConstraint = false;
			CODE.Key="PRIMARY";
			oTable.PrimaryKeyColl.Add("CODE");
			oTable.Columns.Add(CODE.Name, CODE);
			SchemaColumn DESCRIPT = new SchemaColumn();
			DESCRIPT.Name = "DESCRIPT";
			DESCRIPT.CommonID = "Description";
			DESCRIPT.DataType = "V";
			DESCRIPT.ParentObject = oTable;
			DESCRIPT.Length = (short)300;
			DESCRIPT.UseSearchOrder = (short)2;
			DESCRIPT.ShowSearchOrder = (short)2;
			DESCRIPT.DefaultValue = "";
			DESCRIPT.HasCheckConstraint = false;
			oTable.Columns.Add(DESCRIPT.Name, DESCRIPT);
			SchemaColumn EFFDATE = new SchemaColumn();
			EFFDATE.Name = "EFFDATE";
			EFFDATE.CommonID = "EffectiveDate";
			EFFDATE.DataType = "T";
			EFFDATE.ParentObject = oTable;
			EFFDATE.Length = (short)0;
			EFFDATE.UseSearchOrder = (short)0;
			EFFDATE.ShowSearchOrder = (short)3;
			EFFDATE.DefaultValue = "";
			EFFDATE.HasCheckConstraint = false;
			oTable.Columns.Add(EFFDATE.Name, EFFDATE);
			SchemaColumn EXPDATE = new SchemaColumn();
			EXPDATE.Name = "EXPDATE";
			EXPDATE.CommonID = "ExpireDate";
			EXPDATE.DataType = "T";
			EXPDATE.ParentObject = oTable;
			EXPDATE.Length = (short)0;
			EXPDATE.UseSearchOrder = (short)0;
			EXPDATE.ShowSearchOrder = (short)4;
			EXPDATE.DefaultValue = "";
			EXPDATE.HasCheckConstraint = false;
			oTable.Columns.Add(EXPDATE.Name, EXPDATE);
			SchemaColumn MODBY = new SchemaColumn();
			MODBY.Name = "MODBY";
			MODBY.CommonID = "LastModifiedBy";
			MODBY.DataType = "V";
			MODBY.ParentObject = oTable;
			MODBY.Length = (short)30;
			MODBY.UseSearchOrder = (short)0;
			MODBY.ShowSearchOrder = (short)0;
			MODBY.DefaultValue = "";
			MODBY.HasCheckConstraint = false;
			oTable.Columns.Add(MODBY.Name, MODBY);
			SchemaColumn MODDTTM = new SchemaColumn();
			MODDTTM.Name = "MODDTTM";
			MODDTTM.CommonID = "LastModifiedDateTime";
			MODDTTM.DataType = "T";
			MODDTTM.ParentObject = oTable;
			MODDTTM.Length = (short)0;
			MODDTTM.UseSearchOrder = (short)0;
			MODDTTM.ShowSearchOrder = (short)0;
			MODDTTM.DefaultValue = "";
			MODDTTM.HasCheckConstraint = false;
			oTable.Columns.Add(MODDTTM.Name, MODDTTM);
#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}


		/// <summary>
		/// Retrieves right away the table name of this component's one-to-many
		/// collection. The collection name should correspond to one of the
		/// common ids of the foreign keys that is passed in.
		/// </summary>
		/// <param name="sFKCommonID">The foreign key common id that corresponds
		/// to the one-to-many collection of this component.</param>
		/// <returns>(string) The child table name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sChildTable = null;
			return sChildTable;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Attempts to get the schema table for this component
		/// <para>If overriden, you must refer to the base type version of the method, after initialization is done
		/// this method will append any left columns from the base types.</para>
		/// </summary>
		/// <param name="oTable">The schema table of this components type.</param>
		/// <returns>A pass/fail result indicating the correctness of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion
		///<summary>
		///	<para>Sets the value for the specified property. All the properties 
		///	  to access the component's data needs to use this method to get and
		///	  provide value from/to the data store. When a setter on any property
		///	  is called, it should call setDataValue to affect the value change.</para>
		///</summary> 
		///<param name="name">The name of the property.</param>
		///<param name="value">The new value for the property.</param>
		///<returns>A pass/fail result indicating the correctness of this operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;     
			switch(name.ToUpper())
			{
				case "ADDBY":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if((string)value != _partSubClassificationBaseData.ADDBY)
						{
							_partSubClassificationBaseData.SetDirty("ADDBY");
							_partSubClassificationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_partSubClassificationBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("ADDBY");
						else
							_partSubClassificationBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if((DateTime)value != _partSubClassificationBaseData.ADDDTTM)
						{
							_partSubClassificationBaseData.SetDirty("ADDDTTM");
							_partSubClassificationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_partSubClassificationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("ADDDTTM");
						else
							_partSubClassificationBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if((string)value != _partSubClassificationBaseData.CODE)
						{
							_partSubClassificationBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_partSubClassificationBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE",_partSubClassificationBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("CODE");
						else
							_partSubClassificationBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if((string)value != _partSubClassificationBaseData.DESCRIPT)
						{
							_partSubClassificationBaseData.SetDirty("DESCRIPT");
							_partSubClassificationBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT",_partSubClassificationBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("DESCRIPT");
						else
							_partSubClassificationBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
						{
							if((DateTime)value != _partSubClassificationBaseData.EFFDATE)
							{
								_partSubClassificationBaseData.SetDirty("EFFDATE");
								_partSubClassificationBaseData.EFFDATE = (DateTime)value;
								InternalOnPropertyChanged("EFFDATE",_partSubClassificationBaseData.EFFDATE);
							}
							if (IsEmptyValue(value))
								_partSubClassificationBaseData.SetNull("EFFDATE");
							else
								_partSubClassificationBaseData.SetNotNull("EFFDATE");
						}
						else
						{
							result = new Result(28011, 
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
						}
					break;
				case "EXPDATE":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
						{
							if((DateTime)value != _partSubClassificationBaseData.EXPDATE)
							{
								_partSubClassificationBaseData.SetDirty("EXPDATE");
								_partSubClassificationBaseData.EXPDATE = (DateTime)value;
								InternalOnPropertyChanged("EXPDATE",_partSubClassificationBaseData.EXPDATE);
							}
							if (IsEmptyValue(value))
								_partSubClassificationBaseData.SetNull("EXPDATE");
							else
								_partSubClassificationBaseData.SetNotNull("EXPDATE");
						}
						else
						{
							result = new Result(28011, 
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
						}
					break;
				case "MODBY":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if((string)value != _partSubClassificationBaseData.MODBY)
						{
							_partSubClassificationBaseData.SetDirty("MODBY");
							_partSubClassificationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_partSubClassificationBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("MODBY");
						else
							_partSubClassificationBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					////check the auto loading requirement,
					////call LoadByKey() if this stub property has autoload
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if((DateTime)value != _partSubClassificationBaseData.MODDTTM)
						{
							_partSubClassificationBaseData.SetDirty("MODDTTM");
							_partSubClassificationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_partSubClassificationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_partSubClassificationBaseData.SetNull("MODDTTM");
						else
							_partSubClassificationBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Set the all the default values to every property.
		/// </summary>
		public override void SetDefaultValues()
		{
			_partSubClassificationBaseData.ADDBY = NullDefault.StringDefault;
			_partSubClassificationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partSubClassificationBaseData.CODE = NullDefault.StringDefault;
			_partSubClassificationBaseData.DESCRIPT = NullDefault.StringDefault;
			_partSubClassificationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partSubClassificationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partSubClassificationBaseData.MODBY = NullDefault.StringDefault;
			_partSubClassificationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		

		#region class members

		private PartSubClassificationBaseData _partSubClassificationBaseData = new PartSubClassificationBaseData();


		#endregion
		#region Private static members used for thread synchronization

		///<summary>
		/// Schema table member
		///</summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();


		#endregion
		/// <summary>
		/// Property levels structure
		/// </summary>
		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PartSubClassificationBaseData : ComponentCodeData<PartSubClassificationBaseData>, IComponentCodeData
		{
			public PartSubClassificationBaseData() : base(8) {}

			///<summary>
			///</summary>
			public override int GetColumnIndex(string name)
			{
				int idx = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						idx = 0;
						break;
					case "ADDDTTM":
						idx = 1;
						break;
					case "CODE":
						idx = 2;
						break;
					case "DESCRIPT":
						idx = 3;
						break;
					case "EFFDATE":
						idx = 4;
						break;
					case "EXPDATE":
						idx = 5;
						break;
					case "MODBY":
						idx = 6;
						break;
					case "MODDTTM":
						idx = 7;
						break;
				}
				return idx;
			}
			protected override void Copy(PartSubClassificationBaseData from, PartSubClassificationBaseData to)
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

#region "IComponentCodeData Member"
#region "Property: ADDDTTM"
		DateTime IComponentCodeData.ADDDTTM
		{
			get { return base.ADDDTTM; }
			set { base.ADDDTTM = value; }
		}
#endregion
#region "Property: ADDBY"
		string IComponentCodeData.ADDBY
		{
			get { return base.ADDBY; }
			set { base.ADDBY = value; }
		}
#endregion
#region "Property: MODBY"
		string IComponentCodeData.MODBY
		{
			get { return base.MODBY; }
			set { base.MODBY = value; }
		}
#endregion
#region "Property: MODDTTM"
		DateTime IComponentCodeData.MODDTTM
		{
			get { return base.MODDTTM; }
			set { base.MODDTTM = value; }
		}
#endregion
#region "Property: EFFDATE"
		DateTime IComponentCodeData.EFFDATE
		{
			get { return base.EFFDATE; }
			set { base.EFFDATE = value; }
		}
#endregion
#region "Property: EXPDATE"
		DateTime IComponentCodeData.EXPDATE
		{
			get { return base.EXPDATE; }
			set { base.EXPDATE = value; }
		}
#endregion
#region "Property: CODE"
		string IComponentCodeData.CODE
		{
			get { return base.CODE; }
			set { base.CODE = value; }
		}
#endregion
#region "Property: DESCRIPT"
		string IComponentCodeData.DESCRIPT
		{
			get { return base.DESCRIPT; }
			set { base.DESCRIPT = value; }
		}
#endregion
#endregion
		} 

	}
}
