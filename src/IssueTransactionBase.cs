using System;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.Inventory;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Resources;
using Welririx.WorkManagement;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IIssueTransactionBase : ITransactionCore {
        double ActualIssueQuantity { get; set; }
        IBudgetNumber DestinationBudgetKey { get; set; }
        ILineItemSingle RequisitionLineItem { get; set; }
        IPartReserveTransaction ReservedTransactionNumber { get; set; }
        IBudgetNumber SourceBudgetKey { get; set; }
        int TransactionNumber { get; set; }
        IWorkOrder WorkOrder { get; set; }
    }

	/// <summary>
	///
	/// Tableinfo: Transaction table to keep track of the transactions that removes inventory items from the stockroom.
	///
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class IssueTransactionBase :
		TransactionCore,
		Welririx.Inventory.IIssueTransactionBase
	{
#region Class-Specific ComponentData Object

	/// <summary>
	///
	/// This class stores all of the class-specific data in the state of the business object.
	/// Using this inner class allows the entire inner-class object to be copied easily when persisting state.
	///
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class IssueTransactionBaseData : ComponentData<Welririx.Inventory.IssueTransactionBase.IssueTransactionBaseData>
		{
			public double ACTQTY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int DSTBGTKEY;
			public string DSTBGTNO;
			public int GRPPROJKEY;
			public int HISTKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int PCKLSTNO;
			public int PPLANKEY;
			public int PRTKEY;
			public int PRTRSVDKEY;
			public double PRTSISS;
			public int RECTRNNO;
			public string RECVEMP;
			public int REQLINEITEM;
			public int SRCBGTKEY;
			public string SRCBGTNO;
			public int SRVNO;
			public int STKAREAKEY;
			public int STKKEY;
			public DateTime TRNDTTM;
			public string TRNEMP;
			public string TRNLOC;
			public int TRNNO;
			public double TRNQTY;
			public string UI;
			public decimal UNITCST;

			public IssueTransactionBaseData()
                : base(31)
			{
			}

			/// <summary>
			///
			/// Returns the numeric index of the property given.
			///
			/// </summary>
			/// <param name="name">Property name of the column.</param>
			/// <returns>Numeric index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

                switch (name.ToUpper()) {
                    case "ACTQTY" : index = 0;
                        break;
                    case "ADDBY" : index = 1;
                        break;
                    case "ADDDTTM" : index = 2;
                        break;
                    case "COMMENTS" : index = 3;
                        break;
                    case "COMMENTS_SEARCH" : index = 4;
                        break;
                    case "DSTBGTKEY" : index = 5;
                        break;
                    case "DSTBGTNO" : index = 6;
                        break;
                    case "GRPPROJKEY" : index = 7;
                        break;
                    case "HISTKEY" : index = 8;
                        break;
                    case "MODBY" : index = 9;
                        break;
                    case "MODDTTM" : index = 10;
                        break;
                    case "PCKLSTNO" : index = 11;
                        break;
                    case "PPLANKEY" : index = 12;
                        break;
                    case "PRTKEY" : index = 13;
                        break;
                    case "PRTRSVDKEY" : index = 14;
                        break;
                    case "PRTSISS" : index = 15;
                        break;
                    case "RECTRNNO" : index = 16;
                        break;
                    case "RECVEMP" : index = 17;
                        break;
                    case "REQLINEITEM" : index = 18;
                        break;
                    case "SRCBGTKEY" : index = 19;
                        break;
                    case "SRCBGTNO" : index = 20;
                        break;
                    case "SRVNO" : index = 21;
                        break;
                    case "STKAREAKEY" : index = 22;
                        break;
                    case "STKKEY" : index = 23;
                        break;
                    case "TRNDTTM" : index = 24;
                        break;
                    case "TRNEMP" : index = 25;
                        break;
                    case "TRNLOC" : index = 26;
                        break;
                    case "TRNNO" : index = 27;
                        break;
                    case "TRNQTY" : index = 28;
                        break;
                    case "UI" : index = 29;
                        break;
                    case "UNITCST" : index = 30;
                        break;
				}
				return index;
			}



			protected override void Copy(IssueTransactionBase.IssueTransactionBaseData from, IssueTransactionBase.IssueTransactionBaseData to)
			{
				to.ACTQTY = from.ACTQTY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.GRPPROJKEY = from.GRPPROJKEY;
				to.HISTKEY = from.HISTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PCKLSTNO = from.PCKLSTNO;
				to.PPLANKEY = from.PPLANKEY;
				to.PRTKEY = from.PRTKEY;
				to.PRTRSVDKEY = from.PRTRSVDKEY;
				to.PRTSISS = from.PRTSISS;
				to.RECTRNNO = from.RECTRNNO;
				to.RECVEMP = from.RECVEMP;
				to.REQLINEITEM = from.REQLINEITEM;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.SRVNO = from.SRVNO;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKKEY = from.STKKEY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
				to.TRNLOC = from.TRNLOC;
				to.TRNNO = from.TRNNO;
				to.TRNQTY = from.TRNQTY;
				to.UI = from.UI;
				to.UNITCST = from.UNITCST;
			}
		}
