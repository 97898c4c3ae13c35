using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPriorityBase : Welririx.Core.Business.IComponentCode { }

	#pragma warning disable	// Disable All Warnings

	/// <summary>
	/// PriorityBase is the base class for Priority
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class PriorityBase : Welririx.Core.ComponentCode, IPriorityBase
	{
		private PriorityBaseData _priorityBaseData = new PriorityBaseData();

		#region Constructors

		public PriorityBase()
			: base()
		{
			Init("PRTPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _priorityBaseData;
			SetDefaultValues();
		}

		public PriorityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PRTPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _priorityBaseData;
			SetDefaultValues();
		}
		#endregion

		#region Data Source

		#region PriorityBase Data Class
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PriorityBaseData : ComponentCodeData<PriorityBaseData>, IComponentCodeData
		{
			#region Constructor

			public PriorityBaseData()
			 : base(8)
			{
			}
			#endregion

			#region Overridden ComponentData Methods

			/// <summary>
			/// Gets the column index for the specified column name
			/// </summary>
			/// <param name="name">The column name</param>
			/// <returns>Returns the index of the column</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "CODE": index = 2; break;
					case "DESCRIPT": index = 3; break;
					case "EFFDATE": index = 4; break;
					case "EXPDATE": index = 5; break;
					case "MODBY": index = 6; break;
					case "MODDTTM": index = 7; break;
				}

				return index;
			}

			protected override void Copy(PriorityBaseData from, PriorityBaseData to)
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

			#endregion

			#region Component Column Access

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
		#endregion

		#endregion

		#region Static Schema
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();


		#region GetFKRelationships
		/// <summary>
		/// Method to get the FK relationships for the Priority
		/// </summary>
		/// <returns>Welririx.Core.Result class</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			return oRes;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Method to get the SchemaTable for the Priority
		/// </summary>
		/// <returns>Welririx.Core.Result class</returns>
		public static Welririx.Core.Result GetSchemaTable( out SchemaTable oTable )
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;

			// Manage table scheams
			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTPRIORITY";
						oTable.Owner = "Inventory";
						oTable.CommonID = "Priority";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.Priority";
						oTable.TableType = TableType.QueryableEntity;

						SchemaColumn scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = oTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder = 0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", scADDBY);

						SchemaColumn scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = oTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder = 0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", scADDDTTM);

						SchemaColumn scCODE = new SchemaColumn();
						scCODE.Name = "CODE";
						scCODE.CommonID = "Code";
						scCODE.DataType = "V";
						scCODE.ParentObject = oTable;
						scCODE.Length = 10;
						scCODE.UseSearchOrder = 1;
						scCODE.ShowSearchOrder = 1;
						scCODE.DefaultValue = "";
						scCODE.HasCheckConstraint = false;
						scCODE.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", scCODE);

						SchemaColumn scDESCRIPT = new SchemaColumn();
						scDESCRIPT.Name = "DESCRIPT";
						scDESCRIPT.CommonID = "Description";
						scDESCRIPT.DataType = "V";
						scDESCRIPT.ParentObject = oTable;
						scDESCRIPT.Length = 300;
						scDESCRIPT.UseSearchOrder = 2;
						scDESCRIPT.ShowSearchOrder = 2;
						scDESCRIPT.DefaultValue = "";
						scDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", scDESCRIPT);

						SchemaColumn scEFFDATE = new SchemaColumn();
						scEFFDATE.Name = "EFFDATE";
						scEFFDATE.CommonID = "EffectiveDate";
						scEFFDATE.DataType = "T";
						scEFFDATE.ParentObject = oTable;
						scEFFDATE.Length = 0;
						scEFFDATE.UseSearchOrder = 0;
						scEFFDATE.ShowSearchOrder = 3;
						scEFFDATE.DefaultValue = "";
						scEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", scEFFDATE);

						SchemaColumn scEXPDATE = new SchemaColumn();
						scEXPDATE.Name = "EXPDATE";
						scEXPDATE.CommonID = "ExpireDate";
						scEXPDATE.DataType = "T";
						scEXPDATE.ParentObject = oTable;
						scEXPDATE.Length = 0;
						scEXPDATE.UseSearchOrder = 0;
						scEXPDATE.ShowSearchOrder = 4;
						scEXPDATE.DefaultValue = "";
						scEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", scEXPDATE);

						SchemaColumn scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = oTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder = 0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", scMODBY);

						SchemaColumn scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = oTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder = 0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", scMODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oRes;
		}
		
		/// <summary>
		/// Method to get the SchemaTable name for the ChildCollection
		/// </summary>
		/// <returns>Database table name string </returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}
		#endregion


		#region GetSchemaTable
		/// <summary>
		/// Method to get the SchemaTable
		/// </summary>
		/// <returns>Welririx.Core.Result class</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;

			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRes;
		}
		#endregion

		#endregion

		#region Properties

		#region SystemLicense
		public override string SystemLicense { get { return "Work Management|Inventory Control"; } }
		#endregion


		#region IsEffective
		public override bool IsEffective
		{
			get
			{
				if (base.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || base.ExpireDate.Date >= DateTime.Now.Date)
				{
					if (base.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
					{
						return ((base.EffectiveDate.Date <= DateTime.Now.Date));
					}
					else
					{
						return true;
					}
				}
				return false;
			}
		}
		#endregion



		#region UnderlyingDataStore
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _priorityBaseData; }
		}
		#endregion


		#endregion


		#region Methods

		#region Internal and Private Methods

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					oValue = _priorityBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oValue = _priorityBaseData.MODDTTM;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		#endregion


		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.String)
					{
						if(((System.String)value) != _priorityBaseData.ADDBY)
						{
							_priorityBaseData.SetDirty("ADDBY");
							_priorityBaseData.ADDBY = ((System.String)value);
							InternalOnPropertyChanged("ADDBY", _priorityBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("ADDBY");
						else
							_priorityBaseData.SetNotNull("ADDBY");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.DateTime)
					{
						if(((System.DateTime)value) != _priorityBaseData.ADDDTTM)
						{
							_priorityBaseData.SetDirty("ADDDTTM");
							_priorityBaseData.ADDDTTM = ((System.DateTime)value);
							InternalOnPropertyChanged("ADDDTTM", _priorityBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("ADDDTTM");
						else
							_priorityBaseData.SetNotNull("ADDDTTM");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				}
				case "CODE":
				{
					if(value is System.String)
					{
						if(((System.String)value) != _priorityBaseData.CODE)
						{
							_priorityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_priorityBaseData.CODE = ((System.String)value);
							NotifyParent();
							InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("CODE");
						else
							_priorityBaseData.SetNotNull("CODE");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				case "DESCRIPT":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.String)
					{
						if(((System.String)value) != _priorityBaseData.DESCRIPT)
						{
							_priorityBaseData.SetDirty("DESCRIPT");
							_priorityBaseData.DESCRIPT = ((System.String)value);
							InternalOnPropertyChanged("DESCRIPT", _priorityBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("DESCRIPT");
						else
							_priorityBaseData.SetNotNull("DESCRIPT");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				case "EFFDATE":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.DateTime)
					{
						if(((System.DateTime)value) != _priorityBaseData.EFFDATE)
						{
							_priorityBaseData.SetDirty("EFFDATE");
							_priorityBaseData.EFFDATE = ((System.DateTime)value);
							InternalOnPropertyChanged("EFFDATE", _priorityBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("EFFDATE");
						else
							_priorityBaseData.SetNotNull("EFFDATE");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				}
				case "EXPDATE":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.DateTime)
					{
						if(((System.DateTime)value) != _priorityBaseData.EXPDATE)
						{
							_priorityBaseData.SetDirty("EXPDATE");
							_priorityBaseData.EXPDATE = ((System.DateTime)value);
							InternalOnPropertyChanged("EXPDATE", _priorityBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("EXPDATE");
						else
							_priorityBaseData.SetNotNull("EXPDATE");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.String)
					{
						if(((System.String)value) != _priorityBaseData.MODBY)
						{
							_priorityBaseData.SetDirty("MODBY");
							_priorityBaseData.MODBY = ((System.String)value);
							InternalOnPropertyChanged("MODBY", _priorityBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("MODBY");
						else
							_priorityBaseData.SetNotNull("MODBY");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name)) LoadByKey();

					if(value is System.DateTime)
					{
						if(((System.DateTime)value) != _priorityBaseData.MODDTTM)
						{
							_priorityBaseData.SetDirty("MODDTTM");
							_priorityBaseData.MODDTTM = ((System.DateTime)value);
							InternalOnPropertyChanged("MODDTTM", _priorityBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_priorityBaseData.SetNull("MODDTTM");
						else
							_priorityBaseData.SetNotNull("MODDTTM");
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}

			}

			return oResult;
		}
		#endregion


		#region SetDefaultValues

		public override void SetDefaultValues()
		{
			_priorityBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_priorityBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_priorityBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_priorityBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_priorityBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_priorityBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_priorityBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_priorityBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion

		#region CheckAllRequired
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			oRes = base.CheckAllRequired();

			return oRes;
		}
		#endregion

		#region CheckChildrenInDatabase
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			oRes = base.CheckChildrenInDatabase();

			return oRes;
		}
		#endregion


		#endregion

		#endregion
	}
}
