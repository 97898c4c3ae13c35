using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Resources;
using Welririx.Inventory;
using Welririx.Core.Utils;

namespace Welririx.Inventory {
    public interface IStockAreaBase : Welririx.Core.Business.IComponent {
        string CostingMethod { get; set; }
        int StockAreaKey { get; set; }
        short IsDeleted { get; set; }
    }

	#region Component class: StockAreaBase
	[GeneratedCode("Northwind Component Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class StockAreaBase : Component, IStockAreaBase {
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private StockAreaBaseData _stockAreaBaseData = new StockAreaBaseData();
		public StockAreaBase() {
			m_sTableName = "PRTAREA";
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new DBRef(m_sTableName, "STKAREA"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}
		public StockAreaBase( SerializationInfo info, StreamingContext context ):base(info, context) {
			m_sTableName = "PRTAREA";
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new DBRef(m_sTableName, "STKAREA"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}
		#region Public Properties
		public virtual bool AreMultiplesPerLocationAllowed {
			get {
				if (CanAutoLoad("MLTPRTATLC")) LoadByKey();
				return _stockAreaBaseData.MLTPRTATLC == "Y";
			}
			set {
				if (CanAutoLoad("MLTPRTATLC")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.MLTPRTATLC != (value? "Y":"N"))
				{
					_stockAreaBaseData.SetDirty("MLTPRTATLC");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("MLTPRTATLC");
					_stockAreaBaseData.MLTPRTATLC = "N";
				}
				else
				{
					_stockAreaBaseData.SetNotNull("MLTPRTATLC");
					_stockAreaBaseData.MLTPRTATLC = value? "Y":"N";
				}
				if (bNotify ) InternalOnPropertyChanged("MLTPRTATLC", _stockAreaBaseData.MLTPRTATLC);
			}
		}
		public virtual IAsset Asset { 
			get {
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_stockAreaBaseData.COMPKEY = 1;
					_stockAreaBaseData.SetNotNull("COMPKEY");
				}
				retResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IAssetBase)(IAsset)oChildObj).AssetKey = (int)_stockAreaBaseData.COMPKEY;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.COMPKEY = ((IAssetBase)(IAsset)oChildObj).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _stockAreaBaseData.COMPKEY);
				}
				return (IAsset)(IAsset)oChildObj;
			}
			set {
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.COMPKEY != NullDefault.IntDefault) || 
					(value != null && _stockAreaBaseData.COMPKEY != ((IAssetBase)value).AssetKey) )
				{
					_stockAreaBaseData.SetDirty("COMPKEY");
					bNotify = true;
				}
				if (value == null || ((IAssetBase)value).AssetKey == (int)0)
				{
					RemoveChild("Welririx.AssetManagement.Asset","Asset");
							_stockAreaBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset","Asset", (IComponent)value);
					_stockAreaBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_stockAreaBaseData.SetNotNull("COMPKEY");
				if (bNotify) InternalOnPropertyChanged("COMPKEY", _stockAreaBaseData.COMPKEY);
			}
		}
		public virtual IAssetType AssetType { 
			get {
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_stockAreaBaseData.COMPTYPE = 1;
					_stockAreaBaseData.SetNotNull("COMPTYPE");
				}
				retResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IAssetTypeBase)(IAssetType)oChildObj).AssetType = (int)_stockAreaBaseData.COMPTYPE;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)oChildObj).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _stockAreaBaseData.COMPTYPE);
				}
				return (IAssetType)(IAssetType)oChildObj;
			}
			set {
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.COMPTYPE != NullDefault.IntDefault) || 
					(value != null && _stockAreaBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType) )
				{
					_stockAreaBaseData.SetDirty("COMPTYPE");
					bNotify = true;
				}
				if (value == null || ((IAssetTypeBase)value).AssetType == (int)0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType","AssetType");
							_stockAreaBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType","AssetType", (IComponent)value);
					_stockAreaBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				_stockAreaBaseData.SetNotNull("COMPTYPE");
				if (bNotify) InternalOnPropertyChanged("COMPTYPE", _stockAreaBaseData.COMPTYPE);
			}
		}
		public virtual IAuditDefinitionCollection Audits {
			get {
				IComponent oChildObj;
				Result retResult = GetChild("Welririx.Inventory.AuditDefinitionCollection", "Audits", out oChildObj);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IAuditDefinitionCollectionBase)(IAuditDefinitionCollection)oChildObj).StockArea = _stockAreaBaseData.STKAREAKEY;
				}
				return (IAuditDefinitionCollection)oChildObj;
			}
		}
		public virtual short BidPeriodDays {
			get {
				if (CanAutoLoad("BIDPERIOD")) LoadByKey();
				return _stockAreaBaseData.BIDPERIOD;
			}
			set {
				if (CanAutoLoad("BIDPERIOD")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.BIDPERIOD != value)
				{
					_stockAreaBaseData.SetDirty("BIDPERIOD");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("BIDPERIOD");
					_stockAreaBaseData.BIDPERIOD = NullDefault.ShortDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("BIDPERIOD");
					_stockAreaBaseData.BIDPERIOD = value;
				}
				if (bNotify ) InternalOnPropertyChanged("BIDPERIOD", _stockAreaBaseData.BIDPERIOD);
			}
		}
		public virtual IBudgetNumber Budget { 
			get {
				if (CanAutoLoad("BUDGETKEY")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.BUDGETKEY == NullDefault.IntDefault)
				{
					_stockAreaBaseData.BUDGETKEY = 1;
					_stockAreaBaseData.SetNotNull("BUDGETKEY");
				}
				retResult = GetChild("Welririx.Resources.BudgetNumber", "Budget", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IBudgetNumberBase)(IBudgetNumber)oChildObj).BudgetNumberKey = (int)_stockAreaBaseData.BUDGETKEY;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.BUDGETKEY = ((IBudgetNumberBase)(IBudgetNumber)oChildObj).BudgetNumberKey;
					InternalOnPropertyChanged("BUDGETKEY", _stockAreaBaseData.BUDGETKEY);
				}
				return (IBudgetNumber)(IBudgetNumber)oChildObj;
			}
			set {
				if (CanAutoLoad("BUDGETKEY")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.BUDGETKEY != NullDefault.IntDefault) || 
					(value != null && _stockAreaBaseData.BUDGETKEY != ((IBudgetNumberBase)value).BudgetNumberKey) )
				{
					_stockAreaBaseData.SetDirty("BUDGETKEY");
					bNotify = true;
				}
				if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == (int)0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber","Budget");
							_stockAreaBaseData.BUDGETKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber","Budget", (IComponent)value);
					_stockAreaBaseData.BUDGETKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_stockAreaBaseData.SetNotNull("BUDGETKEY");
				if (bNotify) InternalOnPropertyChanged("BUDGETKEY", _stockAreaBaseData.BUDGETKEY);
			}
		}
		public virtual string BudgetNumber {
			get {
				if (CanAutoLoad("BGTNO")) LoadByKey();
				return _stockAreaBaseData.BGTNO;
			}
			set {
				if (CanAutoLoad("BGTNO")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.BGTNO != value)
				{
					_stockAreaBaseData.SetDirty("BGTNO");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("BGTNO");
					_stockAreaBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("BGTNO");
					_stockAreaBaseData.BGTNO = value;
				}
				if (bNotify ) InternalOnPropertyChanged("BGTNO", _stockAreaBaseData.BGTNO);
			}
		}
		public virtual decimal CarryCost {
			get {
				if (CanAutoLoad("CARRYCST")) LoadByKey();
				return _stockAreaBaseData.CARRYCST;
			}
			set {
				if (CanAutoLoad("CARRYCST")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.CARRYCST != value)
				{
					_stockAreaBaseData.SetDirty("CARRYCST");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("CARRYCST");
					_stockAreaBaseData.CARRYCST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("CARRYCST");
					_stockAreaBaseData.CARRYCST = System.Math.Round(value, 4);
				}
				if (bNotify ) InternalOnPropertyChanged("CARRYCST", _stockAreaBaseData.CARRYCST);
			}
		}
		public virtual string CostingMethod {
			get {
				if (CanAutoLoad("CSTMETHOD")) LoadByKey();
				return _stockAreaBaseData.CSTMETHOD;
			}
			set {
				if (CanAutoLoad("CSTMETHOD")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.CSTMETHOD != value)
				{
					_stockAreaBaseData.SetDirty("CSTMETHOD");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("CSTMETHOD");
					_stockAreaBaseData.CSTMETHOD = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("CSTMETHOD");
					_stockAreaBaseData.CSTMETHOD = value;
				}
				if (bNotify ) InternalOnPropertyChanged("CSTMETHOD", _stockAreaBaseData.CSTMETHOD);
			}
		}
		public virtual IContact DeliveryContact { 
			get {
				if (CanAutoLoad("DELIVERYCNTCT")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.DELIVERYCNTCT == NullDefault.IntDefault)
				{
					_stockAreaBaseData.DELIVERYCNTCT = 1;
					_stockAreaBaseData.SetNotNull("DELIVERYCNTCT");
				}
				retResult = GetChild("Welririx.Resources.Contact", "DeliveryContact", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IContactBase)(IContact)oChildObj).ContactKey = (int)_stockAreaBaseData.DELIVERYCNTCT;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.DELIVERYCNTCT = ((IContactBase)(IContact)oChildObj).ContactKey;
					InternalOnPropertyChanged("DELIVERYCNTCT", _stockAreaBaseData.DELIVERYCNTCT);
				}
				return (IContact)(IContact)oChildObj;
			}
			set {
				if (CanAutoLoad("DELIVERYCNTCT")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.DELIVERYCNTCT != NullDefault.IntDefault) || 
					(value != null && _stockAreaBaseData.DELIVERYCNTCT != ((IContactBase)value).ContactKey) )
				{
					_stockAreaBaseData.SetDirty("DELIVERYCNTCT");
					bNotify = true;
				}
				if (value == null || ((IContactBase)value).ContactKey == (int)0)
				{
					RemoveChild("Welririx.Resources.Contact","DeliveryContact");
							_stockAreaBaseData.DELIVERYCNTCT = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact","DeliveryContact", (IComponent)value);
					_stockAreaBaseData.DELIVERYCNTCT = ((IContactBase)value).ContactKey;
				}
				_stockAreaBaseData.SetNotNull("DELIVERYCNTCT");
				if (bNotify) InternalOnPropertyChanged("DELIVERYCNTCT", _stockAreaBaseData.DELIVERYCNTCT);
			}
		}
		public virtual string Description {
			get {
				if (CanAutoLoad("AREADESC")) LoadByKey();
				return _stockAreaBaseData.AREADESC;
			}
			set {
				if (CanAutoLoad("AREADESC")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.AREADESC != value)
				{
					_stockAreaBaseData.SetDirty("AREADESC");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("AREADESC");
					_stockAreaBaseData.AREADESC = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("AREADESC");
					_stockAreaBaseData.AREADESC = value;
				}
				if (bNotify ) InternalOnPropertyChanged("AREADESC", _stockAreaBaseData.AREADESC);
			}
		}
		public virtual short IsDeleted {
			get {
				if (CanAutoLoad("DELETED")) LoadByKey();
				return _stockAreaBaseData.DELETED;
			}
			set {
				if (CanAutoLoad("DELETED")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.DELETED != value)
				{
					_stockAreaBaseData.SetDirty("DELETED");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						StockAreaKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("DELETED");
					_stockAreaBaseData.DELETED = NullDefault.ShortDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("DELETED");
					_stockAreaBaseData.DELETED = value;
				}
				if (bNotify ) InternalOnPropertyChanged("DELETED", _stockAreaBaseData.DELETED);
			}
		}
		public virtual bool IsOrderingAllowed {
			get {
				if (CanAutoLoad("ALLOWORD")) LoadByKey();
				return _stockAreaBaseData.ALLOWORD == "Y";
			}
			set {
				if (CanAutoLoad("ALLOWORD")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.ALLOWORD != (value? "Y":"N"))
				{
					_stockAreaBaseData.SetDirty("ALLOWORD");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("ALLOWORD");
					_stockAreaBaseData.ALLOWORD = "N";
				}
				else
				{
					_stockAreaBaseData.SetNotNull("ALLOWORD");
					_stockAreaBaseData.ALLOWORD = value? "Y":"N";
				}
				if (bNotify ) InternalOnPropertyChanged("ALLOWORD", _stockAreaBaseData.ALLOWORD);
			}
		}
		public virtual int LatestRequisition {
			get {
				if (CanAutoLoad("LSTREQKEY")) LoadByKey();
				return _stockAreaBaseData.LSTREQKEY;
			}
			set {
				if (CanAutoLoad("LSTREQKEY")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.LSTREQKEY != value)
				{
					_stockAreaBaseData.SetDirty("LSTREQKEY");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("LSTREQKEY");
					_stockAreaBaseData.LSTREQKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("LSTREQKEY");
					_stockAreaBaseData.LSTREQKEY = value;
				}
				if (bNotify ) InternalOnPropertyChanged("LSTREQKEY", _stockAreaBaseData.LSTREQKEY);
			}
		}
		public virtual bool LocationsRequired {
			get {
				if (CanAutoLoad("LOCREQUIRED")) LoadByKey();
				return _stockAreaBaseData.LOCREQUIRED == "Y";
			}
			set {
				if (CanAutoLoad("LOCREQUIRED")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.LOCREQUIRED != (value? "Y":"N"))
				{
					_stockAreaBaseData.SetDirty("LOCREQUIRED");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("LOCREQUIRED");
					_stockAreaBaseData.LOCREQUIRED = "N";
				}
				else
				{
					_stockAreaBaseData.SetNotNull("LOCREQUIRED");
					_stockAreaBaseData.LOCREQUIRED = value? "Y":"N";
				}
				if (bNotify ) InternalOnPropertyChanged("LOCREQUIRED", _stockAreaBaseData.LOCREQUIRED);
			}
		}
		public virtual decimal OrderProcessingCost {
			get {
				if (CanAutoLoad("ORDCST")) LoadByKey();
				return _stockAreaBaseData.ORDCST;
			}
			set {
				if (CanAutoLoad("ORDCST")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.ORDCST != value)
				{
					_stockAreaBaseData.SetDirty("ORDCST");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("ORDCST");
					_stockAreaBaseData.ORDCST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("ORDCST");
					_stockAreaBaseData.ORDCST = System.Math.Round(value, 4);
				}
				if (bNotify ) InternalOnPropertyChanged("ORDCST", _stockAreaBaseData.ORDCST);
			}
		}
		public virtual short PurchaseOrderLeadTime {
			get {
				if (CanAutoLoad("POLEADTM")) LoadByKey();
				return _stockAreaBaseData.POLEADTM;
			}
			set {
				if (CanAutoLoad("POLEADTM")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.POLEADTM != value)
				{
					_stockAreaBaseData.SetDirty("POLEADTM");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("POLEADTM");
					_stockAreaBaseData.POLEADTM = NullDefault.ShortDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("POLEADTM");
					_stockAreaBaseData.POLEADTM = value;
				}
				if (bNotify ) InternalOnPropertyChanged("POLEADTM", _stockAreaBaseData.POLEADTM);
			}
		}
		public virtual short ReorderLevelConfidenceFactor {
			get {
				if (CanAutoLoad("ORDLEVFAC")) LoadByKey();
				return _stockAreaBaseData.ORDLEVFAC;
			}
			set {
				if (CanAutoLoad("ORDLEVFAC")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.ORDLEVFAC != value)
				{
					_stockAreaBaseData.SetDirty("ORDLEVFAC");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("ORDLEVFAC");
					_stockAreaBaseData.ORDLEVFAC = NullDefault.ShortDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("ORDLEVFAC");
					_stockAreaBaseData.ORDLEVFAC = value;
				}
				if (bNotify ) InternalOnPropertyChanged("ORDLEVFAC", _stockAreaBaseData.ORDLEVFAC);
			}
		}
		public virtual short RequisitionFrequency {
			get {
				if (CanAutoLoad("REQFREQ")) LoadByKey();
				return _stockAreaBaseData.REQFREQ;
			}
			set {
				if (CanAutoLoad("REQFREQ")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.REQFREQ != value)
				{
					_stockAreaBaseData.SetDirty("REQFREQ");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("REQFREQ");
					_stockAreaBaseData.REQFREQ = NullDefault.ShortDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("REQFREQ");
					_stockAreaBaseData.REQFREQ = value;
				}
				if (bNotify ) InternalOnPropertyChanged("REQFREQ", _stockAreaBaseData.REQFREQ);
			}
		}
		public virtual string RequisitionPrefix {
			get {
				if (CanAutoLoad("REQPREFIX")) LoadByKey();
				return _stockAreaBaseData.REQPREFIX;
			}
			set {
				if (CanAutoLoad("REQPREFIX")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.REQPREFIX != value)
				{
					_stockAreaBaseData.SetDirty("REQPREFIX");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("REQPREFIX");
					_stockAreaBaseData.REQPREFIX = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("REQPREFIX");
					_stockAreaBaseData.REQPREFIX = value;
				}
				if (bNotify ) InternalOnPropertyChanged("REQPREFIX", _stockAreaBaseData.REQPREFIX);
			}
		}
		public virtual string StockArea {
			get {
				if (CanAutoLoad("STKAREA")) LoadByKey();
				return _stockAreaBaseData.STKAREA;
			}
			set {
				if (CanAutoLoad("STKAREA")) LoadByKey();
				bool bNotify = false;
				if (_stockAreaBaseData.STKAREA != value)
				{
					_stockAreaBaseData.SetDirty("STKAREA");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						StockAreaKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("STKAREA");
					_stockAreaBaseData.STKAREA = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("STKAREA");
					_stockAreaBaseData.STKAREA = value;
				}
				if (bNotify ) InternalOnPropertyChanged("STKAREA", _stockAreaBaseData.STKAREA);
			}
		}
		public virtual IEmployee StockAreaAdministrator { 
			get {
				if (CanAutoLoad("STKAREAADMIN")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.STKAREAADMIN == NullDefault.StringDefault)
				{
					_stockAreaBaseData.STKAREAADMIN = " ";
					_stockAreaBaseData.SetNotNull("STKAREAADMIN");
				}
				retResult = GetChild("Welririx.Resources.Employee", "StockAreaAdministrator", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IEmployeeBase)(IEmployee)oChildObj).EmployeeID = (string)_stockAreaBaseData.STKAREAADMIN;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.STKAREAADMIN = ((IEmployeeBase)(IEmployee)oChildObj).EmployeeID;
					InternalOnPropertyChanged("STKAREAADMIN", _stockAreaBaseData.STKAREAADMIN);
				}
				return (IEmployee)(IEmployee)oChildObj;
			}
			set {
				if (CanAutoLoad("STKAREAADMIN")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.STKAREAADMIN != NullDefault.StringDefault) || 
					(value != null && _stockAreaBaseData.STKAREAADMIN != ((IEmployeeBase)value).EmployeeID) )
				{
					_stockAreaBaseData.SetDirty("STKAREAADMIN");
					bNotify = true;
				}
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee","StockAreaAdministrator");
							_stockAreaBaseData.STKAREAADMIN = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee","StockAreaAdministrator", (IComponent)value);
					_stockAreaBaseData.STKAREAADMIN = ((IEmployeeBase)value).EmployeeID;
				}
				_stockAreaBaseData.SetNotNull("STKAREAADMIN");
				if (bNotify) InternalOnPropertyChanged("STKAREAADMIN", _stockAreaBaseData.STKAREAADMIN);
			}
		}
		public virtual int StockAreaKey {
			get {
				return _stockAreaBaseData.STKAREAKEY;
			}
			set {
				bool bNotify = false; bool bDirtyBit = false;
				if (_stockAreaBaseData.STKAREAKEY != value)
				{
					_stockAreaBaseData.SetDirty("STKAREAKEY");
					bDirtyBit=true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_stockAreaBaseData.SetNull("STKAREAKEY");
					_stockAreaBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockAreaBaseData.SetNotNull("STKAREAKEY");
					_stockAreaBaseData.STKAREAKEY = value;
				}
				if (bNotify) NotifyParent();
				if (bDirtyBit) InternalOnPropertyChanged("STKAREAKEY", _stockAreaBaseData.STKAREAKEY);
			}
		}
		public virtual IStockInformationCollection StockAreaStockInformation {
			get {
				IComponent oChildObj;
				Result retResult = GetChild("Welririx.Inventory.StockInformationCollection", "StockAreaStockInformation", out oChildObj);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockInformationCollectionBase)(IStockInformationCollection)oChildObj).StockArea = _stockAreaBaseData.STKAREAKEY;
				}
				return (IStockInformationCollection)oChildObj;
			}
		}
		public virtual IStockLocationCollection StockLocations {
			get {
				IComponent oChildObj;
				Result retResult = GetChild("Welririx.Inventory.StockLocationCollection", "StockLocations", out oChildObj);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockLocationCollectionBase)(IStockLocationCollection)oChildObj).StockArea = _stockAreaBaseData.STKAREAKEY;
				}
				return (IStockLocationCollection)oChildObj;
			}
		}
		public virtual IStockArea SupplyingStockArea { 
			get {
				if (CanAutoLoad("SUPPLYINGSAKEY")) LoadByKey();
				Result retResult = null;
				IComponent oChildObj = null;
				if (_stockAreaBaseData.SUPPLYINGSAKEY == NullDefault.IntDefault)
				{
					_stockAreaBaseData.SUPPLYINGSAKEY = 1;
					_stockAreaBaseData.SetNotNull("SUPPLYINGSAKEY");
				}
				retResult = GetChild("Welririx.Inventory.StockArea", "SupplyingStockArea", ref oChildObj, true);
				if (retResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockAreaBase)(IStockArea)oChildObj).StockAreaKey = (int)_stockAreaBaseData.SUPPLYINGSAKEY;
				}
				else if (oChildObj != null)
				{
					_stockAreaBaseData.SUPPLYINGSAKEY = ((IStockAreaBase)(IStockArea)oChildObj).StockAreaKey;
					InternalOnPropertyChanged("SUPPLYINGSAKEY", _stockAreaBaseData.SUPPLYINGSAKEY);
				}
				return (IStockArea)(IStockArea)oChildObj;
			}
			set {
				if (CanAutoLoad("SUPPLYINGSAKEY")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _stockAreaBaseData.SUPPLYINGSAKEY != NullDefault.IntDefault) || 
					(value != null && _stockAreaBaseData.SUPPLYINGSAKEY != ((IStockAreaBase)value).StockAreaKey) )
				{
					_stockAreaBaseData.SetDirty("SUPPLYINGSAKEY");
					bNotify = true;
				}
				if (value == null || ((IStockAreaBase)value).StockAreaKey == (int)0)
				{
					RemoveChild("Welririx.Inventory.StockArea","SupplyingStockArea");
							_stockAreaBaseData.SUPPLYINGSAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea","SupplyingStockArea", (IComponent)value);
					_stockAreaBaseData.SUPPLYINGSAKEY = ((IStockAreaBase)value).StockAreaKey;
				}
				_stockAreaBaseData.SetNotNull("SUPPLYINGSAKEY");
				if (bNotify) InternalOnPropertyChanged("SUPPLYINGSAKEY", _stockAreaBaseData.SUPPLYINGSAKEY);
			}
		}
		public override string SystemLicense {
			get {
				return "Inventory Control";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.PROTECTED)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _stockAreaBaseData;
			}
		}
		#endregion

		protected override Result CheckAllRequired() {
			Result retResult = Result.Success;
			Result aResult = Result.Success;
			
			retResult = base.CheckAllRequired();
			if(IsNull("CSTMETHOD"))
			{
				retResult = retResult.Add(new Result(ResultCodes.StockAreaCSTMETHODIsRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"CostingMethod","StockArea"})));
			}
			if(IsNull("STKAREA"))
			{
				retResult = retResult.Add(new Result(ResultCodes.StockAreaSTKAREAIsRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"StockArea","StockArea"})));
			}
			if(IsNull("STKAREAKEY") && ComponentStatus != ComponentProcessStatus.INIT)
			{
				retResult = retResult.Add(new Result(ResultCodes.StockAreaSTKAREAKEYIsRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"StockAreaKey","StockArea"})));
			}
			return retResult;
		}
		protected override Result CheckChildrenInDatabase() {
			Result retResult = Result.Success;
			Result childResult = Result.Success;
			
				retResult = base.CheckChildrenInDatabase();
				if (this.Asset != null)
				{
					childResult = ((IComponent)this.Asset).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaAssetInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("COMPKEY") && !((IComponent)this.Asset).IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
					}
					else
					{
						var value = Asset;
						Asset = value;
					}
				}
				if (this.AssetType != null)
				{
					childResult = ((IComponent)this.AssetType).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaAssetTypeInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetType"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("COMPTYPE") && !((IComponent)this.AssetType).IsEffective && ((IReadOnlyComponent)this.AssetType).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetType"})));
					}
					else
					{
						var value = AssetType;
						AssetType = value;
					}
				}
				if (this.Budget != null)
				{
					childResult = ((IComponent)this.Budget).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaBudgetInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Budget"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("BUDGETKEY") && !((IComponent)this.Budget).IsEffective && ((IReadOnlyComponent)this.Budget).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Budget"})));
					}
					else
					{
						var value = Budget;
						Budget = value;
					}
				}
				if (this.DeliveryContact != null)
				{
					childResult = ((IComponent)this.DeliveryContact).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaDeliveryContactInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DeliveryContact"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("DELIVERYCNTCT") && !((IComponent)this.DeliveryContact).IsEffective && ((IReadOnlyComponent)this.DeliveryContact).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DeliveryContact"})));
					}
					else
					{
						var value = DeliveryContact;
						DeliveryContact = value;
					}
				}
				if (this.StockAreaAdministrator != null)
				{
					childResult = ((IComponent)this.StockAreaAdministrator).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaStockAreaAdministratorInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StockAreaAdministrator"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("STKAREAADMIN") && !((IComponent)this.StockAreaAdministrator).IsEffective && ((IReadOnlyComponent)this.StockAreaAdministrator).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"StockAreaAdministrator"})));
					}
					else
					{
						var value = StockAreaAdministrator;
						StockAreaAdministrator = value;
					}
				}
				if (this.SupplyingStockArea != null)
				{
					childResult = ((IComponent)this.SupplyingStockArea).CheckInDatabase();
					if(!childResult.IsSuccess)
					{
						retResult = retResult.Add(new Result(ResultCodes.StockAreaSupplyingStockAreaInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SupplyingStockArea"})));
						retResult = retResult.Add(childResult);
					}
					else if (IsDirty("SUPPLYINGSAKEY") && !((IComponent)this.SupplyingStockArea).IsEffective && ((IReadOnlyComponent)this.SupplyingStockArea).IsLoaded)
					{
						retResult = retResult.Add(new Result(ResultCodes.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SupplyingStockArea"})));
					}
					else
					{
						var value = SupplyingStockArea;
						SupplyingStockArea = value;
					}
				}
				return retResult;
		}
		public override object GetDataValue( string name ){
			object retVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.ADDDTTM;
					break;
				}
				case "MLTPRTATLC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.MLTPRTATLC;
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.COMPKEY;
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.COMPTYPE;
					break;
				}
				case "BIDPERIOD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.BIDPERIOD;
					break;
				}
				case "BUDGETKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.BUDGETKEY;
					break;
				}
				case "BGTNO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.BGTNO;
					break;
				}
				case "CARRYCST":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.CARRYCST;
					break;
				}
				case "CSTMETHOD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.CSTMETHOD;
					break;
				}
				case "DELIVERYCNTCT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.DELIVERYCNTCT;
					break;
				}
				case "AREADESC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.AREADESC;
					break;
				}
				case "DELETED":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.DELETED;
					break;
				}
				case "ALLOWORD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.ALLOWORD;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.MODDTTM;
					break;
				}
				case "LSTREQKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.LSTREQKEY;
					break;
				}
				case "LOCREQUIRED":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.LOCREQUIRED;
					break;
				}
				case "ORDCST":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.ORDCST;
					break;
				}
				case "POLEADTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.POLEADTM;
					break;
				}
				case "ORDLEVFAC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.ORDLEVFAC;
					break;
				}
				case "REQFREQ":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.REQFREQ;
					break;
				}
				case "REQPREFIX":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.REQPREFIX;
					break;
				}
				case "STKAREA":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.STKAREA;
					break;
				}
				case "STKAREAADMIN":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.STKAREAADMIN;
					break;
				}
				case "STKAREAKEY":
				{
					retVal = _stockAreaBaseData.STKAREAKEY;
					break;
				}
				case "SUPPLYINGSAKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _stockAreaBaseData.SUPPLYINGSAKEY;
					break;
				}
				default:
				{
					retVal = base.GetDataValue(name);
					break;
				}
			}
			return retVal;
		}
		public static Result GetFKRelationships( ref RelationPool oFKRelationships ) {
			Result retResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_COMPKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_COMPKEY";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "COMPKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "StockAreas";
				oFKRelationships.Add("FK_PRTAREA_COMPKEY1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_COMPTYPE1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_COMPTYPE";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "COMPTYPE";
				oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRel.ToKey = "COMPTYPE";
				oRel.CommonID = "StockAreas";
				oFKRelationships.Add("FK_PRTAREA_COMPTYPE1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_BDGTKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_BDGTKEY";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "BUDGETKEY";
				oRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRel.ToKey = "BUDGETNUMBERKEY";
				oRel.CommonID = "StockAreas";
				oFKRelationships.Add("FK_PRTAREA_BDGTKEY1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_CNTCT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_CNTCT";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "DELIVERYCNTCT";
				oRel.ToProdFamAndTable = "Resources.CONTACT";
				oRel.ToKey = "CNTCTKEY";
				oRel.CommonID = "StockArea";
				oFKRelationships.Add("FK_PRTAREA_CNTCT1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_EMPID1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_EMPID";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "STKAREAADMIN";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "StockArea";
				oFKRelationships.Add("FK_PRTAREA_EMPID1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTAREA_STKAREA1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PRTAREA_STKAREA";
				oRel.FromProdFamAndTable = "Inventory.PRTAREA";
				oRel.FromKey = "SUPPLYINGSAKEY";
				oRel.ToProdFamAndTable = "Inventory.PRTAREA";
				oRel.ToKey = "STKAREAKEY";
				oRel.CommonID = "StockArea";
				oFKRelationships.Add("FK_PRTAREA_STKAREA1", oRel);
			}
			return retResult;
		}
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result retResult = Result.Success;
			if ((object) m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if ((object) m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTAREA";
						oTable.Owner = "Inventory";
						oTable.CommonID = "StockArea";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.StockArea";
						oTable.TableType = TableType.COMPONENT;
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MLTPRTATLC";
						oCol.CommonID = "AreMultiplesPerLocationAllowed";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("MLTPRTATLC", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMPKEY";
						oCol.CommonID = "Asset";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.COMP";
						oCol.FKeyAsCommonID = "AssetManagement.Asset";
						oCol.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMPTYPE";
						oCol.CommonID = "AssetType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.COMPTYPE";
						oCol.FKeyAsCommonID = "AssetManagement.AssetType";
						oCol.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("COMPTYPE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "BIDPERIOD";
						oCol.CommonID = "BidPeriodDays";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("BIDPERIOD", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "BUDGETKEY";
						oCol.CommonID = "Budget";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.BUDGETNUMBER";
						oCol.FKeyAsCommonID = "Resources.BudgetNumber";
						oCol.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BUDGETKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "BGTNO";
						oCol.CommonID = "BudgetNumber";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 24;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("BGTNO", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "CARRYCST";
						oCol.CommonID = "CarryCost";
						oCol.DataType = "C";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("CARRYCST", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "CSTMETHOD";
						oCol.CommonID = "CostingMethod";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 15;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "AREAAVERAGE";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("CSTMETHOD", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DELIVERYCNTCT";
						oCol.CommonID = "DeliveryContact";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.CONTACT";
						oCol.FKeyAsCommonID = "Resources.Contact";
						oCol.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("DELIVERYCNTCT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "AREADESC";
						oCol.CommonID = "Description";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 300;
						oCol.UseSearchOrder = 2;
						oCol.ShowSearchOrder = 2;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("AREADESC", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DELETED";
						oCol.CommonID = "IsDeleted";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "0";
						oCol.HasCheckConstraint = false;
						oCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("IsDeleted");
						oTable.Columns.Add("DELETED", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ALLOWORD";
						oCol.CommonID = "IsOrderingAllowed";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("ALLOWORD", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "LSTREQKEY";
						oCol.CommonID = "LatestRequisition";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("LSTREQKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "LOCREQUIRED";
						oCol.CommonID = "LocationsRequired";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("LOCREQUIRED", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ORDCST";
						oCol.CommonID = "OrderProcessingCost";
						oCol.DataType = "C";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ORDCST", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "POLEADTM";
						oCol.CommonID = "PurchaseOrderLeadTime";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("POLEADTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ORDLEVFAC";
						oCol.CommonID = "ReorderLevelConfidenceFactor";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ORDLEVFAC", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "REQFREQ";
						oCol.CommonID = "RequisitionFrequency";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("REQFREQ", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "REQPREFIX";
						oCol.CommonID = "RequisitionPrefix";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 5;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("REQPREFIX", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "STKAREA";
						oCol.CommonID = "StockArea";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 16;
						oCol.UseSearchOrder = 1;
						oCol.ShowSearchOrder = 1;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("StockArea");
						oTable.Columns.Add("STKAREA", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "STKAREAADMIN";
						oCol.CommonID = "StockAreaAdministrator";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 12;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.EMPLOYEE";
						oCol.FKeyAsCommonID = "Resources.Employee";
						oCol.FKeyColName = "EMPID";
						oTable.Columns.Add("STKAREAADMIN", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "STKAREAKEY";
						oCol.CommonID = "StockAreaKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_PRTAREA";
						oTable.PrimaryKeyColl.Add("STKAREAKEY");
						oTable.Columns.Add("STKAREAKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "SUPPLYINGSAKEY";
						oCol.CommonID = "SupplyingStockArea";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Inventory.PRTAREA";
						oCol.FKeyAsCommonID = "Inventory.StockArea";
						oCol.FKeyColName = "STKAREAKEY";
						oTable.Columns.Add("SUPPLYINGSAKEY", oCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return retResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			if (sFKCommonID.CompareTo("Audits") == 0)
			{
				return "Inventory.AuditDefinition";
			}
			if (sFKCommonID.CompareTo("StockAreaStockInformation") == 0)
			{
				return "Inventory.StockInformation";
			}
			if (sFKCommonID.CompareTo("StockLocations") == 0)
			{
				return "Inventory.StockLocation";
			}
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result retResult = Result.Success;
			oTable = null;
			retResult = GetSchemaTable(out oTable);
			if (retResult.IsSuccess)
			{
				retResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retResult;
		}
		public override Result SetDataValue(string name, object value) {
			Result retResult = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.ADDBY)
						{
							_stockAreaBaseData.SetDirty("ADDBY");
							_stockAreaBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _stockAreaBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("ADDBY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockAreaBaseData.ADDDTTM)
						{
							_stockAreaBaseData.SetDirty("ADDDTTM");
							_stockAreaBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _stockAreaBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",System.Convert.ToString(value)}));
					}
					break;
				}
				case "ALLOWORD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.ALLOWORD)
						{
							_stockAreaBaseData.SetDirty("ALLOWORD");
							_stockAreaBaseData.ALLOWORD = (string)value;
							InternalOnPropertyChanged("ALLOWORD", _stockAreaBaseData.ALLOWORD);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("ALLOWORD");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("ALLOWORD");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "AREADESC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.AREADESC)
						{
							_stockAreaBaseData.SetDirty("AREADESC");
							_stockAreaBaseData.AREADESC = (string)value;
							InternalOnPropertyChanged("AREADESC", _stockAreaBaseData.AREADESC);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("AREADESC");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("AREADESC");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "MLTPRTATLC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.MLTPRTATLC)
						{
							_stockAreaBaseData.SetDirty("MLTPRTATLC");
							_stockAreaBaseData.MLTPRTATLC = (string)value;
							InternalOnPropertyChanged("MLTPRTATLC", _stockAreaBaseData.MLTPRTATLC);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("MLTPRTATLC");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("MLTPRTATLC");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.COMPKEY)
						{
							_stockAreaBaseData.SetDirty("COMPKEY");
							_stockAreaBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _stockAreaBaseData.COMPKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("COMPKEY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.COMPTYPE)
						{
							_stockAreaBaseData.SetDirty("COMPTYPE");
							_stockAreaBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _stockAreaBaseData.COMPTYPE);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "BIDPERIOD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _stockAreaBaseData.BIDPERIOD)
						{
							_stockAreaBaseData.SetDirty("BIDPERIOD");
							_stockAreaBaseData.BIDPERIOD = (short)value;
							InternalOnPropertyChanged("BIDPERIOD", _stockAreaBaseData.BIDPERIOD);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("BIDPERIOD");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("BIDPERIOD");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int16",System.Convert.ToString(value)}));
					}
					break;
				}
				case "BUDGETKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.BUDGETKEY)
						{
							_stockAreaBaseData.SetDirty("BUDGETKEY");
							_stockAreaBaseData.BUDGETKEY = (int)value;
							InternalOnPropertyChanged("BUDGETKEY", _stockAreaBaseData.BUDGETKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("BUDGETKEY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("BUDGETKEY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "BGTNO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.BGTNO)
						{
							_stockAreaBaseData.SetDirty("BGTNO");
							_stockAreaBaseData.BGTNO = (string)value;
							InternalOnPropertyChanged("BGTNO", _stockAreaBaseData.BGTNO);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("BGTNO");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "CARRYCST":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _stockAreaBaseData.CARRYCST)
						{
							_stockAreaBaseData.SetDirty("CARRYCST");
							_stockAreaBaseData.CARRYCST = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CARRYCST", _stockAreaBaseData.CARRYCST);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("CARRYCST");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("CARRYCST");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",System.Convert.ToString(value)}));
					}
					break;
				}
				case "CSTMETHOD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.CSTMETHOD)
						{
							_stockAreaBaseData.SetDirty("CSTMETHOD");
							_stockAreaBaseData.CSTMETHOD = (string)value;
							InternalOnPropertyChanged("CSTMETHOD", _stockAreaBaseData.CSTMETHOD);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("CSTMETHOD");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("CSTMETHOD");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "DELETED":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _stockAreaBaseData.DELETED)
						{
							_stockAreaBaseData.SetDirty("DELETED");
							IsValid = false;
							_stockAreaBaseData.DELETED = (short)value;
							InternalOnPropertyChanged("DELETED", _stockAreaBaseData.DELETED);
							if (IsEmptyValue(value))
							{
								SetDataValue("STKAREAKEY", NullDefault.IntDefault);
							}
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("DELETED");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("DELETED");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int16",System.Convert.ToString(value)}));
					}
					break;
				}
				case "DELIVERYCNTCT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.DELIVERYCNTCT)
						{
							_stockAreaBaseData.SetDirty("DELIVERYCNTCT");
							_stockAreaBaseData.DELIVERYCNTCT = (int)value;
							InternalOnPropertyChanged("DELIVERYCNTCT", _stockAreaBaseData.DELIVERYCNTCT);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("DELIVERYCNTCT");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("DELIVERYCNTCT");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "LOCREQUIRED":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.LOCREQUIRED)
						{
							_stockAreaBaseData.SetDirty("LOCREQUIRED");
							_stockAreaBaseData.LOCREQUIRED = (string)value;
							InternalOnPropertyChanged("LOCREQUIRED", _stockAreaBaseData.LOCREQUIRED);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("LOCREQUIRED");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("LOCREQUIRED");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "LSTREQKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.LSTREQKEY)
						{
							_stockAreaBaseData.SetDirty("LSTREQKEY");
							_stockAreaBaseData.LSTREQKEY = (int)value;
							InternalOnPropertyChanged("LSTREQKEY", _stockAreaBaseData.LSTREQKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("LSTREQKEY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("LSTREQKEY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.MODBY)
						{
							_stockAreaBaseData.SetDirty("MODBY");
							_stockAreaBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _stockAreaBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("MODBY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockAreaBaseData.MODDTTM)
						{
							_stockAreaBaseData.SetDirty("MODDTTM");
							_stockAreaBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _stockAreaBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("MODDTTM");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",System.Convert.ToString(value)}));
					}
					break;
				}
				case "ORDCST":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _stockAreaBaseData.ORDCST)
						{
							_stockAreaBaseData.SetDirty("ORDCST");
							_stockAreaBaseData.ORDCST = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("ORDCST", _stockAreaBaseData.ORDCST);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("ORDCST");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("ORDCST");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",System.Convert.ToString(value)}));
					}
					break;
				}
				case "ORDLEVFAC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _stockAreaBaseData.ORDLEVFAC)
						{
							_stockAreaBaseData.SetDirty("ORDLEVFAC");
							_stockAreaBaseData.ORDLEVFAC = (short)value;
							InternalOnPropertyChanged("ORDLEVFAC", _stockAreaBaseData.ORDLEVFAC);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("ORDLEVFAC");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("ORDLEVFAC");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int16",System.Convert.ToString(value)}));
					}
					break;
				}
				case "POLEADTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _stockAreaBaseData.POLEADTM)
						{
							_stockAreaBaseData.SetDirty("POLEADTM");
							_stockAreaBaseData.POLEADTM = (short)value;
							InternalOnPropertyChanged("POLEADTM", _stockAreaBaseData.POLEADTM);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("POLEADTM");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("POLEADTM");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int16",System.Convert.ToString(value)}));
					}
					break;
				}
				case "REQFREQ":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _stockAreaBaseData.REQFREQ)
						{
							_stockAreaBaseData.SetDirty("REQFREQ");
							_stockAreaBaseData.REQFREQ = (short)value;
							InternalOnPropertyChanged("REQFREQ", _stockAreaBaseData.REQFREQ);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("REQFREQ");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("REQFREQ");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int16",System.Convert.ToString(value)}));
					}
					break;
				}
				case "REQPREFIX":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.REQPREFIX)
						{
							_stockAreaBaseData.SetDirty("REQPREFIX");
							_stockAreaBaseData.REQPREFIX = (string)value;
							InternalOnPropertyChanged("REQPREFIX", _stockAreaBaseData.REQPREFIX);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("REQPREFIX");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("REQPREFIX");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "STKAREA":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.STKAREA)
						{
							_stockAreaBaseData.SetDirty("STKAREA");
							IsValid = false;
							_stockAreaBaseData.STKAREA = (string)value;
							InternalOnPropertyChanged("STKAREA", _stockAreaBaseData.STKAREA);
							if (IsEmptyValue(value))
							{
								SetDataValue("STKAREAKEY", NullDefault.IntDefault);
							}
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("STKAREA");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("STKAREA");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "STKAREAADMIN":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _stockAreaBaseData.STKAREAADMIN)
						{
							_stockAreaBaseData.SetDirty("STKAREAADMIN");
							_stockAreaBaseData.STKAREAADMIN = (string)value;
							InternalOnPropertyChanged("STKAREAADMIN", _stockAreaBaseData.STKAREAADMIN);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("STKAREAADMIN");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("STKAREAADMIN");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				}
				case "STKAREAKEY":
				{
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.STKAREAKEY)
						{
							_stockAreaBaseData.SetDirty("STKAREAKEY");
							IsValid = false;
							IsLoaded = false;
							_stockAreaBaseData.STKAREAKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKAREAKEY", _stockAreaBaseData.STKAREAKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				case "SUPPLYINGSAKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _stockAreaBaseData.SUPPLYINGSAKEY)
						{
							_stockAreaBaseData.SetDirty("SUPPLYINGSAKEY");
							_stockAreaBaseData.SUPPLYINGSAKEY = (int)value;
							InternalOnPropertyChanged("SUPPLYINGSAKEY", _stockAreaBaseData.SUPPLYINGSAKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_stockAreaBaseData.SetNull("SUPPLYINGSAKEY");
						}
						else
						{
							_stockAreaBaseData.SetNotNull("SUPPLYINGSAKEY");
						}
					}
					else
					{
						retResult = new Result(ResultCodes.COMPONENT_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					retResult = base.SetDataValue(name, value);
					break;
				}
			}
			return retResult;
		}
		public override void SetDefaultValues() {
			_stockAreaBaseData.ADDBY = NullDefault.StringDefault;
			_stockAreaBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_stockAreaBaseData.ALLOWORD = NullDefault.StringDefault;
			_stockAreaBaseData.AREADESC = NullDefault.StringDefault;
			_stockAreaBaseData.BGTNO = NullDefault.StringDefault;
			_stockAreaBaseData.BIDPERIOD = NullDefault.ShortDefault;
			_stockAreaBaseData.BUDGETKEY = NullDefault.IntDefault;
			_stockAreaBaseData.CARRYCST = NullDefault.DecimalDefault;
			_stockAreaBaseData.COMPKEY = NullDefault.IntDefault;
			_stockAreaBaseData.COMPTYPE = NullDefault.IntDefault;
			_stockAreaBaseData.CSTMETHOD = "AREAAVERAGE";
			_stockAreaBaseData.DELETED = (short)0;
			_stockAreaBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
			_stockAreaBaseData.LOCREQUIRED = NullDefault.StringDefault;
			_stockAreaBaseData.LSTREQKEY = NullDefault.IntDefault;
			_stockAreaBaseData.MLTPRTATLC = NullDefault.StringDefault;
			_stockAreaBaseData.MODBY = NullDefault.StringDefault;
			_stockAreaBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_stockAreaBaseData.ORDCST = NullDefault.DecimalDefault;
			_stockAreaBaseData.ORDLEVFAC = NullDefault.ShortDefault;
			_stockAreaBaseData.POLEADTM = NullDefault.ShortDefault;
			_stockAreaBaseData.REQFREQ = NullDefault.ShortDefault;
			_stockAreaBaseData.REQPREFIX = NullDefault.StringDefault;
			_stockAreaBaseData.STKAREA = NullDefault.StringDefault;
			_stockAreaBaseData.STKAREAADMIN = NullDefault.StringDefault;
			_stockAreaBaseData.STKAREAKEY = NullDefault.IntDefault;
			_stockAreaBaseData.SUPPLYINGSAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		[GeneratedCode("Northwind Component Generator Rev 8.4.0.0","8.4.0.0")]
		public class StockAreaBaseData : ComponentData<StockAreaBaseData> {

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ALLOWORD;
			public string AREADESC;
			public string BGTNO;
			public short BIDPERIOD;
			public int BUDGETKEY;
			public decimal CARRYCST;
			public int COMPKEY;
			public int COMPTYPE;
			public string CSTMETHOD;
			public short DELETED;
			public int DELIVERYCNTCT;
			public string LOCREQUIRED;
			public int LSTREQKEY;
			public string MLTPRTATLC;
			public string MODBY;
			public System.DateTime MODDTTM;
			public decimal ORDCST;
			public short ORDLEVFAC;
			public short POLEADTM;
			public short REQFREQ;
			public string REQPREFIX;
			public string STKAREA;
			public string STKAREAADMIN;
			public int STKAREAKEY;
			public int SUPPLYINGSAKEY;
			public StockAreaBaseData() : base(27) {
			}
			public override int GetColumnIndex(string name) {
				int colIdx = -1;
				switch(name.ToUpper()) {
					case "ADDBY" :
						colIdx = 0;
						break;
					case "ADDDTTM" :
						colIdx = 1;
						break;
					case "ALLOWORD" :
						colIdx = 2;
						break;
					case "AREADESC" :
						colIdx = 3;
						break;
					case "BGTNO" :
						colIdx = 4;
						break;
					case "BIDPERIOD" :
						colIdx = 5;
						break;
					case "BUDGETKEY" :
						colIdx = 6;
						break;
					case "CARRYCST" :
						colIdx = 7;
						break;
					case "COMPKEY" :
						colIdx = 8;
						break;
					case "COMPTYPE" :
						colIdx = 9;
						break;
					case "CSTMETHOD" :
						colIdx = 10;
						break;
					case "DELETED" :
						colIdx = 11;
						break;
					case "DELIVERYCNTCT" :
						colIdx = 12;
						break;
					case "LOCREQUIRED" :
						colIdx = 13;
						break;
					case "LSTREQKEY" :
						colIdx = 14;
						break;
					case "MLTPRTATLC" :
						colIdx = 15;
						break;
					case "MODBY" :
						colIdx = 16;
						break;
					case "MODDTTM" :
						colIdx = 17;
						break;
					case "ORDCST" :
						colIdx = 18;
						break;
					case "ORDLEVFAC" :
						colIdx = 19;
						break;
					case "POLEADTM" :
						colIdx = 20;
						break;
					case "REQFREQ" :
						colIdx = 21;
						break;
					case "REQPREFIX" :
						colIdx = 22;
						break;
					case "STKAREA" :
						colIdx = 23;
						break;
					case "STKAREAADMIN" :
						colIdx = 24;
						break;
					case "STKAREAKEY" :
						colIdx = 25;
						break;
					case "SUPPLYINGSAKEY" :
						colIdx = 26;
						break;
				}
				return colIdx;
			}
			protected override void Copy( StockAreaBaseData from, StockAreaBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ALLOWORD = from.ALLOWORD;
				to.AREADESC = from.AREADESC;
				to.BGTNO = from.BGTNO;
				to.BIDPERIOD = from.BIDPERIOD;
				to.BUDGETKEY = from.BUDGETKEY;
				to.CARRYCST = from.CARRYCST;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.CSTMETHOD = from.CSTMETHOD;
				to.DELETED = from.DELETED;
				to.DELIVERYCNTCT = from.DELIVERYCNTCT;
				to.LOCREQUIRED = from.LOCREQUIRED;
				to.LSTREQKEY = from.LSTREQKEY;
				to.MLTPRTATLC = from.MLTPRTATLC;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORDCST = from.ORDCST;
				to.ORDLEVFAC = from.ORDLEVFAC;
				to.POLEADTM = from.POLEADTM;
				to.REQFREQ = from.REQFREQ;
				to.REQPREFIX = from.REQPREFIX;
				to.STKAREA = from.STKAREA;
				to.STKAREAADMIN = from.STKAREAADMIN;
				to.STKAREAKEY = from.STKAREAKEY;
				to.SUPPLYINGSAKEY = from.SUPPLYINGSAKEY;
			}
		}
	}
	#endregion
}
