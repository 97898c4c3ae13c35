using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPartTransLocationCollectionBase : Welririx.Core.Business.IComponentCodeCollection
    {
        string Code { get; set; }
    }

	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PartTransLocationCollectionBase : ComponentCodeCollection, IPartTransLocationCollectionBase
	{
		PartTransLocationBase.PartTransLocationBaseData _partTransLocationBaseData = new PartTransLocationBase.PartTransLocationBaseData();

		public PartTransLocationCollectionBase()
			: base()
		{
			m_sTableName = "PRTTRLOC";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public PartTransLocationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PRTTRLOC";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.PartTransLocation";
			}
		}

		public virtual string Code 
		{
			get
			{
				return _partTransLocationBaseData.CODE;
			}
			set
			{
				bool changed = false;
				bool oldValChanged = false;
				if (_partTransLocationBaseData.CODE != value)
				{
					_partTransLocationBaseData.SetDirty("CODE");
					oldValChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}

				if(IsEmptyValue(value))
				{
					_partTransLocationBaseData.SetNull("CODE");
					_partTransLocationBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_partTransLocationBaseData.SetNotNull("CODE");
					_partTransLocationBaseData.CODE = value;
				}
				if (changed) NotifyParent();
				if(oldValChanged) InternalOnPropertyChanged("CODE", _partTransLocationBaseData.CODE);
			}
		}


		#region Local Properties


		public override string SystemLicense
		{
			get
			{ 
				return "Work Management|Inventory Control";
			}
		}



		[ClientVisibility(ClientVisibility.VisibilityLevel.AvailableForAPIUser)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _partTransLocationBaseData;
			}
		}

		#endregion Local Properties

		#region Local Methods

		public override object GetDataValue(string name)
		{
			object info = null;
			string columnName;

			columnName = name.ToUpper();

			switch (columnName)
			{
				case "CODE":
					info = _partTransLocationBaseData.CODE;
					break;
				default:
					info = base.GetDataValue(name);
					break;
			}

			return info;
		}

		static public new Result GetSchemaTable(out SchemaTable oTable)
		{
			return PartTransLocationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PartTransLocationBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string columnName;

			columnName = name.ToUpper();

			switch (columnName)
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _partTransLocationBaseData.CODE)
						{
							_partTransLocationBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_partTransLocationBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _partTransLocationBaseData.CODE);
						}

						if(IsEmptyValue(value))
						{
							_partTransLocationBaseData.SetNull("CODE");
						}
						else
						{
							_partTransLocationBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_partTransLocationBaseData.ADDBY = NullDefault.StringDefault;
			_partTransLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_partTransLocationBaseData.CODE = NullDefault.StringDefault;
			_partTransLocationBaseData.DESCRIPT = NullDefault.StringDefault;
			_partTransLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_partTransLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_partTransLocationBaseData.MODBY = NullDefault.StringDefault;
			_partTransLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion Local Methods
	}
}