#endregion

		static private object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;

		private IssueTransactionBaseData _issueTransactionBaseData = new IssueTransactionBaseData();

		/// <summary>
		///
		/// Constructor
		///
		/// </summary>
		public IssueTransactionBase():
			base()
		{
			m_sTableName = "PRTTRNI";

			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("PCKLSTNO", "PICKLSTKEY", "PRTPLST"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

			SetDefaultValues ();
		}

		/// <summary>
		///
		/// Constructor
		///
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming Context.</param>
		public IssueTransactionBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_sTableName = "PRTTRNI";

			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("PCKLSTNO", "PICKLSTKEY", "PRTPLST"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

			SetDefaultValues ();
		}


#region Datamember Properties


		public virtual double ActualIssueQuantity
		{
			get {
				if (CanAutoLoad("ACTQTY"))
					LoadByKey();

				return _issueTransactionBaseData.ACTQTY; }
			set {
				if (CanAutoLoad("ACTQTY"))
					LoadByKey();

			bool changed = false;
				if (_issueTransactionBaseData.ACTQTY != value) {
					_issueTransactionBaseData.SetDirty("ACTQTY");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_issueTransactionBaseData.SetNull("ACTQTY");
					_issueTransactionBaseData.ACTQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
				} else {
					_issueTransactionBaseData.SetNotNull("ACTQTY");
					_issueTransactionBaseData.ACTQTY = value;
				}

				if (changed)
					InternalOnPropertyChanged("ACTQTY", _issueTransactionBaseData.ACTQTY);
		}
		}

		public virtual string Comments
		{
			get {
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _issueTransactionBaseData.COMMENTS; }
			set {
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

			bool changed = false;
				if (_issueTransactionBaseData.COMMENTS != value) {
					_issueTransactionBaseData.SetDirty("COMMENTS");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_issueTransactionBaseData.SetNull("COMMENTS");
					_issueTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_issueTransactionBaseData.SetNotNull("COMMENTS");
					_issueTransactionBaseData.COMMENTS = value;
				}

				if (changed)
					InternalOnPropertyChanged("COMMENTS", _issueTransactionBaseData.COMMENTS);
		}
		}

		public virtual IBudgetNumber DestinationBudgetKey
		{
			get {
				if (CanAutoLoad("DSTBGTKEY"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.DSTBGTKEY == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.DSTBGTKEY = 1;
					_issueTransactionBaseData.SetNotNull("DSTBGTKEY");
				}

				OReturnValue = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IBudgetNumberBase) childObj).BudgetNumberKey = _issueTransactionBaseData.DSTBGTKEY;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase) childObj).BudgetNumberKey;
						InternalOnPropertyChanged("DSTBGTKEY", _issueTransactionBaseData.DSTBGTKEY);
					}
				}

			return (IBudgetNumber) childObj; }
			set {
				if (CanAutoLoad("DSTBGTKEY"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.DSTBGTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.DSTBGTKEY != ((IBudgetNumberBase) value).BudgetNumberKey)) {
					_issueTransactionBaseData.SetDirty("DSTBGTKEY");
					changed = true;
				}

				if (value == null || ((IBudgetNumberBase) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_issueTransactionBaseData.DSTBGTKEY = 1;
				} else {
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_issueTransactionBaseData.DSTBGTKEY = ((IBudgetNumberBase) value).BudgetNumberKey;
				}
				_issueTransactionBaseData.SetNotNull("DSTBGTKEY");

				if (changed)
					InternalOnPropertyChanged("DSTBGTKEY", _issueTransactionBaseData.DSTBGTKEY);
		}
		}

		public virtual IGroupProject GroupProject
		{
			get {
				if (CanAutoLoad("GRPPROJKEY"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.GRPPROJKEY == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.GRPPROJKEY = 1;
					_issueTransactionBaseData.SetNotNull("GRPPROJKEY");
				}

				OReturnValue = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IGroupProjectBase) childObj).GroupProjectKey = _issueTransactionBaseData.GRPPROJKEY;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.GRPPROJKEY = ((IGroupProjectBase) childObj).GroupProjectKey;
						InternalOnPropertyChanged("GRPPROJKEY", _issueTransactionBaseData.GRPPROJKEY);
					}
				}

			return (IGroupProject) childObj; }
			set {
				if (CanAutoLoad("GRPPROJKEY"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.GRPPROJKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.GRPPROJKEY != ((IGroupProjectBase) value).GroupProjectKey)) {
					_issueTransactionBaseData.SetDirty("GRPPROJKEY");
					changed = true;
				}

				if (value == null || ((IGroupProjectBase) value).GroupProjectKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");
					_issueTransactionBaseData.GRPPROJKEY = 1;
				} else {
					SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", value);
					_issueTransactionBaseData.GRPPROJKEY = ((IGroupProjectBase) value).GroupProjectKey;
				}
				_issueTransactionBaseData.SetNotNull("GRPPROJKEY");

				if (changed)
					InternalOnPropertyChanged("GRPPROJKEY", _issueTransactionBaseData.GRPPROJKEY);
		}
		}

		public virtual double NumberIssued
		{
			get {
				if (CanAutoLoad("PRTSISS"))
					LoadByKey();

				return _issueTransactionBaseData.PRTSISS; }
			set {
				if (CanAutoLoad("PRTSISS"))
					LoadByKey();

			bool changed = false;
				if (_issueTransactionBaseData.PRTSISS != value) {
					_issueTransactionBaseData.SetDirty("PRTSISS");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_issueTransactionBaseData.SetNull("PRTSISS");
					_issueTransactionBaseData.PRTSISS = Welririx.Core.Business.NullDefault.DoubleDefault;
				} else {
					_issueTransactionBaseData.SetNotNull("PRTSISS");
					_issueTransactionBaseData.PRTSISS = value;
				}

				if (changed)
					InternalOnPropertyChanged("PRTSISS", _issueTransactionBaseData.PRTSISS);
		}
		}

		public virtual IPickList PicklistNumber
		{
			get {
				if (CanAutoLoad("PCKLSTNO"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.PCKLSTNO == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.PCKLSTNO = 1;
					_issueTransactionBaseData.SetNotNull("PCKLSTNO");
				}

				OReturnValue = GetChild("Welririx.Inventory.PickList", "PicklistNumber", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IPickListBase) childObj).PickListKey = _issueTransactionBaseData.PCKLSTNO;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.PCKLSTNO = ((IPickListBase) childObj).PickListKey;
						InternalOnPropertyChanged("PCKLSTNO", _issueTransactionBaseData.PCKLSTNO);
					}
				}

			return (IPickList) childObj; }
			set {
				if (CanAutoLoad("PCKLSTNO"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.PCKLSTNO != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.PCKLSTNO != ((IPickListBase) value).PickListKey)) {
					_issueTransactionBaseData.SetDirty("PCKLSTNO");
					changed = true;
				}

				if (value == null || ((IPickListBase) value).PickListKey == 0)
				{
					RemoveChild("Welririx.Inventory.PickList", "PicklistNumber");
					_issueTransactionBaseData.PCKLSTNO = 1;
				} else {
					SetChild("Welririx.Inventory.PickList", "PicklistNumber", value);
					_issueTransactionBaseData.PCKLSTNO = ((IPickListBase) value).PickListKey;
				}
				_issueTransactionBaseData.SetNotNull("PCKLSTNO");

				if (changed)
					InternalOnPropertyChanged("PCKLSTNO", _issueTransactionBaseData.PCKLSTNO);
		}
		}

		public virtual int ProjectPlan
		{
			get {
				if (CanAutoLoad("PPLANKEY"))
					LoadByKey();

				return _issueTransactionBaseData.PPLANKEY; }
			set {
				if (CanAutoLoad("PPLANKEY"))
					LoadByKey();

			bool changed = false;
				if (_issueTransactionBaseData.PPLANKEY != value) {
					_issueTransactionBaseData.SetDirty("PPLANKEY");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_issueTransactionBaseData.SetNull("PPLANKEY");
					_issueTransactionBaseData.PPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_issueTransactionBaseData.SetNotNull("PPLANKEY");
					_issueTransactionBaseData.PPLANKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("PPLANKEY", _issueTransactionBaseData.PPLANKEY);
		}
		}

		public virtual IReceiptTransaction ReceiptTransactionNumber
		{
			get {
				if (CanAutoLoad("RECTRNNO"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.RECTRNNO == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.RECTRNNO = 1;
					_issueTransactionBaseData.SetNotNull("RECTRNNO");
				}

				OReturnValue = GetChild("Welririx.Inventory.ReceiptTransaction", "ReceiptTransactionNumber", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IReceiptTransactionBase) childObj).TransactionNumber = _issueTransactionBaseData.RECTRNNO;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.RECTRNNO = ((IReceiptTransactionBase) childObj).TransactionNumber;
						InternalOnPropertyChanged("RECTRNNO", _issueTransactionBaseData.RECTRNNO);
					}
				}

			return (IReceiptTransaction) childObj; }
			set {
				if (CanAutoLoad("RECTRNNO"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.RECTRNNO != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.RECTRNNO != ((IReceiptTransactionBase) value).TransactionNumber)) {
					_issueTransactionBaseData.SetDirty("RECTRNNO");
					changed = true;
				}

				if (value == null || ((IReceiptTransactionBase) value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.ReceiptTransaction", "ReceiptTransactionNumber");
					_issueTransactionBaseData.RECTRNNO = 1;
				} else {
					SetChild("Welririx.Inventory.ReceiptTransaction", "ReceiptTransactionNumber", value);
					_issueTransactionBaseData.RECTRNNO = ((IReceiptTransactionBase) value).TransactionNumber;
				}
				_issueTransactionBaseData.SetNotNull("RECTRNNO");

				if (changed)
					InternalOnPropertyChanged("RECTRNNO", _issueTransactionBaseData.RECTRNNO);
		}
		}

		public virtual IEmployee ReceivedBy
		{
			get {
				if (CanAutoLoad("RECVEMP"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.RECVEMP == Welririx.Core.Business.NullDefault.StringDefault) {
					_issueTransactionBaseData.RECVEMP = " ";
					_issueTransactionBaseData.SetNotNull("RECVEMP");
				}

				OReturnValue = GetChild("Welririx.Resources.Employee", "ReceivedBy", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IEmployeeBase) childObj).EmployeeID = _issueTransactionBaseData.RECVEMP;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.RECVEMP = ((IEmployeeBase) childObj).EmployeeID;
						InternalOnPropertyChanged("RECVEMP", _issueTransactionBaseData.RECVEMP);
					}
				}

			return (IEmployee) childObj; }
			set {
				if (CanAutoLoad("RECVEMP"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.RECVEMP != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _issueTransactionBaseData.RECVEMP != ((IEmployeeBase) value).EmployeeID)) {
					_issueTransactionBaseData.SetDirty("RECVEMP");
					changed = true;
				}

				if (value == null || ((IEmployeeBase) value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ReceivedBy");
					_issueTransactionBaseData.RECVEMP = " ";
				} else {
					SetChild("Welririx.Resources.Employee", "ReceivedBy", value);
					_issueTransactionBaseData.RECVEMP = ((IEmployeeBase) value).EmployeeID;
				}
				_issueTransactionBaseData.SetNotNull("RECVEMP");

				if (changed)
					InternalOnPropertyChanged("RECVEMP", _issueTransactionBaseData.RECVEMP);
		}
		}

		public virtual ILineItemSingle RequisitionLineItem
		{
			get {
				if (CanAutoLoad("REQLINEITEM"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.REQLINEITEM == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.REQLINEITEM = 1;
					_issueTransactionBaseData.SetNotNull("REQLINEITEM");
				}

				OReturnValue = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((ILineItemSingleBase) childObj).LineItemSingleKey = _issueTransactionBaseData.REQLINEITEM;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.REQLINEITEM = ((ILineItemSingleBase) childObj).LineItemSingleKey;
						InternalOnPropertyChanged("REQLINEITEM", _issueTransactionBaseData.REQLINEITEM);
					}
				}

			return (ILineItemSingle) childObj; }
			set {
				if (CanAutoLoad("REQLINEITEM"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.REQLINEITEM != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.REQLINEITEM != ((ILineItemSingleBase) value).LineItemSingleKey)) {
					_issueTransactionBaseData.SetDirty("REQLINEITEM");
					changed = true;
				}

				if (value == null || ((ILineItemSingleBase) value).LineItemSingleKey == 0)
				{
					RemoveChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem");
					_issueTransactionBaseData.REQLINEITEM = 1;
				} else {
					SetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", value);
					_issueTransactionBaseData.REQLINEITEM = ((ILineItemSingleBase) value).LineItemSingleKey;
				}
				_issueTransactionBaseData.SetNotNull("REQLINEITEM");

				if (changed)
					InternalOnPropertyChanged("REQLINEITEM", _issueTransactionBaseData.REQLINEITEM);
		}
		}

		public virtual IPartReserveTransaction ReservedTransactionNumber
		{
			get {
				if (CanAutoLoad("PRTRSVDKEY"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.PRTRSVDKEY == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.PRTRSVDKEY = 1;
					_issueTransactionBaseData.SetNotNull("PRTRSVDKEY");
				}

				OReturnValue = GetChild("Welririx.Inventory.PartReserveTransaction", "ReservedTransactionNumber", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IPartReserveTransactionBase) childObj).TransactionNumber = _issueTransactionBaseData.PRTRSVDKEY;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.PRTRSVDKEY = ((IPartReserveTransactionBase) childObj).TransactionNumber;
						InternalOnPropertyChanged("PRTRSVDKEY", _issueTransactionBaseData.PRTRSVDKEY);
					}
				}

			return (IPartReserveTransaction) childObj; }
			set {
				if (CanAutoLoad("PRTRSVDKEY"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.PRTRSVDKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.PRTRSVDKEY != ((IPartReserveTransactionBase) value).TransactionNumber)) {
					_issueTransactionBaseData.SetDirty("PRTRSVDKEY");
					changed = true;
				}

				if (value == null || ((IPartReserveTransactionBase) value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.PartReserveTransaction", "ReservedTransactionNumber");
					_issueTransactionBaseData.PRTRSVDKEY = 1;
				} else {
					SetChild("Welririx.Inventory.PartReserveTransaction", "ReservedTransactionNumber", value);
					_issueTransactionBaseData.PRTRSVDKEY = ((IPartReserveTransactionBase) value).TransactionNumber;
				}
				_issueTransactionBaseData.SetNotNull("PRTRSVDKEY");

				if (changed)
					InternalOnPropertyChanged("PRTRSVDKEY", _issueTransactionBaseData.PRTRSVDKEY);
		}
		}

		public virtual IReturnFromIssueTransactionCollection ReturnFromIssueTransaction
		{
			get {
			Welririx.Core.Business.IComponent childObj = null;
			Welririx.Core.Result OReturnValue = GetChild("Welririx.Inventory.ReturnFromIssueTransactionCollection", "ReturnFromIssueTransaction", out childObj);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IReturnFromIssueTransactionCollectionBase) childObj).FromTransactionNumber = _issueTransactionBaseData.TRNNO;
				}

			return (IReturnFromIssueTransactionCollection) childObj; }
		}

		public virtual IServiceRequest ServiceRequestNumber
		{
			get {
				if (CanAutoLoad("SRVNO"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.SRVNO == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.SRVNO = 1;
					_issueTransactionBaseData.SetNotNull("SRVNO");
				}

				OReturnValue = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IServiceRequestBase) childObj).ServiceRequestNumber = _issueTransactionBaseData.SRVNO;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.SRVNO = ((IServiceRequestBase) childObj).ServiceRequestNumber;
						InternalOnPropertyChanged("SRVNO", _issueTransactionBaseData.SRVNO);
					}
				}

			return (IServiceRequest) childObj; }
			set {
				if (CanAutoLoad("SRVNO"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.SRVNO != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.SRVNO != ((IServiceRequestBase) value).ServiceRequestNumber)) {
					_issueTransactionBaseData.SetDirty("SRVNO");
					changed = true;
				}

				if (value == null || ((IServiceRequestBase) value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber");
					_issueTransactionBaseData.SRVNO = 1;
				} else {
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", value);
					_issueTransactionBaseData.SRVNO = ((IServiceRequestBase) value).ServiceRequestNumber;
				}
				_issueTransactionBaseData.SetNotNull("SRVNO");

				if (changed)
					InternalOnPropertyChanged("SRVNO", _issueTransactionBaseData.SRVNO);
		}
		}

		public virtual IBudgetNumber SourceBudgetKey
		{
			get {
				if (CanAutoLoad("SRCBGTKEY"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.SRCBGTKEY == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.SRCBGTKEY = 1;
					_issueTransactionBaseData.SetNotNull("SRCBGTKEY");
				}

				OReturnValue = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IBudgetNumberBase) childObj).BudgetNumberKey = _issueTransactionBaseData.SRCBGTKEY;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase) childObj).BudgetNumberKey;
						InternalOnPropertyChanged("SRCBGTKEY", _issueTransactionBaseData.SRCBGTKEY);
					}
				}

			return (IBudgetNumber) childObj; }
			set {
				if (CanAutoLoad("SRCBGTKEY"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.SRCBGTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.SRCBGTKEY != ((IBudgetNumberBase) value).BudgetNumberKey)) {
					_issueTransactionBaseData.SetDirty("SRCBGTKEY");
					changed = true;
				}

				if (value == null || ((IBudgetNumberBase) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_issueTransactionBaseData.SRCBGTKEY = 1;
				} else {
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_issueTransactionBaseData.SRCBGTKEY = ((IBudgetNumberBase) value).BudgetNumberKey;
				}
				_issueTransactionBaseData.SetNotNull("SRCBGTKEY");

				if (changed)
					InternalOnPropertyChanged("SRCBGTKEY", _issueTransactionBaseData.SRCBGTKEY);
		}
		}

		public virtual int TransactionNumber
		{
			get {
				return _issueTransactionBaseData.TRNNO; }
			set {
			bool changed = false;
			bool changedKeyAvail = false;
				if (_issueTransactionBaseData.TRNNO != value) {
					_issueTransactionBaseData.SetDirty("TRNNO");
					changedKeyAvail = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_issueTransactionBaseData.SetNull("TRNNO");
					_issueTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_issueTransactionBaseData.SetNotNull("TRNNO");
					_issueTransactionBaseData.TRNNO = value;
				}

				if (changed)
					NotifyParent();

				if (changedKeyAvail)
					InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
		}
		}

		public virtual ITransactionListing TransactionNumber_Reference
		{
			get {
			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.TRNNO == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.TRNNO = 1;
					_issueTransactionBaseData.SetNotNull("TRNNO");
				}

				OReturnValue = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((ITransactionListingBase) childObj).TransactionNumber = _issueTransactionBaseData.TRNNO;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.TRNNO = ((ITransactionListingBase) childObj).TransactionNumber;
						InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
					}
				}

			return (ITransactionListing) childObj; }
			set {
			bool changed = false;
			bool changedKeyAvail = false;
				if ((value == null && _issueTransactionBaseData.TRNNO != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.TRNNO != ((ITransactionListingBase) value).TransactionNumber)) {
					_issueTransactionBaseData.SetDirty("TRNNO");
					changedKeyAvail = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (value == null || ((ITransactionListingBase) value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
					_issueTransactionBaseData.TRNNO = 1;
				} else {
					SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
					_issueTransactionBaseData.TRNNO = ((ITransactionListingBase) value).TransactionNumber;
				}
				_issueTransactionBaseData.SetNotNull("TRNNO");

				if (changed)
					NotifyParent();

				if (changedKeyAvail)
					InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
		}
		}

		public virtual IUnitOfMeasure UnitOfIssue
		{
			get {
				if (CanAutoLoad("UI"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.UI == Welririx.Core.Business.NullDefault.StringDefault) {
					_issueTransactionBaseData.UI = " ";
					_issueTransactionBaseData.SetNotNull("UI");
				}

				OReturnValue = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((Welririx.Core.Business.IComponentCode) childObj).Code = _issueTransactionBaseData.UI;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.UI = ((Welririx.Core.Business.IComponentCode) childObj).Code;
						InternalOnPropertyChanged("UI", _issueTransactionBaseData.UI);
					}
				}

			return (IUnitOfMeasure) childObj; }
			set {
				if (CanAutoLoad("UI"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.UI != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _issueTransactionBaseData.UI != ((Welririx.Core.Business.IComponentCode) value).Code)) {
					_issueTransactionBaseData.SetDirty("UI");
					changed = true;
				}

				if (value == null || ((Welririx.Core.Business.IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue");
					_issueTransactionBaseData.UI = " ";
				} else {
					SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue", value);
					_issueTransactionBaseData.UI = ((Welririx.Core.Business.IComponentCode) value).Code;
				}
				_issueTransactionBaseData.SetNotNull("UI");

				if (changed)
					InternalOnPropertyChanged("UI", _issueTransactionBaseData.UI);
		}
		}

		public virtual IWorkOrder WorkOrder
		{
			get {
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();

			Welririx.Core.Result OReturnValue = null;
			Welririx.Core.Business.IComponent childObj = null;
				if (_issueTransactionBaseData.HISTKEY == Welririx.Core.Business.NullDefault.IntDefault) {
					_issueTransactionBaseData.HISTKEY = 1;
					_issueTransactionBaseData.SetNotNull("HISTKEY");
				}

				OReturnValue = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref childObj, true);

				if (OReturnValue[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((Welririx.WorkManagement.IWorkOrderBase) childObj).WorkOrderNumber = _issueTransactionBaseData.HISTKEY;
				} else {
					if (childObj != null)
					{
						_issueTransactionBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase) childObj).WorkOrderNumber;
						InternalOnPropertyChanged("HISTKEY", _issueTransactionBaseData.HISTKEY);
					}
				}

			return (IWorkOrder) childObj; }
			set {
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();

			bool changed = false;
				if ((value == null && _issueTransactionBaseData.HISTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _issueTransactionBaseData.HISTKEY != ((Welririx.WorkManagement.IWorkOrderBase) value).WorkOrderNumber)) {
					_issueTransactionBaseData.SetDirty("HISTKEY");
					changed = true;
				}

				if (value == null || ((Welririx.WorkManagement.IWorkOrderBase) value).WorkOrderNumber == 0)
				{
					RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
					_issueTransactionBaseData.HISTKEY = 1;
				} else {
					SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", value);
					_issueTransactionBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase) value).WorkOrderNumber;
				}
				_issueTransactionBaseData.SetNotNull("HISTKEY");

				if (changed)
					InternalOnPropertyChanged("HISTKEY", _issueTransactionBaseData.HISTKEY);
		}
		}


