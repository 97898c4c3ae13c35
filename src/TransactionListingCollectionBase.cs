namespace Welririx.Inventory
{
	using System;
	using Welririx.Core.Business;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Data.Common;
	using Welririx.Inventory;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;

    public interface ITransactionListingCollectionBase : ITransactionCoreCollection {
        int DestinationBudgetKey { get; set; }
        int DestinationStockArea { get; set; }
        int DestinationStockInformation { get; set; }
        int Part { get; set; }
        int PurchaseOrder { get; set; }
        int SourceBudgetKey { get; set; }
        int StockArea { get; set; }
        int StockInformation { get; set; }
        string TransactionBy { get; set; }
        string TransactionLocation { get; set; }
        int TransactionNumber { get; set; }
        int WorkOrder { get; set; }
    }
	
	/// <exclude />
	
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class TransactionListingCollectionBase : TransactionCoreCollection, ITransactionListingCollectionBase
	{
		#region Constructors

		///<exclude/>
		public TransactionListingCollectionBase() : base()
		{
			this.m_sTableName = "PRTSKTN";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));
			SetDefaultValues();
		}

		///<exclude/>
		public TransactionListingCollectionBase(System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			this.m_sTableName = "PRTSKTN";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));
			SetDefaultValues();

		}


		#endregion

		#region Internal Properties
		
		///<exclude/>
        protected override string ChildMoniker
		{
			get { return "Welririx.Inventory.TransactionListing";}
		}

		#endregion

		#region Public Properties


		#region TransactionListingBaseData Properties

		/// <summary>
		/// Destination Budget Line (internal) key.
		/// </summary>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if(CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.DSTBGTKEY;
			}
			set
			{
				if(CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.DSTBGTKEY != value)
				{
					_transactionListingBaseData.SetDirty("DSTBGTKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTBGTKEY");
					_transactionListingBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("DSTBGTKEY");
					_transactionListingBaseData.DSTBGTKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _transactionListingBaseData.DSTBGTKEY);
                }
            }
		}

		/// <summary>
		/// Destination Stock Area (internal) key.
		/// </summary>
		public virtual int DestinationStockArea
		{
			get
			{
				if(CanAutoLoad("DSTSTKAREAKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.DSTSTKAREAKEY;
			}
			set
			{
				if(CanAutoLoad("DSTSTKAREAKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.DSTSTKAREAKEY != value)
				{
					_transactionListingBaseData.SetDirty("DSTSTKAREAKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTSTKAREAKEY");
					_transactionListingBaseData.DSTSTKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("DSTSTKAREAKEY");
					_transactionListingBaseData.DSTSTKAREAKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("DSTSTKAREAKEY", _transactionListingBaseData.DSTSTKAREAKEY);
                }
            }
		}

		/// <summary>
		/// Destination Stock (internal) key.
		/// </summary>
		public virtual int DestinationStockInformation
		{
			get
			{
				if(CanAutoLoad("DSTSTKKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.DSTSTKKEY;
			}
			set
			{
				if(CanAutoLoad("DSTSTKKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.DSTSTKKEY != value)
				{
					_transactionListingBaseData.SetDirty("DSTSTKKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTSTKKEY");
					_transactionListingBaseData.DSTSTKKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("DSTSTKKEY");
					_transactionListingBaseData.DSTSTKKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("DSTSTKKEY", _transactionListingBaseData.DSTSTKKEY);
                }
            }
		}

		/// <summary>
		/// Part (internal) key.
		/// </summary>
		public virtual int Part
		{
			get
			{
				if(CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.PRTKEY;
			}
			set
			{
				if(CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.PRTKEY != value)
				{
					_transactionListingBaseData.SetDirty("PRTKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("PRTKEY");
					_transactionListingBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("PRTKEY");
					_transactionListingBaseData.PRTKEY = value;
				}

                if (hasChanged) {
                    InternalOnPropertyChanged("PRTKEY", _transactionListingBaseData.PRTKEY);
                }
            }
		}

		/// <summary>
		/// Purchase Order (internal) key.
		/// </summary>
		public virtual int PurchaseOrder
		{
			get
			{
				if(CanAutoLoad("POKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.POKEY;
			}
			set
			{
				if(CanAutoLoad("POKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.POKEY != value)
				{
					_transactionListingBaseData.SetDirty("POKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("POKEY");
					_transactionListingBaseData.POKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("POKEY");
					_transactionListingBaseData.POKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("POKEY", _transactionListingBaseData.POKEY);
                }
            }
		}

		/// <summary>
		/// Source Budget Line (internal) key.
		/// </summary>
		public virtual int SourceBudgetKey
		{
			get
			{
				if(CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.SRCBGTKEY;
			}
			set
			{
				if(CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.SRCBGTKEY != value)
				{
					_transactionListingBaseData.SetDirty("SRCBGTKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("SRCBGTKEY");
					_transactionListingBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("SRCBGTKEY");
					_transactionListingBaseData.SRCBGTKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _transactionListingBaseData.SRCBGTKEY);
                }
            }
		}

		/// <summary>
		/// Stock Area (internal) key.
		/// </summary>
		public virtual int StockArea
		{
			get
			{
				if(CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.STKAREAKEY;
			}
			set
			{
				if(CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.STKAREAKEY != value)
				{
					_transactionListingBaseData.SetDirty("STKAREAKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("STKAREAKEY");
					_transactionListingBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("STKAREAKEY");
					_transactionListingBaseData.STKAREAKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("STKAREAKEY", _transactionListingBaseData.STKAREAKEY);
                }
            }
		}

		/// <summary>
		/// Stock (internal) key.
		/// </summary>
		public virtual int StockInformation
		{
			get
			{
				if(CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.STKKEY;
			}
			set
			{
				if(CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.STKKEY != value)
				{
					_transactionListingBaseData.SetDirty("STKKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("STKKEY");
					_transactionListingBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("STKKEY");
					_transactionListingBaseData.STKKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("STKKEY", _transactionListingBaseData.STKKEY);
                }
            }
		}

		/// <summary>
		/// Employee ID of the transaction.
		/// </summary>
		public virtual string TransactionBy
		{
			get
			{
				if(CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.TRNEMP;
			}
			set
			{
				if(CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.TRNEMP != value)
				{
					_transactionListingBaseData.SetDirty("TRNEMP");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNEMP");
					_transactionListingBaseData.TRNEMP = NullDefault.StringDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("TRNEMP");
					_transactionListingBaseData.TRNEMP = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("TRNEMP", _transactionListingBaseData.TRNEMP);
                }
            }
		}

		/// <summary>
		/// Location of Transaction.
		/// </summary>
		public virtual string TransactionLocation
		{
			get
			{
				if(CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.TRNLOC;
			}
			set
			{
				if(CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.TRNLOC != value)
				{
					_transactionListingBaseData.SetDirty("TRNLOC");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNLOC");
					_transactionListingBaseData.TRNLOC = NullDefault.StringDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("TRNLOC");
					_transactionListingBaseData.TRNLOC = value;
				}

                if (hasChanged) {
                    InternalOnPropertyChanged("TRNLOC", _transactionListingBaseData.TRNLOC);
                }
            }
		}

		/// <summary>
		/// Transaction Number (key).
		/// </summary>
		public virtual int TransactionNumber
		{
			get
			{
		
				return _transactionListingBaseData.TRNNO;
			}
			set
			{

				bool hasChanged = false;
				bool isLocalChange = false;

				if(_transactionListingBaseData.TRNNO != value)
				{
					_transactionListingBaseData.SetDirty("TRNNO");                    
					isLocalChange = true;
					IsValid = false;
					IsLoaded = false;
					hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNNO");
					_transactionListingBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("TRNNO");
					_transactionListingBaseData.TRNNO = value;
				}

				if(hasChanged)
				{
					NotifyParent();
				}

                if (isLocalChange) {
                    InternalOnPropertyChanged("TRNNO", _transactionListingBaseData.TRNNO);
                }
            }
		}

		/// <summary>
		/// Work Record (internal) key.
		/// </summary>
		public virtual int WorkOrder
		{
			get
			{
				if(CanAutoLoad("HISTKEY"))
				{
					LoadByKey();
				}
		
				return _transactionListingBaseData.HISTKEY;
			}
			set
			{
				if(CanAutoLoad("HISTKEY"))
				{
					LoadByKey();
				}
                bool hasChanged = false;

				if(_transactionListingBaseData.HISTKEY != value)
				{
					_transactionListingBaseData.SetDirty("HISTKEY");                    
                    hasChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("HISTKEY");
					_transactionListingBaseData.HISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_transactionListingBaseData.SetNotNull("HISTKEY");
					_transactionListingBaseData.HISTKEY = value;
				}

                if (hasChanged)
                {
                    InternalOnPropertyChanged("HISTKEY", _transactionListingBaseData.HISTKEY);
                }
            }
		}
		#endregion

		#endregion

		#region Public Readonly Properties
		/// <summary>
		/// Returns the Application the component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		///<exclude/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _transactionListingBaseData;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns an object containing data for the specific field name of the object.
		/// </summary>
		/// <param name="name">Name is any of the public fields.</param>
		/// <returns>Object containing data property for field name. Otherwise, returns the base component's value.</returns>
		/// <exclude/>
		public override object GetDataValue(string name)
		{
			object value = null;
			// Gets Data value
			switch(name.ToUpper())
			{
			
			case  "DSTBGTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.DSTBGTKEY;
				break;
			case  "DSTSTKAREAKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.DSTSTKAREAKEY;
				break;
			case  "DSTSTKKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.DSTSTKKEY;
				break;
			case  "HISTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.HISTKEY;
				break;
			case  "POKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.POKEY;
				break;
			case  "PRTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.PRTKEY;
				break;
			case  "SRCBGTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.SRCBGTKEY;
				break;
			case  "STKAREAKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.STKAREAKEY;
				break;
			case  "STKKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.STKKEY;
				break;
			case  "TRNEMP" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.TRNEMP;
				break;
			case  "TRNLOC" :
				if(CanAutoLoad(name)){ LoadByKey();}
				value = _transactionListingBaseData.TRNLOC;
				break;
			case  "TRNNO" :
				value = _transactionListingBaseData.TRNNO;
				break;
			default:
				value = base.GetDataValue(name);
				break;
			}
			return value;
		}
        /// <exclude/>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return TransactionListingBase.GetSchemaTable(out oTable);
        }
        /// <exclude/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return TransactionListingBase.GetSchemaTable(out oTable);
        }

		/// <summary>
		/// Sets data for given name.
		/// </summary>
		/// <param name="name">Name is any of the public fields.</param>
		/// <param name="value">Represents the value to be set.</param>
		/// <returns>Result object. An unsuccessful result contains the error number and message associated with the error.</returns>
		///<exclude/>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
		
			case  "DSTBGTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.DSTBGTKEY )
					{
						_transactionListingBaseData.SetDirty("DSTBGTKEY");
					}
		
					_transactionListingBaseData.DSTBGTKEY = (int)value;
                    InternalOnPropertyChanged("DSTBGTKEY", _transactionListingBaseData.DSTBGTKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTBGTKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("DSTBGTKEY");
				}				
		
				break;

			case  "DSTSTKAREAKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.DSTSTKAREAKEY )
					{
						_transactionListingBaseData.SetDirty("DSTSTKAREAKEY");
					}
		
					_transactionListingBaseData.DSTSTKAREAKEY = (int)value;
                    InternalOnPropertyChanged("DSTSTKAREAKEY", _transactionListingBaseData.DSTSTKAREAKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTSTKAREAKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("DSTSTKAREAKEY");
				}				
		
				break;

			case  "DSTSTKKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.DSTSTKKEY )
					{
						_transactionListingBaseData.SetDirty("DSTSTKKEY");
					}
		
					_transactionListingBaseData.DSTSTKKEY = (int)value;
                    InternalOnPropertyChanged("DSTSTKKEY", _transactionListingBaseData.DSTSTKKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("DSTSTKKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("DSTSTKKEY");
				}				
		
				break;

			case  "HISTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.HISTKEY )
					{
						_transactionListingBaseData.SetDirty("HISTKEY");
					}
		
					_transactionListingBaseData.HISTKEY = (int)value;
                    InternalOnPropertyChanged("HISTKEY", _transactionListingBaseData.HISTKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("HISTKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("HISTKEY");
				}				
		
				break;

			case  "POKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.POKEY )
					{
						_transactionListingBaseData.SetDirty("POKEY");
					}
		
					_transactionListingBaseData.POKEY = (int)value;
                    InternalOnPropertyChanged("POKEY", _transactionListingBaseData.POKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("POKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("POKEY");
				}				
		
				break;

			case  "PRTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.PRTKEY )
					{
						_transactionListingBaseData.SetDirty("PRTKEY");
					}
		
					_transactionListingBaseData.PRTKEY = (int)value;
                    InternalOnPropertyChanged("PRTKEY", _transactionListingBaseData.PRTKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("PRTKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("PRTKEY");
				}				
		
				break;

			case  "SRCBGTKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.SRCBGTKEY )
					{
						_transactionListingBaseData.SetDirty("SRCBGTKEY");
					}
		
					_transactionListingBaseData.SRCBGTKEY = (int)value;
                    InternalOnPropertyChanged("SRCBGTKEY", _transactionListingBaseData.SRCBGTKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("SRCBGTKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("SRCBGTKEY");
				}				
		
				break;

			case  "STKAREAKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.STKAREAKEY )
					{
						_transactionListingBaseData.SetDirty("STKAREAKEY");
					}
		
					_transactionListingBaseData.STKAREAKEY = (int)value;
                    InternalOnPropertyChanged("STKAREAKEY", _transactionListingBaseData.STKAREAKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("STKAREAKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("STKAREAKEY");
				}				
		
				break;

			case  "STKKEY" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.STKKEY )
					{
						_transactionListingBaseData.SetDirty("STKKEY");
					}
		
					_transactionListingBaseData.STKKEY = (int)value;
                    InternalOnPropertyChanged("STKKEY", _transactionListingBaseData.STKKEY);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("STKKEY");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("STKKEY");
				}				
		
				break;

			case  "TRNEMP" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is string) 
				{ 
					if ( (string)value != _transactionListingBaseData.TRNEMP )
					{
						_transactionListingBaseData.SetDirty("TRNEMP");
					}
		
					_transactionListingBaseData.TRNEMP = (string)value;
                    InternalOnPropertyChanged("TRNEMP", _transactionListingBaseData.TRNEMP);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "string"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNEMP");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("TRNEMP");
				}				
		
				break;

			case  "TRNLOC" :
				if(CanAutoLoad(name)){ LoadByKey();}
				if (value is string) 
				{ 
					if ( (string)value != _transactionListingBaseData.TRNLOC )
					{
						_transactionListingBaseData.SetDirty("TRNLOC");
					}
		
					_transactionListingBaseData.TRNLOC = (string)value;
                    InternalOnPropertyChanged("TRNLOC", _transactionListingBaseData.TRNLOC);
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "string"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNLOC");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("TRNLOC");
				}				
		
				break;

			case  "TRNNO" :
				if (value is int) 
				{ 
					if ( (int)value != _transactionListingBaseData.TRNNO )
					{
						_transactionListingBaseData.SetDirty("TRNNO");
						IsValid = false;
						IsLoaded = false;
			
						_transactionListingBaseData.TRNNO = (int)value;
						NotifyParent();
                        InternalOnPropertyChanged("TRNNO", _transactionListingBaseData.TRNNO);
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "int"  , System.Convert.ToString(value)));
				}

				if(Component.IsEmptyValue(value))
				{
					_transactionListingBaseData.SetNull("TRNNO");
				}		
				else
				{
					_transactionListingBaseData.SetNotNull("TRNNO");
				}				
		
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		#region ICollectionBase

		///<exclude/>
		public override void SetDefaultValues()
		{	
			_transactionListingBaseData.ADDBY = NullDefault.StringDefault;
			_transactionListingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_transactionListingBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_transactionListingBaseData.DSTBGTNO = NullDefault.StringDefault;
			_transactionListingBaseData.DSTSTKAREAKEY = NullDefault.IntDefault;
			_transactionListingBaseData.DSTSTKKEY = NullDefault.IntDefault;
			_transactionListingBaseData.HISTKEY = NullDefault.IntDefault;
			_transactionListingBaseData.MODBY = NullDefault.StringDefault;
			_transactionListingBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_transactionListingBaseData.POKEY = NullDefault.IntDefault;
			_transactionListingBaseData.PRTKEY = NullDefault.IntDefault;
			_transactionListingBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_transactionListingBaseData.SRCBGTNO = NullDefault.StringDefault;
			_transactionListingBaseData.STKAREAKEY = NullDefault.IntDefault;
			_transactionListingBaseData.STKKEY = NullDefault.IntDefault;
			_transactionListingBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_transactionListingBaseData.TRNEMP = NullDefault.StringDefault;
			_transactionListingBaseData.TRNLOC = NullDefault.StringDefault;
			_transactionListingBaseData.TRNNO = NullDefault.IntDefault;
			_transactionListingBaseData.TRNQTY = NullDefault.DoubleDefault;
			_transactionListingBaseData.TRNTYPE = NullDefault.StringDefault;
			_transactionListingBaseData.UNITCST = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion

		#region Private Fields
		private TransactionListingBase.TransactionListingBaseData _transactionListingBaseData = new TransactionListingBase.TransactionListingBaseData();
		#endregion
	}
}
