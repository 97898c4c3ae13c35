using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Inventory 
{
    public interface IPartLedgerCodeBase : Welririx.Core.Business.IComponentCode { }

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PartLedgerCodeBase : ComponentCode, IPartLedgerCodeBase
	{
		protected static SchemaTable m_SchemaTable;

		#region DataPropertyContainer
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PartLedgerCodeBaseData: ComponentCodeData<PartLedgerCodeBaseData>, IComponentCodeData
		{
			public PartLedgerCodeBaseData() : base(8)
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

			protected override void Copy( PartLedgerCodeBaseData from, PartLedgerCodeBaseData to )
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
		public PartLedgerCodeBase()
		{
			Init( "PRTLEDGER", "PartLedgerCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partLedgerCodeBaseData;
			SetDefaultValues();
		}
		public PartLedgerCodeBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			Init( "PRTLEDGER", "PartLedgerCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _partLedgerCodeBaseData;
			SetDefaultValues();
		}
		#endregion

		PartLedgerCodeBaseData _partLedgerCodeBaseData = new PartLedgerCodeBaseData();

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
			get { return _partLedgerCodeBaseData; }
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
					value = _partLedgerCodeBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.ADDDTTM;
					break;
				}

				case "CODE":
				{
					value = _partLedgerCodeBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					value = _partLedgerCodeBaseData.MODDTTM;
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
					oTable.Name = "PRTLEDGER";
					oTable.Owner = "Inventory";
					oTable.CommonID = "PartLedgerCode";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.PartLedgerCode";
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
						if ( (String)value != _partLedgerCodeBaseData.ADDBY )
						{
							_partLedgerCodeBaseData.SetDirty( "ADDBY" );
							_partLedgerCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _partLedgerCodeBaseData.ADDBY );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "ADDBY" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "ADDBY" ); }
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
						if ( (System.DateTime)value != _partLedgerCodeBaseData.ADDDTTM )
						{
							_partLedgerCodeBaseData.SetDirty( "ADDDTTM" );
							_partLedgerCodeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _partLedgerCodeBaseData.ADDDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "ADDDTTM" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "ADDDTTM" ); }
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
						if ( (String)value != _partLedgerCodeBaseData.CODE )
						{
							_partLedgerCodeBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;
							_partLedgerCodeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged( "CODE", _partLedgerCodeBaseData.CODE );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "CODE" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "CODE" ); }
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
						if ( (String)value != _partLedgerCodeBaseData.DESCRIPT )
						{
							_partLedgerCodeBaseData.SetDirty( "DESCRIPT" );
							_partLedgerCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged( "DESCRIPT", _partLedgerCodeBaseData.DESCRIPT );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "DESCRIPT" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "DESCRIPT" ); }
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
						if ( (System.DateTime)value != _partLedgerCodeBaseData.EFFDATE )
						{
							_partLedgerCodeBaseData.SetDirty( "EFFDATE" );
							_partLedgerCodeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EFFDATE", _partLedgerCodeBaseData.EFFDATE );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "EFFDATE" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "EFFDATE" ); }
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
						if ( (System.DateTime)value != _partLedgerCodeBaseData.EXPDATE )
						{
							_partLedgerCodeBaseData.SetDirty( "EXPDATE" );
							_partLedgerCodeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EXPDATE", _partLedgerCodeBaseData.EXPDATE );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "EXPDATE" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "EXPDATE" ); }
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
						if ( (String)value != _partLedgerCodeBaseData.MODBY )
						{
							_partLedgerCodeBaseData.SetDirty( "MODBY" );
							_partLedgerCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _partLedgerCodeBaseData.MODBY );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "MODBY" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "MODBY" ); }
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
						if ( (System.DateTime)value != _partLedgerCodeBaseData.MODDTTM )
						{
							_partLedgerCodeBaseData.SetDirty( "MODDTTM" );
							_partLedgerCodeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _partLedgerCodeBaseData.MODDTTM );
						}

						if ( IsEmptyValue( value ) ) { _partLedgerCodeBaseData.SetNull( "MODDTTM" ); }
						else 						 { _partLedgerCodeBaseData.SetNotNull( "MODDTTM" ); }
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
			_partLedgerCodeBaseData.ADDBY = NullDefault.StringDefault;
			_partLedgerCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partLedgerCodeBaseData.CODE = NullDefault.StringDefault;
			_partLedgerCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_partLedgerCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partLedgerCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partLedgerCodeBaseData.MODBY = NullDefault.StringDefault;
			_partLedgerCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues(); 
		}

		private static object m_SchemaTableSync = new object();
	}
}