#endregion

		public override string SystemLicense
		{
			get { return "Inventory Control"; }
		}



		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _issueTransactionBaseData;	}
		}



		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResults = Welririx.Core.Result.Success;
			oResults = Welririx.Core.Result.Success;

			oResults = base.CheckAllRequired();
			return oResults;
		}



		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oSubResult = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.DestinationBudgetKey != null)
			{
				oSubResult = this.DestinationBudgetKey.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DestinationBudgetKey" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "DSTBGTKEY" ) && !this.DestinationBudgetKey.IsEffective && this.DestinationBudgetKey.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetKey" }) ));
				}
			else
				{
					DestinationBudgetKey = DestinationBudgetKey;
				}
			}
			if (this.GroupProject != null)
			{
				oSubResult = this.GroupProject.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "GroupProject" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "GRPPROJKEY" ) && !this.GroupProject.IsEffective && this.GroupProject.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "GroupProject" }) ));
				}
			else
				{
					GroupProject = GroupProject;
				}
			}
			if (this.PicklistNumber != null)
			{
				oSubResult = this.PicklistNumber.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PicklistNumber" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "PCKLSTNO" ) && !this.PicklistNumber.IsEffective && this.PicklistNumber.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "PicklistNumber" }) ));
				}
			else
				{
					PicklistNumber = PicklistNumber;
				}
			}
			if (this.ReceiptTransactionNumber != null)
			{
				oSubResult = this.ReceiptTransactionNumber.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReceiptTransactionNumber" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "RECTRNNO" ) && !this.ReceiptTransactionNumber.IsEffective && this.ReceiptTransactionNumber.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReceiptTransactionNumber" }) ));
				}
			else
				{
					ReceiptTransactionNumber = ReceiptTransactionNumber;
				}
			}
			if (this.ReceivedBy != null)
			{
				oSubResult = this.ReceivedBy.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReceivedBy" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "RECVEMP" ) && !this.ReceivedBy.IsEffective && this.ReceivedBy.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReceivedBy" }) ));
				}
			else
				{
					ReceivedBy = ReceivedBy;
				}
			}
			if (this.RequisitionLineItem != null)
			{
				oSubResult = this.RequisitionLineItem.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256007, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RequisitionLineItem" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "REQLINEITEM" ) && !this.RequisitionLineItem.IsEffective && this.RequisitionLineItem.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "RequisitionLineItem" }) ));
				}
			else
				{
					RequisitionLineItem = RequisitionLineItem;
				}
			}
			if (this.ReservedTransactionNumber != null)
			{
				oSubResult = this.ReservedTransactionNumber.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReservedTransactionNumber" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "PRTRSVDKEY" ) && !this.ReservedTransactionNumber.IsEffective && this.ReservedTransactionNumber.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReservedTransactionNumber" }) ));
				}
			else
				{
					ReservedTransactionNumber = ReservedTransactionNumber;
				}
			}
			if (this.ServiceRequestNumber != null)
			{
				oSubResult = this.ServiceRequestNumber.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256009, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ServiceRequestNumber" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "SRVNO" ) && !this.ServiceRequestNumber.IsEffective && this.ServiceRequestNumber.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ServiceRequestNumber" }) ));
				}
			else
				{
					ServiceRequestNumber = ServiceRequestNumber;
				}
			}
			if (this.SourceBudgetKey != null)
			{
				oSubResult = this.SourceBudgetKey.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256008, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SourceBudgetKey" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "SRCBGTKEY" ) && !this.SourceBudgetKey.IsEffective && this.SourceBudgetKey.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetKey" }) ));
				}
			else
				{
					SourceBudgetKey = SourceBudgetKey;
				}
			}
			if (this.TransactionNumber_Reference != null)
			{
				oSubResult = this.TransactionNumber_Reference.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TransactionNumber_Reference" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "TRNNO" ) && !this.TransactionNumber_Reference.IsEffective && this.TransactionNumber_Reference.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "TransactionNumber_Reference" }) ));
				}
			else
				{
					TransactionNumber_Reference = TransactionNumber_Reference;
				}
			}
			if (this.UnitOfIssue != null)
			{
				oSubResult = this.UnitOfIssue.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256013, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitOfIssue" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "UI" ) && !this.UnitOfIssue.IsEffective && this.UnitOfIssue.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitOfIssue" }) ));
				}
			else
				{
					UnitOfIssue = UnitOfIssue;
				}
			}
			if (this.WorkOrder != null)
			{
				oSubResult = this.WorkOrder.CheckInDatabase();

				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)1256002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "WorkOrder" })));
					oResult = oResult.Add(oSubResult);
				}
			else if( IsDirty( "HISTKEY" ) && !this.WorkOrder.IsEffective && this.WorkOrder.IsLoaded )
				{
					oResult = oResult.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "WorkOrder" }) ));
				}
			else
				{
					WorkOrder = WorkOrder;
				}
			}
			return oResult;
		}


