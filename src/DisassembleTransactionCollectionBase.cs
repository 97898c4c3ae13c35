using System;
using System.ComponentModel;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IDisassembleTransactionCollectionBase : ITransactionCoreCollection {
        int TransactionNumber { get; set; }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class DisassembleTransactionCollectionBase : Welririx.Inventory.TransactionCoreCollection, Welririx.Inventory.IDisassembleTransactionCollectionBase
	{

		#region "Class Data"

		private DisassembleTransactionBase.DisassembleTransactionBaseData _disassembleTransactionBaseData = new DisassembleTransactionBase.DisassembleTransactionBaseData();

		#endregion		

		public DisassembleTransactionCollectionBase() : base()
		{
			// Table Name
			m_sTableName = "PRTTRND";

			// Primary Keys
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));

  
			// Parent Linkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
		
			SetDefaultValues();
		}

		public DisassembleTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Table Name
			m_sTableName = "PRTTRND";

			// Primary Keys
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));

  
			// Parent Linkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
		
			SetDefaultValues();
			
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.DisassembleTransaction";
			}
		}


		public virtual int StockArea
 		{
			get
			{
				//Auto Load By Key
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}
				return _disassembleTransactionBaseData.STKAREAKEY;
			}
			set
			{
				//Auto Load By Key
				if (CanAutoLoad("STKAREAKEY"))
				{
					LoadByKey();
				}

				bool bModified = false;

				// If there is a change, only then do we apply changes
				if (_disassembleTransactionBaseData.STKAREAKEY != value)
				{
					_disassembleTransactionBaseData.SetDirty("STKAREAKEY");
					bModified = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_disassembleTransactionBaseData.SetNull("STKAREAKEY");
					_disassembleTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_disassembleTransactionBaseData.SetNotNull("STKAREAKEY");
					_disassembleTransactionBaseData.STKAREAKEY = value;
				}

				if (bModified)
				{
					InternalOnPropertyChanged("STKAREAKEY",_disassembleTransactionBaseData.STKAREAKEY);
				}
			}
		}

		public virtual int StockInformation
 		{
			get
			{
				//Auto Load By Key
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}
				return _disassembleTransactionBaseData.STKKEY;
			}
			set
			{
				//Auto Load By Key
				if (CanAutoLoad("STKKEY"))
				{
					LoadByKey();
				}

				bool bModified = false;

				// If there is a change, only then do we apply changes
				if (_disassembleTransactionBaseData.STKKEY != value)
				{
					_disassembleTransactionBaseData.SetDirty("STKKEY");
					bModified = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_disassembleTransactionBaseData.SetNull("STKKEY");
					_disassembleTransactionBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					_disassembleTransactionBaseData.SetNotNull("STKKEY");
					_disassembleTransactionBaseData.STKKEY = value;
				}

				if (bModified)
				{
					InternalOnPropertyChanged("STKKEY",_disassembleTransactionBaseData.STKKEY);
				}
			}
		}

		public virtual string TransactionBy
 		{
			get
			{
				//Auto Load By Key
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}
				return _disassembleTransactionBaseData.TRNEMP;
			}
			set
			{
				//Auto Load By Key
				if (CanAutoLoad("TRNEMP"))
				{
					LoadByKey();
				}

				bool bModified = false;

				// If there is a change, only then do we apply changes
				if (_disassembleTransactionBaseData.TRNEMP != value)
				{
					_disassembleTransactionBaseData.SetDirty("TRNEMP");
					bModified = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_disassembleTransactionBaseData.SetNull("TRNEMP");
					_disassembleTransactionBaseData.TRNEMP = NullDefault.StringDefault;
				}
				else
				{
					_disassembleTransactionBaseData.SetNotNull("TRNEMP");
					_disassembleTransactionBaseData.TRNEMP = value;
				}

				if (bModified)
				{
					InternalOnPropertyChanged("TRNEMP",_disassembleTransactionBaseData.TRNEMP);
				}
			}
		}

		public virtual int TransactionNumber
 		{
			get
			{				
				return _disassembleTransactionBaseData.TRNNO;
			}
			set
			{

				
				bool bParentChanged = false;
				bool bPropertyChanged = false;

				// If there is a change, only then do we apply changes
				if (_disassembleTransactionBaseData.TRNNO != value)
				{
					_disassembleTransactionBaseData.SetDirty("TRNNO");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_disassembleTransactionBaseData.SetNull("TRNNO");
					_disassembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					_disassembleTransactionBaseData.SetNotNull("TRNNO");
					_disassembleTransactionBaseData.TRNNO = value;
				}

				if (bParentChanged)
				{					
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("TRNNO",_disassembleTransactionBaseData.TRNNO);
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


		//This method is defined on the ITransactable interface
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityPrivate)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _disassembleTransactionBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object oData=null;
			switch (name.ToUpper())
			{
				case ("STKAREAKEY"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					oData = _disassembleTransactionBaseData.STKAREAKEY;
					break;
			
				case ("STKKEY"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					oData = _disassembleTransactionBaseData.STKKEY;
					break;
			
				case ("TRNEMP"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					oData = _disassembleTransactionBaseData.TRNEMP;
					break;
			
				case ("TRNNO"):
				
					oData = _disassembleTransactionBaseData.TRNNO;
					break;
			
				default:
					oData = base.GetDataValue(name);
					break;
			}
			return oData;
		}
		
	
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DisassembleTransactionBase.GetSchemaTable(out oTable);
		} 
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return DisassembleTransactionBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name,object value)
		{
			Result myResult = Result.Success;
			switch (name.ToUpper())
			{
				
				case ("STKAREAKEY"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _disassembleTransactionBaseData.STKAREAKEY)
						{
							_disassembleTransactionBaseData.SetDirty("STKAREAKEY");
							_disassembleTransactionBaseData.STKAREAKEY = (int) value;
							InternalOnPropertyChanged("STKAREAKEY",_disassembleTransactionBaseData.STKAREAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_disassembleTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_disassembleTransactionBaseData.SetNotNull("STKAREAKEY");
						}  
	
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				
				case ("STKKEY"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _disassembleTransactionBaseData.STKKEY)
						{
							_disassembleTransactionBaseData.SetDirty("STKKEY");
							_disassembleTransactionBaseData.STKKEY = (int) value;
							InternalOnPropertyChanged("STKKEY",_disassembleTransactionBaseData.STKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_disassembleTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_disassembleTransactionBaseData.SetNotNull("STKKEY");
						}  
	
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				
				case ("TRNEMP"):
				
					if (CanAutoLoad(name))
					{
						//Auto Load By Key
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _disassembleTransactionBaseData.TRNEMP)
						{
							_disassembleTransactionBaseData.SetDirty("TRNEMP");
							_disassembleTransactionBaseData.TRNEMP = (string) value;
							InternalOnPropertyChanged("TRNEMP",_disassembleTransactionBaseData.TRNEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_disassembleTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_disassembleTransactionBaseData.SetNotNull("TRNEMP");
						}  
	
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}));
					}
					break;
				
				case ("TRNNO"):
				
					if (value is int)
					{
						if ((int) value != _disassembleTransactionBaseData.TRNNO)
						{
							_disassembleTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_disassembleTransactionBaseData.TRNNO = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO",_disassembleTransactionBaseData.TRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_disassembleTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_disassembleTransactionBaseData.SetNotNull("TRNNO");
						}  
	
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}

					break;
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			
			return myResult;
		}


		public override void SetDefaultValues ()
		{
			_disassembleTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_disassembleTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_disassembleTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_disassembleTransactionBaseData.MODBY = NullDefault.StringDefault;
			_disassembleTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_disassembleTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_disassembleTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_disassembleTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_disassembleTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_disassembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_disassembleTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			_disassembleTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
	}
}
