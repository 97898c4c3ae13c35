using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Runtime.Serialization;

using Welririx.Core;

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IReturnFromIssueTransactionCollectionBase : ITransactionCoreCollection {
        int FromTransactionNumber { get; set; }
        int TransactionNumber { get; set; }
    }

	/// <summary>A 'Auto-Generated' collection class for Collections of ReturnFromIssueTransactions.</summary>
	/// <remarks>DO NOT MODIFY THIS CLASS! All modifications will be lost when build occurs. Only modify derived class - ReturnFromIssueTransactionCollection.</remarks>  
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ReturnFromIssueTransactionCollectionBase : TransactionCoreCollection, Welririx.Inventory.IReturnFromIssueTransactionCollectionBase
	{
		/// <summary>Internal reference to component's underlying data.</summary>
		private ReturnFromIssueTransactionBase.ReturnFromIssueTransactionBaseData _returnFromIssueTransactionBaseData = new ReturnFromIssueTransactionBase.ReturnFromIssueTransactionBaseData();

        public ReturnFromIssueTransactionCollectionBase() : base()
        {
            m_sTableName = "PRTTRNRI";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNI"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            SetDefaultValues();
            return;
        }

        public ReturnFromIssueTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTTRNRI";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNI"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            SetDefaultValues();
            return;
        }
		/// <summary>Returns the moniker for our child component class.</summary>
		protected override string ChildMoniker
		{
			get
			{
				//	Set the moniker for this components item.
				return "Welririx.Inventory.ReturnFromIssueTransaction";
			}
		}
