using System;
using System.Data;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.Inventory
{
    public interface IStockLotInfoCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int StockInformation { get; set; }
        int StockLot { get; set; }
    }

	/// <summary>
	/// CLASS:		StockLotInfoCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class StockLotInfoCollectionBase : LinkComponentCollection, IStockLotInfoCollectionBase
	{
		private StockLotInfoBase.StockLotInfoBaseData _stockLotInfoBaseData = new StockLotInfoBase.StockLotInfoBaseData();
		/// <summary>
		/// Constructor
		/// </summary>
		public StockLotInfoCollectionBase()
		{
			m_sTableName = "PRTLTSK";
			this.KeyColumns.Add(new DBRef(m_sTableName,"STKKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"STKLOTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			this.ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used during binary deserialization
		/// </summary>
		public StockLotInfoCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "PRTLTSK";
			this.KeyColumns.Add(new DBRef(m_sTableName,"STKKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"STKLOTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			this.ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
			SetDefaultValues();
		}
		/// <summary>
		/// For a collection, gets the Moniker of a child object.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.Inventory.StockLotInfo"; } }
		/// <summary>
		/// STKKEY
		/// </summary>
		public virtual int StockInformation
		{
			get
			{
				return this._stockLotInfoBaseData.STKKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bInternalOnPropertyChanged = false;
				if (this._stockLotInfoBaseData.STKKEY != value)
				{
					this._stockLotInfoBaseData.SetDirty("STKKEY");
					bInternalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._stockLotInfoBaseData.SetNull("STKKEY");
					this._stockLotInfoBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					this._stockLotInfoBaseData.SetNotNull("STKKEY");
					this._stockLotInfoBaseData.STKKEY = value;
				}
				if (bNotifyParent)
					NotifyParent();
				if (bInternalOnPropertyChanged)
					InternalOnPropertyChanged("STKKEY", this._stockLotInfoBaseData.STKKEY);
			}
		}

		/// <summary>
		/// STKLOTKEY
		/// </summary>
		public virtual int StockLot
		{
			get
			{
				return this._stockLotInfoBaseData.STKLOTKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bInternalOnPropertyChanged = false;
				if (this._stockLotInfoBaseData.STKLOTKEY != value)
				{
					this._stockLotInfoBaseData.SetDirty("STKLOTKEY");
					bInternalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._stockLotInfoBaseData.SetNull("STKLOTKEY");
					this._stockLotInfoBaseData.STKLOTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._stockLotInfoBaseData.SetNotNull("STKLOTKEY");
					this._stockLotInfoBaseData.STKLOTKEY = value;
				}
				if (bNotifyParent)
					NotifyParent();
				if (bInternalOnPropertyChanged)
					InternalOnPropertyChanged("STKLOTKEY", this._stockLotInfoBaseData.STKLOTKEY);
			}
		}
		/// <summary>
		/// Specifies if the license granting access to the Component. A license is required in order to access the Component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}
		/// <summary>
		/// Gets / Sets the internal data directly.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._stockLotInfoBaseData;
			}
		}
		/// <summary>
		/// Returns the value of the given field.
		/// </summary>
		/// <param name="name">Field name. Case insensitive</param>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "STKKEY":
					oReturnValue = this._stockLotInfoBaseData.STKKEY;
					break;
				case "STKLOTKEY":
					oReturnValue = this._stockLotInfoBaseData.STKLOTKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		/// <summary>
		/// An empty DataTable structure which defines the schema for this component
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StockLotInfoBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// An empty DataTable structure which defines the schema for this component
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StockLotInfoBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the value of the given field.
		/// </summary>
		/// <param name="name">Field name. Case insensitive</param>
		/// <param name="value">New value of the field</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "STKKEY":
					if (value is int)
					{
						if ((int)value != this._stockLotInfoBaseData.STKKEY)
						{
							this._stockLotInfoBaseData.SetDirty("STKKEY");
							IsValid = false;
							IsLoaded = false;
							this._stockLotInfoBaseData.STKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKKEY", this._stockLotInfoBaseData.STKKEY);
						}
						if (Component.IsEmptyValue(value))
							this._stockLotInfoBaseData.SetNull("STKKEY");
						else
							this._stockLotInfoBaseData.SetNotNull("STKKEY");
					}
					else
					{
						oResult = new Result(OperationsMessages.Key_28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "STKLOTKEY":
					if (value is int)
					{
						if ((int)value != this._stockLotInfoBaseData.STKLOTKEY)
						{
							this._stockLotInfoBaseData.SetDirty("STKLOTKEY");
							IsValid = false;
							IsLoaded = false;
							this._stockLotInfoBaseData.STKLOTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKLOTKEY", this._stockLotInfoBaseData.STKLOTKEY);
						}
						if (Component.IsEmptyValue(value))
							this._stockLotInfoBaseData.SetNull("STKLOTKEY");
						else
							this._stockLotInfoBaseData.SetNotNull("STKLOTKEY");
					}
					else
					{
						oResult = new Result(OperationsMessages.Key_28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// This method gets called when the InitializeComponent method is used. Use this method to set up your new
		///	component object and its properties to their initial state by giving a null value if the field allows nulls
		///	and an initial value of zero for non-null INT / DOUBLE fields or a blank string for all other field types.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._stockLotInfoBaseData.ADDBY = NullDefault.StringDefault;
			this._stockLotInfoBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._stockLotInfoBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._stockLotInfoBaseData.MODBY = NullDefault.StringDefault;
			this._stockLotInfoBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._stockLotInfoBaseData.QTY = NullDefault.DoubleDefault;
			this._stockLotInfoBaseData.STKKEY = NullDefault.IntDefault;
			this._stockLotInfoBaseData.STKLOTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
