namespace Welririx.Inventory {
	using System;
	using System.Data;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Core.Business;

    public interface ITransferTransactionBase : ITransactionCore {
        IStockArea DestinationArea { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        IStockInformation DestinationStockedPart { get; set; }
        Welririx.Inventory.MaterialsManagement.ILineItemSingle RequisitionLineItem { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        int TransactionNumber { get; set; }
    }

	[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TransferTransactionBase : TransactionCore, ITransferTransactionBase {
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		public TransferTransactionBase() : base() {
			m_sTableName = "PRTTRNT";

			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

			SetDefaultValues();
		}

		public TransferTransactionBase ( System.Runtime.Serialization.SerializationInfo info , StreamingContext context ) : base ( info , context ) {
		m_sTableName = "PRTTRNT";
		KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
		ParentLinkages.Add ( new DBParentLinkage ( "TRNNO" , "TRNNO" , "PRTSKTN" ) );
		SetDefaultValues ( );
		}

		private TransferTransactionBaseData _transferTransactionBaseData = new TransferTransactionBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TransferTransactionBaseData : ComponentData<TransferTransactionBaseData> {
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int DSTAREAKEY;
			public int DSTBGTKEY;
			public string DSTBGTNO;
			public int DSTSTKKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double PRTSTRN;
			public string RECVEMP;
			public int REQLINEITEM;
			public int SRCBGTKEY;
			public string SRCBGTNO;
			public int STKAREAKEY;
			public int STKKEY;
			public System.DateTime TRNDTTM;
			public string TRNEMP;
			public int TRNNO;
			public double TRNQTY;
			public string TRNREAS;
			public decimal UNITCST;

			public TransferTransactionBaseData() : base(23) {
			}
			protected override void Copy(TransferTransactionBaseData from, TransferTransactionBaseData to){
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DSTAREAKEY = from.DSTAREAKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.DSTSTKKEY = from.DSTSTKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTSTRN = from.PRTSTRN;
				to.RECVEMP = from.RECVEMP;
				to.REQLINEITEM = from.REQLINEITEM;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKKEY = from.STKKEY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
				to.TRNNO = from.TRNNO;
				to.TRNQTY = from.TRNQTY;
				to.TRNREAS = from.TRNREAS;
				to.UNITCST = from.UNITCST;
			}
			public override int GetColumnIndex(string name) {
				int columnIndex = -1;

				switch (name.ToUpper()) {
						case ("ADDBY"):
							columnIndex = 0;
							break;
						case ("ADDDTTM"):
							columnIndex = 1;
							break;
						case ("COMMENTS"):
							columnIndex = 2;
							break;
						case ("COMMENTS_SEARCH"):
							columnIndex = 3;
							break;
						case ("DSTAREAKEY"):
							columnIndex = 4;
							break;
						case ("DSTBGTKEY"):
							columnIndex = 5;
							break;
						case ("DSTBGTNO"):
							columnIndex = 6;
							break;
						case ("DSTSTKKEY"):
							columnIndex = 7;
							break;
						case ("MODBY"):
							columnIndex = 8;
							break;
						case ("MODDTTM"):
							columnIndex = 9;
							break;
						case ("PRTSTRN"):
							columnIndex = 10;
							break;
						case ("RECVEMP"):
							columnIndex = 11;
							break;
						case ("REQLINEITEM"):
							columnIndex = 12;
							break;
						case ("SRCBGTKEY"):
							columnIndex = 13;
							break;
						case ("SRCBGTNO"):
							columnIndex = 14;
							break;
						case ("STKAREAKEY"):
							columnIndex = 15;
							break;
						case ("STKKEY"):
							columnIndex = 16;
							break;
						case ("TRNDTTM"):
							columnIndex = 17;
							break;
						case ("TRNEMP"):
							columnIndex = 18;
							break;
						case ("TRNNO"):
							columnIndex = 19;
							break;
						case ("TRNQTY"):
							columnIndex = 20;
							break;
						case ("TRNREAS"):
							columnIndex = 21;
							break;
						case ("UNITCST"):
							columnIndex = 22;
							break;
					}
				return columnIndex;
			}
		}

		public virtual  string Comments { 
			get {
				if (CanAutoLoad("COMMENTS"))
				LoadByKey();

				return _transferTransactionBaseData.COMMENTS;
			}
			set {
				if (CanAutoLoad("COMMENTS"))
				LoadByKey();
				bool isChanged = false;

				// Checking to see if it has changed.
				if (_transferTransactionBaseData.COMMENTS != value)
				{
					_transferTransactionBaseData.SetDirty("COMMENTS");
					isChanged= true;
				}

				if (Component.IsEmptyValue(value))
				{
					_transferTransactionBaseData.SetNull("COMMENTS");
					_transferTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_transferTransactionBaseData.SetNotNull("COMMENTS");
					_transferTransactionBaseData.COMMENTS = value;
				}

				// Call the events.
				if (isChanged)
					InternalOnPropertyChanged("COMMENTS", _transferTransactionBaseData.COMMENTS);

			}
		}		

		public virtual IStockArea DestinationArea {
			get { 
				if (CanAutoLoad("DSTAREAKEY"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.DSTAREAKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.DSTAREAKEY = 1;
					_transferTransactionBaseData.SetNotNull("DSTAREAKEY");
				}

				result = GetChild("Welririx.Inventory.StockArea", "DestinationArea", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Inventory.IStockAreaBase) childComponent).StockAreaKey = _transferTransactionBaseData.DSTAREAKEY;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.DSTAREAKEY = ((Welririx.Inventory.IStockAreaBase) childComponent).StockAreaKey;
					InternalOnPropertyChanged("DSTAREAKEY", _transferTransactionBaseData.DSTAREAKEY);
				}
					

					return (Welririx.Inventory.IStockArea) childComponent;
			}
			set {
				if (CanAutoLoad("DSTAREAKEY"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.DSTAREAKEY != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.DSTAREAKEY != value.StockAreaKey)
				{
					_transferTransactionBaseData.SetDirty("DSTAREAKEY");
					isChanged= true;
				}

				if (value == null || value.StockAreaKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockArea", "DestinationArea");
					_transferTransactionBaseData.DSTAREAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea", "DestinationArea", value);
					_transferTransactionBaseData.DSTAREAKEY = value.StockAreaKey;
				}
				_transferTransactionBaseData.SetNotNull("DSTAREAKEY");

				if (isChanged)
					InternalOnPropertyChanged("DSTAREAKEY", _transferTransactionBaseData.DSTAREAKEY);

			}
		}		

		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey {
			get { 
				if (CanAutoLoad("DSTBGTKEY"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.DSTBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.DSTBGTKEY = 1;
					_transferTransactionBaseData.SetNotNull("DSTBGTKEY");
				}

				result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Resources.IBudgetNumberBase) childComponent).BudgetNumberKey = _transferTransactionBaseData.DSTBGTKEY;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase) childComponent).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _transferTransactionBaseData.DSTBGTKEY);
				}
					