///<summary>Access the component's properties.</summary>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.DSTBGTKEY != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("DSTBGTKEY");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("DSTBGTKEY");
					_returnFromIssueTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("DSTBGTKEY");
					_returnFromIssueTransactionBaseData.DSTBGTKEY = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("DSTBGTKEY", _returnFromIssueTransactionBaseData.DSTBGTKEY);
				}
			}	// set..
		}	// DSTBGTKEY..
		public virtual int FromTransactionNumber
		{
			get
			{
				if (CanAutoLoad("FRTRNNO"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.FRTRNNO;
			}
			set
			{
				if (CanAutoLoad("FRTRNNO"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.FRTRNNO != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("FRTRNNO");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("FRTRNNO");
					_returnFromIssueTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("FRTRNNO");
					_returnFromIssueTransactionBaseData.FRTRNNO = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("FRTRNNO", _returnFromIssueTransactionBaseData.FRTRNNO);
				}
			}	// set..
		}	// FRTRNNO..
		public virtual int Part
		{
			get
			{
				if (CanAutoLoad("PRTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.PRTKEY;
			}
			set
			{
				if (CanAutoLoad("PRTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.PRTKEY != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("PRTKEY");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("PRTKEY");
					_returnFromIssueTransactionBaseData.PRTKEY = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("PRTKEY");
					_returnFromIssueTransactionBaseData.PRTKEY = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("PRTKEY", _returnFromIssueTransactionBaseData.PRTKEY);
				}
			}	// set..
		}	// PRTKEY..
		public virtual string ReturnedBy
		{
			get
			{
				if (CanAutoLoad("RETEMP"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.RETEMP;
			}
			set
			{
				if (CanAutoLoad("RETEMP"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.RETEMP != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("RETEMP");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("RETEMP");
					_returnFromIssueTransactionBaseData.RETEMP = NullDefault.StringDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("RETEMP");
					_returnFromIssueTransactionBaseData.RETEMP = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("RETEMP", _returnFromIssueTransactionBaseData.RETEMP);
				}
			}	// set..
		}	// RETEMP..
		public virtual string ReturnReason
		{
			get
			{
				if (CanAutoLoad("REASON"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.REASON;
			}
			set
			{
				if (CanAutoLoad("REASON"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.REASON != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("REASON");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("REASON");
					_returnFromIssueTransactionBaseData.REASON = NullDefault.StringDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("REASON");
					_returnFromIssueTransactionBaseData.REASON = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("REASON", _returnFromIssueTransactionBaseData.REASON);
				}
			}	// set..
		}	// REASON..
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.SRCBGTKEY != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("SRCBGTKEY");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("SRCBGTKEY");
					_returnFromIssueTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("SRCBGTKEY");
					_returnFromIssueTransactionBaseData.SRCBGTKEY = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("SRCBGTKEY", _returnFromIssueTransactionBaseData.SRCBGTKEY);
				}
			}	// set..
		}	// SRCBGTKEY..
		public virtual int StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.STKAREAKEY;
			}
			set
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.STKAREAKEY != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("STKAREAKEY");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("STKAREAKEY");
					_returnFromIssueTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("STKAREAKEY");
					_returnFromIssueTransactionBaseData.STKAREAKEY = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("STKAREAKEY", _returnFromIssueTransactionBaseData.STKAREAKEY);
				}
			}	// set..
		}	// STKAREAKEY..
		public virtual int StockInformation
		{
			get
			{
				if (CanAutoLoad("STKKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.STKKEY;
			}
			set
			{
				if (CanAutoLoad("STKKEY"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.STKKEY != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("STKKEY");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("STKKEY");
					_returnFromIssueTransactionBaseData.STKKEY = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("STKKEY");
					_returnFromIssueTransactionBaseData.STKKEY = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("STKKEY", _returnFromIssueTransactionBaseData.STKKEY);
				}
			}	// set..
		}	// STKKEY..
		public virtual string TransactionBy
		{
			get
			{
				if (CanAutoLoad("TRNEMP"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.TRNEMP;
			}
			set
			{
				if (CanAutoLoad("TRNEMP"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.TRNEMP != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("TRNEMP");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("TRNEMP");
					_returnFromIssueTransactionBaseData.TRNEMP = NullDefault.StringDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("TRNEMP");
					_returnFromIssueTransactionBaseData.TRNEMP = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("TRNEMP", _returnFromIssueTransactionBaseData.TRNEMP);
				}
			}	// set..
		}	// TRNEMP..
		public virtual string TransactionLocation
		{
			get
			{
				if (CanAutoLoad("TRNLOC"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.TRNLOC;
			}
			set
			{
				if (CanAutoLoad("TRNLOC"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.TRNLOC != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("TRNLOC");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("TRNLOC");
					_returnFromIssueTransactionBaseData.TRNLOC = NullDefault.StringDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("TRNLOC");
					_returnFromIssueTransactionBaseData.TRNLOC = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("TRNLOC", _returnFromIssueTransactionBaseData.TRNLOC);
				}
			}	// set..
		}	// TRNLOC..
		public virtual int TransactionNumber
		{
			get
			{
				return _returnFromIssueTransactionBaseData.TRNNO;
			}
			set
			{
				bool bLinksAltered = false;
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.TRNNO != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("TRNNO");
					bOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bLinksAltered = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("TRNNO");
					_returnFromIssueTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("TRNNO");
					_returnFromIssueTransactionBaseData.TRNNO = value;
				}	// Else..

				if (bLinksAltered)
				{
					// Notify the parent (if it exists), that the parent linkages have been altered.
					base.NotifyParent();
				}	// if..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
				}
			}	// set..
		}	// TRNNO..
		public virtual string UnitOfIssue
		{
			get
			{
				if (CanAutoLoad("UI"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// if..
				return _returnFromIssueTransactionBaseData.UI;
			}
			set
			{
				if (CanAutoLoad("UI"))
				{
					// The collection needs to be loaded.
					LoadByKey();
				}	// If..
				bool bOnPropertyChanged = false;
				if (_returnFromIssueTransactionBaseData.UI != value)
				{
					// Value has changed.
					_returnFromIssueTransactionBaseData.SetDirty("UI");
					bOnPropertyChanged = true;
				}	// if..

				if(Component.IsEmptyValue(value))
				{
					_returnFromIssueTransactionBaseData.SetNull("UI");
					_returnFromIssueTransactionBaseData.UI = NullDefault.StringDefault;
				}	// If..
				else
				{
					_returnFromIssueTransactionBaseData.SetNotNull("UI");
					_returnFromIssueTransactionBaseData.UI = value;
				}	// Else..

				//	Invoke the property changed method
				if (bOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("UI", _returnFromIssueTransactionBaseData.UI);
				}
			}	// set..
		}	// UI..
		/// <summary>Implements the component's SystemLicense property.</summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}	// SystemLicense property..
		/// <summary>Reference to the underlying data store.</summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _returnFromIssueTransactionBaseData;
			}
		}	// UnderlyingDataStore protected property..
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.DSTBGTKEY;
					break;
				}	// DestinationBudgetKey...
				case "FRTRNNO":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.FRTRNNO;
					break;
				}	// FromTransactionNumber...
				case "PRTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.PRTKEY;
					break;
				}	// Part...
				case "REASON":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.REASON;
					break;
				}	// ReturnReason...
				case "RETEMP":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.RETEMP;
					break;
				}	// ReturnedBy...
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.SRCBGTKEY;
					break;
				}	// SourceBudgetKey...
				case "STKAREAKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.STKAREAKEY;
					break;
				}	// StockArea...
				case "STKKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.STKKEY;
					break;
				}	// StockInformation...
				case "TRNEMP":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.TRNEMP;
					break;
				}	// TransactionBy...
				case "TRNLOC":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.TRNLOC;
					break;
				}	// TransactionLocation...
				case "TRNNO":
				{
					value = _returnFromIssueTransactionBaseData.TRNNO;
					break;
				}	// TransactionNumber...
				case "UI":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					value = _returnFromIssueTransactionBaseData.UI;
					break;
				}	// UnitOfIssue...
				default:
				{
					value = base.GetDataValue(name);
					break;
				}	// Default...
			}	// switch..
			return value;
		}	// GetDataValue..
		
		/// <summary>Calls to GetSchemaTable return a schema table for the current component.</summary>
		public static new Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			//	Invoke the authouritive GetSchemaTable routine..
			return ReturnFromIssueTransactionBase.GetSchemaTable(out oTable);
		}	// GetSchemaTable..

		/// <summary>Calls to GetSchemaTable return a schema table for the current component.</summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			//	Invoke the authouritive GetSchemaTable routine..
			return ReturnFromIssueTransactionBase.GetSchemaTable(out oTable);
		}	// GetSchemaTable..

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.DSTBGTKEY)
						{
							_returnFromIssueTransactionBaseData.SetDirty("DSTBGTKEY");
							_returnFromIssueTransactionBaseData.DSTBGTKEY = (int) value;
							base.InternalOnPropertyChanged("DSTBGTKEY", _returnFromIssueTransactionBaseData.DSTBGTKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("DSTBGTKEY");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("DSTBGTKEY");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// DestinationBudgetKey...
				case "FRTRNNO":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.FRTRNNO)
						{
							_returnFromIssueTransactionBaseData.SetDirty("FRTRNNO");
							_returnFromIssueTransactionBaseData.FRTRNNO = (int) value;
							base.InternalOnPropertyChanged("FRTRNNO", _returnFromIssueTransactionBaseData.FRTRNNO);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("FRTRNNO");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("FRTRNNO");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// FromTransactionNumber...
				case "PRTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.PRTKEY)
						{
							_returnFromIssueTransactionBaseData.SetDirty("PRTKEY");
							_returnFromIssueTransactionBaseData.PRTKEY = (int) value;
							base.InternalOnPropertyChanged("PRTKEY", _returnFromIssueTransactionBaseData.PRTKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("PRTKEY");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("PRTKEY");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// Part...
				case "REASON":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is string)
					{
						if ((string) value != _returnFromIssueTransactionBaseData.REASON)
						{
							_returnFromIssueTransactionBaseData.SetDirty("REASON");
							_returnFromIssueTransactionBaseData.REASON = (string) value;
							base.InternalOnPropertyChanged("REASON", _returnFromIssueTransactionBaseData.REASON);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("REASON");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("REASON");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// ReturnReason...
				case "RETEMP":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is string)
					{
						if ((string) value != _returnFromIssueTransactionBaseData.RETEMP)
						{
							_returnFromIssueTransactionBaseData.SetDirty("RETEMP");
							_returnFromIssueTransactionBaseData.RETEMP = (string) value;
							base.InternalOnPropertyChanged("RETEMP", _returnFromIssueTransactionBaseData.RETEMP);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("RETEMP");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("RETEMP");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// ReturnedBy...
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.SRCBGTKEY)
						{
							_returnFromIssueTransactionBaseData.SetDirty("SRCBGTKEY");
							_returnFromIssueTransactionBaseData.SRCBGTKEY = (int) value;
							base.InternalOnPropertyChanged("SRCBGTKEY", _returnFromIssueTransactionBaseData.SRCBGTKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("SRCBGTKEY");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("SRCBGTKEY");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// SourceBudgetKey...
				case "STKAREAKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.STKAREAKEY)
						{
							_returnFromIssueTransactionBaseData.SetDirty("STKAREAKEY");
							_returnFromIssueTransactionBaseData.STKAREAKEY = (int) value;
							base.InternalOnPropertyChanged("STKAREAKEY", _returnFromIssueTransactionBaseData.STKAREAKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("STKAREAKEY");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("STKAREAKEY");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// StockArea...
				case "STKKEY":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.STKKEY)
						{
							_returnFromIssueTransactionBaseData.SetDirty("STKKEY");
							_returnFromIssueTransactionBaseData.STKKEY = (int) value;
							base.InternalOnPropertyChanged("STKKEY", _returnFromIssueTransactionBaseData.STKKEY);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("STKKEY");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("STKKEY");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// StockInformation...
				case "TRNEMP":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is string)
					{
						if ((string) value != _returnFromIssueTransactionBaseData.TRNEMP)
						{
							_returnFromIssueTransactionBaseData.SetDirty("TRNEMP");
							_returnFromIssueTransactionBaseData.TRNEMP = (string) value;
							base.InternalOnPropertyChanged("TRNEMP", _returnFromIssueTransactionBaseData.TRNEMP);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("TRNEMP");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("TRNEMP");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// TransactionBy...
				case "TRNLOC":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is string)
					{
						if ((string) value != _returnFromIssueTransactionBaseData.TRNLOC)
						{
							_returnFromIssueTransactionBaseData.SetDirty("TRNLOC");
							_returnFromIssueTransactionBaseData.TRNLOC = (string) value;
							base.InternalOnPropertyChanged("TRNLOC", _returnFromIssueTransactionBaseData.TRNLOC);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("TRNLOC");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("TRNLOC");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// TransactionLocation...
				case "TRNNO":
				{
					if (value is int)
					{
						if ((int) value != _returnFromIssueTransactionBaseData.TRNNO)
						{
							_returnFromIssueTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_returnFromIssueTransactionBaseData.TRNNO = (int) value;
							NotifyParent();
							base.InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("TRNNO");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("TRNNO");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// TransactionNumber...
				case "UI":
				{
					if (CanAutoLoad(name))
					{
						// The collection needs to be loaded.
						LoadByKey();
					}	// If..
					if (value is string)
					{
						if ((string) value != _returnFromIssueTransactionBaseData.UI)
						{
							_returnFromIssueTransactionBaseData.SetDirty("UI");
							_returnFromIssueTransactionBaseData.UI = (string) value;
							base.InternalOnPropertyChanged("UI", _returnFromIssueTransactionBaseData.UI);
						}

						if(Component.IsEmptyValue(value))
						{
							_returnFromIssueTransactionBaseData.SetNull("UI");
						}	// If..
						else
						{
							_returnFromIssueTransactionBaseData.SetNotNull("UI");
						}	// Else..
					}	// If..
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}	// Else..
					break;
				}	// UnitOfIssue...
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}	// Default...
			}	// switch..
			return oResult;
		}	// SetDataValue..
		
		/// <summary>Allows the component to set its default values.</summary>
		public override void SetDefaultValues()
		{
			_returnFromIssueTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_returnFromIssueTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.MODBY = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_returnFromIssueTransactionBaseData.PRTKEY = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.PRTSRET = NullDefault.DoubleDefault;
			_returnFromIssueTransactionBaseData.REASON = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.RETEMP = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_returnFromIssueTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.TRNLOC = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_returnFromIssueTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			_returnFromIssueTransactionBaseData.UI = NullDefault.StringDefault;
			_returnFromIssueTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}	// SetDefaultValues..
	}	// Class..
}	// Namespace..
