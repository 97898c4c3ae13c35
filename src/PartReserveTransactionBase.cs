using System;

namespace Welririx.Inventory {
#region Using directives

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

    public interface IPartReserveTransactionBase : ITransactionCore {
        int TransactionNumber { get; set; }
        DateTime CompletedDateTime { get; set; }
        double QuantityIssued { get; set; }
        double QuantityReturned { get; set; }
        Welririx.Inventory.MaterialsManagement.ILineItemSingle RequisitionLineItem { get; set; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; set; }
    }

#endregion

/// <summary>
/// This represents the base entity for PartReserveTransaction.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class PartReserveTransactionBase : TransactionCore , IPartReserveTransactionBase {
    #region Fields
    PartReserveTransactionBaseData _partReserveTransactionBaseData = new PartReserveTransactionBaseData();
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    #endregion
	
	#region Constructors
	public PartReserveTransactionBase() : base() {
		m_sTableName = "PRTTRNV";
	
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
        SetDefaultValues();
	}
	
	public PartReserveTransactionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
		m_sTableName = "PRTTRNV";
	
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
        SetDefaultValues();
	}
	#endregion

	#region Public properties
	public virtual string Comments{ 
		get{ 
			if (CanAutoLoad("COMMENTS"))
				LoadByKey();

			return _partReserveTransactionBaseData.COMMENTS;
		}
		
		set{ 
			if (CanAutoLoad("COMMENTS"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.COMMENTS != value) {
				_partReserveTransactionBaseData.SetDirty("COMMENTS");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("COMMENTS");
				_partReserveTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("COMMENTS");
				_partReserveTransactionBaseData.COMMENTS = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("COMMENTS", _partReserveTransactionBaseData.COMMENTS);
		}
	}

	public virtual DateTime CompletedDateTime{ 
		get{ 
			if (CanAutoLoad("CMPLDATE"))
				LoadByKey();

			return _partReserveTransactionBaseData.CMPLDATE;
		}
		
		set{ 
			if (CanAutoLoad("CMPLDATE"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.CMPLDATE != value) {
				_partReserveTransactionBaseData.SetDirty("CMPLDATE");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("CMPLDATE");
				_partReserveTransactionBaseData.CMPLDATE = NullDefault.DateTimeDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("CMPLDATE");
				_partReserveTransactionBaseData.CMPLDATE = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("CMPLDATE", _partReserveTransactionBaseData.CMPLDATE);
		}
	}
	public virtual Welririx.WorkManagement.IGroupProject GroupProject { 
		get {
			if (CanAutoLoad("GRPPROJKEY"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.GRPPROJKEY == NullDefault.IntDefault)
			{
				_partReserveTransactionBaseData.GRPPROJKEY=1;
				_partReserveTransactionBaseData.SetNotNull("GRPPROJKEY");
			}
		
			rst = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.WorkManagement.IGroupProject)value).GroupProjectKey = _partReserveTransactionBaseData.GRPPROJKEY;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.GRPPROJKEY = ((Welririx.WorkManagement.IGroupProject)value).GroupProjectKey;
			    InternalOnPropertyChanged("GRPPROJKEY", _partReserveTransactionBaseData.GRPPROJKEY);
            }

            return (Welririx.WorkManagement.IGroupProject)value;
		}
		
		set {
			if (CanAutoLoad("GRPPROJKEY"))
				LoadByKey();
			bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.GRPPROJKEY != NullDefault.IntDefault
                || value != null && _partReserveTransactionBaseData.GRPPROJKEY != value.GroupProjectKey)
            {
                _partReserveTransactionBaseData.SetDirty("GRPPROJKEY");
                bValueChanged = true;
            }

            if (value == null || value.GroupProjectKey == 0)
			{
				RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");
				_partReserveTransactionBaseData.GRPPROJKEY = 1;
			}
			else
			{
				SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", value);
                _partReserveTransactionBaseData.GRPPROJKEY = ((Welririx.WorkManagement.IGroupProject)value).GroupProjectKey;
			}

			_partReserveTransactionBaseData.SetNotNull("GRPPROJKEY");

			if (bValueChanged)
				InternalOnPropertyChanged("GRPPROJKEY", _partReserveTransactionBaseData.GRPPROJKEY);
		}
	}
	
	public virtual DateTime NeededDate{ 
		get{ 
			if (CanAutoLoad("NEEDDATE"))
				LoadByKey();

			return _partReserveTransactionBaseData.NEEDDATE;
		}
		
		set{ 
			if (CanAutoLoad("NEEDDATE"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.NEEDDATE != value) {
				_partReserveTransactionBaseData.SetDirty("NEEDDATE");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("NEEDDATE");
				_partReserveTransactionBaseData.NEEDDATE = NullDefault.DateTimeDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("NEEDDATE");
				_partReserveTransactionBaseData.NEEDDATE = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("NEEDDATE", _partReserveTransactionBaseData.NEEDDATE);
		}
	}
	public virtual Welririx.Inventory.IPriority Priority { 
		get {
			if (CanAutoLoad("PRI"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.PRI == NullDefault.StringDefault)
			{
				_partReserveTransactionBaseData.PRI=" ";
				_partReserveTransactionBaseData.SetNotNull("PRI");
			}
		
			rst = GetChild("Welririx.Inventory.Priority", "Priority", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.Inventory.IPriority)value).Code = _partReserveTransactionBaseData.PRI;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.PRI = ((Welririx.Inventory.IPriority)value).Code;
			    InternalOnPropertyChanged("PRI", _partReserveTransactionBaseData.PRI);
            }

            return (Welririx.Inventory.IPriority)value;
		}
		
		set {
			if (CanAutoLoad("PRI"))
				LoadByKey();
			
			bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.PRI != NullDefault.StringDefault
                || value != null && _partReserveTransactionBaseData.PRI != value.Code)
            {
                _partReserveTransactionBaseData.SetDirty("PRI");
                bValueChanged = true;
            }

            if (value == null || value.Code == "")
			{
				RemoveChild("Welririx.Inventory.Priority", "Priority");
				_partReserveTransactionBaseData.PRI=" ";
			}
			else
			{
				SetChild("Welririx.Inventory.Priority", "Priority", value);
                _partReserveTransactionBaseData.PRI = ((Welririx.Inventory.IPriority)value).Code;
			}

			_partReserveTransactionBaseData.SetNotNull("PRI");

			if (bValueChanged)
				InternalOnPropertyChanged("PRI", _partReserveTransactionBaseData.PRI);
		}
	}
	
	public virtual double QuantityIssued{ 
		get{ 
			if (CanAutoLoad("QTYISS"))
				LoadByKey();

			return _partReserveTransactionBaseData.QTYISS;
		}
		
		set{ 
			if (CanAutoLoad("QTYISS"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.QTYISS != value) {
				_partReserveTransactionBaseData.SetDirty("QTYISS");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("QTYISS");
				_partReserveTransactionBaseData.QTYISS = NullDefault.DoubleDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("QTYISS");
				_partReserveTransactionBaseData.QTYISS = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("QTYISS", _partReserveTransactionBaseData.QTYISS);
		}
	}

	public virtual double QuantityReturned{ 
		get{ 
			if (CanAutoLoad("QTYRET"))
				LoadByKey();

			return _partReserveTransactionBaseData.QTYRET;
		}
		
		set{ 
			if (CanAutoLoad("QTYRET"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.QTYRET != value) {
				_partReserveTransactionBaseData.SetDirty("QTYRET");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("QTYRET");
				_partReserveTransactionBaseData.QTYRET = NullDefault.DoubleDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("QTYRET");
				_partReserveTransactionBaseData.QTYRET = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("QTYRET", _partReserveTransactionBaseData.QTYRET);
		}
	}
	public virtual Welririx.Inventory.MaterialsManagement.ILineItemSingle RequisitionLineItem { 
		get {
			if (CanAutoLoad("REQLINEITEM"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.REQLINEITEM == NullDefault.IntDefault)
			{
				_partReserveTransactionBaseData.REQLINEITEM=1;
				_partReserveTransactionBaseData.SetNotNull("REQLINEITEM");
			}
		
			rst = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.Inventory.MaterialsManagement.ILineItemSingle)value).LineItemSingleKey = _partReserveTransactionBaseData.REQLINEITEM;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.REQLINEITEM = ((Welririx.Inventory.MaterialsManagement.ILineItemSingle)value).LineItemSingleKey;
			    InternalOnPropertyChanged("REQLINEITEM", _partReserveTransactionBaseData.REQLINEITEM);
            }

            return (Welririx.Inventory.MaterialsManagement.ILineItemSingle)value;
		}
		
		set {
			if (CanAutoLoad("REQLINEITEM"))
				LoadByKey();
            bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.REQLINEITEM != NullDefault.IntDefault
                || value != null && _partReserveTransactionBaseData.REQLINEITEM != value.LineItemSingleKey)
            {
                _partReserveTransactionBaseData.SetDirty("REQLINEITEM");
                bValueChanged = true;
            }

            if (value == null || value.LineItemSingleKey == 0)
			{
				RemoveChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem");
				_partReserveTransactionBaseData.REQLINEITEM = 1;
			}
			else
			{
				SetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", value);
                _partReserveTransactionBaseData.REQLINEITEM = ((Welririx.Inventory.MaterialsManagement.ILineItemSingle)value).LineItemSingleKey;
			}

			_partReserveTransactionBaseData.SetNotNull("REQLINEITEM");

			if (bValueChanged)
				InternalOnPropertyChanged("REQLINEITEM", _partReserveTransactionBaseData.REQLINEITEM);
		}
	}
	public virtual Welririx.Resources.IEmployee ReservedBy { 
		get {
			if (CanAutoLoad("RESRVEMP"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.RESRVEMP == NullDefault.StringDefault)
			{
				_partReserveTransactionBaseData.RESRVEMP=" ";
				_partReserveTransactionBaseData.SetNotNull("RESRVEMP");
			}
		
			rst = GetChild("Welririx.Resources.Employee", "ReservedBy", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.Resources.IEmployee)value).EmployeeID = _partReserveTransactionBaseData.RESRVEMP;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.RESRVEMP = ((Welririx.Resources.IEmployee)value).EmployeeID;
			    InternalOnPropertyChanged("RESRVEMP", _partReserveTransactionBaseData.RESRVEMP);
            }

            return (Welririx.Resources.IEmployee)value;
		}
		
		set {
			if (CanAutoLoad("RESRVEMP"))
				LoadByKey();
			
			bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.RESRVEMP != NullDefault.StringDefault
                || value != null && _partReserveTransactionBaseData.RESRVEMP != value.EmployeeID)
            {
                _partReserveTransactionBaseData.SetDirty("RESRVEMP");
                bValueChanged = true;
            }

            if (value == null || value.EmployeeID == "")
			{
				RemoveChild("Welririx.Resources.Employee", "ReservedBy");
				_partReserveTransactionBaseData.RESRVEMP=" ";
			}
			else
			{
				SetChild("Welririx.Resources.Employee", "ReservedBy", value);
                _partReserveTransactionBaseData.RESRVEMP = ((Welririx.Resources.IEmployee)value).EmployeeID;
			}

			_partReserveTransactionBaseData.SetNotNull("RESRVEMP");

			if (bValueChanged)
				InternalOnPropertyChanged("RESRVEMP", _partReserveTransactionBaseData.RESRVEMP);
		}
	}
	
	public virtual Welririx.Inventory.IReturnFromReserveTransactionCollection ReturnFromReserveTransaction {
		get	{ 
			Welririx.Core.Business.IComponent result;

			Welririx.Core.Result rst=GetChild("Welririx.Inventory.ReturnFromReserveTransactionCollection", "ReturnFromReserveTransaction", out result);

			if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.Inventory.IReturnFromReserveTransactionCollection)result).FromTransactionNumber = _partReserveTransactionBaseData.TRNNO;
            }

            return (Welririx.Inventory.IReturnFromReserveTransactionCollection)result;
		}
	}

	public virtual Welririx.CRM.IServiceRequest ServiceRequestNumber { 
		get {
			if (CanAutoLoad("SERVNO"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.SERVNO == NullDefault.IntDefault)
			{
				_partReserveTransactionBaseData.SERVNO=1;
				_partReserveTransactionBaseData.SetNotNull("SERVNO");
			}
		
			rst = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber = _partReserveTransactionBaseData.SERVNO;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.SERVNO = ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber;
			    InternalOnPropertyChanged("SERVNO", _partReserveTransactionBaseData.SERVNO);
            }

            return (Welririx.CRM.IServiceRequest)value;
		}
		
		set {
			if (CanAutoLoad("SERVNO"))
				LoadByKey();
			bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.SERVNO != NullDefault.IntDefault
                || value != null && _partReserveTransactionBaseData.SERVNO != value.ServiceRequestNumber)
            {
                _partReserveTransactionBaseData.SetDirty("SERVNO");
                bValueChanged = true;
            }

            if (value == null || value.ServiceRequestNumber == 0)
			{
				RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber");
				_partReserveTransactionBaseData.SERVNO = 1;
			}
			else
			{
				SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", value);
                _partReserveTransactionBaseData.SERVNO = ((Welririx.CRM.IServiceRequest)value).ServiceRequestNumber;
			}

			_partReserveTransactionBaseData.SetNotNull("SERVNO");

			if (bValueChanged)
				InternalOnPropertyChanged("SERVNO", _partReserveTransactionBaseData.SERVNO);
		}
	}

	public virtual int TransactionNumber{
		get{ 
			return _partReserveTransactionBaseData.TRNNO;
		}
		
		set{
			bool bNeedNotifyParent = false;
			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.TRNNO != value) {
				_partReserveTransactionBaseData.SetDirty("TRNNO");
				bValueChanged = true;
				
				IsValid = false;
				IsLoaded = false;
				bNeedNotifyParent = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("TRNNO");
				_partReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("TRNNO");
				_partReserveTransactionBaseData.TRNNO = value;
			}

			if (bNeedNotifyParent)
				NotifyParent();

			if (bValueChanged)
				InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
		}
	}
	public virtual Welririx.Inventory.ITransactionListing TransactionNumber_Reference { 
		get {
			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.TRNNO == NullDefault.IntDefault)
			{
				_partReserveTransactionBaseData.TRNNO=1;
				_partReserveTransactionBaseData.SetNotNull("TRNNO");
			}
		
			rst = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.Inventory.ITransactionListing)value).TransactionNumber = _partReserveTransactionBaseData.TRNNO;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListing)value).TransactionNumber;
			    InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
            }

            return (Welririx.Inventory.ITransactionListing)value;
		}
		
		set {
			bool bNeedNotifyParent = false;
			bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.TRNNO != NullDefault.IntDefault
                || value != null && _partReserveTransactionBaseData.TRNNO != value.TransactionNumber)
            {
                _partReserveTransactionBaseData.SetDirty("TRNNO");
                bValueChanged = true;
				
				IsValid = false;
				IsLoaded = false;
				bNeedNotifyParent = true;
            }

            if (value == null || value.TransactionNumber == 0)
			{
				RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
				_partReserveTransactionBaseData.TRNNO = 1;
			}
			else
			{
				SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
                _partReserveTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListing)value).TransactionNumber;
			}

			_partReserveTransactionBaseData.SetNotNull("TRNNO");

			if (bNeedNotifyParent)
				NotifyParent();

			if (bValueChanged)
				InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
		}
	}

	public virtual string WasCancelled{ 
		get{ 
			if (CanAutoLoad("CANCELLED"))
				LoadByKey();

			return _partReserveTransactionBaseData.CANCELLED;
		}
		
		set{ 
			if (CanAutoLoad("CANCELLED"))
				LoadByKey();

			bool bValueChanged = false;

			if (_partReserveTransactionBaseData.CANCELLED != value) {
				_partReserveTransactionBaseData.SetDirty("CANCELLED");
				bValueChanged = true;
			}
			
			if (IsEmptyValue(value)) {
				_partReserveTransactionBaseData.SetNull("CANCELLED");
				_partReserveTransactionBaseData.CANCELLED = NullDefault.StringDefault;
			}
			else {
				_partReserveTransactionBaseData.SetNotNull("CANCELLED");
				_partReserveTransactionBaseData.CANCELLED = value;
			}

			if (bValueChanged)
				InternalOnPropertyChanged("CANCELLED", _partReserveTransactionBaseData.CANCELLED);
		}
	}
	public virtual Welririx.WorkManagement.IWorkOrder WorkOrder { 
		get {
			if (CanAutoLoad("HISTKEY"))
				LoadByKey();

			Welririx.Core.Result rst=null;
			Welririx.Core.Business.IComponent value=null;

			if (_partReserveTransactionBaseData.HISTKEY == NullDefault.IntDefault)
			{
				_partReserveTransactionBaseData.HISTKEY=1;
				_partReserveTransactionBaseData.SetNotNull("HISTKEY");
			}
		
			rst = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", out value);

            if (rst[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
			{
                ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber = _partReserveTransactionBaseData.HISTKEY;
			}
			else if (value != null)
			{
                _partReserveTransactionBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber;
			    InternalOnPropertyChanged("HISTKEY", _partReserveTransactionBaseData.HISTKEY);
            }

            return (Welririx.WorkManagement.IWorkOrder)value;
		}
		
		set {
			if (CanAutoLoad("HISTKEY"))
				LoadByKey();
            bool bValueChanged = false;

            if (value == null && _partReserveTransactionBaseData.HISTKEY != NullDefault.IntDefault
                || value != null && _partReserveTransactionBaseData.HISTKEY != value.WorkOrderNumber)
            {
                _partReserveTransactionBaseData.SetDirty("HISTKEY");
                bValueChanged = true;
            }

            if (value == null || value.WorkOrderNumber == 0)
			{
				RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
				_partReserveTransactionBaseData.HISTKEY = 1;
			}
			else
			{
				SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", value);
                _partReserveTransactionBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrder)value).WorkOrderNumber;
			}

			_partReserveTransactionBaseData.SetNotNull("HISTKEY");

			if (bValueChanged)
				InternalOnPropertyChanged("HISTKEY", _partReserveTransactionBaseData.HISTKEY);
		}
	}

	public override string SystemLicense
	{
		get {return "Inventory Control"; }
	}

    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalUsage)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
        get { return _partReserveTransactionBaseData; }
    }
	#endregion

	#region Public Methods
	#endregion
	
	#region Data Validation
	
	protected override Welririx.Core.Result CheckAllRequired()
	{
		Welririx.Core.Result rst = Welririx.Core.Result.Success;

		rst = base.CheckAllRequired();

		return rst;
	}
	
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		Welririx.Core.Result rst = Welririx.Core.Result.Success;
		Welririx.Core.Result rstChild = Welririx.Core.Result.Success;
		rst = base.CheckChildrenInDatabase();

		if (GroupProject != null)
		{
            rstChild = GroupProject.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"GroupProject"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("GRPPROJKEY") && !GroupProject.IsEffective && GroupProject.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "GroupProject" })));
			else
				this.GroupProject = this.GroupProject;
		}

		if (Priority != null)
		{
            rstChild = Priority.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"Priority"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("PRI") && !Priority.IsEffective && Priority.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Priority" })));
			else
				this.Priority = this.Priority;
		}

		if (RequisitionLineItem != null)
		{
            rstChild = RequisitionLineItem.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"RequisitionLineItem"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("REQLINEITEM") && !RequisitionLineItem.IsEffective && RequisitionLineItem.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "RequisitionLineItem" })));
			else
				this.RequisitionLineItem = this.RequisitionLineItem;
		}

		if (ReservedBy != null)
		{
            rstChild = ReservedBy.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ReservedBy"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("RESRVEMP") && !ReservedBy.IsEffective && ReservedBy.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ReservedBy" })));
			else
				this.ReservedBy = this.ReservedBy;
		}

		if (ServiceRequestNumber != null)
		{
            rstChild = ServiceRequestNumber.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ServiceRequestNumber"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("SERVNO") && !ServiceRequestNumber.IsEffective && ServiceRequestNumber.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ServiceRequestNumber" })));
			else
				this.ServiceRequestNumber = this.ServiceRequestNumber;
		}

		if (TransactionNumber_Reference != null)
		{
            rstChild = TransactionNumber_Reference.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"TransactionNumber_Reference"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("TRNNO") && !TransactionNumber_Reference.IsEffective && TransactionNumber_Reference.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "TransactionNumber_Reference" })));
			else
				this.TransactionNumber_Reference = this.TransactionNumber_Reference;
		}

		if (WorkOrder != null)
		{
            rstChild = WorkOrder.CheckInDatabase();
			if (!rstChild.IsSuccess)
			{
                rst = rst.Add(new Welririx.Core.Result(2711001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"WorkOrder"} )));
				rst = rst.Add(rstChild);
			}
			else if (IsDirty("HISTKEY") && !WorkOrder.IsEffective && WorkOrder.IsLoaded)
                rst = rst.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "WorkOrder" })));
			else
				this.WorkOrder = this.WorkOrder;
		}

		return rst;
	}

	#endregion
	
	#region Data Get/Set Methods
	public override object GetDataValue(string name)
	{
		object value = null;

		switch(name.ToUpper()) {
			case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.ADDBY;
							break;
			case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.ADDDTTM;
							break;
			case "CANCELLED":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.CANCELLED;
							break;
			case "CMPLDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.CMPLDATE;
							break;
			case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.COMMENTS;
							break;
			case "COMMENTS_SEARCH":
					value = _partReserveTransactionBaseData.COMMENTS_SEARCH;
							break;
			case "GRPPROJKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.GRPPROJKEY;
							break;
			case "HISTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.HISTKEY;
							break;
			case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.MODBY;
							break;
			case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.MODDTTM;
							break;
			case "NEEDDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.NEEDDATE;
							break;
			case "PRI":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.PRI;
							break;
			case "PRTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.PRTKEY;
							break;
			case "QTYISS":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.QTYISS;
							break;
			case "QTYRET":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.QTYRET;
							break;
			case "REQLINEITEM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.REQLINEITEM;
							break;
			case "RESRVEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.RESRVEMP;
							break;
			case "SERVNO":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.SERVNO;
							break;
			case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.STKAREAKEY;
							break;
			case "STKKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.STKKEY;
							break;
			case "TRNDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.TRNDTTM;
							break;
			case "TRNEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.TRNEMP;
							break;
			case "TRNLOC":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.TRNLOC;
							break;
			case "TRNNO":
					value = _partReserveTransactionBaseData.TRNNO;
							break;
			case "TRNQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _partReserveTransactionBaseData.TRNQTY;
							break;
			default:
				value = base.GetDataValue(name);
				break;
		}
	return value;
	}

	public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
	{
		Welririx.Core.Result rst=Welririx.Core.Result.Success;
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_GRPPROJKEY1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_GRPPROJKEY";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "GRPPROJKEY";
			rel.ToProdFamAndTable = "WorkManagement." + "GRPPROJ";
            rel.ToKey = "GRPPROJKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_GRPPROJKEY1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_PRTKEY1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_PRTKEY";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "PRTKEY";
			rel.ToProdFamAndTable = "Inventory." + "PRTCAT";
            rel.ToKey = "PRTKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_PRTKEY1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_PRI1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_PRI";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "PRI";
			rel.ToProdFamAndTable = "Inventory." + "PRTPRIORITY";
            rel.ToKey = "CODE";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_PRI1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_REQLINEITEM1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_REQLINEITEM";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "REQLINEITEM";
			rel.ToProdFamAndTable = "Inventory.MaterialsManagement." + "LINEITEMSINGLE";
            rel.ToKey = "LINEITEMSINGLEKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_REQLINEITEM1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_RESRVEMP1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_RESRVEMP";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "RESRVEMP";
			rel.ToProdFamAndTable = "Resources." + "EMPLOYEE";
            rel.ToKey = "EMPID";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_RESRVEMP1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_SERVNO1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_SERVNO";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "SERVNO";
			rel.ToProdFamAndTable = "CRM." + "CUSTPROB";
            rel.ToKey = "SERVNO";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_SERVNO1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_STKAREAKEY1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_STKAREAKEY";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "STKAREAKEY";
			rel.ToProdFamAndTable = "Inventory." + "PRTAREA";
            rel.ToKey = "STKAREAKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_STKAREAKEY1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_STKKEY1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_STKKEY";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "STKKEY";
			rel.ToProdFamAndTable = "Inventory." + "PRTSTK";
            rel.ToKey = "STKKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_STKKEY1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_TRNEMP1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_TRNEMP";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "TRNEMP";
			rel.ToProdFamAndTable = "Resources." + "EMPLOYEE";
            rel.ToKey = "EMPID";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_TRNEMP1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_TRNLOC1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_TRNLOC";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "TRNLOC";
			rel.ToProdFamAndTable = "Inventory." + "PRTTRLOC";
            rel.ToKey = "CODE";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_TRNLOC1", rel);
		}
		
		if (!oFKRelationships.ContainsKey("FK_PRTTRNV_HISTKEY1")) {
			Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
			rel.Name = "FK_PRTTRNV_HISTKEY";
			rel.FromProdFamAndTable = "Inventory." + "PRTTRNV";
			rel.FromKey = "HISTKEY";
			rel.ToProdFamAndTable = "WorkManagement." + "HISTORY";
            rel.ToKey = "HISTKEY";
			rel.CommonID = "PartReserveTransactions";
			oFKRelationships.Add("FK_PRTTRNV_HISTKEY1", rel);
		}
		
	return rst;
	}

	/// <summary>
	/// Returns the SchemaTable object representing this entity.
	/// </summary>
	public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	{
		Welririx.Core.Result rst=Welririx.Core.Result.Success;
		if (m_SchemaTable == null) {
			lock (m_SchemaTableSync) {
				if (m_SchemaTable == null) {

					//
					// Build database table information.
					//
					oTable = new Welririx.Core.Data.SchemaTable();
					
					oTable.Name = "PRTTRNV";
					oTable.Owner = "Inventory";
					oTable.CommonID = "PartReserveTransaction";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.PartReserveTransaction";
					oTable.TableType = Welririx.Core.Data.TableType.SCHEMA_TABLE_DBTABLE | Welririx.Core.Data.TableType.SCHEMA_TABLE_TRANSACTION;


	
					//
					// Populate column information.
					//
	
					Welririx.Core.Data.SchemaColumn col_ADDBY; col_ADDBY = new Welririx.Core.Data.SchemaColumn();
					col_ADDBY.Name = "ADDBY";
					col_ADDBY.CommonID = "AddedBy";
					col_ADDBY.DataType = "V";
					col_ADDBY.ParentObject = oTable;
					col_ADDBY.Length = 30;
					col_ADDBY.UseSearchOrder = 0;
					col_ADDBY.ShowSearchOrder = 0;
					col_ADDBY.DefaultValue = "";
					col_ADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", col_ADDBY);
	
					Welririx.Core.Data.SchemaColumn col_ADDDTTM; col_ADDDTTM = new Welririx.Core.Data.SchemaColumn();
					col_ADDDTTM.Name = "ADDDTTM";
					col_ADDDTTM.CommonID = "AddedDateTime";
					col_ADDDTTM.DataType = "T";
					col_ADDDTTM.ParentObject = oTable;
					col_ADDDTTM.Length = 0;
					col_ADDDTTM.UseSearchOrder = 0;
					col_ADDDTTM.ShowSearchOrder = 0;
					col_ADDDTTM.DefaultValue = "GETDATE()";
					col_ADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", col_ADDDTTM);
	
					Welririx.Core.Data.SchemaColumn col_COMMENTS; col_COMMENTS = new Welririx.Core.Data.SchemaColumn();
					col_COMMENTS.Name = "COMMENTS";
					col_COMMENTS.CommonID = "Comments";
					col_COMMENTS.DataType = "L";
					col_COMMENTS.ParentObject = oTable;
					col_COMMENTS.Length = 0;
					col_COMMENTS.UseSearchOrder = 0;
					col_COMMENTS.ShowSearchOrder = 0;
					col_COMMENTS.DefaultValue = "";
					col_COMMENTS.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", col_COMMENTS);
	
					Welririx.Core.Data.SchemaColumn col_COMMENTS_SEARCH; col_COMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
					col_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
					col_COMMENTS_SEARCH.CommonID = "";
					col_COMMENTS_SEARCH.DataType = "V";
					col_COMMENTS_SEARCH.ParentObject = oTable;
					col_COMMENTS_SEARCH.Length = 2000;
					col_COMMENTS_SEARCH.UseSearchOrder = 0;
					col_COMMENTS_SEARCH.ShowSearchOrder = 0;
					col_COMMENTS_SEARCH.DefaultValue = "";
					col_COMMENTS_SEARCH.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS_SEARCH", col_COMMENTS_SEARCH);
	
					Welririx.Core.Data.SchemaColumn col_CMPLDATE; col_CMPLDATE = new Welririx.Core.Data.SchemaColumn();
					col_CMPLDATE.Name = "CMPLDATE";
					col_CMPLDATE.CommonID = "CompletedDateTime";
					col_CMPLDATE.DataType = "T";
					col_CMPLDATE.ParentObject = oTable;
					col_CMPLDATE.Length = 0;
					col_CMPLDATE.UseSearchOrder = 0;
					col_CMPLDATE.ShowSearchOrder = 0;
					col_CMPLDATE.DefaultValue = "";
					col_CMPLDATE.HasCheckConstraint = false;
					oTable.Columns.Add("CMPLDATE", col_CMPLDATE);
	
					Welririx.Core.Data.SchemaColumn col_GRPPROJKEY; col_GRPPROJKEY = new Welririx.Core.Data.SchemaColumn();
					col_GRPPROJKEY.Name = "GRPPROJKEY";
					col_GRPPROJKEY.CommonID = "GroupProject";
					col_GRPPROJKEY.DataType = "I";
					col_GRPPROJKEY.ParentObject = oTable;
					col_GRPPROJKEY.Length = 0;
					col_GRPPROJKEY.UseSearchOrder = 0;
					col_GRPPROJKEY.ShowSearchOrder = 0;
					col_GRPPROJKEY.DefaultValue = "1";
					col_GRPPROJKEY.HasCheckConstraint = false;
					col_GRPPROJKEY.FKey = "WorkManagement.GRPPROJ";
					col_GRPPROJKEY.FKeyAsCommonID = "WorkManagement.GroupProject";
                    col_GRPPROJKEY.FKeyColName = "GRPPROJKEY";
					oTable.Columns.Add("GRPPROJKEY", col_GRPPROJKEY);
	
					Welririx.Core.Data.SchemaColumn col_MODBY; col_MODBY = new Welririx.Core.Data.SchemaColumn();
					col_MODBY.Name = "MODBY";
					col_MODBY.CommonID = "LastModifiedBy";
					col_MODBY.DataType = "V";
					col_MODBY.ParentObject = oTable;
					col_MODBY.Length = 30;
					col_MODBY.UseSearchOrder = 0;
					col_MODBY.ShowSearchOrder = 0;
					col_MODBY.DefaultValue = "";
					col_MODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", col_MODBY);
	
					Welririx.Core.Data.SchemaColumn col_MODDTTM; col_MODDTTM = new Welririx.Core.Data.SchemaColumn();
					col_MODDTTM.Name = "MODDTTM";
					col_MODDTTM.CommonID = "LastModifiedDateTime";
					col_MODDTTM.DataType = "T";
					col_MODDTTM.ParentObject = oTable;
					col_MODDTTM.Length = 0;
					col_MODDTTM.UseSearchOrder = 0;
					col_MODDTTM.ShowSearchOrder = 0;
					col_MODDTTM.DefaultValue = "";
					col_MODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", col_MODDTTM);
	
					Welririx.Core.Data.SchemaColumn col_NEEDDATE; col_NEEDDATE = new Welririx.Core.Data.SchemaColumn();
					col_NEEDDATE.Name = "NEEDDATE";
					col_NEEDDATE.CommonID = "NeededDate";
					col_NEEDDATE.DataType = "T";
					col_NEEDDATE.ParentObject = oTable;
					col_NEEDDATE.Length = 0;
					col_NEEDDATE.UseSearchOrder = 0;
					col_NEEDDATE.ShowSearchOrder = 0;
					col_NEEDDATE.DefaultValue = "";
					col_NEEDDATE.HasCheckConstraint = false;
					oTable.Columns.Add("NEEDDATE", col_NEEDDATE);
	
					Welririx.Core.Data.SchemaColumn col_PRTKEY; col_PRTKEY = new Welririx.Core.Data.SchemaColumn();
					col_PRTKEY.Name = "PRTKEY";
					col_PRTKEY.CommonID = "Part";
					col_PRTKEY.DataType = "I";
					col_PRTKEY.ParentObject = oTable;
					col_PRTKEY.Length = 0;
					col_PRTKEY.UseSearchOrder = 0;
					col_PRTKEY.ShowSearchOrder = 0;
					col_PRTKEY.DefaultValue = "1";
					col_PRTKEY.HasCheckConstraint = false;
					col_PRTKEY.FKey = "Inventory.PRTCAT";
					col_PRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
                    col_PRTKEY.FKeyColName = "PRTKEY";
					oTable.Columns.Add("PRTKEY", col_PRTKEY);
	
					Welririx.Core.Data.SchemaColumn col_PRI; col_PRI = new Welririx.Core.Data.SchemaColumn();
					col_PRI.Name = "PRI";
					col_PRI.CommonID = "Priority";
					col_PRI.DataType = "V";
					col_PRI.ParentObject = oTable;
					col_PRI.Length = 10;
					col_PRI.UseSearchOrder = 0;
					col_PRI.ShowSearchOrder = 0;
					col_PRI.DefaultValue = " ";
					col_PRI.HasCheckConstraint = false;
					col_PRI.FKey = "Inventory.PRTPRIORITY";
					col_PRI.FKeyAsCommonID = "Inventory.Priority";
                    col_PRI.FKeyColName = "CODE";
					oTable.Columns.Add("PRI", col_PRI);
	
					Welririx.Core.Data.SchemaColumn col_TRNQTY; col_TRNQTY = new Welririx.Core.Data.SchemaColumn();
					col_TRNQTY.Name = "TRNQTY";
					col_TRNQTY.CommonID = "Quantity";
					col_TRNQTY.DataType = "F";
					col_TRNQTY.ParentObject = oTable;
					col_TRNQTY.Length = 0;
					col_TRNQTY.UseSearchOrder = 0;
					col_TRNQTY.ShowSearchOrder = 3;
					col_TRNQTY.DefaultValue = "";
					col_TRNQTY.HasCheckConstraint = false;
					oTable.Columns.Add("TRNQTY", col_TRNQTY);
	
					Welririx.Core.Data.SchemaColumn col_QTYISS; col_QTYISS = new Welririx.Core.Data.SchemaColumn();
					col_QTYISS.Name = "QTYISS";
					col_QTYISS.CommonID = "QuantityIssued";
					col_QTYISS.DataType = "F";
					col_QTYISS.ParentObject = oTable;
					col_QTYISS.Length = 0;
					col_QTYISS.UseSearchOrder = 0;
					col_QTYISS.ShowSearchOrder = 4;
					col_QTYISS.DefaultValue = "0";
					col_QTYISS.HasCheckConstraint = false;
					oTable.Columns.Add("QTYISS", col_QTYISS);
	
					Welririx.Core.Data.SchemaColumn col_QTYRET; col_QTYRET = new Welririx.Core.Data.SchemaColumn();
					col_QTYRET.Name = "QTYRET";
					col_QTYRET.CommonID = "QuantityReturned";
					col_QTYRET.DataType = "F";
					col_QTYRET.ParentObject = oTable;
					col_QTYRET.Length = 0;
					col_QTYRET.UseSearchOrder = 0;
					col_QTYRET.ShowSearchOrder = 5;
					col_QTYRET.DefaultValue = "0";
					col_QTYRET.HasCheckConstraint = false;
					oTable.Columns.Add("QTYRET", col_QTYRET);
	
					Welririx.Core.Data.SchemaColumn col_REQLINEITEM; col_REQLINEITEM = new Welririx.Core.Data.SchemaColumn();
					col_REQLINEITEM.Name = "REQLINEITEM";
					col_REQLINEITEM.CommonID = "RequisitionLineItem";
					col_REQLINEITEM.DataType = "I";
					col_REQLINEITEM.ParentObject = oTable;
					col_REQLINEITEM.Length = 0;
					col_REQLINEITEM.UseSearchOrder = 0;
					col_REQLINEITEM.ShowSearchOrder = 0;
					col_REQLINEITEM.DefaultValue = "1";
					col_REQLINEITEM.HasCheckConstraint = false;
					col_REQLINEITEM.FKey = "Inventory.MaterialsManagement.LINEITEMSINGLE";
					col_REQLINEITEM.FKeyAsCommonID = "Inventory.MaterialsManagement.LineItemSingle";
                    col_REQLINEITEM.FKeyColName = "LINEITEMSINGLEKEY";
					oTable.Columns.Add("REQLINEITEM", col_REQLINEITEM);
	
					Welririx.Core.Data.SchemaColumn col_RESRVEMP; col_RESRVEMP = new Welririx.Core.Data.SchemaColumn();
					col_RESRVEMP.Name = "RESRVEMP";
					col_RESRVEMP.CommonID = "ReservedBy";
					col_RESRVEMP.DataType = "V";
					col_RESRVEMP.ParentObject = oTable;
					col_RESRVEMP.Length = 12;
					col_RESRVEMP.UseSearchOrder = 0;
					col_RESRVEMP.ShowSearchOrder = 0;
					col_RESRVEMP.DefaultValue = " ";
					col_RESRVEMP.HasCheckConstraint = false;
					col_RESRVEMP.FKey = "Resources.EMPLOYEE";
					col_RESRVEMP.FKeyAsCommonID = "Resources.Employee";
                    col_RESRVEMP.FKeyColName = "EMPID";
					oTable.Columns.Add("RESRVEMP", col_RESRVEMP);
	
					Welririx.Core.Data.SchemaColumn col_SERVNO; col_SERVNO = new Welririx.Core.Data.SchemaColumn();
					col_SERVNO.Name = "SERVNO";
					col_SERVNO.CommonID = "ServiceRequestNumber";
					col_SERVNO.DataType = "I";
					col_SERVNO.ParentObject = oTable;
					col_SERVNO.Length = 0;
					col_SERVNO.UseSearchOrder = 0;
					col_SERVNO.ShowSearchOrder = 0;
					col_SERVNO.DefaultValue = "1";
					col_SERVNO.HasCheckConstraint = false;
					col_SERVNO.FKey = "CRM.CUSTPROB";
					col_SERVNO.FKeyAsCommonID = "CRM.ServiceRequest";
                    col_SERVNO.FKeyColName = "SERVNO";
					oTable.Columns.Add("SERVNO", col_SERVNO);
	
					Welririx.Core.Data.SchemaColumn col_STKAREAKEY; col_STKAREAKEY = new Welririx.Core.Data.SchemaColumn();
					col_STKAREAKEY.Name = "STKAREAKEY";
					col_STKAREAKEY.CommonID = "StockArea";
					col_STKAREAKEY.DataType = "I";
					col_STKAREAKEY.ParentObject = oTable;
					col_STKAREAKEY.Length = 0;
					col_STKAREAKEY.UseSearchOrder = 0;
					col_STKAREAKEY.ShowSearchOrder = 0;
					col_STKAREAKEY.DefaultValue = "1";
					col_STKAREAKEY.HasCheckConstraint = false;
					col_STKAREAKEY.FKey = "Inventory.PRTAREA";
					col_STKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
                    col_STKAREAKEY.FKeyColName = "STKAREAKEY";
					oTable.Columns.Add("STKAREAKEY", col_STKAREAKEY);
	
					Welririx.Core.Data.SchemaColumn col_STKKEY; col_STKKEY = new Welririx.Core.Data.SchemaColumn();
					col_STKKEY.Name = "STKKEY";
					col_STKKEY.CommonID = "StockInformation";
					col_STKKEY.DataType = "I";
					col_STKKEY.ParentObject = oTable;
					col_STKKEY.Length = 0;
					col_STKKEY.UseSearchOrder = 0;
					col_STKKEY.ShowSearchOrder = 0;
					col_STKKEY.DefaultValue = "1";
					col_STKKEY.HasCheckConstraint = false;
					col_STKKEY.FKey = "Inventory.PRTSTK";
					col_STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
                    col_STKKEY.FKeyColName = "STKKEY";
					oTable.Columns.Add("STKKEY", col_STKKEY);
	
					Welririx.Core.Data.SchemaColumn col_TRNEMP; col_TRNEMP = new Welririx.Core.Data.SchemaColumn();
					col_TRNEMP.Name = "TRNEMP";
					col_TRNEMP.CommonID = "TransactionBy";
					col_TRNEMP.DataType = "V";
					col_TRNEMP.ParentObject = oTable;
					col_TRNEMP.Length = 12;
					col_TRNEMP.UseSearchOrder = 0;
					col_TRNEMP.ShowSearchOrder = 0;
					col_TRNEMP.DefaultValue = " ";
					col_TRNEMP.HasCheckConstraint = false;
					col_TRNEMP.FKey = "Resources.EMPLOYEE";
					col_TRNEMP.FKeyAsCommonID = "Resources.Employee";
                    col_TRNEMP.FKeyColName = "EMPID";
					oTable.Columns.Add("TRNEMP", col_TRNEMP);
	
					Welririx.Core.Data.SchemaColumn col_TRNDTTM; col_TRNDTTM = new Welririx.Core.Data.SchemaColumn();
					col_TRNDTTM.Name = "TRNDTTM";
					col_TRNDTTM.CommonID = "TransactionDateTime";
					col_TRNDTTM.DataType = "T";
					col_TRNDTTM.ParentObject = oTable;
					col_TRNDTTM.Length = 0;
					col_TRNDTTM.UseSearchOrder = 0;
					col_TRNDTTM.ShowSearchOrder = 0;
					col_TRNDTTM.DefaultValue = "";
					col_TRNDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("TRNDTTM", col_TRNDTTM);
	
					Welririx.Core.Data.SchemaColumn col_TRNLOC; col_TRNLOC = new Welririx.Core.Data.SchemaColumn();
					col_TRNLOC.Name = "TRNLOC";
					col_TRNLOC.CommonID = "TransactionLocation";
					col_TRNLOC.DataType = "V";
					col_TRNLOC.ParentObject = oTable;
					col_TRNLOC.Length = 10;
					col_TRNLOC.UseSearchOrder = 2;
					col_TRNLOC.ShowSearchOrder = 2;
					col_TRNLOC.DefaultValue = " ";
					col_TRNLOC.HasCheckConstraint = false;
					col_TRNLOC.FKey = "Inventory.PRTTRLOC";
					col_TRNLOC.FKeyAsCommonID = "Inventory.PartTransLocation";
                    col_TRNLOC.FKeyColName = "CODE";
					oTable.Columns.Add("TRNLOC", col_TRNLOC);
	
					Welririx.Core.Data.SchemaColumn col_TRNNO; col_TRNNO = new Welririx.Core.Data.SchemaColumn();
					col_TRNNO.Name = "TRNNO";
					col_TRNNO.CommonID = "TransactionNumber";
					col_TRNNO.DataType = "I";
					col_TRNNO.ParentObject = oTable;
					col_TRNNO.Length = 0;
					col_TRNNO.UseSearchOrder = 1;
					col_TRNNO.ShowSearchOrder = 1;
					col_TRNNO.DefaultValue = "";
					col_TRNNO.HasCheckConstraint = false;
					col_TRNNO.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("TRNNO");
					oTable.Columns.Add("TRNNO", col_TRNNO);
	
					Welririx.Core.Data.SchemaColumn col_CANCELLED; col_CANCELLED = new Welririx.Core.Data.SchemaColumn();
					col_CANCELLED.Name = "CANCELLED";
					col_CANCELLED.CommonID = "WasCancelled";
					col_CANCELLED.DataType = "V";
					col_CANCELLED.ParentObject = oTable;
					col_CANCELLED.Length = 1;
					col_CANCELLED.UseSearchOrder = 0;
					col_CANCELLED.ShowSearchOrder = 0;
					col_CANCELLED.DefaultValue = "";
					col_CANCELLED.HasCheckConstraint = false;
					oTable.Columns.Add("CANCELLED", col_CANCELLED);
	
					Welririx.Core.Data.SchemaColumn col_HISTKEY; col_HISTKEY = new Welririx.Core.Data.SchemaColumn();
					col_HISTKEY.Name = "HISTKEY";
					col_HISTKEY.CommonID = "WorkOrder";
					col_HISTKEY.DataType = "I";
					col_HISTKEY.ParentObject = oTable;
					col_HISTKEY.Length = 0;
					col_HISTKEY.UseSearchOrder = 0;
					col_HISTKEY.ShowSearchOrder = 0;
					col_HISTKEY.DefaultValue = "1";
					col_HISTKEY.HasCheckConstraint = false;
					col_HISTKEY.FKey = "WorkManagement.HISTORY";
					col_HISTKEY.FKeyAsCommonID = "WorkManagement.WorkOrder";
                    col_HISTKEY.FKeyColName = "HISTKEY";
					oTable.Columns.Add("HISTKEY", col_HISTKEY);
	
					m_SchemaTable = oTable;
				}
			}
		}
			
		oTable = m_SchemaTable;
		return rst;
	}

	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		if (sFKCommonID.CompareTo("ReturnFromReserveTransaction") == 0) {
			return "Inventory.ReturnFromReserveTransaction";
		}
		return null;
	}
	protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	{
		Welririx.Core.Result rst = Welririx.Core.Result.Success;

		oTable = null;
		rst = GetSchemaTable(out oTable);

		if (rst.IsSuccess)
#pragma warning disable 162
			rst = AppendParentClassColumnsToSchema(ref oTable);
#pragma warning restore 162
		
		return rst;
	}
	
	public override Welririx.Core.Result SetDataValue(string name, object value)
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;

		switch(name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.ADDBY != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("ADDBY");
							_partReserveTransactionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _partReserveTransactionBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("ADDBY");
						else
							_partReserveTransactionBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime )
					{
						if (_partReserveTransactionBaseData.ADDDTTM != (DateTime)value)
						{
							_partReserveTransactionBaseData.SetDirty("ADDDTTM");
							_partReserveTransactionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _partReserveTransactionBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("ADDDTTM");
						else
							_partReserveTransactionBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "CANCELLED":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.CANCELLED != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("CANCELLED");
							_partReserveTransactionBaseData.CANCELLED = (string)value;
							InternalOnPropertyChanged("CANCELLED", _partReserveTransactionBaseData.CANCELLED);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("CANCELLED");
						else
							_partReserveTransactionBaseData.SetNotNull("CANCELLED");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "CMPLDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime )
					{
						if (_partReserveTransactionBaseData.CMPLDATE != (DateTime)value)
						{
							_partReserveTransactionBaseData.SetDirty("CMPLDATE");
							_partReserveTransactionBaseData.CMPLDATE = (DateTime)value;
							InternalOnPropertyChanged("CMPLDATE", _partReserveTransactionBaseData.CMPLDATE);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("CMPLDATE");
						else
							_partReserveTransactionBaseData.SetNotNull("CMPLDATE");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.COMMENTS != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("COMMENTS");
							_partReserveTransactionBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _partReserveTransactionBaseData.COMMENTS);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("COMMENTS");
						else
							_partReserveTransactionBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string )
					{
						if (_partReserveTransactionBaseData.COMMENTS_SEARCH != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							_partReserveTransactionBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _partReserveTransactionBaseData.COMMENTS);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("COMMENTS_SEARCH");
						else
							_partReserveTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "GRPPROJKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.GRPPROJKEY != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("GRPPROJKEY");
							_partReserveTransactionBaseData.GRPPROJKEY = (int)value;
							InternalOnPropertyChanged("GRPPROJKEY", _partReserveTransactionBaseData.GRPPROJKEY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("GRPPROJKEY");
						else
							_partReserveTransactionBaseData.SetNotNull("GRPPROJKEY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "HISTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.HISTKEY != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("HISTKEY");
							_partReserveTransactionBaseData.HISTKEY = (int)value;
							InternalOnPropertyChanged("HISTKEY", _partReserveTransactionBaseData.HISTKEY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("HISTKEY");
						else
							_partReserveTransactionBaseData.SetNotNull("HISTKEY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.MODBY != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("MODBY");
							_partReserveTransactionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _partReserveTransactionBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("MODBY");
						else
							_partReserveTransactionBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime )
					{
						if (_partReserveTransactionBaseData.MODDTTM != (DateTime)value)
						{
							_partReserveTransactionBaseData.SetDirty("MODDTTM");
							_partReserveTransactionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _partReserveTransactionBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("MODDTTM");
						else
							_partReserveTransactionBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "NEEDDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime )
					{
						if (_partReserveTransactionBaseData.NEEDDATE != (DateTime)value)
						{
							_partReserveTransactionBaseData.SetDirty("NEEDDATE");
							_partReserveTransactionBaseData.NEEDDATE = (DateTime)value;
							InternalOnPropertyChanged("NEEDDATE", _partReserveTransactionBaseData.NEEDDATE);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("NEEDDATE");
						else
							_partReserveTransactionBaseData.SetNotNull("NEEDDATE");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "PRI":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.PRI != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("PRI");
							_partReserveTransactionBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _partReserveTransactionBaseData.PRI);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("PRI");
						else
							_partReserveTransactionBaseData.SetNotNull("PRI");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.PRTKEY != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("PRTKEY");
							_partReserveTransactionBaseData.PRTKEY = (int)value;
							InternalOnPropertyChanged("PRTKEY", _partReserveTransactionBaseData.PRTKEY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("PRTKEY");
						else
							_partReserveTransactionBaseData.SetNotNull("PRTKEY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "QTYISS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double )
					{
						if (_partReserveTransactionBaseData.QTYISS != (double)value)
						{
							_partReserveTransactionBaseData.SetDirty("QTYISS");
							_partReserveTransactionBaseData.QTYISS = (double)value;
							InternalOnPropertyChanged("QTYISS", _partReserveTransactionBaseData.QTYISS);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("QTYISS");
						else
							_partReserveTransactionBaseData.SetNotNull("QTYISS");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "QTYRET":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double )
					{
						if (_partReserveTransactionBaseData.QTYRET != (double)value)
						{
							_partReserveTransactionBaseData.SetDirty("QTYRET");
							_partReserveTransactionBaseData.QTYRET = (double)value;
							InternalOnPropertyChanged("QTYRET", _partReserveTransactionBaseData.QTYRET);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("QTYRET");
						else
							_partReserveTransactionBaseData.SetNotNull("QTYRET");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "REQLINEITEM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.REQLINEITEM != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("REQLINEITEM");
							_partReserveTransactionBaseData.REQLINEITEM = (int)value;
							InternalOnPropertyChanged("REQLINEITEM", _partReserveTransactionBaseData.REQLINEITEM);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("REQLINEITEM");
						else
							_partReserveTransactionBaseData.SetNotNull("REQLINEITEM");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "RESRVEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.RESRVEMP != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("RESRVEMP");
							_partReserveTransactionBaseData.RESRVEMP = (string)value;
							InternalOnPropertyChanged("RESRVEMP", _partReserveTransactionBaseData.RESRVEMP);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("RESRVEMP");
						else
							_partReserveTransactionBaseData.SetNotNull("RESRVEMP");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.SERVNO != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("SERVNO");
							_partReserveTransactionBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _partReserveTransactionBaseData.SERVNO);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("SERVNO");
						else
							_partReserveTransactionBaseData.SetNotNull("SERVNO");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.STKAREAKEY != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("STKAREAKEY");
							_partReserveTransactionBaseData.STKAREAKEY = (int)value;
							InternalOnPropertyChanged("STKAREAKEY", _partReserveTransactionBaseData.STKAREAKEY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("STKAREAKEY");
						else
							_partReserveTransactionBaseData.SetNotNull("STKAREAKEY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.STKKEY != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("STKKEY");
							_partReserveTransactionBaseData.STKKEY = (int)value;
							InternalOnPropertyChanged("STKKEY", _partReserveTransactionBaseData.STKKEY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("STKKEY");
						else
							_partReserveTransactionBaseData.SetNotNull("STKKEY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime )
					{
						if (_partReserveTransactionBaseData.TRNDTTM != (DateTime)value)
						{
							_partReserveTransactionBaseData.SetDirty("TRNDTTM");
							_partReserveTransactionBaseData.TRNDTTM = (DateTime)value;
							InternalOnPropertyChanged("TRNDTTM", _partReserveTransactionBaseData.TRNDTTM);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("TRNDTTM");
						else
							_partReserveTransactionBaseData.SetNotNull("TRNDTTM");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.TRNEMP != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("TRNEMP");
							_partReserveTransactionBaseData.TRNEMP = (string)value;
							InternalOnPropertyChanged("TRNEMP", _partReserveTransactionBaseData.TRNEMP);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("TRNEMP");
						else
							_partReserveTransactionBaseData.SetNotNull("TRNEMP");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "TRNLOC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string )
					{
						if (_partReserveTransactionBaseData.TRNLOC != (string)value)
						{
							_partReserveTransactionBaseData.SetDirty("TRNLOC");
							_partReserveTransactionBaseData.TRNLOC = (string)value;
							InternalOnPropertyChanged("TRNLOC", _partReserveTransactionBaseData.TRNLOC);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("TRNLOC");
						else
							_partReserveTransactionBaseData.SetNotNull("TRNLOC");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "TRNNO":
					if (value is Int32 )
					{
						if (_partReserveTransactionBaseData.TRNNO != (int)value)
						{
							_partReserveTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded=false;
							_partReserveTransactionBaseData.TRNNO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("TRNNO");
						else
							_partReserveTransactionBaseData.SetNotNull("TRNNO");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "TRNQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double )
					{
						if (_partReserveTransactionBaseData.TRNQTY != (double)value)
						{
							_partReserveTransactionBaseData.SetDirty("TRNQTY");
							_partReserveTransactionBaseData.TRNQTY = (double)value;
							InternalOnPropertyChanged("TRNQTY", _partReserveTransactionBaseData.TRNQTY);
						}
						
						if (IsEmptyValue(value))
							_partReserveTransactionBaseData.SetNull("TRNQTY");
						else
							_partReserveTransactionBaseData.SetNotNull("TRNQTY");
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
	}
	#endregion

	#region Public Methods
	/// <summary>
    /// Set Default Values
    /// </summary>
	public override void SetDefaultValues()
	{
		_partReserveTransactionBaseData.ADDBY = NullDefault.StringDefault;
		_partReserveTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_partReserveTransactionBaseData.CANCELLED = NullDefault.StringDefault;
		_partReserveTransactionBaseData.CMPLDATE = NullDefault.DateTimeDefault;
		_partReserveTransactionBaseData.COMMENTS = NullDefault.StringDefault;
		_partReserveTransactionBaseData.GRPPROJKEY = NullDefault.IntDefault;
		_partReserveTransactionBaseData.HISTKEY = NullDefault.IntDefault;
		_partReserveTransactionBaseData.MODBY = NullDefault.StringDefault;
		_partReserveTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_partReserveTransactionBaseData.NEEDDATE = NullDefault.DateTimeDefault;
		_partReserveTransactionBaseData.PRI = NullDefault.StringDefault;
		_partReserveTransactionBaseData.PRTKEY = NullDefault.IntDefault;
		_partReserveTransactionBaseData.QTYISS = 0.0;
		_partReserveTransactionBaseData.QTYRET = 0.0;
		_partReserveTransactionBaseData.REQLINEITEM = NullDefault.IntDefault;
		_partReserveTransactionBaseData.RESRVEMP = NullDefault.StringDefault;
		_partReserveTransactionBaseData.SERVNO = NullDefault.IntDefault;
		_partReserveTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
		_partReserveTransactionBaseData.STKKEY = NullDefault.IntDefault;
		_partReserveTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
		_partReserveTransactionBaseData.TRNEMP = NullDefault.StringDefault;
		_partReserveTransactionBaseData.TRNLOC = NullDefault.StringDefault;
        _partReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
		_partReserveTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
        base.SetDefaultValues();
	}
	#endregion

	#region Simple properties
	#endregion

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PartReserveTransactionBaseData : Welririx.Core.Business.ComponentData<PartReserveTransactionBaseData>
    {
        public PartReserveTransactionBaseData() : base(25)
        {
        }

        public override int GetColumnIndex(string name)
        {
            int Index = -1;
            switch (name.ToUpper())
            {
                case "ADDBY": Index = 0; break;
                case "ADDDTTM": Index = 1; break;
                case "CANCELLED": Index = 2; break;
                case "CMPLDATE": Index = 3; break;
                case "COMMENTS": Index = 4; break;
                case "COMMENTS_SEARCH": Index = 5; break;
                case "GRPPROJKEY": Index = 6; break;
                case "HISTKEY": Index = 7; break;
                case "MODBY": Index = 8; break;
                case "MODDTTM": Index = 9; break;
                case "NEEDDATE": Index = 10; break;
                case "PRI": Index = 11; break;
                case "PRTKEY": Index = 12; break;
                case "QTYISS": Index = 13; break;
                case "QTYRET": Index = 14; break;
                case "REQLINEITEM": Index = 15; break;
                case "RESRVEMP": Index = 16; break;
                case "SERVNO": Index = 17; break;
                case "STKAREAKEY": Index = 18; break;
                case "STKKEY": Index = 19; break;
                case "TRNDTTM": Index = 20; break;
                case "TRNEMP": Index = 21; break;
                case "TRNLOC": Index = 22; break;
                case "TRNNO": Index = 23; break;
                case "TRNQTY": Index = 24; break;
            }
            return Index;
        }

        protected override void Copy(PartReserveTransactionBaseData from, PartReserveTransactionBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.CANCELLED = from.CANCELLED;
            to.CMPLDATE = from.CMPLDATE;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.GRPPROJKEY = from.GRPPROJKEY;
            to.HISTKEY = from.HISTKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.NEEDDATE = from.NEEDDATE;
            to.PRI = from.PRI;
            to.PRTKEY = from.PRTKEY;
            to.QTYISS = from.QTYISS;
            to.QTYRET = from.QTYRET;
            to.REQLINEITEM = from.REQLINEITEM;
            to.RESRVEMP = from.RESRVEMP;
            to.SERVNO = from.SERVNO;
            to.STKAREAKEY = from.STKAREAKEY;
            to.STKKEY = from.STKKEY;
            to.TRNDTTM = from.TRNDTTM;
            to.TRNEMP = from.TRNEMP;
            to.TRNLOC = from.TRNLOC;
            to.TRNNO = from.TRNNO;
            to.TRNQTY = from.TRNQTY;
        }

        #region Public Fields
        public string ADDBY;
        public DateTime ADDDTTM;
        public string CANCELLED;
        public DateTime CMPLDATE;
        public string COMMENTS;
        public string COMMENTS_SEARCH;
        public int GRPPROJKEY;
        public int HISTKEY;
        public string MODBY;
        public DateTime MODDTTM;
        public DateTime NEEDDATE;
        public string PRI;
        public int PRTKEY;
        public double QTYISS;
        public double QTYRET;
        public int REQLINEITEM;
        public string RESRVEMP;
        public int SERVNO;
        public int STKAREAKEY;
        public int STKKEY;
        public DateTime TRNDTTM;
        public string TRNEMP;
        public string TRNLOC;
        public int TRNNO;
        public double TRNQTY;

        #endregion
    }
}
}
