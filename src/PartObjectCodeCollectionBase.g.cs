using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core;

using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPartObjectCodeCollectionBase : Welririx.Core.Business.IComponentCodeCollection
    {
        string Code { get; set; }
    }

	#region PartObjectCodeCollectionBase

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PartObjectCodeCollectionBase : ComponentCodeCollection, IPartObjectCodeCollectionBase
	{		
		#region Constructors
		
		public PartObjectCodeCollectionBase()
		{
			m_sTableName = @"PRTOBJECT";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		public PartObjectCodeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = @"PRTOBJECT";
			
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
					
		#endregion
	
		#region Component Properties
			
		protected override string ChildMoniker
		{
			get { return "Welririx.Inventory.PartObjectCode"; }
		}

        public virtual string Code
        {
            get 
			{
				return _partObjectCodeBaseData.CODE;
            }

			set
			{
				bool sendParent = false;
				bool sendChange = false;

				if (_partObjectCodeBaseData.CODE != value)
				{
					_partObjectCodeBaseData.SetDirty( "CODE" );

					sendChange = true;

					IsValid = false;
					IsLoaded = false;

					sendParent = true;
				}
					
				if (IsEmptyValue( value ) == true)
				{
					_partObjectCodeBaseData.SetNull( "CODE" );
					_partObjectCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_partObjectCodeBaseData.SetNotNull( "CODE" );
					_partObjectCodeBaseData.CODE = value;
				}

				if ( sendParent == true )
				{
					NotifyParent();
				}

				if ( sendChange == true )
				{	
					InternalOnPropertyChanged( "CODE", _partObjectCodeBaseData.CODE );
				}
            }
        }
		
		public override string SystemLicense
		{
			get { return @"Work Management|Inventory Control"; }
		}
		
		[ClientVisibility( ClientVisibility.VisibilityLevel.Framework )]
		public override IComponentData UnderlyingDataStore
		{
			get { return _partObjectCodeBaseData; }
		}
		
		#endregion
		
		#region Schema Methods

		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return PartObjectCodeBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PartObjectCodeBase.GetSchemaTable( out oTable );
		}
		
		#endregion
		

		#region IComponent Members

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{				
				case "CODE":
					value = _partObjectCodeBaseData.CODE;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{				
				case "CODE":
					if (value is string)
					{
						if ((string)value != _partObjectCodeBaseData.CODE)
						{
							_partObjectCodeBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;

							_partObjectCodeBaseData.CODE = (string)value;
							NotifyParent();

							InternalOnPropertyChanged( "CODE", _partObjectCodeBaseData.CODE );
						}

						if (IsEmptyValue(value) == true)
						{
							_partObjectCodeBaseData.SetNull( "CODE" );
						}
						else
						{
							_partObjectCodeBaseData.SetNotNull( "CODE" );
						}
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		#endregion
		
		#region Default Values

		public override void SetDefaultValues()
		{			
			_partObjectCodeBaseData.ADDBY = NullDefault.StringDefault;
			_partObjectCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partObjectCodeBaseData.CODE = NullDefault.StringDefault;
			_partObjectCodeBaseData.DESCRIPT = NullDefault.StringDefault;					
			_partObjectCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partObjectCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partObjectCodeBaseData.MODBY = NullDefault.StringDefault;
			_partObjectCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion

		#region Code Tables Data

		private PartObjectCodeBase.PartObjectCodeBaseData _partObjectCodeBaseData = new PartObjectCodeBase.PartObjectCodeBaseData();
		
		#endregion	
	}
	
	#endregion
}
