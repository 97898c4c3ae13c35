namespace Welririx.Inventory
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.SqlClient;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

    public interface IReceiptTransactionCollectionBase : ITransactionCoreCollection {
        System.Int32 TransactionNumber { get; set; }
    }

	[GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReceiptTransactionCollectionBase : Welririx.Inventory.TransactionCoreCollection, Welririx.Inventory.IReceiptTransactionCollectionBase
	{
		ReceiptTransactionBase.ReceiptTransactionBaseData _receiptTransactionBaseData = new Welririx.Inventory.ReceiptTransactionBase.ReceiptTransactionBaseData();

		public ReceiptTransactionCollectionBase()
		{
			m_sTableName = "PRTTRNR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}

		#region Serialization Constructor
		public ReceiptTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTTRNR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}
		#endregion
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.ReceiptTransaction";
			}
		}

		/// <summary>
		/// Summary for the DstBgtKey field.
		/// Destination budget key
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.DSTBGTKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("DSTBGTKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("DSTBGTKEY");
					_receiptTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("DSTBGTKEY");
					_receiptTransactionBaseData.DSTBGTKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _receiptTransactionBaseData.DSTBGTKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the MfgKey field.
		/// Manufacturer of part
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 Manufacturer
		{
			get
			{
				if (CanAutoLoad("MFGKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.MFGKEY;
			}
			set
			{
				if (CanAutoLoad("MFGKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.MFGKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("MFGKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("MFGKEY");
					_receiptTransactionBaseData.MFGKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("MFGKEY");
					_receiptTransactionBaseData.MFGKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("MFGKEY", _receiptTransactionBaseData.MFGKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the MfgCatKey field.
		/// Manufacturer's catalog
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 ManufacturerCatalog
		{
			get
			{
				if (CanAutoLoad("MFGCATKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.MFGCATKEY;
			}
			set
			{
				if (CanAutoLoad("MFGCATKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.MFGCATKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("MFGCATKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("MFGCATKEY");
					_receiptTransactionBaseData.MFGCATKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("MFGCATKEY");
					_receiptTransactionBaseData.MFGCATKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("MFGCATKEY", _receiptTransactionBaseData.MFGCATKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the PrtKey field.
		/// Part
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 Part
		{
			get
			{
				if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.PRTKEY;
			}
			set
			{
				if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.PRTKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("PRTKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("PRTKEY");
					_receiptTransactionBaseData.PRTKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("PRTKEY");
					_receiptTransactionBaseData.PRTKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("PRTKEY", _receiptTransactionBaseData.PRTKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the POKey field.
		/// Purchase Order
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 PurchaseOrder
		{
			get
			{
				if (CanAutoLoad("POKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.POKEY;
			}
			set
			{
				if (CanAutoLoad("POKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.POKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("POKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("POKEY");
					_receiptTransactionBaseData.POKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("POKEY");
					_receiptTransactionBaseData.POKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("POKEY", _receiptTransactionBaseData.POKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the PoDelivery field.
		/// Purchase Order Delivery
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 PurchaseOrderDelivery
		{
			get
			{
				if (CanAutoLoad("PODELIVERY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.PODELIVERY;
			}
			set
			{
				if (CanAutoLoad("PODELIVERY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.PODELIVERY != value)
				{
					_receiptTransactionBaseData.SetDirty("PODELIVERY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("PODELIVERY");
					_receiptTransactionBaseData.PODELIVERY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("PODELIVERY");
					_receiptTransactionBaseData.PODELIVERY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("PODELIVERY", _receiptTransactionBaseData.PODELIVERY);
				}
			} 
		}


		/// <summary>
		/// Summary for the PoItemKey field.
		/// PO Item Key
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 PurchaseOrderItem
		{
			get
			{
				if (CanAutoLoad("POITEMKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.POITEMKEY;
			}
			set
			{
				if (CanAutoLoad("POITEMKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.POITEMKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("POITEMKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("POITEMKEY");
					_receiptTransactionBaseData.POITEMKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("POITEMKEY");
					_receiptTransactionBaseData.POITEMKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("POITEMKEY", _receiptTransactionBaseData.POITEMKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the SrcBgtKey field.
		/// Source budget key
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.SRCBGTKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("SRCBGTKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("SRCBGTKEY");
					_receiptTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("SRCBGTKEY");
					_receiptTransactionBaseData.SRCBGTKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _receiptTransactionBaseData.SRCBGTKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the StkAreaKey field.
		/// Stock area
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.STKAREAKEY;
			}
			set
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.STKAREAKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("STKAREAKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("STKAREAKEY");
					_receiptTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("STKAREAKEY");
					_receiptTransactionBaseData.STKAREAKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("STKAREAKEY", _receiptTransactionBaseData.STKAREAKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the StkKey field.
		/// Stock information
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 StockInformation
		{
			get
			{
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.STKKEY;
			}
			set
			{
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.STKKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("STKKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("STKKEY");
					_receiptTransactionBaseData.STKKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("STKKEY");
					_receiptTransactionBaseData.STKKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("STKKEY", _receiptTransactionBaseData.STKKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the TrnEmp field.
		/// Transaction by
		/// </summary>
					/// <value>System.String</value>
		public virtual System.String TransactionBy
		{
			get
			{
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.TRNEMP;
			}
			set
			{
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.TRNEMP != value)
				{
					_receiptTransactionBaseData.SetDirty("TRNEMP");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("TRNEMP");
					_receiptTransactionBaseData.TRNEMP = NullDefault.StringDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("TRNEMP");
					_receiptTransactionBaseData.TRNEMP = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("TRNEMP", _receiptTransactionBaseData.TRNEMP);
				}
			} 
		}


		/// <summary>
		/// Summary for the TrnLoc field.
		/// Location
		/// </summary>
					/// <value>System.String</value>
		public virtual System.String TransactionLocation
		{
			get
			{
				if (CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.TRNLOC;
			}
			set
			{
				if (CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.TRNLOC != value)
				{
					_receiptTransactionBaseData.SetDirty("TRNLOC");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("TRNLOC");
					_receiptTransactionBaseData.TRNLOC = NullDefault.StringDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("TRNLOC");
					_receiptTransactionBaseData.TRNLOC = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("TRNLOC", _receiptTransactionBaseData.TRNLOC);
				}
			} 
		}


		/// <summary>
		/// Summary for the TrnNo field.
		/// Transaction number
		/// </summary>
			/// <value>System.Int32</value>
		public virtual System.Int32 TransactionNumber
		{
			get 
			{
				return _receiptTransactionBaseData.TRNNO;
			}
			set
			{
				bool notifyParent = false;
				bool notify = false;
				if (_receiptTransactionBaseData.TRNNO != value)
				{
					_receiptTransactionBaseData.SetDirty("TRNNO"); 
					notify = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("TRNNO");
					_receiptTransactionBaseData.TRNNO = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("TRNNO");
					_receiptTransactionBaseData.TRNNO = value;

				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notify) 
				{
					InternalOnPropertyChanged("TRNNO", _receiptTransactionBaseData.TRNNO);
				}				
			} 
		}


		/// <summary>
		/// Summary for the Up field.
		/// Unit of purchase
		/// </summary>
					/// <value>System.String</value>
		public virtual System.String UnitOfPurchase
		{
			get
			{
				if (CanAutoLoad("UP"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.UP;
			}
			set
			{
				if (CanAutoLoad("UP"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.UP != value)
				{
					_receiptTransactionBaseData.SetDirty("UP");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("UP");
					_receiptTransactionBaseData.UP = NullDefault.StringDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("UP");
					_receiptTransactionBaseData.UP = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("UP", _receiptTransactionBaseData.UP);
				}
			} 
		}


		/// <summary>
		/// Summary for the VendKey field.
		/// Vendor
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 Vendor
		{
			get
			{
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.VENDKEY;
			}
			set
			{
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.VENDKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("VENDKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("VENDKEY");
					_receiptTransactionBaseData.VENDKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("VENDKEY");
					_receiptTransactionBaseData.VENDKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("VENDKEY", _receiptTransactionBaseData.VENDKEY);
				}
			} 
		}


		/// <summary>
		/// Summary for the VendCatKey field.
		/// Vendor's catalog
		/// </summary>
					/// <value>System.Int32</value>
		public virtual System.Int32 VendorCatalog
		{
			get
			{
				if (CanAutoLoad("VENDCATKEY"))
				{
					LoadByKey();
				}
				return _receiptTransactionBaseData.VENDCATKEY;
			}
			set
			{
				if (CanAutoLoad("VENDCATKEY"))
				{
					LoadByKey();
				}
				bool notify = false;
				if (_receiptTransactionBaseData.VENDCATKEY != value)
				{
					_receiptTransactionBaseData.SetDirty("VENDCATKEY");
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_receiptTransactionBaseData.SetNull("VENDCATKEY");
					_receiptTransactionBaseData.VENDCATKEY = NullDefault.IntDefault;

				}
				else
				{
					_receiptTransactionBaseData.SetNotNull("VENDCATKEY");
					_receiptTransactionBaseData.VENDCATKEY = value;

				}
				if (notify)
				{
					InternalOnPropertyChanged("VENDCATKEY", _receiptTransactionBaseData.VENDCATKEY);
				}
			} 
		}






		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _receiptTransactionBaseData;
			}

		}

		public override Object GetDataValue(string name)
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.DSTBGTKEY;
					break;
				case "MFGCATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.MFGCATKEY;
					break;
				case "MFGKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.MFGKEY;
					break;
				case "PODELIVERY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.PODELIVERY;
					break;
				case "POITEMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.POITEMKEY;
					break;
				case "POKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.POKEY;
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.PRTKEY;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.SRCBGTKEY;
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.STKKEY;
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.TRNEMP;
					break;
				case "TRNLOC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.TRNLOC;
					break;
				case "TRNNO":
					retValue = _receiptTransactionBaseData.TRNNO;
					break;
				case "UP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.UP;
					break;
				case "VENDCATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.VENDCATKEY;
					break;
				case "VENDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _receiptTransactionBaseData.VENDKEY;
					break;

				default:
     				retValue = base.GetDataValue(name);
					break;
			}


			return retValue;
		}

		#region Public Accessor Static Method

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReceiptTransactionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReceiptTransactionBase.GetSchemaTable(out oTable);
		}

		#endregion

		public override Result SetDataValue(String name, Object value)
		{
			Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.DSTBGTKEY)
						{
							_receiptTransactionBaseData.SetDirty("DSTBGTKEY");
							_receiptTransactionBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _receiptTransactionBaseData.DSTBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MFGCATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.MFGCATKEY)
						{
							_receiptTransactionBaseData.SetDirty("MFGCATKEY");
							_receiptTransactionBaseData.MFGCATKEY = (int)value;
							InternalOnPropertyChanged("MFGCATKEY", _receiptTransactionBaseData.MFGCATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("MFGCATKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("MFGCATKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MFGKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.MFGKEY)
						{
							_receiptTransactionBaseData.SetDirty("MFGKEY");
							_receiptTransactionBaseData.MFGKEY = (int)value;
							InternalOnPropertyChanged("MFGKEY", _receiptTransactionBaseData.MFGKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("MFGKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("MFGKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PODELIVERY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.PODELIVERY)
						{
							_receiptTransactionBaseData.SetDirty("PODELIVERY");
							_receiptTransactionBaseData.PODELIVERY = (int)value;
							InternalOnPropertyChanged("PODELIVERY", _receiptTransactionBaseData.PODELIVERY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("PODELIVERY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("PODELIVERY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "POITEMKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.POITEMKEY)
						{
							_receiptTransactionBaseData.SetDirty("POITEMKEY");
							_receiptTransactionBaseData.POITEMKEY = (int)value;
							InternalOnPropertyChanged("POITEMKEY", _receiptTransactionBaseData.POITEMKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("POITEMKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("POITEMKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "POKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.POKEY)
						{
							_receiptTransactionBaseData.SetDirty("POKEY");
							_receiptTransactionBaseData.POKEY = (int)value;
							InternalOnPropertyChanged("POKEY", _receiptTransactionBaseData.POKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("POKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("POKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.PRTKEY)
						{
							_receiptTransactionBaseData.SetDirty("PRTKEY");
							_receiptTransactionBaseData.PRTKEY = (int)value;
							InternalOnPropertyChanged("PRTKEY", _receiptTransactionBaseData.PRTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("PRTKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.SRCBGTKEY)
						{
							_receiptTransactionBaseData.SetDirty("SRCBGTKEY");
							_receiptTransactionBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _receiptTransactionBaseData.SRCBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.STKAREAKEY)
						{
							_receiptTransactionBaseData.SetDirty("STKAREAKEY");
							_receiptTransactionBaseData.STKAREAKEY = (int)value;
							InternalOnPropertyChanged("STKAREAKEY", _receiptTransactionBaseData.STKAREAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.STKKEY)
						{
							_receiptTransactionBaseData.SetDirty("STKKEY");
							_receiptTransactionBaseData.STKKEY = (int)value;
							InternalOnPropertyChanged("STKKEY", _receiptTransactionBaseData.STKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("STKKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string) value != _receiptTransactionBaseData.TRNEMP)
						{
							_receiptTransactionBaseData.SetDirty("TRNEMP");
							_receiptTransactionBaseData.TRNEMP = (string)value;
							InternalOnPropertyChanged("TRNEMP", _receiptTransactionBaseData.TRNEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("TRNEMP");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.String", Convert.ToString(value)));
					}
					break;
				case "TRNLOC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string) value != _receiptTransactionBaseData.TRNLOC)
						{
							_receiptTransactionBaseData.SetDirty("TRNLOC");
							_receiptTransactionBaseData.TRNLOC = (string)value;
							InternalOnPropertyChanged("TRNLOC", _receiptTransactionBaseData.TRNLOC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("TRNLOC");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("TRNLOC");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.String", Convert.ToString(value)));
					}
					break;
				case "TRNNO":
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.TRNNO)
						{	
							_receiptTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_receiptTransactionBaseData.TRNNO = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _receiptTransactionBaseData.TRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("TRNNO");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "UP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string) value != _receiptTransactionBaseData.UP)
						{
							_receiptTransactionBaseData.SetDirty("UP");
							_receiptTransactionBaseData.UP = (string)value;
							InternalOnPropertyChanged("UP", _receiptTransactionBaseData.UP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("UP");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("UP");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.String", Convert.ToString(value)));
					}
					break;
				case "VENDCATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.VENDCATKEY)
						{
							_receiptTransactionBaseData.SetDirty("VENDCATKEY");
							_receiptTransactionBaseData.VENDCATKEY = (int)value;
							InternalOnPropertyChanged("VENDCATKEY", _receiptTransactionBaseData.VENDCATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("VENDCATKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("VENDCATKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VENDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _receiptTransactionBaseData.VENDKEY)
						{
							_receiptTransactionBaseData.SetDirty("VENDKEY");
							_receiptTransactionBaseData.VENDKEY = (int)value;
							InternalOnPropertyChanged("VENDKEY", _receiptTransactionBaseData.VENDKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_receiptTransactionBaseData.SetNull("VENDKEY");
						}
						else
						{
							_receiptTransactionBaseData.SetNotNull("VENDKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
     				result = base.SetDataValue(name, value);
					break;
			}
 
			return result;
		}

		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_receiptTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_receiptTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionBaseData.AUTHKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.CARRIER = NullDefault.StringDefault;
			_receiptTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_receiptTransactionBaseData.CONTAINER = NullDefault.StringDefault;
			_receiptTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
			_receiptTransactionBaseData.FILLED = NullDefault.StringDefault;
			_receiptTransactionBaseData.MFGCATKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.MFGKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.MODBY = NullDefault.StringDefault;
			_receiptTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionBaseData.PACKSLIPNO = NullDefault.StringDefault;
			_receiptTransactionBaseData.PODELIVERY = NullDefault.IntDefault;
			_receiptTransactionBaseData.POITEMKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.POKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.PRTKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.PRTSRECD = NullDefault.DoubleDefault;
			_receiptTransactionBaseData.QUANTITYPERUOP = NullDefault.DoubleDefault;
			_receiptTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
			_receiptTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_receiptTransactionBaseData.TRNLOC = NullDefault.StringDefault;
			_receiptTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_receiptTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			_receiptTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
			_receiptTransactionBaseData.UP = NullDefault.StringDefault;
			_receiptTransactionBaseData.VENDBOQTY = NullDefault.DoubleDefault;
			_receiptTransactionBaseData.VENDCATKEY = NullDefault.IntDefault;
			_receiptTransactionBaseData.VENDKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion SetDefaultValues
	}
}
