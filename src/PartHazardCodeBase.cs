using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Inventory 
{
    public interface IPartHazardCodeBase : Welririx.Core.Business.IComponentCode { }

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PartHazardCodeBase : ComponentCode, IPartHazardCodeBase
	{
		protected static SchemaTable m_SchemaTable;

		#region DataPropertyContainer
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PartHazardCodeBaseData: ComponentCodeData<PartHazardCodeBaseData>, IComponentCodeData
		{
			public PartHazardCodeBaseData() : base(8)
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
				}

				return columnIndex;
			}

			protected override void Copy( PartHazardCodeBaseData from, PartHazardCodeBaseData to )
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
		public PartHazardCodeBase()
		{
			Init( "PRTHAZARD", "PartHazardCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partHazardCodeBaseData;
			SetDefaultValues();
		}
		public PartHazardCodeBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			Init( "PRTHAZARD", "PartHazardCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partHazardCodeBaseData;
			SetDefaultValues();
		}
		#endregion

		PartHazardCodeBaseData _partHazardCodeBaseData = new PartHazardCodeBaseData();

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
			get { return _partHazardCodeBaseData; }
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
					value = _partHazardCodeBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.ADDDTTM;
					break;
				}

				case "CODE":
				{
					value = _partHazardCodeBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partHazardCodeBaseData.MODDTTM;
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
					oTable.Name = "PRTHAZARD";
					oTable.Owner = "Inventory";
					oTable.CommonID = "PartHazardCode";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.PartHazardCode";
					oTable.TableType = TableType.ItemFormattedDatasetWithFilters;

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
						if ( (String)value != _partHazardCodeBaseData.ADDBY )
						{
							_partHazardCodeBaseData.SetDirty( "ADDBY" );
							_partHazardCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _partHazardCodeBaseData.ADDBY );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "ADDBY" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "ADDBY" ); }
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
						if ( (System.DateTime)value != _partHazardCodeBaseData.ADDDTTM )
						{
							_partHazardCodeBaseData.SetDirty( "ADDDTTM" );
							_partHazardCodeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _partHazardCodeBaseData.ADDDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "ADDDTTM" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "ADDDTTM" ); }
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
						if ( (String)value != _partHazardCodeBaseData.CODE )
						{
							_partHazardCodeBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;
							_partHazardCodeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged( "CODE", _partHazardCodeBaseData.CODE );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "CODE" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "CODE" ); }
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
						if ( (String)value != _partHazardCodeBaseData.DESCRIPT )
						{
							_partHazardCodeBaseData.SetDirty( "DESCRIPT" );
							_partHazardCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged( "DESCRIPT", _partHazardCodeBaseData.DESCRIPT );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "DESCRIPT" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "DESCRIPT" ); }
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
						if ( (System.DateTime)value != _partHazardCodeBaseData.EFFDATE )
						{
							_partHazardCodeBaseData.SetDirty( "EFFDATE" );
							_partHazardCodeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EFFDATE", _partHazardCodeBaseData.EFFDATE );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "EFFDATE" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "EFFDATE" ); }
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
						if ( (System.DateTime)value != _partHazardCodeBaseData.EXPDATE )
						{
							_partHazardCodeBaseData.SetDirty( "EXPDATE" );
							_partHazardCodeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EXPDATE", _partHazardCodeBaseData.EXPDATE );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "EXPDATE" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "EXPDATE" ); }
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
						if ( (String)value != _partHazardCodeBaseData.MODBY )
						{
							_partHazardCodeBaseData.SetDirty( "MODBY" );
							_partHazardCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _partHazardCodeBaseData.MODBY );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "MODBY" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "MODBY" ); }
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
						if ( (System.DateTime)value != _partHazardCodeBaseData.MODDTTM )
						{
							_partHazardCodeBaseData.SetDirty( "MODDTTM" );
							_partHazardCodeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _partHazardCodeBaseData.MODDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partHazardCodeBaseData.SetNull( "MODDTTM" ); }
						else 						 { _partHazardCodeBaseData.SetNotNull( "MODDTTM" ); }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				}

				default:{ result = base.SetDataValue( name,value ); break; }
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_partHazardCodeBaseData.ADDBY = NullDefault.StringDefault;
			_partHazardCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partHazardCodeBaseData.CODE = NullDefault.StringDefault;
			_partHazardCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_partHazardCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partHazardCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partHazardCodeBaseData.MODBY = NullDefault.StringDefault;
			_partHazardCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues(); 
		}

		private static object m_SchemaTableSync = new object();
	}
}
