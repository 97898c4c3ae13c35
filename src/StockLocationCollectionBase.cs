using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Common;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Inventory {
    public interface IStockLocationCollectionBase : Welririx.Core.Business.IComponentCollection {
        int StockArea { get; set; }
    }

	//--------------------------------------------------------------------------
	// Defined in StockLocationCollectionBase.cs:
	//   class StockLocationCollectionBase
	//--------------------------------------------------------------------------

	/// <summary>
	/// Inherited from ComponentCollection, IStockLocationCollectionBase.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class StockLocationCollectionBase : ComponentCollection, IStockLocationCollectionBase, IPager
	{
		#region Fields

		// The underlying data store is defined in the base class.
		private StockLocationBase.StockLocationBaseData _stockLocationBaseData = new StockLocationBase.StockLocationBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public StockLocationCollectionBase()
		{
			m_sTableName = "PRTLOC";

			this.KeyColumns.Add(new DBRef(m_sTableName, "STKLOCKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKLOC"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));

			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public StockLocationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PRTLOC";

			this.KeyColumns.Add(new DBRef(m_sTableName, "STKLOCKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKLOC"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));

			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// The type of object stored inside the ComponentCollection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.StockLocation";
			}
		}

		#region Properties

		public virtual int StockArea
		{
			get
			{
				if (this.CanAutoLoad("STKAREAKEY")) this.LoadByKey(); 
				return _stockLocationBaseData.STKAREAKEY; 
			}
			set
			{
				if (this.CanAutoLoad("STKAREAKEY")) this.LoadByKey(); 
				bool propertyChanged = false;
				if (_stockLocationBaseData.STKAREAKEY != value)
				{
					_stockLocationBaseData.SetDirty("STKAREAKEY");
					propertyChanged = true;
					// Invalidate if property changed
					this.IsValid = false;
					
					//Set keys to null as well (keys only impact update if this column has changed too).
					if (Component.IsEmptyValue(value))
					{
						this.StockLocationKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_stockLocationBaseData.SetNull("STKAREAKEY");
					_stockLocationBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockLocationBaseData.SetNotNull("STKAREAKEY");
					_stockLocationBaseData.STKAREAKEY = value;
				}

				if (propertyChanged) 
					InternalOnPropertyChanged	("STKAREAKEY", _stockLocationBaseData.STKAREAKEY);
			}
		}

		public virtual int StockLocationKey
		{
			get
			{
				return _stockLocationBaseData.STKLOCKEY;
			}
			set
			{
				bool propertyChanged = false;
				bool keyChanged = false;
				if (_stockLocationBaseData.STKLOCKEY != value)
				{
					_stockLocationBaseData.SetDirty("STKLOCKEY");
					keyChanged = true;
					
					this.IsValid = false;
					this.IsLoaded = false;	

					propertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_stockLocationBaseData.SetNull("STKLOCKEY");
					_stockLocationBaseData.STKLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockLocationBaseData.SetNotNull("STKLOCKEY");
					_stockLocationBaseData.STKLOCKEY = value;
				}

				if(propertyChanged) this.NotifyParent();	
				if(keyChanged) this.InternalOnPropertyChanged("STKLOCKEY", _stockLocationBaseData.STKLOCKEY);
			}
		}


		public virtual string UnitOfMeasure
		{
			get
			{
				if (this.CanAutoLoad("UOM")) this.LoadByKey(); 
				return _stockLocationBaseData.UOM; 
			}
			set
			{
				if (this.CanAutoLoad("UOM")) this.LoadByKey();
				bool propertyChanged = false;
				if (_stockLocationBaseData.UOM != value)
				{
					_stockLocationBaseData.SetDirty("UOM");
					propertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_stockLocationBaseData.SetNull("UOM");
					_stockLocationBaseData.UOM = NullDefault.StringDefault;
				}
				else
				{
					_stockLocationBaseData.SetNotNull("UOM");
					_stockLocationBaseData.UOM = value;
				}

				if (propertyChanged) InternalOnPropertyChanged	("UOM", _stockLocationBaseData.UOM);
			}
		}


		#endregion

		#region Methods


		#region ImplementMethods

		public override string SystemLicense 
		{
			get { return "Inventory Control"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Extended)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._stockLocationBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object retVal = null;
			
			switch(name.ToUpper())
			{
				case "STKAREAKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					retVal = _stockLocationBaseData.STKAREAKEY;
					break;
				case "STKLOCKEY":
					retVal = _stockLocationBaseData.STKLOCKEY;
					break;
				case "UOM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = _stockLocationBaseData.UOM;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return StockLocationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return StockLocationBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "STKAREAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockLocationBaseData.STKAREAKEY)
						{
							_stockLocationBaseData.SetDirty("STKAREAKEY");

							// Invalidate if property changed
							this.IsValid = false;

							_stockLocationBaseData.STKAREAKEY = (int)value;
							this.InternalOnPropertyChanged("STKAREAKEY", _stockLocationBaseData.STKAREAKEY);

							//Also set StockLocationKey to null.  This will force an 
							//insert of a new record instead of trying to update the current one.
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("STKLOCKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_stockLocationBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_stockLocationBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { 
							name,
							"System.Int32",
							Convert.ToString(value)
						}, null));
					}
				
					break;
				case "STKLOCKEY":
					if (value is int)
					{
						if ((int)value != _stockLocationBaseData.STKLOCKEY)
						{
							_stockLocationBaseData.SetDirty("STKLOCKEY");

							// Invalidate if property changed
							this.IsValid = false;

							this.IsLoaded = false;
							_stockLocationBaseData.STKLOCKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("STKLOCKEY", _stockLocationBaseData.STKLOCKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_stockLocationBaseData.SetNull("STKLOCKEY");
						}
						else
						{
							_stockLocationBaseData.SetNotNull("STKLOCKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { 
							name,
							"System.Int32",
							Convert.ToString(value)
						}, null));
					}
				
					break;
				case "UOM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockLocationBaseData.UOM)
						{
							_stockLocationBaseData.SetDirty("UOM");
							_stockLocationBaseData.UOM = (string)value;
							this.InternalOnPropertyChanged("UOM", _stockLocationBaseData.UOM);
						}
						if (Component.IsEmptyValue(value))
						{
							_stockLocationBaseData.SetNull("UOM");
						}
						else
						{
							_stockLocationBaseData.SetNotNull("UOM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { 
							name,
							"System.String",
							Convert.ToString(value)
						}, null));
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
			 
			_stockLocationBaseData.ADDBY = NullDefault.StringDefault; 
			_stockLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_stockLocationBaseData.DELETED = 0; 
			_stockLocationBaseData.LOCDESC = NullDefault.StringDefault; 
			_stockLocationBaseData.LOCSIZE = NullDefault.DoubleDefault; 
			_stockLocationBaseData.MODBY = NullDefault.StringDefault; 
			_stockLocationBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_stockLocationBaseData.STKAREAKEY = NullDefault.IntDefault; 
			_stockLocationBaseData.STKLOC = NullDefault.StringDefault; 
			_stockLocationBaseData.STKLOCKEY = NullDefault.IntDefault; 
			_stockLocationBaseData.UOM = NullDefault.StringDefault; 
			
			base.SetDefaultValues();
		}

		#endregion

		#endregion		
	}

}
