using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Inventory 
{
    public interface IPartShelfLifeBase : Welririx.Core.Business.IComponentCode { }

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PartShelfLifeBase : ComponentCode, IPartShelfLifeBase
	{
		protected static SchemaTable m_SchemaTable;

		#region DataPropertyContainer
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PartShelfLifeBaseData: ComponentCodeData<PartShelfLifeBaseData>, IComponentCodeData
		{
			public PartShelfLifeBaseData() : base(9)
			{
			}

			public override int GetColumnIndex( string name )
			{
				int columnIndex = -1;
				
				switch( name.ToUpper() )
				{
					case "ADDBY": columnIndex = 0; break;
					case "ADDDTTM": columnIndex = 1; break;
					case "CODE": columnIndex = 2; break;
					case "DESCRIPT": columnIndex = 3; break;
					case "EFFDATE": columnIndex = 4; break;
					case "EXPDATE": columnIndex = 5; break;
					case "MODBY": columnIndex = 6; break;
					case "MODDTTM": columnIndex = 7; break;
					case "EXPAFTER": columnIndex = 8; break;
				}

				return columnIndex;
			}

			protected override void Copy( PartShelfLifeBaseData from, PartShelfLifeBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.EXPAFTER = from.EXPAFTER;
			}

			public int EXPAFTER;

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT=value; }
			}
		}

		#endregion

		#region Constructors
		public PartShelfLifeBase()
		{
			Init( "PRTSHELF", "PartShelfLife", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partShelfLifeBaseData;
			SetDefaultValues();
		}
		public PartShelfLifeBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			Init( "PRTSHELF", "PartShelfLife", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partShelfLifeBaseData;
			SetDefaultValues();
		}
		#endregion

		PartShelfLifeBaseData _partShelfLifeBaseData = new PartShelfLifeBaseData();

		public override bool IsEffective 
		{
			get 
			{
				if ( ( ( ExpireDate == NullDefault.DateTimeDefault ) || ( ExpireDate.Date >= System.DateTime.Now.Date ) ) &&
					( ( EffectiveDate == NullDefault.DateTimeDefault ) || ( EffectiveDate.Date <= System.DateTime.Now.Date ) ) )
				{
					return true;
				}
				return false;
			}
		}

		public override string SystemLicense
		{
			get { return "Work Management|Inventory Control"; }
		}

		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Offline)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _partShelfLifeBaseData; }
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

			result = base.CheckChildrenInDatabase();

			return result;
		}

		public override object GetDataValue( string name )
		{
			object value = null;
			
			switch( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.ADDDTTM;
					break;
				}

				case "CODE":
				{
					value = _partShelfLifeBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.MODDTTM;
					break;
				}

				case "EXPAFTER":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partShelfLifeBaseData.EXPAFTER;
					break;
				}

				default:
				{
					value = base.GetDataValue( name );
					break;
				}
			}

			return value;
		}

		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result result = Result.Success;
			return result;
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;

			// Lazy load the SchemaTable
			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
					
					oTable = new SchemaTable();
					oTable.Name = "PRTSHELF";
					oTable.Owner = "Inventory";
					oTable.CommonID = "PartShelfLife";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.PartShelfLife";
					oTable.TableType = TableType.CodeTable;

					SchemaColumn column;

					column = new SchemaColumn();
					column.Name = "ADDBY";
					column.CommonID = "AddedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "ADDBY", column );

					column = new SchemaColumn();
					column.Name = "ADDDTTM";
					column.CommonID = "AddedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "GETDATE()";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "ADDDTTM", column );

					column = new SchemaColumn();
					column.Name = "CODE";
					column.CommonID = "Code";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 10;
					column.UseSearchOrder = 1;
					column.ShowSearchOrder = 1;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					column.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add( "CODE" );
					oTable.Columns.Add( "CODE", column );

					column = new SchemaColumn();
					column.Name = "DESCRIPT";
					column.CommonID = "Description";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 300;
					column.UseSearchOrder = 2;
					column.ShowSearchOrder = 2;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "DESCRIPT", column );

					column = new SchemaColumn();
					column.Name = "EFFDATE";
					column.CommonID = "EffectiveDate";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 3;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "EFFDATE", column );

					column = new SchemaColumn();
					column.Name = "EXPDATE";
					column.CommonID = "ExpireDate";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 4;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "EXPDATE", column );

					column = new SchemaColumn();
					column.Name = "MODBY";
					column.CommonID = "LastModifiedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "MODBY", column );

					column = new SchemaColumn();
					column.Name = "MODDTTM";
					column.CommonID = "LastModifiedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "MODDTTM", column );

					column = new SchemaColumn();
					column.Name = "EXPAFTER";
					column.CommonID = "ExpireAfter";
					column.DataType = "I";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 5;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add( "EXPAFTER", column );
					m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			string sTableName = null;

			return sTableName;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable( out oTable );

			if ( result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			
			switch( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.String )
					{
						// Is This A Change?
						if ( (String)value != _partShelfLifeBaseData.ADDBY )
						{
							_partShelfLifeBaseData.SetDirty( "ADDBY" );
							_partShelfLifeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _partShelfLifeBaseData.ADDBY );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "ADDBY" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "ADDBY" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.DateTime )
					{
						// Is This A Change?
						if ( (System.DateTime)value != _partShelfLifeBaseData.ADDDTTM )
						{
							_partShelfLifeBaseData.SetDirty( "ADDDTTM" );
							_partShelfLifeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _partShelfLifeBaseData.ADDDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "ADDDTTM" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "ADDDTTM" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				}

				case "CODE":
				{
					if ( value is System.String )
					{
						// Is This A Change?
						if ( (String)value != _partShelfLifeBaseData.CODE )
						{
							_partShelfLifeBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;
							_partShelfLifeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged( "CODE", _partShelfLifeBaseData.CODE );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "CODE" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "CODE" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.String )
					{
						// Is This A Change?
						if ( (String)value != _partShelfLifeBaseData.DESCRIPT )
						{
							_partShelfLifeBaseData.SetDirty( "DESCRIPT" );
							_partShelfLifeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged( "DESCRIPT", _partShelfLifeBaseData.DESCRIPT );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "DESCRIPT" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "DESCRIPT" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.DateTime )
					{
						// Is This A Change?
						if ( (System.DateTime)value != _partShelfLifeBaseData.EFFDATE )
						{
							_partShelfLifeBaseData.SetDirty( "EFFDATE" );
							_partShelfLifeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EFFDATE", _partShelfLifeBaseData.EFFDATE );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "EFFDATE" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "EFFDATE" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.DateTime )
					{
						// Is This A Change?
						if ( (System.DateTime)value != _partShelfLifeBaseData.EXPDATE )
						{
							_partShelfLifeBaseData.SetDirty( "EXPDATE" );
							_partShelfLifeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EXPDATE", _partShelfLifeBaseData.EXPDATE );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "EXPDATE" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "EXPDATE" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.String )
					{
						// Is This A Change?
						if ( (String)value != _partShelfLifeBaseData.MODBY )
						{
							_partShelfLifeBaseData.SetDirty( "MODBY" );
							_partShelfLifeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _partShelfLifeBaseData.MODBY );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "MODBY" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "MODBY" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.DateTime )
					{
						// Is This A Change?
						if ( (System.DateTime)value != _partShelfLifeBaseData.MODDTTM )
						{
							_partShelfLifeBaseData.SetDirty( "MODDTTM" );
							_partShelfLifeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _partShelfLifeBaseData.MODDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "MODDTTM" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "MODDTTM" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				}

				case "EXPAFTER":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					if ( value is System.Int32 )
					{
						// Is This A Change?
						if ( (System.Int32)value != _partShelfLifeBaseData.EXPAFTER )
						{
							_partShelfLifeBaseData.SetDirty( "EXPAFTER" );
							_partShelfLifeBaseData.EXPAFTER = (System.Int32)value;
							InternalOnPropertyChanged( "EXPAFTER", _partShelfLifeBaseData.EXPAFTER );
						}

						if ( IsEmptyValue( value ) ) { _partShelfLifeBaseData.SetNull( "EXPAFTER" ); }
						else 						 { _partShelfLifeBaseData.SetNotNull( "EXPAFTER" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				}

				default:{ result = base.SetDataValue( name,value ); break; }
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_partShelfLifeBaseData.ADDBY = NullDefault.StringDefault;
			_partShelfLifeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partShelfLifeBaseData.CODE = NullDefault.StringDefault;
			_partShelfLifeBaseData.DESCRIPT = NullDefault.StringDefault;
			_partShelfLifeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partShelfLifeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partShelfLifeBaseData.MODBY = NullDefault.StringDefault;
			_partShelfLifeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_partShelfLifeBaseData.EXPAFTER = NullDefault.IntDefault;
			base.SetDefaultValues(); 
		}

		private static object m_SchemaTableSync = new object();
	}
}