#region Data Access

		/// <summary>
		///
		/// Retrieves the value of the given column.
		///
		/// </summary>
		/// <param name="name">Property name of the column.</param>
		/// <returns>Value of the column.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper()) {
				case "ACTQTY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.ACTQTY;
				break;
				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.ADDBY;
				break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.ADDDTTM;
				break;
				case "COMMENTS" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.COMMENTS;
				break;
				case "COMMENTS_SEARCH" :
					value = _issueTransactionBaseData.COMMENTS_SEARCH;
				break;
				case "DSTBGTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.DSTBGTKEY;
				break;
				case "DSTBGTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.DSTBGTNO;
				break;
				case "GRPPROJKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.GRPPROJKEY;
				break;
				case "HISTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.HISTKEY;
				break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.MODBY;
				break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.MODDTTM;
				break;
				case "PCKLSTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.PCKLSTNO;
				break;
				case "PPLANKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.PPLANKEY;
				break;
				case "PRTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.PRTKEY;
				break;
				case "PRTRSVDKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.PRTRSVDKEY;
				break;
				case "PRTSISS" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.PRTSISS;
				break;
				case "RECTRNNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.RECTRNNO;
				break;
				case "RECVEMP" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.RECVEMP;
				break;
				case "REQLINEITEM" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.REQLINEITEM;
				break;
				case "SRCBGTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.SRCBGTKEY;
				break;
				case "SRCBGTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.SRCBGTNO;
				break;
				case "SRVNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.SRVNO;
				break;
				case "STKAREAKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.STKAREAKEY;
				break;
				case "STKKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.STKKEY;
				break;
				case "TRNDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.TRNDTTM;
				break;
				case "TRNEMP" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.TRNEMP;
				break;
				case "TRNLOC" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.TRNLOC;
				break;
				case "TRNNO" :
					value = _issueTransactionBaseData.TRNNO;
				break;
				case "TRNQTY" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.TRNQTY;
				break;
				case "UI" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.UI;
				break;
				case "UNITCST" :
					if (CanAutoLoad(name))
						LoadByKey();
					value = _issueTransactionBaseData.UNITCST;
				break;
				default :
					value = base.GetDataValue(name);
				break;
			}
			return value;
		}



		/// <summary>
		///
		/// Get the relationships that this table has with other tables in the design
		///
		/// </summary>
		/// <param name="oFKRelationships">RelationPool to contain the list of relationships.</param>
		/// <returns>Result of the operation.</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_DSTBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_DSTBGTKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "DSTBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_DSTBGTKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_GRPPROJKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_GRPPROJKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "GRPPROJKEY";
				oRelation.ToProdFamAndTable = "WorkManagement.GRPPROJ";
				oRelation.ToKey = "GRPPROJKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_GRPPROJKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_PRTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_PRTKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "PRTKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTCAT";
				oRelation.ToKey = "PRTKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_PRTKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_PCKLSTNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_PCKLSTNO";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "PCKLSTNO";
				oRelation.ToProdFamAndTable = "Inventory.PRTPLST";
				oRelation.ToKey = "PICKLSTKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_PCKLSTNO1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_RECTRNNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_RECTRNNO";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "RECTRNNO";
				oRelation.ToProdFamAndTable = "Inventory.PRTTRNR";
				oRelation.ToKey = "TRNNO";
				oRelation.CommonID = "IssueTransaction";

				oFKRelationships.Add("FK_PRTTRNI_RECTRNNO1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_RECVEMP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_RECVEMP";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "RECVEMP";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_RECVEMP1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_REQLINEITEM1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_REQLINEITEM";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "REQLINEITEM";
				oRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				oRelation.ToKey = "LINEITEMSINGLEKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_REQLINEITEM1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_PRTRSVDKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_PRTRSVDKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "PRTRSVDKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTTRNV";
				oRelation.ToKey = "TRNNO";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_PRTRSVDKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_SRVNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_SRVNO";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "SRVNO";
				oRelation.ToProdFamAndTable = "CRM.CUSTPROB";
				oRelation.ToKey = "SERVNO";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_SRVNO1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_SRCBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_SRCBGTKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "SRCBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_SRCBGTKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_STKAREAKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_STKAREAKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "STKAREAKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTAREA";
				oRelation.ToKey = "STKAREAKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_STKAREAKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_STKKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_STKKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "STKKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTSTK";
				oRelation.ToKey = "STKKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_STKKEY1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_TRNEMP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_TRNEMP";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "TRNEMP";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_TRNEMP1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_TRNLOC1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_TRNLOC";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "TRNLOC";
				oRelation.ToProdFamAndTable = "Inventory.PRTTRLOC";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_TRNLOC1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_UI1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_UI";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "UI";
				oRelation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_UI1", oRelation);
				}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNI_HISTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PRTTRNI_HISTKEY";
				oRelation.FromProdFamAndTable= "Inventory.PRTTRNI";
				oRelation.FromKey = "HISTKEY";
				oRelation.ToProdFamAndTable = "WorkManagement.HISTORY";
				oRelation.ToKey = "HISTKEY";
				oRelation.CommonID = "IssueTransactions";

				oFKRelationships.Add("FK_PRTTRNI_HISTKEY1", oRelation);
				}
			return oResult;
		}



		/// <summary>
		///
		/// Locates the SchemaTable definition for the Welririx.Inventory.IssueTransaction and all of its children (aggregated/composite collections & serialized objects.)
		///
		/// </summary>
		/// <param name="oTable">SchemaTable to contain the definition.</param>
		/// <returns>Result of the operation.</returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
					{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "PRTTRNI";
					oTable.Owner = "Inventory";
					oTable.CommonID = "IssueTransaction";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.IssueTransaction";
					oTable.TableType = TableType.IssueTransaction;

					SchemaColumn oColumn = new SchemaColumn();

					oColumn = new SchemaColumn();
					oColumn.Name = "ACTQTY";
					oColumn.CommonID = "ActualIssueQuantity";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ACTQTY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "L";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS_SEARCH";
					oColumn.CommonID = "";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 2000;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "DSTBGTKEY";
					oColumn.CommonID = "DestinationBudgetKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.BUDGETNUMBER";
					oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
					oColumn.FKeyColName = "BUDGETNUMBERKEY";
					oTable.Columns.Add("DSTBGTKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "DSTBGTNO";
					oColumn.CommonID = "DestinationBudgetNumber";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 24;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("DSTBGTNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "GRPPROJKEY";
					oColumn.CommonID = "GroupProject";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "WorkManagement.GRPPROJ";
					oColumn.FKeyAsCommonID = "WorkManagement.GroupProject";
					oColumn.FKeyColName = "GRPPROJKEY";
					oTable.Columns.Add("GRPPROJKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PRTSISS";
					oColumn.CommonID = "NumberIssued";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("PRTSISS", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PRTKEY";
					oColumn.CommonID = "Part";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 4;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTCAT";
					oColumn.FKeyAsCommonID = "Inventory.PartCatalog";
					oColumn.FKeyColName = "PRTKEY";
					oTable.Columns.Add("PRTKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PCKLSTNO";
					oColumn.CommonID = "PicklistNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTPLST";
					oColumn.FKeyAsCommonID = "Inventory.PickList";
					oColumn.FKeyColName = "PICKLSTKEY";
					oTable.Columns.Add("PCKLSTNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PPLANKEY";
					oColumn.CommonID = "ProjectPlan";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("PPLANKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRNQTY";
					oColumn.CommonID = "Quantity";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 3;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("TRNQTY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "RECTRNNO";
					oColumn.CommonID = "ReceiptTransactionNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTTRNR";
					oColumn.FKeyAsCommonID = "Inventory.ReceiptTransaction";
					oColumn.FKeyColName = "TRNNO";
					oTable.Columns.Add("RECTRNNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "RECVEMP";
					oColumn.CommonID = "ReceivedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @" ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("RECVEMP", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "REQLINEITEM";
					oColumn.CommonID = "RequisitionLineItem";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.MaterialsManagement.LINEITEMSINGLE";
					oColumn.FKeyAsCommonID = "Inventory.MaterialsManagement.LineItemSingle";
					oColumn.FKeyColName = "LINEITEMSINGLEKEY";
					oTable.Columns.Add("REQLINEITEM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PRTRSVDKEY";
					oColumn.CommonID = "ReservedTransactionNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTTRNV";
					oColumn.FKeyAsCommonID = "Inventory.PartReserveTransaction";
					oColumn.FKeyColName = "TRNNO";
					oTable.Columns.Add("PRTRSVDKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "SRVNO";
					oColumn.CommonID = "ServiceRequestNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CRM.CUSTPROB";
					oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
					oColumn.FKeyColName = "SERVNO";
					oTable.Columns.Add("SRVNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "SRCBGTKEY";
					oColumn.CommonID = "SourceBudgetKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.BUDGETNUMBER";
					oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
					oColumn.FKeyColName = "BUDGETNUMBERKEY";
					oTable.Columns.Add("SRCBGTKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "SRCBGTNO";
					oColumn.CommonID = "SourceBudgetNumber";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 24;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("SRCBGTNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "STKAREAKEY";
					oColumn.CommonID = "StockArea";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 2;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTAREA";
					oColumn.FKeyAsCommonID = "Inventory.StockArea";
					oColumn.FKeyColName = "STKAREAKEY";
					oTable.Columns.Add("STKAREAKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "STKKEY";
					oColumn.CommonID = "StockInformation";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTSTK";
					oColumn.FKeyAsCommonID = "Inventory.StockInformation";
					oColumn.FKeyColName = "STKKEY";
					oTable.Columns.Add("STKKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRNEMP";
					oColumn.CommonID = "TransactionBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @" ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("TRNEMP", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRNDTTM";
					oColumn.CommonID = "TransactionDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("TRNDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRNLOC";
					oColumn.CommonID = "TransactionLocation";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @" ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTTRLOC";
					oColumn.FKeyAsCommonID = "Inventory.PartTransLocation";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("TRNLOC", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRNNO";
					oColumn.CommonID = "TransactionNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 1;
					oColumn.ShowSearchOrder = 1;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("TRNNO");
					oTable.Columns.Add("TRNNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "UNITCST";
					oColumn.CommonID = "UnitCost";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("UNITCST", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "UI";
					oColumn.CommonID = "UnitOfIssue";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @" ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.INVENTORYUOM";
					oColumn.FKeyAsCommonID = "Inventory.UnitOfMeasure";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("UI", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "HISTKEY";
					oColumn.CommonID = "WorkOrder";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = @"1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "WorkManagement.HISTORY";
					oColumn.FKeyAsCommonID = "WorkManagement.WorkOrder";
					oColumn.FKeyColName = "HISTKEY";
					oTable.Columns.Add("HISTKEY", oColumn);

					m_SchemaTable = oTable;
					}
					}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReturnFromIssueTransaction") == 0)
				return "Inventory.ReturnFromIssueTransaction";
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = IssueTransactionBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema (ref oTable);

			return oResult;
		}



		/// <summary>
		///
		/// Sets the value of the given column.
		///
		/// </summary>
		/// <param name="name">Property name of the column.</param>
		/// <param name="value">Value to set the column to.</param>
		/// <returns>Result of the set.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper()) {
				case "ACTQTY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is double)
					{
						if ((double) value != _issueTransactionBaseData.ACTQTY) {
							_issueTransactionBaseData.SetDirty("ACTQTY");
							_issueTransactionBaseData.ACTQTY = (double) value;
							InternalOnPropertyChanged("ACTQTY", _issueTransactionBaseData.ACTQTY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("ACTQTY");
						} else {
							_issueTransactionBaseData.SetNotNull("ACTQTY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value)}));
					}
				break;
				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.ADDBY) {
							_issueTransactionBaseData.SetDirty("ADDBY");
							_issueTransactionBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _issueTransactionBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("ADDBY");
						} else {
							_issueTransactionBaseData.SetNotNull("ADDBY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _issueTransactionBaseData.ADDDTTM) {
							_issueTransactionBaseData.SetDirty("ADDDTTM");
							_issueTransactionBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _issueTransactionBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("ADDDTTM");
						} else {
							_issueTransactionBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "COMMENTS" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.COMMENTS) {
							_issueTransactionBaseData.SetDirty("COMMENTS");
							_issueTransactionBaseData.COMMENTS = (String) value;
							InternalOnPropertyChanged("COMMENTS", _issueTransactionBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("COMMENTS");
						} else {
							_issueTransactionBaseData.SetNotNull("COMMENTS");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "COMMENTS_SEARCH" :
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.COMMENTS_SEARCH) {
							_issueTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							_issueTransactionBaseData.COMMENTS_SEARCH = (String) value;
							InternalOnPropertyChanged("COMMENTS", _issueTransactionBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("COMMENTS_SEARCH");
						} else {
							_issueTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "DSTBGTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.DSTBGTKEY) {
							_issueTransactionBaseData.SetDirty("DSTBGTKEY");
							_issueTransactionBaseData.DSTBGTKEY = (Int32) value;
							InternalOnPropertyChanged("DSTBGTKEY", _issueTransactionBaseData.DSTBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("DSTBGTKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("DSTBGTKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "DSTBGTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.DSTBGTNO) {
							_issueTransactionBaseData.SetDirty("DSTBGTNO");
							_issueTransactionBaseData.DSTBGTNO = (String) value;
							InternalOnPropertyChanged("DSTBGTNO", _issueTransactionBaseData.DSTBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("DSTBGTNO");
						} else {
							_issueTransactionBaseData.SetNotNull("DSTBGTNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "GRPPROJKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.GRPPROJKEY) {
							_issueTransactionBaseData.SetDirty("GRPPROJKEY");
							_issueTransactionBaseData.GRPPROJKEY = (Int32) value;
							InternalOnPropertyChanged("GRPPROJKEY", _issueTransactionBaseData.GRPPROJKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("GRPPROJKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("GRPPROJKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "HISTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.HISTKEY) {
							_issueTransactionBaseData.SetDirty("HISTKEY");
							_issueTransactionBaseData.HISTKEY = (Int32) value;
							InternalOnPropertyChanged("HISTKEY", _issueTransactionBaseData.HISTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("HISTKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("HISTKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.MODBY) {
							_issueTransactionBaseData.SetDirty("MODBY");
							_issueTransactionBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", _issueTransactionBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("MODBY");
						} else {
							_issueTransactionBaseData.SetNotNull("MODBY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _issueTransactionBaseData.MODDTTM) {
							_issueTransactionBaseData.SetDirty("MODDTTM");
							_issueTransactionBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _issueTransactionBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("MODDTTM");
						} else {
							_issueTransactionBaseData.SetNotNull("MODDTTM");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "PCKLSTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.PCKLSTNO) {
							_issueTransactionBaseData.SetDirty("PCKLSTNO");
							_issueTransactionBaseData.PCKLSTNO = (Int32) value;
							InternalOnPropertyChanged("PCKLSTNO", _issueTransactionBaseData.PCKLSTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("PCKLSTNO");
						} else {
							_issueTransactionBaseData.SetNotNull("PCKLSTNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "PPLANKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.PPLANKEY) {
							_issueTransactionBaseData.SetDirty("PPLANKEY");
							_issueTransactionBaseData.PPLANKEY = (Int32) value;
							InternalOnPropertyChanged("PPLANKEY", _issueTransactionBaseData.PPLANKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("PPLANKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("PPLANKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "PRTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.PRTKEY) {
							_issueTransactionBaseData.SetDirty("PRTKEY");
							_issueTransactionBaseData.PRTKEY = (Int32) value;
							InternalOnPropertyChanged("PRTKEY", _issueTransactionBaseData.PRTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("PRTKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("PRTKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "PRTRSVDKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.PRTRSVDKEY) {
							_issueTransactionBaseData.SetDirty("PRTRSVDKEY");
							_issueTransactionBaseData.PRTRSVDKEY = (Int32) value;
							InternalOnPropertyChanged("PRTRSVDKEY", _issueTransactionBaseData.PRTRSVDKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("PRTRSVDKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("PRTRSVDKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "PRTSISS" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is double)
					{
						if ((double) value != _issueTransactionBaseData.PRTSISS) {
							_issueTransactionBaseData.SetDirty("PRTSISS");
							_issueTransactionBaseData.PRTSISS = (double) value;
							InternalOnPropertyChanged("PRTSISS", _issueTransactionBaseData.PRTSISS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("PRTSISS");
						} else {
							_issueTransactionBaseData.SetNotNull("PRTSISS");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value)}));
					}
				break;
				case "RECTRNNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.RECTRNNO) {
							_issueTransactionBaseData.SetDirty("RECTRNNO");
							_issueTransactionBaseData.RECTRNNO = (Int32) value;
							InternalOnPropertyChanged("RECTRNNO", _issueTransactionBaseData.RECTRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("RECTRNNO");
						} else {
							_issueTransactionBaseData.SetNotNull("RECTRNNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "RECVEMP" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.RECVEMP) {
							_issueTransactionBaseData.SetDirty("RECVEMP");
							_issueTransactionBaseData.RECVEMP = (String) value;
							InternalOnPropertyChanged("RECVEMP", _issueTransactionBaseData.RECVEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("RECVEMP");
						} else {
							_issueTransactionBaseData.SetNotNull("RECVEMP");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "REQLINEITEM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.REQLINEITEM) {
							_issueTransactionBaseData.SetDirty("REQLINEITEM");
							_issueTransactionBaseData.REQLINEITEM = (Int32) value;
							InternalOnPropertyChanged("REQLINEITEM", _issueTransactionBaseData.REQLINEITEM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("REQLINEITEM");
						} else {
							_issueTransactionBaseData.SetNotNull("REQLINEITEM");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "SRCBGTKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.SRCBGTKEY) {
							_issueTransactionBaseData.SetDirty("SRCBGTKEY");
							_issueTransactionBaseData.SRCBGTKEY = (Int32) value;
							InternalOnPropertyChanged("SRCBGTKEY", _issueTransactionBaseData.SRCBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("SRCBGTKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("SRCBGTKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "SRCBGTNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.SRCBGTNO) {
							_issueTransactionBaseData.SetDirty("SRCBGTNO");
							_issueTransactionBaseData.SRCBGTNO = (String) value;
							InternalOnPropertyChanged("SRCBGTNO", _issueTransactionBaseData.SRCBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("SRCBGTNO");
						} else {
							_issueTransactionBaseData.SetNotNull("SRCBGTNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "SRVNO" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.SRVNO) {
							_issueTransactionBaseData.SetDirty("SRVNO");
							_issueTransactionBaseData.SRVNO = (Int32) value;
							InternalOnPropertyChanged("SRVNO", _issueTransactionBaseData.SRVNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("SRVNO");
						} else {
							_issueTransactionBaseData.SetNotNull("SRVNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "STKAREAKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.STKAREAKEY) {
							_issueTransactionBaseData.SetDirty("STKAREAKEY");
							_issueTransactionBaseData.STKAREAKEY = (Int32) value;
							InternalOnPropertyChanged("STKAREAKEY", _issueTransactionBaseData.STKAREAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("STKAREAKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("STKAREAKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "STKKEY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.STKKEY) {
							_issueTransactionBaseData.SetDirty("STKKEY");
							_issueTransactionBaseData.STKKEY = (Int32) value;
							InternalOnPropertyChanged("STKKEY", _issueTransactionBaseData.STKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("STKKEY");
						} else {
							_issueTransactionBaseData.SetNotNull("STKKEY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "TRNDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _issueTransactionBaseData.TRNDTTM) {
							_issueTransactionBaseData.SetDirty("TRNDTTM");
							_issueTransactionBaseData.TRNDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("TRNDTTM", _issueTransactionBaseData.TRNDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("TRNDTTM");
						} else {
							_issueTransactionBaseData.SetNotNull("TRNDTTM");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "TRNEMP" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.TRNEMP) {
							_issueTransactionBaseData.SetDirty("TRNEMP");
							_issueTransactionBaseData.TRNEMP = (String) value;
							InternalOnPropertyChanged("TRNEMP", _issueTransactionBaseData.TRNEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("TRNEMP");
						} else {
							_issueTransactionBaseData.SetNotNull("TRNEMP");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "TRNLOC" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.TRNLOC) {
							_issueTransactionBaseData.SetDirty("TRNLOC");
							_issueTransactionBaseData.TRNLOC = (String) value;
							InternalOnPropertyChanged("TRNLOC", _issueTransactionBaseData.TRNLOC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("TRNLOC");
						} else {
							_issueTransactionBaseData.SetNotNull("TRNLOC");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "TRNNO" :
					if (value is Int32)
					{
						if ((Int32) value != _issueTransactionBaseData.TRNNO) {
							_issueTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
							_issueTransactionBaseData.TRNNO = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _issueTransactionBaseData.TRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("TRNNO");
						} else {
							_issueTransactionBaseData.SetNotNull("TRNNO");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "TRNQTY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is double)
					{
						if ((double) value != _issueTransactionBaseData.TRNQTY) {
							_issueTransactionBaseData.SetDirty("TRNQTY");
							_issueTransactionBaseData.TRNQTY = (double) value;
							InternalOnPropertyChanged("TRNQTY", _issueTransactionBaseData.TRNQTY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("TRNQTY");
						} else {
							_issueTransactionBaseData.SetNotNull("TRNQTY");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value)}));
					}
				break;
				case "UI" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String) value != _issueTransactionBaseData.UI) {
							_issueTransactionBaseData.SetDirty("UI");
							_issueTransactionBaseData.UI = (String) value;
							InternalOnPropertyChanged("UI", _issueTransactionBaseData.UI);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("UI");
						} else {
							_issueTransactionBaseData.SetNotNull("UI");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "UNITCST" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Decimal)
					{
						if ((Decimal) value != _issueTransactionBaseData.UNITCST) {
							_issueTransactionBaseData.SetDirty("UNITCST");
							_issueTransactionBaseData.UNITCST = Decimal.Round((Decimal) value, 4);
							InternalOnPropertyChanged("UNITCST", _issueTransactionBaseData.UNITCST);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_issueTransactionBaseData.SetNull("UNITCST");
						} else {
							_issueTransactionBaseData.SetNotNull("UNITCST");
						}
					} else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value)}));
					}
				break;
				default :
					oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}



		/// <summary>
		///
		/// Sets all of the values in the data object to NullDefaults.
		///
		/// </summary>
		public override void SetDefaultValues()
		{
			_issueTransactionBaseData.ACTQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
			_issueTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_issueTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.GRPPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_issueTransactionBaseData.PCKLSTNO = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.PPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.PRTRSVDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.PRTSISS = Welririx.Core.Business.NullDefault.DoubleDefault;
			_issueTransactionBaseData.RECTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.RECVEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.REQLINEITEM = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.SRVNO = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.TRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_issueTransactionBaseData.TRNEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.TRNLOC = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			_issueTransactionBaseData.TRNQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
			_issueTransactionBaseData.UI = Welririx.Core.Business.NullDefault.StringDefault;
			_issueTransactionBaseData.UNITCST = Welririx.Core.Business.NullDefault.DecimalDefault;
			base.SetDefaultValues ();
		}
#endregion
	}
}
