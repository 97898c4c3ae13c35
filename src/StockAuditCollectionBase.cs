using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.Inventory
{
    public interface IStockAuditCollectionBase : Welririx.Core.Business.IComponentCollection { }

	/// <summary>
	/// This class provides the Collection List for table PRTADT.
	/// </summary>
	[GeneratedCode("Example Tools - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class StockAuditCollectionBase : Welririx.Core.Business.ComponentCollection, IStockAuditCollectionBase
	{
		private StockAuditBase.StockAuditBaseData _stockAuditBaseData = new StockAuditBase.StockAuditBaseData();
	
		#region Constructors
		
		/// <summary>
		/// This constructor creates an empty collection.
		/// It is used to create a new collection from scratch.
		/// </summary>
		public StockAuditCollectionBase()
		{
			m_sTableName = "PRTADT";			
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADTNO"));
						
			SetDefaultValues();
		}
		
		/// <summary>
		/// This is the deserializtion constructor. When the .Net types are deriving from ISerializable, this constructor is required.
		/// </summary> 
		/// <param name="info">The SerializationInfo from which to construct the object.</param>
		/// <param name="context">The StreamingContext from which to construct the object</param>
		public StockAuditCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "PRTADT";			
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADTNO"));
						
			SetDefaultValues();
		}
		#endregion

		#region BOR Methods

		protected override string ChildMoniker 
		{
			get 
			{
				return "Welririx.Inventory.StockAudit";
			}
		}

		#endregion

		#region Properties

		public virtual int AuditKey 
		{
			get
			{				
				return _stockAuditBaseData.ADTNO;
			}
			set
			{
				bool hasChanged = false;
				bool wasUpdated = false;
				
				if (_stockAuditBaseData.ADTNO != value)
				{
					_stockAuditBaseData.SetDirty("ADTNO");
				
					wasUpdated = true;
					
					//The collection is no longer valid
					IsValid = false;
					//The collection is not loaded in the correct state
					IsLoaded = false;
					hasChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("ADTNO");
    				_stockAuditBaseData.ADTNO = NullDefault.IntDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("ADTNO");
    				_stockAuditBaseData.ADTNO = value;
                }

				if (hasChanged)
				{
					//Notify the parent that this member has been updated
					NotifyParent();
				}
				
				if(wasUpdated)
				{
					InternalOnPropertyChanged("ADTNO", _stockAuditBaseData.ADTNO);
				}
			}
		}
		
		public virtual string CompletedBy 
		{
			get
			{								
				if(CanAutoLoad("COMPBY"))
            		LoadByKey();
            		
				return _stockAuditBaseData.COMPBY;
			}
			set
			{
				if(CanAutoLoad("COMPBY"))
            		LoadByKey();
            		
				bool hasChanged = false;
				
				if (_stockAuditBaseData.COMPBY != value)
				{
					_stockAuditBaseData.SetDirty("COMPBY");
				
					hasChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("COMPBY");
    				_stockAuditBaseData.COMPBY = NullDefault.StringDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("COMPBY");
    				_stockAuditBaseData.COMPBY = value;
                }

				if(hasChanged)
				{
					InternalOnPropertyChanged("COMPBY", _stockAuditBaseData.COMPBY);
				}
			}
		}
		
		public virtual int StockArea 
		{
			get
			{								
				if(CanAutoLoad("STKAREAKEY"))
            		LoadByKey();
            		
				return _stockAuditBaseData.STKAREAKEY;
			}
			set
			{
				if(CanAutoLoad("STKAREAKEY"))
            		LoadByKey();
            		
				bool hasChanged = false;
				
				if (_stockAuditBaseData.STKAREAKEY != value)
				{
					_stockAuditBaseData.SetDirty("STKAREAKEY");
				
					hasChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("STKAREAKEY");
    				_stockAuditBaseData.STKAREAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("STKAREAKEY");
    				_stockAuditBaseData.STKAREAKEY = value;
                }

				if(hasChanged)
				{
					InternalOnPropertyChanged("STKAREAKEY", _stockAuditBaseData.STKAREAKEY);
				}
			}
		}
		
		public virtual int StockInformation 
		{
			get
			{								
				if(CanAutoLoad("STKKEY"))
            		LoadByKey();
            		
				return _stockAuditBaseData.STKKEY;
			}
			set
			{
				if(CanAutoLoad("STKKEY"))
            		LoadByKey();
            		
				bool hasChanged = false;
				
				if (_stockAuditBaseData.STKKEY != value)
				{
					_stockAuditBaseData.SetDirty("STKKEY");
				
					hasChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("STKKEY");
    				_stockAuditBaseData.STKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("STKKEY");
    				_stockAuditBaseData.STKKEY = value;
                }

				if(hasChanged)
				{
					InternalOnPropertyChanged("STKKEY", _stockAuditBaseData.STKKEY);
				}
			}
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the schema table of table PRTADT.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return StockAuditBase.GetSchemaTable(out oTable);
		}

		
		/// <summary>
		/// Internal override to provide optimized SchemaTable Loading.
		/// This internal override is only called if the component is loading before
		/// the schemas have been loaded by the server.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;

			return StockAuditBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region DataStore

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockAuditBaseData;
			}
		}

		#endregion


		#region Public Overridden Methods

		public override string SystemLicense 
		{
			get
			{ 
				return "Inventory Control"; 
			}

		}

		public override object GetDataValue(string name)
		{
			object objValue = null;
			
			switch (name.ToUpper())
			{
				case "ADTNO":	
					objValue = _stockAuditBaseData.ADTNO;
					break;
				case "COMPBY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					objValue = _stockAuditBaseData.COMPBY;
					break;
				case "STKAREAKEY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					objValue = _stockAuditBaseData.STKAREAKEY;
					break;
				case "STKKEY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					objValue = _stockAuditBaseData.STKKEY;
					break;
				default:	
					objValue = base.GetDataValue(name);
					break;
			}
			return objValue;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			switch (name)
			{
				case "ADTNO":	
					if (value is System.Int32 )
					{
						if ((int)value != _stockAuditBaseData.ADTNO)
						{
							_stockAuditBaseData.SetDirty("ADTNO");
				
							//The collection is no longer valid
							IsValid = false;
							IsLoaded = false;
			
							_stockAuditBaseData.ADTNO = (int)value;
	
							//Notify the parent that this member has been updated
							NotifyParent();
		
							InternalOnPropertyChanged("ADTNO", _stockAuditBaseData.ADTNO);
						}
		                if (Component.IsEmptyValue(value))
		                    _stockAuditBaseData.SetNull("ADTNO");
		                else
		                    _stockAuditBaseData.SetNotNull("ADTNO");
					}
					else
						myResult = new Result(28011, ResultSeverity.Critical_Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name,"System.Int32",Convert.ToString(value)}));
			
					break;

				case "COMPBY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					if (value is System.String )
					{
						if ((string)value != _stockAuditBaseData.COMPBY)
						{
							_stockAuditBaseData.SetDirty("COMPBY");

							_stockAuditBaseData.COMPBY = (string)value;
	
							InternalOnPropertyChanged("COMPBY", _stockAuditBaseData.COMPBY);
						}
		                if (Component.IsEmptyValue(value))
		                    _stockAuditBaseData.SetNull("COMPBY");
		                else
		                    _stockAuditBaseData.SetNotNull("COMPBY");
					}
					else
						myResult = new Result(28011, ResultSeverity.Critical_Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name,"System.String",Convert.ToString(value)}));
			
					break;

				case "STKAREAKEY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					if (value is System.Int32 )
					{
						if ((int)value != _stockAuditBaseData.STKAREAKEY)
						{
							_stockAuditBaseData.SetDirty("STKAREAKEY");

							_stockAuditBaseData.STKAREAKEY = (int)value;
	
							InternalOnPropertyChanged("STKAREAKEY", _stockAuditBaseData.STKAREAKEY);
						}
		                if (Component.IsEmptyValue(value))
		                    _stockAuditBaseData.SetNull("STKAREAKEY");
		                else
		                    _stockAuditBaseData.SetNotNull("STKAREAKEY");
					}
					else
						myResult = new Result(28011, ResultSeverity.Critical_Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name,"System.Int32",Convert.ToString(value)}));
			
					break;

				case "STKKEY":	
	            	//if autoload is true
        			if(CanAutoLoad(name))
	            		LoadByKey();
	            		
					if (value is System.Int32 )
					{
						if ((int)value != _stockAuditBaseData.STKKEY)
						{
							_stockAuditBaseData.SetDirty("STKKEY");

							_stockAuditBaseData.STKKEY = (int)value;
	
							InternalOnPropertyChanged("STKKEY", _stockAuditBaseData.STKKEY);
						}
		                if (Component.IsEmptyValue(value))
		                    _stockAuditBaseData.SetNull("STKKEY");
		                else
		                    _stockAuditBaseData.SetNotNull("STKKEY");
					}
					else
						myResult = new Result(28011, ResultSeverity.Critical_Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name,"System.Int32",Convert.ToString(value)}));
			
					break;

				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			return myResult;
		}

		/// <summary>
		/// Method to set same or different default values for every member of the collection object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_stockAuditBaseData.ADDBY = NullDefault.StringDefault;
			_stockAuditBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_stockAuditBaseData.ADDQTY = 0;
			_stockAuditBaseData.ADTNO = NullDefault.IntDefault;
			_stockAuditBaseData.COMMENTS = NullDefault.StringDefault;
			_stockAuditBaseData.COMPBY = NullDefault.StringDefault;
			_stockAuditBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_stockAuditBaseData.CTQTY = NullDefault.DoubleDefault;
			_stockAuditBaseData.HRS = NullDefault.DoubleDefault;
			_stockAuditBaseData.MODBY = NullDefault.StringDefault;
			_stockAuditBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_stockAuditBaseData.QTYATADTTM = NullDefault.DoubleDefault;
			_stockAuditBaseData.SCHEDDATE = NullDefault.DateTimeDefault;
			_stockAuditBaseData.STATUS = "O";
			_stockAuditBaseData.STKAREAKEY = NullDefault.IntDefault;
			_stockAuditBaseData.STKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
