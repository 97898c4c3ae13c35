using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IStockAreaCollectionBase : Welririx.Core.Business.IComponentCollection { }

	/// <summary>
	///		collection StockAreaCollectionBase. derived from Welririx.Core.Business.ComponentCollection
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class StockAreaCollectionBase : Welririx.Core.Business.ComponentCollection, IStockAreaCollectionBase, IPager
	{

		private StockAreaBase.StockAreaBaseData _stockAreaBaseData = new StockAreaBase.StockAreaBaseData();
		#region constructors
		public StockAreaCollectionBase()
		{
			m_sTableName = "PRTAREA";
			this.KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKAREA"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}
		public StockAreaCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTAREA";
			this.KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "STKAREA"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}
		#endregion
		#region Properties
		protected override string ChildMoniker { get { return "Welririx.Inventory.StockArea";}}

		public virtual int Asset
		{ 
			get 
			{  
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.COMPKEY;
			} 
			set 
			{
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.COMPKEY != value)
				{
					_stockAreaBaseData.SetDirty("COMPKEY");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("COMPKEY");
					_stockAreaBaseData.COMPKEY = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("COMPKEY");
					_stockAreaBaseData.COMPKEY = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("COMPKEY", _stockAreaBaseData.COMPKEY);
				}
			}
		}
		
		public virtual int AssetType
		{ 
			get 
			{  
				if(CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.COMPTYPE;
			} 
			set 
			{
				if(CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.COMPTYPE != value)
				{
					_stockAreaBaseData.SetDirty("COMPTYPE");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("COMPTYPE");
					_stockAreaBaseData.COMPTYPE = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("COMPTYPE");
					_stockAreaBaseData.COMPTYPE = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("COMPTYPE", _stockAreaBaseData.COMPTYPE);
				}
			}
		}
		
		public virtual int Budget
		{ 
			get 
			{  
				if(CanAutoLoad("BUDGETKEY"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.BUDGETKEY;
			} 
			set 
			{
				if(CanAutoLoad("BUDGETKEY"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.BUDGETKEY != value)
				{
					_stockAreaBaseData.SetDirty("BUDGETKEY");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("BUDGETKEY");
					_stockAreaBaseData.BUDGETKEY = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("BUDGETKEY");
					_stockAreaBaseData.BUDGETKEY = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("BUDGETKEY", _stockAreaBaseData.BUDGETKEY);
				}
			}
		}
		
		public virtual int DeliveryContact
		{ 
			get 
			{  
				if(CanAutoLoad("DELIVERYCNTCT"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.DELIVERYCNTCT;
			} 
			set 
			{
				if(CanAutoLoad("DELIVERYCNTCT"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.DELIVERYCNTCT != value)
				{
					_stockAreaBaseData.SetDirty("DELIVERYCNTCT");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("DELIVERYCNTCT");
					_stockAreaBaseData.DELIVERYCNTCT = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("DELIVERYCNTCT");
					_stockAreaBaseData.DELIVERYCNTCT = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("DELIVERYCNTCT", _stockAreaBaseData.DELIVERYCNTCT);
				}
			}
		}
		
		public virtual string StockAreaAdministrator
		{ 
			get 
			{  
				if(CanAutoLoad("STKAREAADMIN"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.STKAREAADMIN;
			} 
			set 
			{
				if(CanAutoLoad("STKAREAADMIN"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.STKAREAADMIN != value)
				{
					_stockAreaBaseData.SetDirty("STKAREAADMIN");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("STKAREAADMIN");
					_stockAreaBaseData.STKAREAADMIN = Core.Business.NullDefault.StringDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("STKAREAADMIN");
					_stockAreaBaseData.STKAREAADMIN = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("STKAREAADMIN", _stockAreaBaseData.STKAREAADMIN);
				}
			}
		}
		
		public virtual int StockAreaKey
		{ 
			get 
			{   
				return _stockAreaBaseData.STKAREAKEY;
			} 
			set 
			{
				bool bNotifyParent = false;
                bool bIsDirty = false;
				if (_stockAreaBaseData.STKAREAKEY != value)
				{
					_stockAreaBaseData.SetDirty("STKAREAKEY");
                    bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("STKAREAKEY");
					_stockAreaBaseData.STKAREAKEY = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("STKAREAKEY");
					_stockAreaBaseData.STKAREAKEY = value;
				}
                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bIsDirty)
                {
                    InternalOnPropertyChanged("STKAREAKEY", _stockAreaBaseData.STKAREAKEY);
                }
			}
		}
		
		public virtual int SupplyingStockArea
		{ 
			get 
			{  
				if(CanAutoLoad("SUPPLYINGSAKEY"))
				{
					LoadByKey();
				}
				return _stockAreaBaseData.SUPPLYINGSAKEY;
			} 
			set 
			{
				if(CanAutoLoad("SUPPLYINGSAKEY"))
				{
					LoadByKey();
				}
				bool bIsDirty = false;
				if (_stockAreaBaseData.SUPPLYINGSAKEY != value)
				{
					_stockAreaBaseData.SetDirty("SUPPLYINGSAKEY");
					bIsDirty = true;            
				}

				if(Core.Business.Component.IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("SUPPLYINGSAKEY");
					_stockAreaBaseData.SUPPLYINGSAKEY = Core.Business.NullDefault.IntDefault;
				}                        
				else
				{
					_stockAreaBaseData.SetNotNull("SUPPLYINGSAKEY");
					_stockAreaBaseData.SUPPLYINGSAKEY = value;
				}
				if(bIsDirty)
				{
					InternalOnPropertyChanged("SUPPLYINGSAKEY", _stockAreaBaseData.SUPPLYINGSAKEY);
				}
			}
		}
		
		public override string SystemLicense { get { return("Inventory Control");}  }

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientComponentVisible)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get {return (Core.Business.IComponentData)  _stockAreaBaseData;}
		}

		public override object GetDataValue(string name)
		{
			object oReturnValue;

			switch (name.ToUpper())
			{
				case "BUDGETKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.BUDGETKEY;
					break;
				case "COMPKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.COMPKEY;
					break;
				case "COMPTYPE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.COMPTYPE;
					break;
				case "DELIVERYCNTCT":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.DELIVERYCNTCT;
					break;
				case "STKAREAADMIN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.STKAREAADMIN;
					break;
				case "STKAREAKEY":
					oReturnValue= _stockAreaBaseData.STKAREAKEY;
					break;
				case "SUPPLYINGSAKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue= _stockAreaBaseData.SUPPLYINGSAKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
 			return StockAreaBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StockAreaBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result rslt = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "BUDGETKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.BUDGETKEY)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.BUDGETKEY = (int)value;
							InternalOnPropertyChanged("BUDGETKEY", _stockAreaBaseData.BUDGETKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.COMPKEY)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _stockAreaBaseData.COMPKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "COMPTYPE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.COMPTYPE)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _stockAreaBaseData.COMPTYPE);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "DELIVERYCNTCT":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.DELIVERYCNTCT)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.DELIVERYCNTCT = (int)value;
							InternalOnPropertyChanged("DELIVERYCNTCT", _stockAreaBaseData.DELIVERYCNTCT);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "STKAREAADMIN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if ((string)value != _stockAreaBaseData.STKAREAADMIN)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.STKAREAADMIN = (string)value;
							InternalOnPropertyChanged("STKAREAADMIN", _stockAreaBaseData.STKAREAADMIN);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).ToString(), Convert.ToString(value)));
					}
					break;
				case "STKAREAKEY":
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.STKAREAKEY)
						{
							_stockAreaBaseData.SetDirty(name);
							IsValid = false;
							IsLoaded = false;
							_stockAreaBaseData.STKAREAKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKAREAKEY", _stockAreaBaseData.STKAREAKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "SUPPLYINGSAKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _stockAreaBaseData.SUPPLYINGSAKEY)
						{
							_stockAreaBaseData.SetDirty(name);
							_stockAreaBaseData.SUPPLYINGSAKEY = (int)value;
							InternalOnPropertyChanged("SUPPLYINGSAKEY", _stockAreaBaseData.SUPPLYINGSAKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_stockAreaBaseData.SetNull(name);
						else
							_stockAreaBaseData.SetNotNull(name);
					}
					else
					{
						rslt = new Result(Welririx.MessageConstants.ST_498_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				default:
					rslt = base.SetDataValue(name, value);
					break;
			}
			return rslt;
		}

		public override void SetDefaultValues()
		{
			_stockAreaBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_stockAreaBaseData.ALLOWORD = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.AREADESC = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.BGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.BIDPERIOD = Welririx.Core.Business.NullDefault.ShortDefault;
			_stockAreaBaseData.BUDGETKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.CARRYCST = Welririx.Core.Business.NullDefault.DecimalDefault;
			_stockAreaBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.CSTMETHOD = "'AREAAVERAGE'";
			_stockAreaBaseData.DELETED = Convert.ToInt16(0);
			_stockAreaBaseData.DELIVERYCNTCT = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.LOCREQUIRED = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.LSTREQKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.MLTPRTATLC = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_stockAreaBaseData.ORDCST = Welririx.Core.Business.NullDefault.DecimalDefault;
			_stockAreaBaseData.ORDLEVFAC = Welririx.Core.Business.NullDefault.ShortDefault;
			_stockAreaBaseData.POLEADTM = Welririx.Core.Business.NullDefault.ShortDefault;
			_stockAreaBaseData.REQFREQ = Welririx.Core.Business.NullDefault.ShortDefault;
			_stockAreaBaseData.REQPREFIX = Welririx.Core.Business.NullDefault.StringDefault;			
			_stockAreaBaseData.STKAREA = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.STKAREAADMIN = Welririx.Core.Business.NullDefault.StringDefault;
			_stockAreaBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_stockAreaBaseData.SUPPLYINGSAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();		
		}

		#endregion
	}// end of class definition
}// end of namespace
