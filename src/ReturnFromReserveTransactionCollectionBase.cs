using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IReturnFromReserveTransactionCollectionBase : ITransactionCoreCollection {
        Int32 FromTransactionNumber { get; set; }
        Int32 TransactionNumber { get; set; }
    }

	[GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReturnFromReserveTransactionCollectionBase : TransactionCoreCollection, IReturnFromReserveTransactionCollectionBase
	{
		private ReturnFromReserveTransactionBase.ReturnFromReserveTransactionBaseData _returnFromReserveTransactionBaseData = new ReturnFromReserveTransactionBase.ReturnFromReserveTransactionBaseData();

		public ReturnFromReserveTransactionCollectionBase() : base()
		{
			m_sTableName = "PRTTRNRV";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNV"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}

		public ReturnFromReserveTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTTRNRV";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNV"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Inventory.ReturnFromReserveTransaction"; } }

		public virtual Int32 FromTransactionNumber
		{
			get
			{
				if (CanAutoLoad("FRTRNNO"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.FRTRNNO;
			}

			set
			{
				if (CanAutoLoad("FRTRNNO"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.FRTRNNO != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("FRTRNNO");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("FRTRNNO");
					_returnFromReserveTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("FRTRNNO");
					_returnFromReserveTransactionBaseData.FRTRNNO = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("FRTRNNO", _returnFromReserveTransactionBaseData.FRTRNNO); 
				}
			}
		}

		public virtual Int32 Part
		{
			get
			{
				if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.PRTKEY;
			}

			set
			{
				if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.PRTKEY != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("PRTKEY");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("PRTKEY");
					_returnFromReserveTransactionBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("PRTKEY");
					_returnFromReserveTransactionBaseData.PRTKEY = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("PRTKEY", _returnFromReserveTransactionBaseData.PRTKEY); 
				}
			}
		}

		public virtual String ReturnedBy
		{
			get
			{
				if (CanAutoLoad("RETEMP"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.RETEMP;
			}

			set
			{
				if (CanAutoLoad("RETEMP"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.RETEMP != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("RETEMP");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("RETEMP");
					_returnFromReserveTransactionBaseData.RETEMP = NullDefault.StringDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("RETEMP");
					_returnFromReserveTransactionBaseData.RETEMP = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("RETEMP", _returnFromReserveTransactionBaseData.RETEMP); 
				}
			}
		}

		public virtual Int32 StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.STKAREAKEY;
			}

			set
			{
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.STKAREAKEY != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("STKAREAKEY");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("STKAREAKEY");
					_returnFromReserveTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("STKAREAKEY");
					_returnFromReserveTransactionBaseData.STKAREAKEY = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("STKAREAKEY", _returnFromReserveTransactionBaseData.STKAREAKEY); 
				}
			}
		}

		public virtual Int32 StockInformation
		{
			get
			{
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.STKKEY;
			}

			set
			{
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.STKKEY != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("STKKEY");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("STKKEY");
					_returnFromReserveTransactionBaseData.STKKEY = NullDefault.IntDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("STKKEY");
					_returnFromReserveTransactionBaseData.STKKEY = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("STKKEY", _returnFromReserveTransactionBaseData.STKKEY); 
				}
			}
		}

		public virtual String TransactionBy
		{
			get
			{
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.TRNEMP;
			}

			set
			{
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.TRNEMP != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("TRNEMP");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("TRNEMP");
					_returnFromReserveTransactionBaseData.TRNEMP = NullDefault.StringDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("TRNEMP");
					_returnFromReserveTransactionBaseData.TRNEMP = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("TRNEMP", _returnFromReserveTransactionBaseData.TRNEMP); 
				}
			}
		}

		public virtual String TransactionLocation
		{
			get
			{
				if (CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
				return _returnFromReserveTransactionBaseData.TRNLOC;
			}

			set
			{
				if (CanAutoLoad("TRNLOC"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.TRNLOC != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("TRNLOC");
					hasChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("TRNLOC");
					_returnFromReserveTransactionBaseData.TRNLOC = NullDefault.StringDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("TRNLOC");
					_returnFromReserveTransactionBaseData.TRNLOC = value;
				} 
				if (hasChanged) 
				{
					InternalOnPropertyChanged("TRNLOC", _returnFromReserveTransactionBaseData.TRNLOC); 
				}
			}
		}

		public virtual Int32 TransactionNumber
		{
			get
			{
				return _returnFromReserveTransactionBaseData.TRNNO;
			}

			set
			{
				bool childIndexChanged = false;
				bool hasChanged = false;
				if (_returnFromReserveTransactionBaseData.TRNNO != value)
				{
					_returnFromReserveTransactionBaseData.SetDirty("TRNNO");
					hasChanged = true;
					IsValid = false;
					IsLoaded = false;
					childIndexChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_returnFromReserveTransactionBaseData.SetNull("TRNNO");
					_returnFromReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else 
				{
					_returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
					_returnFromReserveTransactionBaseData.TRNNO = value;
				} 
				if (childIndexChanged)
				{
					NotifyParent();
				}
				if (hasChanged) 
				{
					InternalOnPropertyChanged("TRNNO", _returnFromReserveTransactionBaseData.TRNNO); 
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Inventory Control"; }
		}

		#region ClientVisibility(ClientVisibility.VisibilityLevel.Client)
		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _returnFromReserveTransactionBaseData;
			}
		}
		#endregion

		public override object GetDataValue(string name)
		{
			object oRes = null;
			switch (name.ToUpper())
			{
				case "FRTRNNO": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.FRTRNNO;
					break;
				}
				case "PRTKEY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.PRTKEY;
					break;
				}
				case "RETEMP": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.RETEMP;
					break;
				}
				case "STKAREAKEY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.STKAREAKEY;
					break;
				}
				case "STKKEY": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.STKKEY;
					break;
				}
				case "TRNEMP": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.TRNEMP;
					break;
				}
				case "TRNLOC": 
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					oRes = _returnFromReserveTransactionBaseData.TRNLOC;
					break;
				}
				case "TRNNO": 
				{
					oRes = _returnFromReserveTransactionBaseData.TRNNO;
					break;
				}
				default:
				{
					oRes = base.GetDataValue(name);
					break;
				}
			}
			return oRes;
		}

		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReturnFromReserveTransactionBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReturnFromReserveTransactionBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "FRTRNNO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _returnFromReserveTransactionBaseData.FRTRNNO)
						{
							_returnFromReserveTransactionBaseData.SetDirty("FRTRNNO");
							_returnFromReserveTransactionBaseData.FRTRNNO = (int)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("FRTRNNO");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("FRTRNNO");
						}
						InternalOnPropertyChanged("FRTRNNO", _returnFromReserveTransactionBaseData.FRTRNNO);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "PRTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _returnFromReserveTransactionBaseData.PRTKEY)
						{
							_returnFromReserveTransactionBaseData.SetDirty("PRTKEY");
							_returnFromReserveTransactionBaseData.PRTKEY = (int)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("PRTKEY");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("PRTKEY");
						}
						InternalOnPropertyChanged("PRTKEY", _returnFromReserveTransactionBaseData.PRTKEY);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "RETEMP":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is string)
					{
						if ((string)value != _returnFromReserveTransactionBaseData.RETEMP)
						{
							_returnFromReserveTransactionBaseData.SetDirty("RETEMP");
							_returnFromReserveTransactionBaseData.RETEMP = (string)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("RETEMP");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("RETEMP");
						}
						InternalOnPropertyChanged("RETEMP", _returnFromReserveTransactionBaseData.RETEMP);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "STKAREAKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _returnFromReserveTransactionBaseData.STKAREAKEY)
						{
							_returnFromReserveTransactionBaseData.SetDirty("STKAREAKEY");
							_returnFromReserveTransactionBaseData.STKAREAKEY = (int)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("STKAREAKEY");
						}
						InternalOnPropertyChanged("STKAREAKEY", _returnFromReserveTransactionBaseData.STKAREAKEY);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "STKKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _returnFromReserveTransactionBaseData.STKKEY)
						{
							_returnFromReserveTransactionBaseData.SetDirty("STKKEY");
							_returnFromReserveTransactionBaseData.STKKEY = (int)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("STKKEY");
						}
						InternalOnPropertyChanged("STKKEY", _returnFromReserveTransactionBaseData.STKKEY);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "TRNEMP":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is string)
					{
						if ((string)value != _returnFromReserveTransactionBaseData.TRNEMP)
						{
							_returnFromReserveTransactionBaseData.SetDirty("TRNEMP");
							_returnFromReserveTransactionBaseData.TRNEMP = (string)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("TRNEMP");
						}
						InternalOnPropertyChanged("TRNEMP", _returnFromReserveTransactionBaseData.TRNEMP);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "TRNLOC":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is string)
					{
						if ((string)value != _returnFromReserveTransactionBaseData.TRNLOC)
						{
							_returnFromReserveTransactionBaseData.SetDirty("TRNLOC");
							_returnFromReserveTransactionBaseData.TRNLOC = (string)value;
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("TRNLOC");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("TRNLOC");
						}
						InternalOnPropertyChanged("TRNLOC", _returnFromReserveTransactionBaseData.TRNLOC);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "TRNNO":
				{
					if(value is int)
					{
						if ((int)value != _returnFromReserveTransactionBaseData.TRNNO)
						{
							_returnFromReserveTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_returnFromReserveTransactionBaseData.TRNNO = (int)value;
							NotifyParent();
						} 
						if (IsEmptyValue(value))
						{
							_returnFromReserveTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
						}
						InternalOnPropertyChanged("TRNNO", _returnFromReserveTransactionBaseData.TRNNO);
					}
					else
					{
						res =new Welririx.Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}

		public override void SetDefaultValues()
		{
			_returnFromReserveTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_returnFromReserveTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
			_returnFromReserveTransactionBaseData.MODBY = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_returnFromReserveTransactionBaseData.PRTKEY = NullDefault.IntDefault;
			_returnFromReserveTransactionBaseData.RETEMP = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_returnFromReserveTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_returnFromReserveTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_returnFromReserveTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.TRNLOC = NullDefault.StringDefault;
			_returnFromReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_returnFromReserveTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