					return (Welririx.Resources.IBudgetNumber) childComponent;
			}
			set {
				if (CanAutoLoad("DSTBGTKEY"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.DSTBGTKEY != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.DSTBGTKEY != value.BudgetNumberKey)
				{
					_transferTransactionBaseData.SetDirty("DSTBGTKEY");
					isChanged= true;
				}

				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_transferTransactionBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_transferTransactionBaseData.DSTBGTKEY = value.BudgetNumberKey;
				}
				_transferTransactionBaseData.SetNotNull("DSTBGTKEY");

				if (isChanged)
					InternalOnPropertyChanged("DSTBGTKEY", _transferTransactionBaseData.DSTBGTKEY);

			}
		}		

		public virtual IStockInformation DestinationStockedPart {
			get { 
				if (CanAutoLoad("DSTSTKKEY"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.DSTSTKKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.DSTSTKKEY = 1;
					_transferTransactionBaseData.SetNotNull("DSTSTKKEY");
				}

				result = GetChild("Welririx.Inventory.StockInformation", "DestinationStockedPart", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Inventory.IStockInformationBase) childComponent).StockInformationKey = _transferTransactionBaseData.DSTSTKKEY;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.DSTSTKKEY = ((Welririx.Inventory.IStockInformationBase) childComponent).StockInformationKey;
					InternalOnPropertyChanged("DSTSTKKEY", _transferTransactionBaseData.DSTSTKKEY);
				}
					

					return (Welririx.Inventory.IStockInformation) childComponent;
			}
			set {
				if (CanAutoLoad("DSTSTKKEY"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.DSTSTKKEY != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.DSTSTKKEY != value.StockInformationKey)
				{
					_transferTransactionBaseData.SetDirty("DSTSTKKEY");
					isChanged= true;
				}

				if (value == null || value.StockInformationKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockInformation", "DestinationStockedPart");
					_transferTransactionBaseData.DSTSTKKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockInformation", "DestinationStockedPart", value);
					_transferTransactionBaseData.DSTSTKKEY = value.StockInformationKey;
				}
				_transferTransactionBaseData.SetNotNull("DSTSTKKEY");

				if (isChanged)
					InternalOnPropertyChanged("DSTSTKKEY", _transferTransactionBaseData.DSTSTKKEY);

			}
		}		

		public virtual double NumberTransferred { 
			get {
				if (CanAutoLoad("PRTSTRN"))
				LoadByKey();

				return _transferTransactionBaseData.PRTSTRN;
			}
			set {
				if (CanAutoLoad("PRTSTRN"))
				LoadByKey();
				bool isChanged = false;

				// Checking to see if it has changed.
				if (_transferTransactionBaseData.PRTSTRN != value)
				{
					_transferTransactionBaseData.SetDirty("PRTSTRN");
					isChanged= true;
				}

				if (Component.IsEmptyValue(value))
				{
					_transferTransactionBaseData.SetNull("PRTSTRN");
					_transferTransactionBaseData.PRTSTRN = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_transferTransactionBaseData.SetNotNull("PRTSTRN");
					_transferTransactionBaseData.PRTSTRN = value;
				}

				// Call the events.
				if (isChanged)
					InternalOnPropertyChanged("PRTSTRN", _transferTransactionBaseData.PRTSTRN);

			}
		}		

		public virtual Welririx.Resources.IEmployee ReceivedBy {
			get { 
				if (CanAutoLoad("RECVEMP"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.RECVEMP == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_transferTransactionBaseData.RECVEMP = " ";
					_transferTransactionBaseData.SetNotNull("RECVEMP");
				}

				result = GetChild("Welririx.Resources.Employee", "ReceivedBy", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Resources.IEmployeeBase) childComponent).EmployeeID = _transferTransactionBaseData.RECVEMP;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.RECVEMP = ((Welririx.Resources.IEmployeeBase) childComponent).EmployeeID;
					InternalOnPropertyChanged("RECVEMP", _transferTransactionBaseData.RECVEMP);
				}
					

					return (Welririx.Resources.IEmployee) childComponent;
			}
			set {
				if (CanAutoLoad("RECVEMP"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.RECVEMP != Welririx.Core.Business.NullDefault.StringDefault  || value != null && _transferTransactionBaseData.RECVEMP != value.EmployeeID)
				{
					_transferTransactionBaseData.SetDirty("RECVEMP");
					isChanged= true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ReceivedBy");
					_transferTransactionBaseData.RECVEMP = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ReceivedBy", value);
					_transferTransactionBaseData.RECVEMP = value.EmployeeID;
				}
				_transferTransactionBaseData.SetNotNull("RECVEMP");

				if (isChanged)
					InternalOnPropertyChanged("RECVEMP", _transferTransactionBaseData.RECVEMP);

			}
		}		

		public virtual Welririx.Inventory.MaterialsManagement.ILineItemSingle RequisitionLineItem {
			get { 
				if (CanAutoLoad("REQLINEITEM"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.REQLINEITEM == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.REQLINEITEM = 1;
					_transferTransactionBaseData.SetNotNull("REQLINEITEM");
				}

				result = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Inventory.MaterialsManagement.ILineItemSingleBase) childComponent).LineItemSingleKey = _transferTransactionBaseData.REQLINEITEM;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.REQLINEITEM = ((Welririx.Inventory.MaterialsManagement.ILineItemSingleBase) childComponent).LineItemSingleKey;
					InternalOnPropertyChanged("REQLINEITEM", _transferTransactionBaseData.REQLINEITEM);
				}
					

					return (Welririx.Inventory.MaterialsManagement.ILineItemSingle) childComponent;
			}
			set {
				if (CanAutoLoad("REQLINEITEM"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.REQLINEITEM != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.REQLINEITEM != value.LineItemSingleKey)
				{
					_transferTransactionBaseData.SetDirty("REQLINEITEM");
					isChanged= true;
				}

				if (value == null || value.LineItemSingleKey == 0)
				{
					RemoveChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem");
					_transferTransactionBaseData.REQLINEITEM = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", value);
					_transferTransactionBaseData.REQLINEITEM = value.LineItemSingleKey;
				}
				_transferTransactionBaseData.SetNotNull("REQLINEITEM");

				if (isChanged)
					InternalOnPropertyChanged("REQLINEITEM", _transferTransactionBaseData.REQLINEITEM);

			}
		}		

		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey {
			get { 
				if (CanAutoLoad("SRCBGTKEY"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.SRCBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.SRCBGTKEY = 1;
					_transferTransactionBaseData.SetNotNull("SRCBGTKEY");
				}

				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Resources.IBudgetNumberBase) childComponent).BudgetNumberKey = _transferTransactionBaseData.SRCBGTKEY;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase) childComponent).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _transferTransactionBaseData.SRCBGTKEY);
				}
					

					return (Welririx.Resources.IBudgetNumber) childComponent;
			}
			set {
				if (CanAutoLoad("SRCBGTKEY"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.SRCBGTKEY != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.SRCBGTKEY != value.BudgetNumberKey)
				{
					_transferTransactionBaseData.SetDirty("SRCBGTKEY");
					isChanged= true;
				}

				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_transferTransactionBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_transferTransactionBaseData.SRCBGTKEY = value.BudgetNumberKey;
				}
				_transferTransactionBaseData.SetNotNull("SRCBGTKEY");

				if (isChanged)
					InternalOnPropertyChanged("SRCBGTKEY", _transferTransactionBaseData.SRCBGTKEY);

			}
		}		

		public virtual int TransactionNumber {
			get {
				return _transferTransactionBaseData.TRNNO;
			}
			set {
				bool isChanged = false;
				bool isPrimaryKeyValueChanged = false;

				// Checking to see if it has changed.
				if (_transferTransactionBaseData.TRNNO != value)
				{
					_transferTransactionBaseData.SetDirty("TRNNO");
					isPrimaryKeyValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChanged= true;
				}

				if (Component.IsEmptyValue(value))
				{
					_transferTransactionBaseData.SetNull("TRNNO");
					_transferTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_transferTransactionBaseData.SetNotNull("TRNNO");
					_transferTransactionBaseData.TRNNO = value;
				}

				if (isChanged)
					NotifyParent();

				if (isPrimaryKeyValueChanged)
					InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);

			}
		}		

		public virtual ITransactionListing TransactionNumber_Reference {
			get { 
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.TRNNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_transferTransactionBaseData.TRNNO = 1;
					_transferTransactionBaseData.SetNotNull("TRNNO");
				}

				result = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Inventory.ITransactionListingBase) childComponent).TransactionNumber = _transferTransactionBaseData.TRNNO;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListingBase) childComponent).TransactionNumber;
					InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);
				}
					

					return (Welririx.Inventory.ITransactionListing) childComponent;
			}
			set {
				bool isChanged = false;
				bool isPrimaryKeyValueChanged = false;

				if (value == null && _transferTransactionBaseData.TRNNO != Welririx.Core.Business.NullDefault.IntDefault  || value != null && _transferTransactionBaseData.TRNNO != value.TransactionNumber)
				{
					_transferTransactionBaseData.SetDirty("TRNNO");
					isPrimaryKeyValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChanged= true;
				}

				if (value == null || value.TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
					_transferTransactionBaseData.TRNNO = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
					_transferTransactionBaseData.TRNNO = value.TransactionNumber;
				}
				_transferTransactionBaseData.SetNotNull("TRNNO");

				if (isChanged)
					NotifyParent();

				if (isPrimaryKeyValueChanged)
					InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);

			}
		}		

		public virtual IPartTransReason TransferReason {
			get { 
				if (CanAutoLoad("TRNREAS"))
				LoadByKey();

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;

				if (_transferTransactionBaseData.TRNREAS == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_transferTransactionBaseData.TRNREAS = " ";
					_transferTransactionBaseData.SetNotNull("TRNREAS");
				}

				result = GetChild("Welririx.Inventory.PartTransReason", "TransferReason", out childComponent, true);
				if(result[0].Code == Result.FIND_COMPONENT_NOT_FOUND)
				{
					((Welririx.Inventory.IPartTransReason) childComponent).Code = _transferTransactionBaseData.TRNREAS;
				}
				else
					if (childComponent != null)
				{
					_transferTransactionBaseData.TRNREAS = ((Welririx.Inventory.IPartTransReason) childComponent).Code;
					InternalOnPropertyChanged("TRNREAS", _transferTransactionBaseData.TRNREAS);
				}
					

					return (Welririx.Inventory.IPartTransReason) childComponent;
			}
			set {
				if (CanAutoLoad("TRNREAS"))
				LoadByKey();
				bool isChanged = false;

				if (value == null && _transferTransactionBaseData.TRNREAS != Welririx.Core.Business.NullDefault.StringDefault  || value != null && _transferTransactionBaseData.TRNREAS != value.Code)
				{
					_transferTransactionBaseData.SetDirty("TRNREAS");
					isChanged= true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Inventory.PartTransReason", "TransferReason");
					_transferTransactionBaseData.TRNREAS = " ";
				}
				else
				{
					SetChild("Welririx.Inventory.PartTransReason", "TransferReason", value);
					_transferTransactionBaseData.TRNREAS = value.Code;
				}
				_transferTransactionBaseData.SetNotNull("TRNREAS");

				if (isChanged)
					InternalOnPropertyChanged("TRNREAS", _transferTransactionBaseData.TRNREAS);

			}
		}		

		// System License
		public override string SystemLicense {
			get {
				return "Inventory Control";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AllowReadButProtectAgainstUpdates)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _transferTransactionBaseData;
			}
		}	

		protected override Result CheckAllRequired()
		{
			Result resultSuccess = Result.Success;

			resultSuccess = base.CheckAllRequired();

			return resultSuccess;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (DestinationArea != null)
			{
				
				tempResult = DestinationArea.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "DestinationArea"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("DSTAREAKEY") && !DestinationArea.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) DestinationArea).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "DestinationArea"));
				}
				else
					DestinationArea = DestinationArea;
			}

			if (DestinationBudgetKey != null)
			{
				
				tempResult = DestinationBudgetKey.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "DestinationBudgetKey"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("DSTBGTKEY") && !DestinationBudgetKey.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) DestinationBudgetKey).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "DestinationBudgetKey"));
				}
				else
					DestinationBudgetKey = DestinationBudgetKey;
			}

			if (DestinationStockedPart != null)
			{
				
				tempResult = DestinationStockedPart.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "DestinationStockedPart"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("DSTSTKKEY") && !DestinationStockedPart.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) DestinationStockedPart).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "DestinationStockedPart"));
				}
				else
					DestinationStockedPart = DestinationStockedPart;
			}

			if (ReceivedBy != null)
			{
				
				tempResult = ReceivedBy.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "ReceivedBy"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("RECVEMP") && !ReceivedBy.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) ReceivedBy).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "ReceivedBy"));
				}
				else
					ReceivedBy = ReceivedBy;
			}

			if (RequisitionLineItem != null)
			{
				
				tempResult = RequisitionLineItem.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "RequisitionLineItem"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("REQLINEITEM") && !RequisitionLineItem.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) RequisitionLineItem).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "RequisitionLineItem"));
				}
				else
					RequisitionLineItem = RequisitionLineItem;
			}

			if (SourceBudgetKey != null)
			{
				
				tempResult = SourceBudgetKey.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "SourceBudgetKey"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("SRCBGTKEY") && !SourceBudgetKey.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) SourceBudgetKey).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "SourceBudgetKey"));
				}
				else
					SourceBudgetKey = SourceBudgetKey;
			}

			if (TransactionNumber_Reference != null)
			{
				
				tempResult = TransactionNumber_Reference.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "TransactionNumber_Reference"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("TRNNO") && !TransactionNumber_Reference.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) TransactionNumber_Reference).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "TransactionNumber_Reference"));
				}
				else
					TransactionNumber_Reference = TransactionNumber_Reference;
			}

			if (TransferReason != null)
			{
				
				tempResult = TransferReason.CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					result = result.Add(new Result(Result.CHILD_COMPONENT_INCORRECT, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidRecord"), "TransferReason"));
					result = result.Add(tempResult);
				}
				else if (IsDirty("TRNREAS") && !TransferReason.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) TransferReason).IsLoaded)
				{
					result = result.Add(new Result(Result.LOOKUP_NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorNotEffective"), "TransferReason"));
				}
				else
					TransferReason = TransferReason;
			}

			return result;
		}

		public override object GetDataValue(string name) {
			object value = null;


			switch (name.ToUpper()) {
					case ("ADDBY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.ADDBY;
						break;
					case ("ADDDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.ADDDTTM;
						break;
					case ("COMMENTS"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.COMMENTS;
						break;
					case ("COMMENTS_SEARCH"):
						value = _transferTransactionBaseData.COMMENTS_SEARCH;
						break;
					case ("DSTAREAKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.DSTAREAKEY;
						break;
					case ("DSTBGTKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.DSTBGTKEY;
						break;
					case ("DSTBGTNO"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.DSTBGTNO;
						break;
					case ("DSTSTKKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.DSTSTKKEY;
						break;
					case ("MODBY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.MODBY;
						break;
					case ("MODDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.MODDTTM;
						break;
					case ("PRTSTRN"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.PRTSTRN;
						break;
					case ("RECVEMP"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.RECVEMP;
						break;
					case ("REQLINEITEM"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.REQLINEITEM;
						break;
					case ("SRCBGTKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.SRCBGTKEY;
						break;
					case ("SRCBGTNO"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.SRCBGTNO;
						break;
					case ("STKAREAKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.STKAREAKEY;
						break;
					case ("STKKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.STKKEY;
						break;
					case ("TRNDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.TRNDTTM;
						break;
					case ("TRNEMP"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.TRNEMP;
						break;
					case ("TRNNO"):
						value = _transferTransactionBaseData.TRNNO;
						break;
					case ("TRNQTY"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.TRNQTY;
						break;
					case ("TRNREAS"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.TRNREAS;
						break;
					case ("UNITCST"):
						if (CanAutoLoad(name))
						LoadByKey();

						value = _transferTransactionBaseData.UNITCST;
						break;
					default:
						value = base.GetDataValue(name);
						break;
				}

			return value;
		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			// Table: PRTTRNT.

			// Relation: FK_PRTTRNT_DSTAREAKEY to PRTAREA.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_DSTAREAKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_DSTAREAKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_DSTAREAKEY1.Name = "FK_PRTTRNT_DSTAREAKEY";
				FK_PRTTRNT_DSTAREAKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_DSTAREAKEY1.FromKey = "DSTAREAKEY";
				FK_PRTTRNT_DSTAREAKEY1.ToProdFamAndTable = "Inventory.PRTAREA";
				FK_PRTTRNT_DSTAREAKEY1.ToKey = "STKAREAKEY";
				FK_PRTTRNT_DSTAREAKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_DSTAREAKEY1", FK_PRTTRNT_DSTAREAKEY1);

			}

			// Relation: FK_PRTTRNT_DSTBGTKEY to BUDGETNUMBER.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_DSTBGTKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_DSTBGTKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_DSTBGTKEY1.Name = "FK_PRTTRNT_DSTBGTKEY";
				FK_PRTTRNT_DSTBGTKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_DSTBGTKEY1.FromKey = "DSTBGTKEY";
				FK_PRTTRNT_DSTBGTKEY1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				FK_PRTTRNT_DSTBGTKEY1.ToKey = "BUDGETNUMBERKEY";
				FK_PRTTRNT_DSTBGTKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_DSTBGTKEY1", FK_PRTTRNT_DSTBGTKEY1);

			}

			// Relation: FK_PRTTRNT_DSTSTKKEY to PRTSTK.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_DSTSTKKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_DSTSTKKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_DSTSTKKEY1.Name = "FK_PRTTRNT_DSTSTKKEY";
				FK_PRTTRNT_DSTSTKKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_DSTSTKKEY1.FromKey = "DSTSTKKEY";
				FK_PRTTRNT_DSTSTKKEY1.ToProdFamAndTable = "Inventory.PRTSTK";
				FK_PRTTRNT_DSTSTKKEY1.ToKey = "STKKEY";
				FK_PRTTRNT_DSTSTKKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_DSTSTKKEY1", FK_PRTTRNT_DSTSTKKEY1);

			}

			// Relation: FK_PRTTRNT_RECVEMP to EMPLOYEE.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_RECVEMP1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_RECVEMP1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_RECVEMP1.Name = "FK_PRTTRNT_RECVEMP";
				FK_PRTTRNT_RECVEMP1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_RECVEMP1.FromKey = "RECVEMP";
				FK_PRTTRNT_RECVEMP1.ToProdFamAndTable = "Resources.EMPLOYEE";
				FK_PRTTRNT_RECVEMP1.ToKey = "EMPID";
				FK_PRTTRNT_RECVEMP1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_RECVEMP1", FK_PRTTRNT_RECVEMP1);

			}

			// Relation: FK_PRTTRNT_REQLINEITEM to LINEITEMSINGLE.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_REQLINEITEM1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_REQLINEITEM1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_REQLINEITEM1.Name = "FK_PRTTRNT_REQLINEITEM";
				FK_PRTTRNT_REQLINEITEM1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_REQLINEITEM1.FromKey = "REQLINEITEM";
				FK_PRTTRNT_REQLINEITEM1.ToProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				FK_PRTTRNT_REQLINEITEM1.ToKey = "LINEITEMSINGLEKEY";
				FK_PRTTRNT_REQLINEITEM1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_REQLINEITEM1", FK_PRTTRNT_REQLINEITEM1);

			}

			// Relation: FK_PRTTRNT_SRCBGTKEY to BUDGETNUMBER.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_SRCBGTKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_SRCBGTKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_SRCBGTKEY1.Name = "FK_PRTTRNT_SRCBGTKEY";
				FK_PRTTRNT_SRCBGTKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_SRCBGTKEY1.FromKey = "SRCBGTKEY";
				FK_PRTTRNT_SRCBGTKEY1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				FK_PRTTRNT_SRCBGTKEY1.ToKey = "BUDGETNUMBERKEY";
				FK_PRTTRNT_SRCBGTKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_SRCBGTKEY1", FK_PRTTRNT_SRCBGTKEY1);

			}

			// Relation: FK_PRTTRNT_STKAREAKEY to PRTAREA.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_STKAREAKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_STKAREAKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_STKAREAKEY1.Name = "FK_PRTTRNT_STKAREAKEY";
				FK_PRTTRNT_STKAREAKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_STKAREAKEY1.FromKey = "STKAREAKEY";
				FK_PRTTRNT_STKAREAKEY1.ToProdFamAndTable = "Inventory.PRTAREA";
				FK_PRTTRNT_STKAREAKEY1.ToKey = "STKAREAKEY";
				FK_PRTTRNT_STKAREAKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_STKAREAKEY1", FK_PRTTRNT_STKAREAKEY1);

			}

			// Relation: FK_PRTTRNT_STKKEY to PRTSTK.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_STKKEY1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_STKKEY1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_STKKEY1.Name = "FK_PRTTRNT_STKKEY";
				FK_PRTTRNT_STKKEY1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_STKKEY1.FromKey = "STKKEY";
				FK_PRTTRNT_STKKEY1.ToProdFamAndTable = "Inventory.PRTSTK";
				FK_PRTTRNT_STKKEY1.ToKey = "STKKEY";
				FK_PRTTRNT_STKKEY1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_STKKEY1", FK_PRTTRNT_STKKEY1);

			}

			// Relation: FK_PRTTRNT_TRNEMP to EMPLOYEE.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_TRNEMP1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_TRNEMP1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_TRNEMP1.Name = "FK_PRTTRNT_TRNEMP";
				FK_PRTTRNT_TRNEMP1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_TRNEMP1.FromKey = "TRNEMP";
				FK_PRTTRNT_TRNEMP1.ToProdFamAndTable = "Resources.EMPLOYEE";
				FK_PRTTRNT_TRNEMP1.ToKey = "EMPID";
				FK_PRTTRNT_TRNEMP1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_TRNEMP1", FK_PRTTRNT_TRNEMP1);

			}

			// Relation: FK_PRTTRNT_TRNREAS to PRTTRREAS.
			if (!(oFKRelationships.ContainsKey("FK_PRTTRNT_TRNREAS1")))
			{
				Welririx.Core.Data.CRelation FK_PRTTRNT_TRNREAS1 = new Welririx.Core.Data.CRelation();
				
				FK_PRTTRNT_TRNREAS1.Name = "FK_PRTTRNT_TRNREAS";
				FK_PRTTRNT_TRNREAS1.FromProdFamAndTable = "Inventory.PRTTRNT";
				FK_PRTTRNT_TRNREAS1.FromKey = "TRNREAS";
				FK_PRTTRNT_TRNREAS1.ToProdFamAndTable = "Inventory.PRTTRREAS";
				FK_PRTTRNT_TRNREAS1.ToKey = "CODE";
				FK_PRTTRNT_TRNREAS1.CommonID = "TransferTransactions";

				oFKRelationships.Add("FK_PRTTRNT_TRNREAS1", FK_PRTTRNT_TRNREAS1);

			}

			return result;
		}
		
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
					oTable = new Welririx.Core.Data.SchemaTable();
					oTable.Name = "PRTTRNT";
					oTable.Owner = "Inventory";
					oTable.CommonID = "TransferTransaction";
		oTable.ProductFamily = "Inventory";
		oTable.HasNullRec = true;
		oTable.Moniker = "Welririx.Inventory.TransferTransaction";
		oTable.TableType = Core.Data.TableType.DataTable;

	// Define Table Schema columns.
		{
					Welririx.Core.Data.SchemaColumn SchemaColumn_ADDBY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_ADDBY.Name = "ADDBY";
					SchemaColumn_ADDBY.CommonID = "AddedBy";
					SchemaColumn_ADDBY.DataType = "V";
	SchemaColumn_ADDBY.ParentObject = oTable;
					SchemaColumn_ADDBY.Length = 30;
					SchemaColumn_ADDBY.UseSearchOrder = 0;
					SchemaColumn_ADDBY.ShowSearchOrder = (short) 0;
					SchemaColumn_ADDBY.DefaultValue = "";
					SchemaColumn_ADDBY.HasCheckConstraint = false;

					oTable.Columns.Add("ADDBY", SchemaColumn_ADDBY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_ADDDTTM = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_ADDDTTM.Name = "ADDDTTM";
					SchemaColumn_ADDDTTM.CommonID = "AddedDateTime";
					SchemaColumn_ADDDTTM.DataType = "T";
	SchemaColumn_ADDDTTM.ParentObject = oTable;
					SchemaColumn_ADDDTTM.Length = 0;
					SchemaColumn_ADDDTTM.UseSearchOrder = 0;
					SchemaColumn_ADDDTTM.ShowSearchOrder = (short) 0;
					SchemaColumn_ADDDTTM.DefaultValue = "GETDATE()";
					SchemaColumn_ADDDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("ADDDTTM", SchemaColumn_ADDDTTM);

					Welririx.Core.Data.SchemaColumn SchemaColumn_COMMENTS = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_COMMENTS.Name = "COMMENTS";
					SchemaColumn_COMMENTS.CommonID = "Comments";
					SchemaColumn_COMMENTS.DataType = "L";
	SchemaColumn_COMMENTS.ParentObject = oTable;
					SchemaColumn_COMMENTS.Length = 0;
					SchemaColumn_COMMENTS.UseSearchOrder = 0;
					SchemaColumn_COMMENTS.ShowSearchOrder = (short) 0;
					SchemaColumn_COMMENTS.DefaultValue = "";
					SchemaColumn_COMMENTS.HasCheckConstraint = false;

					oTable.Columns.Add("COMMENTS", SchemaColumn_COMMENTS);

					Welririx.Core.Data.SchemaColumn SchemaColumn_COMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
					SchemaColumn_COMMENTS_SEARCH.CommonID = "";
					SchemaColumn_COMMENTS_SEARCH.DataType = "V";
	SchemaColumn_COMMENTS_SEARCH.ParentObject = oTable;
					SchemaColumn_COMMENTS_SEARCH.Length = 2000;
					SchemaColumn_COMMENTS_SEARCH.UseSearchOrder = 0;
					SchemaColumn_COMMENTS_SEARCH.ShowSearchOrder = (short) 0;
					SchemaColumn_COMMENTS_SEARCH.DefaultValue = "";
					SchemaColumn_COMMENTS_SEARCH.HasCheckConstraint = false;

					oTable.Columns.Add("COMMENTS_SEARCH", SchemaColumn_COMMENTS_SEARCH);

					Welririx.Core.Data.SchemaColumn SchemaColumn_DSTAREAKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_DSTAREAKEY.Name = "DSTAREAKEY";
					SchemaColumn_DSTAREAKEY.CommonID = "DestinationArea";
					SchemaColumn_DSTAREAKEY.DataType = "I";
	SchemaColumn_DSTAREAKEY.ParentObject = oTable;
					SchemaColumn_DSTAREAKEY.Length = 0;
					SchemaColumn_DSTAREAKEY.UseSearchOrder = 0;
					SchemaColumn_DSTAREAKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_DSTAREAKEY.DefaultValue = "1";
					SchemaColumn_DSTAREAKEY.HasCheckConstraint = false;
					SchemaColumn_DSTAREAKEY.FKey = "Inventory.PRTAREA";
					SchemaColumn_DSTAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
					SchemaColumn_DSTAREAKEY.FKeyColName = "STKAREAKEY";

					oTable.Columns.Add("DSTAREAKEY", SchemaColumn_DSTAREAKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_DSTBGTKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_DSTBGTKEY.Name = "DSTBGTKEY";
					SchemaColumn_DSTBGTKEY.CommonID = "DestinationBudgetKey";
					SchemaColumn_DSTBGTKEY.DataType = "I";
	SchemaColumn_DSTBGTKEY.ParentObject = oTable;
					SchemaColumn_DSTBGTKEY.Length = 0;
					SchemaColumn_DSTBGTKEY.UseSearchOrder = 0;
					SchemaColumn_DSTBGTKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_DSTBGTKEY.DefaultValue = "1";
					SchemaColumn_DSTBGTKEY.HasCheckConstraint = false;
					SchemaColumn_DSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
					SchemaColumn_DSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
					SchemaColumn_DSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";

					oTable.Columns.Add("DSTBGTKEY", SchemaColumn_DSTBGTKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_DSTBGTNO = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_DSTBGTNO.Name = "DSTBGTNO";
					SchemaColumn_DSTBGTNO.CommonID = "DestinationBudgetNumber";
					SchemaColumn_DSTBGTNO.DataType = "V";
	SchemaColumn_DSTBGTNO.ParentObject = oTable;
					SchemaColumn_DSTBGTNO.Length = 24;
					SchemaColumn_DSTBGTNO.UseSearchOrder = 0;
					SchemaColumn_DSTBGTNO.ShowSearchOrder = (short) 0;
					SchemaColumn_DSTBGTNO.DefaultValue = "";
					SchemaColumn_DSTBGTNO.HasCheckConstraint = false;

					oTable.Columns.Add("DSTBGTNO", SchemaColumn_DSTBGTNO);

					Welririx.Core.Data.SchemaColumn SchemaColumn_DSTSTKKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_DSTSTKKEY.Name = "DSTSTKKEY";
					SchemaColumn_DSTSTKKEY.CommonID = "DestinationStockedPart";
					SchemaColumn_DSTSTKKEY.DataType = "I";
	SchemaColumn_DSTSTKKEY.ParentObject = oTable;
					SchemaColumn_DSTSTKKEY.Length = 0;
					SchemaColumn_DSTSTKKEY.UseSearchOrder = 0;
					SchemaColumn_DSTSTKKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_DSTSTKKEY.DefaultValue = "1";
					SchemaColumn_DSTSTKKEY.HasCheckConstraint = false;
					SchemaColumn_DSTSTKKEY.FKey = "Inventory.PRTSTK";
					SchemaColumn_DSTSTKKEY.FKeyAsCommonID = "Inventory.StockInformation";
					SchemaColumn_DSTSTKKEY.FKeyColName = "STKKEY";

					oTable.Columns.Add("DSTSTKKEY", SchemaColumn_DSTSTKKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_MODBY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_MODBY.Name = "MODBY";
					SchemaColumn_MODBY.CommonID = "LastModifiedBy";
					SchemaColumn_MODBY.DataType = "V";
	SchemaColumn_MODBY.ParentObject = oTable;
					SchemaColumn_MODBY.Length = 30;
					SchemaColumn_MODBY.UseSearchOrder = 0;
					SchemaColumn_MODBY.ShowSearchOrder = (short) 0;
					SchemaColumn_MODBY.DefaultValue = "";
					SchemaColumn_MODBY.HasCheckConstraint = false;

					oTable.Columns.Add("MODBY", SchemaColumn_MODBY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_MODDTTM = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_MODDTTM.Name = "MODDTTM";
					SchemaColumn_MODDTTM.CommonID = "LastModifiedDateTime";
					SchemaColumn_MODDTTM.DataType = "T";
	SchemaColumn_MODDTTM.ParentObject = oTable;
					SchemaColumn_MODDTTM.Length = 0;
					SchemaColumn_MODDTTM.UseSearchOrder = 0;
					SchemaColumn_MODDTTM.ShowSearchOrder = (short) 0;
					SchemaColumn_MODDTTM.DefaultValue = "";
					SchemaColumn_MODDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("MODDTTM", SchemaColumn_MODDTTM);

					Welririx.Core.Data.SchemaColumn SchemaColumn_PRTSTRN = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_PRTSTRN.Name = "PRTSTRN";
					SchemaColumn_PRTSTRN.CommonID = "NumberTransferred";
					SchemaColumn_PRTSTRN.DataType = "F";
	SchemaColumn_PRTSTRN.ParentObject = oTable;
					SchemaColumn_PRTSTRN.Length = 0;
					SchemaColumn_PRTSTRN.UseSearchOrder = 0;
					SchemaColumn_PRTSTRN.ShowSearchOrder = (short) 0;
					SchemaColumn_PRTSTRN.DefaultValue = "";
					SchemaColumn_PRTSTRN.HasCheckConstraint = false;

					oTable.Columns.Add("PRTSTRN", SchemaColumn_PRTSTRN);

					Welririx.Core.Data.SchemaColumn SchemaColumn_TRNQTY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_TRNQTY.Name = "TRNQTY";
					SchemaColumn_TRNQTY.CommonID = "Quantity";
					SchemaColumn_TRNQTY.DataType = "F";
	SchemaColumn_TRNQTY.ParentObject = oTable;
					SchemaColumn_TRNQTY.Length = 0;
					SchemaColumn_TRNQTY.UseSearchOrder = 0;
					SchemaColumn_TRNQTY.ShowSearchOrder = (short) 0;
					SchemaColumn_TRNQTY.DefaultValue = "";
					SchemaColumn_TRNQTY.HasCheckConstraint = false;

					oTable.Columns.Add("TRNQTY", SchemaColumn_TRNQTY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_RECVEMP = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_RECVEMP.Name = "RECVEMP";
					SchemaColumn_RECVEMP.CommonID = "ReceivedBy";
					SchemaColumn_RECVEMP.DataType = "V";
	SchemaColumn_RECVEMP.ParentObject = oTable;
					SchemaColumn_RECVEMP.Length = 12;
					SchemaColumn_RECVEMP.UseSearchOrder = 0;
					SchemaColumn_RECVEMP.ShowSearchOrder = (short) 0;
					SchemaColumn_RECVEMP.DefaultValue = " ";
					SchemaColumn_RECVEMP.HasCheckConstraint = false;
					SchemaColumn_RECVEMP.FKey = "Resources.EMPLOYEE";
					SchemaColumn_RECVEMP.FKeyAsCommonID = "Resources.Employee";
					SchemaColumn_RECVEMP.FKeyColName = "EMPID";

					oTable.Columns.Add("RECVEMP", SchemaColumn_RECVEMP);

					Welririx.Core.Data.SchemaColumn SchemaColumn_REQLINEITEM = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_REQLINEITEM.Name = "REQLINEITEM";
					SchemaColumn_REQLINEITEM.CommonID = "RequisitionLineItem";
					SchemaColumn_REQLINEITEM.DataType = "I";
	SchemaColumn_REQLINEITEM.ParentObject = oTable;
					SchemaColumn_REQLINEITEM.Length = 0;
					SchemaColumn_REQLINEITEM.UseSearchOrder = 0;
					SchemaColumn_REQLINEITEM.ShowSearchOrder = (short) 0;
					SchemaColumn_REQLINEITEM.DefaultValue = "1";
					SchemaColumn_REQLINEITEM.HasCheckConstraint = false;
					SchemaColumn_REQLINEITEM.FKey = "Inventory.MaterialsManagement.LINEITEMSINGLE";
					SchemaColumn_REQLINEITEM.FKeyAsCommonID = "Inventory.MaterialsManagement.LineItemSingle";
					SchemaColumn_REQLINEITEM.FKeyColName = "LINEITEMSINGLEKEY";

					oTable.Columns.Add("REQLINEITEM", SchemaColumn_REQLINEITEM);

					Welririx.Core.Data.SchemaColumn SchemaColumn_SRCBGTKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_SRCBGTKEY.Name = "SRCBGTKEY";
					SchemaColumn_SRCBGTKEY.CommonID = "SourceBudgetKey";
					SchemaColumn_SRCBGTKEY.DataType = "I";
	SchemaColumn_SRCBGTKEY.ParentObject = oTable;
					SchemaColumn_SRCBGTKEY.Length = 0;
					SchemaColumn_SRCBGTKEY.UseSearchOrder = 0;
					SchemaColumn_SRCBGTKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_SRCBGTKEY.DefaultValue = "1";
					SchemaColumn_SRCBGTKEY.HasCheckConstraint = false;
					SchemaColumn_SRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
					SchemaColumn_SRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
					SchemaColumn_SRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";

					oTable.Columns.Add("SRCBGTKEY", SchemaColumn_SRCBGTKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_SRCBGTNO = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_SRCBGTNO.Name = "SRCBGTNO";
					SchemaColumn_SRCBGTNO.CommonID = "SourceBudgetNumber";
					SchemaColumn_SRCBGTNO.DataType = "V";
	SchemaColumn_SRCBGTNO.ParentObject = oTable;
					SchemaColumn_SRCBGTNO.Length = 24;
					SchemaColumn_SRCBGTNO.UseSearchOrder = 0;
					SchemaColumn_SRCBGTNO.ShowSearchOrder = (short) 0;
					SchemaColumn_SRCBGTNO.DefaultValue = "";
					SchemaColumn_SRCBGTNO.HasCheckConstraint = false;

					oTable.Columns.Add("SRCBGTNO", SchemaColumn_SRCBGTNO);

					Welririx.Core.Data.SchemaColumn SchemaColumn_STKAREAKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_STKAREAKEY.Name = "STKAREAKEY";
					SchemaColumn_STKAREAKEY.CommonID = "StockArea";
					SchemaColumn_STKAREAKEY.DataType = "I";
	SchemaColumn_STKAREAKEY.ParentObject = oTable;
					SchemaColumn_STKAREAKEY.Length = 0;
					SchemaColumn_STKAREAKEY.UseSearchOrder = 0;
					SchemaColumn_STKAREAKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_STKAREAKEY.DefaultValue = "1";
					SchemaColumn_STKAREAKEY.HasCheckConstraint = false;
					SchemaColumn_STKAREAKEY.FKey = "Inventory.PRTAREA";
					SchemaColumn_STKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
					SchemaColumn_STKAREAKEY.FKeyColName = "STKAREAKEY";

					oTable.Columns.Add("STKAREAKEY", SchemaColumn_STKAREAKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_STKKEY = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_STKKEY.Name = "STKKEY";
					SchemaColumn_STKKEY.CommonID = "StockInformation";
					SchemaColumn_STKKEY.DataType = "I";
	SchemaColumn_STKKEY.ParentObject = oTable;
					SchemaColumn_STKKEY.Length = 0;
					SchemaColumn_STKKEY.UseSearchOrder = 0;
					SchemaColumn_STKKEY.ShowSearchOrder = (short) 0;
					SchemaColumn_STKKEY.DefaultValue = "1";
					SchemaColumn_STKKEY.HasCheckConstraint = false;
					SchemaColumn_STKKEY.FKey = "Inventory.PRTSTK";
					SchemaColumn_STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
					SchemaColumn_STKKEY.FKeyColName = "STKKEY";

					oTable.Columns.Add("STKKEY", SchemaColumn_STKKEY);

					Welririx.Core.Data.SchemaColumn SchemaColumn_TRNEMP = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_TRNEMP.Name = "TRNEMP";
					SchemaColumn_TRNEMP.CommonID = "TransactionBy";
					SchemaColumn_TRNEMP.DataType = "V";
	SchemaColumn_TRNEMP.ParentObject = oTable;
					SchemaColumn_TRNEMP.Length = 12;
					SchemaColumn_TRNEMP.UseSearchOrder = 0;
					SchemaColumn_TRNEMP.ShowSearchOrder = (short) 0;
					SchemaColumn_TRNEMP.DefaultValue = " ";
					SchemaColumn_TRNEMP.HasCheckConstraint = false;
					SchemaColumn_TRNEMP.FKey = "Resources.EMPLOYEE";
					SchemaColumn_TRNEMP.FKeyAsCommonID = "Resources.Employee";
					SchemaColumn_TRNEMP.FKeyColName = "EMPID";

					oTable.Columns.Add("TRNEMP", SchemaColumn_TRNEMP);

					Welririx.Core.Data.SchemaColumn SchemaColumn_TRNDTTM = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_TRNDTTM.Name = "TRNDTTM";
					SchemaColumn_TRNDTTM.CommonID = "TransactionDateTime";
					SchemaColumn_TRNDTTM.DataType = "T";
	SchemaColumn_TRNDTTM.ParentObject = oTable;
					SchemaColumn_TRNDTTM.Length = 0;
					SchemaColumn_TRNDTTM.UseSearchOrder = 0;
					SchemaColumn_TRNDTTM.ShowSearchOrder = (short) 0;
					SchemaColumn_TRNDTTM.DefaultValue = "";
					SchemaColumn_TRNDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("TRNDTTM", SchemaColumn_TRNDTTM);

					Welririx.Core.Data.SchemaColumn SchemaColumn_TRNNO = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_TRNNO.Name = "TRNNO";
					SchemaColumn_TRNNO.CommonID = "TransactionNumber";
					SchemaColumn_TRNNO.DataType = "I";
	SchemaColumn_TRNNO.ParentObject = oTable;
					SchemaColumn_TRNNO.Length = 0;
					SchemaColumn_TRNNO.UseSearchOrder = 0;
					SchemaColumn_TRNNO.ShowSearchOrder = (short) 0;
					SchemaColumn_TRNNO.DefaultValue = "";
					SchemaColumn_TRNNO.HasCheckConstraint = false;
					SchemaColumn_TRNNO.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("TRNNO");

					oTable.Columns.Add("TRNNO", SchemaColumn_TRNNO);

					Welririx.Core.Data.SchemaColumn SchemaColumn_TRNREAS = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_TRNREAS.Name = "TRNREAS";
					SchemaColumn_TRNREAS.CommonID = "TransferReason";
					SchemaColumn_TRNREAS.DataType = "V";
	SchemaColumn_TRNREAS.ParentObject = oTable;
					SchemaColumn_TRNREAS.Length = 10;
					SchemaColumn_TRNREAS.UseSearchOrder = 0;
					SchemaColumn_TRNREAS.ShowSearchOrder = (short) 0;
					SchemaColumn_TRNREAS.DefaultValue = " ";
					SchemaColumn_TRNREAS.HasCheckConstraint = false;
					SchemaColumn_TRNREAS.FKey = "Inventory.PRTTRREAS";
					SchemaColumn_TRNREAS.FKeyAsCommonID = "Inventory.PartTransReason";
					SchemaColumn_TRNREAS.FKeyColName = "CODE";

					oTable.Columns.Add("TRNREAS", SchemaColumn_TRNREAS);

					Welririx.Core.Data.SchemaColumn SchemaColumn_UNITCST = new Welririx.Core.Data.SchemaColumn();
					SchemaColumn_UNITCST.Name = "UNITCST";
					SchemaColumn_UNITCST.CommonID = "UnitCost";
					SchemaColumn_UNITCST.DataType = "C";
	SchemaColumn_UNITCST.ParentObject = oTable;
					SchemaColumn_UNITCST.Length = 0;
					SchemaColumn_UNITCST.UseSearchOrder = 0;
					SchemaColumn_UNITCST.ShowSearchOrder = (short) 0;
					SchemaColumn_UNITCST.DefaultValue = "";
					SchemaColumn_UNITCST.HasCheckConstraint = false;

					oTable.Columns.Add("UNITCST", SchemaColumn_UNITCST);

}

					m_SchemaTable = oTable;
				}

				}
			}
			
			oTable = m_SchemaTable;

			return result;

		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if (! result.IsSuccess)
			{
			return result;
			}

			result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

		public override Result SetDataValue(string name, object value) {

			Result result = Result.Success;

			switch (name.ToUpper()) {
					case ("ADDBY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.ADDBY != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("ADDBY");
							_transferTransactionBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _transferTransactionBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("ADDBY");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("ADDDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.DateTime)
						{
						
						if (_transferTransactionBaseData.ADDDTTM != (System.DateTime) value)
						{
							_transferTransactionBaseData.SetDirty("ADDDTTM");
							_transferTransactionBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _transferTransactionBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("ADDDTTM");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.DateTime", Convert.ToString(value));
						}
						break;
					case ("COMMENTS"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.COMMENTS != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("COMMENTS");
							_transferTransactionBaseData.COMMENTS = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _transferTransactionBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("COMMENTS");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("COMMENTS_SEARCH"):
						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.COMMENTS_SEARCH != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							_transferTransactionBaseData.COMMENTS_SEARCH = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _transferTransactionBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("DSTAREAKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.DSTAREAKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("DSTAREAKEY");
							_transferTransactionBaseData.DSTAREAKEY = (System.Int32) value;
							InternalOnPropertyChanged("DSTAREAKEY", _transferTransactionBaseData.DSTAREAKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("DSTAREAKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("DSTAREAKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("DSTBGTKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.DSTBGTKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("DSTBGTKEY");
							_transferTransactionBaseData.DSTBGTKEY = (System.Int32) value;
							InternalOnPropertyChanged("DSTBGTKEY", _transferTransactionBaseData.DSTBGTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("DSTBGTKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("DSTBGTNO"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.DSTBGTNO != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("DSTBGTNO");
							_transferTransactionBaseData.DSTBGTNO = (System.String) value;
							InternalOnPropertyChanged("DSTBGTNO", _transferTransactionBaseData.DSTBGTNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("DSTBGTNO");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("DSTSTKKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.DSTSTKKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("DSTSTKKEY");
							_transferTransactionBaseData.DSTSTKKEY = (System.Int32) value;
							InternalOnPropertyChanged("DSTSTKKEY", _transferTransactionBaseData.DSTSTKKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("DSTSTKKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("DSTSTKKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("MODBY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.MODBY != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("MODBY");
							_transferTransactionBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _transferTransactionBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("MODBY");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("MODDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.DateTime)
						{
						
						if (_transferTransactionBaseData.MODDTTM != (System.DateTime) value)
						{
							_transferTransactionBaseData.SetDirty("MODDTTM");
							_transferTransactionBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _transferTransactionBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("MODDTTM");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.DateTime", Convert.ToString(value));
						}
						break;
					case ("PRTSTRN"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Double)
						{
						
						if (_transferTransactionBaseData.PRTSTRN != (System.Double) value)
						{
							_transferTransactionBaseData.SetDirty("PRTSTRN");
							_transferTransactionBaseData.PRTSTRN = (System.Double) value;
							InternalOnPropertyChanged("PRTSTRN", _transferTransactionBaseData.PRTSTRN);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("PRTSTRN");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("PRTSTRN");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Double", Convert.ToString(value));
						}
						break;
					case ("RECVEMP"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.RECVEMP != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("RECVEMP");
							_transferTransactionBaseData.RECVEMP = (System.String) value;
							InternalOnPropertyChanged("RECVEMP", _transferTransactionBaseData.RECVEMP);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("RECVEMP");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("RECVEMP");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("REQLINEITEM"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.REQLINEITEM != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("REQLINEITEM");
							_transferTransactionBaseData.REQLINEITEM = (System.Int32) value;
							InternalOnPropertyChanged("REQLINEITEM", _transferTransactionBaseData.REQLINEITEM);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("REQLINEITEM");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("REQLINEITEM");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("SRCBGTKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.SRCBGTKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("SRCBGTKEY");
							_transferTransactionBaseData.SRCBGTKEY = (System.Int32) value;
							InternalOnPropertyChanged("SRCBGTKEY", _transferTransactionBaseData.SRCBGTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("SRCBGTKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("SRCBGTNO"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.SRCBGTNO != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("SRCBGTNO");
							_transferTransactionBaseData.SRCBGTNO = (System.String) value;
							InternalOnPropertyChanged("SRCBGTNO", _transferTransactionBaseData.SRCBGTNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("SRCBGTNO");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("STKAREAKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.STKAREAKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("STKAREAKEY");
							_transferTransactionBaseData.STKAREAKEY = (System.Int32) value;
							InternalOnPropertyChanged("STKAREAKEY", _transferTransactionBaseData.STKAREAKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("STKAREAKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("STKKEY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.STKKEY != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("STKKEY");
							_transferTransactionBaseData.STKKEY = (System.Int32) value;
							InternalOnPropertyChanged("STKKEY", _transferTransactionBaseData.STKKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("STKKEY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("TRNDTTM"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.DateTime)
						{
						
						if (_transferTransactionBaseData.TRNDTTM != (System.DateTime) value)
						{
							_transferTransactionBaseData.SetDirty("TRNDTTM");
							_transferTransactionBaseData.TRNDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("TRNDTTM", _transferTransactionBaseData.TRNDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("TRNDTTM");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("TRNDTTM");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.DateTime", Convert.ToString(value));
						}
						break;
					case ("TRNEMP"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.TRNEMP != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("TRNEMP");
							_transferTransactionBaseData.TRNEMP = (System.String) value;
							InternalOnPropertyChanged("TRNEMP", _transferTransactionBaseData.TRNEMP);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("TRNEMP");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("TRNNO"):
						if (value is System.Int32)
						{
						
						if (_transferTransactionBaseData.TRNNO != (System.Int32) value)
						{
							_transferTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_transferTransactionBaseData.TRNNO = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _transferTransactionBaseData.TRNNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("TRNNO");
						}

						}
						else
						{
							 try {
								  value = Convert.ToInt32(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Int32", Convert.ToString(value));
								}						}
						break;
					case ("TRNQTY"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Double)
						{
						
						if (_transferTransactionBaseData.TRNQTY != (System.Double) value)
						{
							_transferTransactionBaseData.SetDirty("TRNQTY");
							_transferTransactionBaseData.TRNQTY = (System.Double) value;
							InternalOnPropertyChanged("TRNQTY", _transferTransactionBaseData.TRNQTY);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("TRNQTY");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("TRNQTY");
						}

						}
						else
						{
							 try {
								  value = Convert.ToDouble(value);
								  result = this.SetDataValue(name,value);
								} catch (Exception) {
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Double", Convert.ToString(value));
								}						}
						break;
					case ("TRNREAS"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.String)
						{
						
						if (_transferTransactionBaseData.TRNREAS != (System.String) value)
						{
							_transferTransactionBaseData.SetDirty("TRNREAS");
							_transferTransactionBaseData.TRNREAS = (System.String) value;
							InternalOnPropertyChanged("TRNREAS", _transferTransactionBaseData.TRNREAS);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("TRNREAS");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("TRNREAS");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.String", Convert.ToString(value));
						}
						break;
					case ("UNITCST"):
						if (CanAutoLoad(name))
						LoadByKey();

						if (value is System.Decimal)
						{
						
						if (_transferTransactionBaseData.UNITCST != (System.Decimal) value)
						{
							_transferTransactionBaseData.SetDirty("UNITCST");
							_transferTransactionBaseData.UNITCST = System.Decimal.Round((System.Decimal) value, 4);
							InternalOnPropertyChanged("UNITCST", _transferTransactionBaseData.UNITCST);
						}

						if (Component.IsEmptyValue(value))
						{
							_transferTransactionBaseData.SetNull("UNITCST");
						}
						else
						{
							_transferTransactionBaseData.SetNotNull("UNITCST");
						}

						}
						else
						{
							 result = new Result(Result.PROPERTY_SET_INVALID, ResultSeverity.Fault, LoadLocalString("System.Interfaces.Welririx_Core_Business_IComponent.Component_ErrorInvalidValue"),
																							name, "System.Decimal", Convert.ToString(value));
						}
						break;
					default:
						result = base.SetDataValue(name,value);
						break;
				}

			return result;
		}

		public override void SetDefaultValues() {
			_transferTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_transferTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.DSTAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.DSTSTKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_transferTransactionBaseData.PRTSTRN = Welririx.Core.Business.NullDefault.DoubleDefault;
			_transferTransactionBaseData.RECVEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.REQLINEITEM = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.TRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_transferTransactionBaseData.TRNEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			_transferTransactionBaseData.TRNQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
			_transferTransactionBaseData.TRNREAS = Welririx.Core.Business.NullDefault.StringDefault;
			_transferTransactionBaseData.UNITCST = Welririx.Core.Business.NullDefault.DecimalDefault;

			base.SetDefaultValues();
		}
	}
}
