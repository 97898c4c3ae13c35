#pragma warning disable 1591
namespace Welririx.Inventory
{
    using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
	using Welririx.Core.Attributes;

    public interface ITransactionListingBase : ITransactionCore {
        int TransactionNumber { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        IStockArea DestinationStockArea { get; set; }
        Welririx.Inventory.IStockInformation DestinationStockInformation { get; set; }
        IReceiptTransactionCollection ReceiptTransactions { get; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; set; }
    }
	
	/// <summary>
	/// Usage: This Business Class is for internal use only. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode(@"Example Code Generator Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class TransactionListingBase : TransactionCore, ITransactionListingBase
	{
		#region Class Data Structure
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]public class TransactionListingBaseData : ComponentData<TransactionListingBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int DSTBGTKEY;
			public string DSTBGTNO;
			public int DSTSTKAREAKEY;
			public int DSTSTKKEY;
			public int HISTKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int POKEY;
			public int PRTKEY;
			public int SRCBGTKEY;
			public string SRCBGTNO;
			public int STKAREAKEY;
			public int STKKEY;
			public DateTime TRNDTTM;
			public string TRNEMP;
			public string TRNLOC;
			public int TRNNO;
			public double TRNQTY;
			public string TRNTYPE;
			public decimal UNITCST;

			public TransactionListingBaseData() : base(22) {}

		    public override int GetColumnIndex(string name)
			{
                int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "DSTBGTKEY":
						index = 2;
						break;
					case "DSTBGTNO":
						index = 3;
						break;
					case "DSTSTKAREAKEY":
						index = 4;
						break;
					case "DSTSTKKEY":
						index = 5;
						break;
					case "HISTKEY":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "POKEY":
						index = 9;
						break;
					case "PRTKEY":
						index = 10;
						break;
					case "SRCBGTKEY":
						index = 11;
						break;
					case "SRCBGTNO":
						index = 12;
						break;
					case "STKAREAKEY":
						index = 13;
						break;
					case "STKKEY":
						index = 14;
						break;
					case "TRNDTTM":
						index = 15;
						break;
					case "TRNEMP":
						index = 16;
						break;
					case "TRNLOC":
						index = 17;
						break;
					case "TRNNO":
						index = 18;
						break;
					case "TRNQTY":
						index = 19;
						break;
					case "TRNTYPE":
						index = 20;
						break;
					case "UNITCST":
						index = 21;
						break;
				}
				return index;
			}

            protected override void Copy(TransactionListingBaseData from, TransactionListingBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.DSTSTKAREAKEY = from.DSTSTKAREAKEY;
				to.DSTSTKKEY = from.DSTSTKKEY;
				to.HISTKEY = from.HISTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POKEY = from.POKEY;
				to.PRTKEY = from.PRTKEY;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKKEY = from.STKKEY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
				to.TRNLOC = from.TRNLOC;
				to.TRNNO = from.TRNNO;
				to.TRNQTY = from.TRNQTY;
				to.TRNTYPE = from.TRNTYPE;
				to.UNITCST = from.UNITCST;
			}
		#endregion
		}

		TransactionListingBaseData _transactionListingBaseData = new TransactionListingBaseData();

	    /// <summary>
		/// Constructor
		/// </summary>
		public TransactionListingBase():base()
		{
			m_sTableName = @"PRTSKTN";
			KeyColumns.Add(new DBRef(m_sTableName,"TRNNO"));
			SetDefaultValues();
		}
	    
		
	   /// <summary>
		/// Constructor
		/// </summary>
		public TransactionListingBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"PRTSKTN";
			KeyColumns.Add(new DBRef(m_sTableName,"TRNNO"));
			SetDefaultValues();
		}

		/// <summary>
		/// AssembleTransactions Child Relation
		/// </summary>
		public virtual IAssembleTransactionCollection AssembleTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.AssembleTransactionCollection","AssembleTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IAssembleTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IAssembleTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// AverageCostAdjustmentTransactions Child Relation
		/// </summary>
		public virtual IAverageCostAdjustmentTransactionCollection AverageCostAdjustmentTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.AverageCostAdjustmentTransactionCollection","AverageCostAdjustmentTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IAverageCostAdjustmentTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IAverageCostAdjustmentTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// DestinationBudgetKey Foreign Key: Resources.BUDGETNUMBER.BUDGETNUMBERKEY.
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
			    if (base.CanAutoLoad("DSTBGTKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.DSTBGTKEY = 1;
                    this._transactionListingBaseData.SetNotNull("DSTBGTKEY");
				}

				resCreate = GetChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((Welririx.Resources.IBudgetNumber)fkComp).BudgetNumberKey = this._transactionListingBaseData.DSTBGTKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)fkComp).BudgetNumberKey;
				   InternalOnPropertyChanged("DSTBGTKEY", this._transactionListingBaseData.DSTBGTKEY);
				}
				
				return (Welririx.Resources.IBudgetNumber)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("DSTBGTKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.DSTBGTKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.DSTBGTKEY != value.BudgetNumberKey))
				{
					this._transactionListingBaseData.SetDirty("DSTBGTKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey");
					this._transactionListingBaseData.DSTBGTKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey", value);
					this._transactionListingBaseData.DSTBGTKEY = value.BudgetNumberKey;
				}
				this._transactionListingBaseData.SetNotNull("DSTBGTKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("DSTBGTKEY", this._transactionListingBaseData.DSTBGTKEY);
				}
			}
		}
		/// <summary>
		/// DestinationStockArea Foreign Key: Inventory.PRTAREA.STKAREAKEY.
		/// </summary>
		public virtual IStockArea DestinationStockArea
		{
			get
			{
			    if (base.CanAutoLoad("DSTSTKAREAKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.DSTSTKAREAKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.DSTSTKAREAKEY = 1;
                    this._transactionListingBaseData.SetNotNull("DSTSTKAREAKEY");
				}

				resCreate = GetChild("Welririx.Inventory.StockArea","DestinationStockArea", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((IStockArea)fkComp).StockAreaKey = this._transactionListingBaseData.DSTSTKAREAKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.DSTSTKAREAKEY = ((IStockArea)fkComp).StockAreaKey;
				   InternalOnPropertyChanged("DSTSTKAREAKEY", this._transactionListingBaseData.DSTSTKAREAKEY);
				}
				
				return (IStockArea)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("DSTSTKAREAKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.DSTSTKAREAKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.DSTSTKAREAKEY != value.StockAreaKey))
				{
					this._transactionListingBaseData.SetDirty("DSTSTKAREAKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.StockAreaKey == 0)
				{
				    RemoveChild("Welririx.Inventory.StockArea","DestinationStockArea");
					this._transactionListingBaseData.DSTSTKAREAKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Inventory.StockArea","DestinationStockArea", value);
					this._transactionListingBaseData.DSTSTKAREAKEY = value.StockAreaKey;
				}
				this._transactionListingBaseData.SetNotNull("DSTSTKAREAKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("DSTSTKAREAKEY", this._transactionListingBaseData.DSTSTKAREAKEY);
				}
			}
		}
		/// <summary>
		/// DestinationStockInformation Foreign Key: Inventory.PRTSTK.STKKEY.
		/// </summary>
		public virtual Welririx.Inventory.IStockInformation DestinationStockInformation
		{
			get
			{
			    if (base.CanAutoLoad("DSTSTKKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.DSTSTKKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.DSTSTKKEY = 1;
                    this._transactionListingBaseData.SetNotNull("DSTSTKKEY");
				}

				resCreate = GetChild("Welririx.Inventory.StockInformation","DestinationStockInformation", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((IStockInformation)fkComp).StockInformationKey = this._transactionListingBaseData.DSTSTKKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.DSTSTKKEY = ((IStockInformation)fkComp).StockInformationKey;
				   InternalOnPropertyChanged("DSTSTKKEY", this._transactionListingBaseData.DSTSTKKEY);
				}
				
				return (IStockInformation)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("DSTSTKKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.DSTSTKKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.DSTSTKKEY != value.StockInformationKey))
				{
					this._transactionListingBaseData.SetDirty("DSTSTKKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.StockInformationKey == 0)
				{
				    RemoveChild("Welririx.Inventory.StockInformation","DestinationStockInformation");
					this._transactionListingBaseData.DSTSTKKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Inventory.StockInformation","DestinationStockInformation", value);
					this._transactionListingBaseData.DSTSTKKEY = value.StockInformationKey;
				}
				this._transactionListingBaseData.SetNotNull("DSTSTKKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("DSTSTKKEY", this._transactionListingBaseData.DSTSTKKEY);
				}
			}
		}
		/// <summary>
		/// DisassembleTransactions Child Relation
		/// </summary>
		public virtual IDisassembleTransactionCollection DisassembleTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.DisassembleTransactionCollection","DisassembleTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IDisassembleTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IDisassembleTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// IssueTransactions Child Relation
		/// </summary>
		public virtual IIssueTransactionCollection IssueTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.IssueTransactionCollection","IssueTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IIssueTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IIssueTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// PartReserveTransactions Child Relation
		/// </summary>
		public virtual IPartReserveTransactionCollection PartReserveTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.PartReserveTransactionCollection","PartReserveTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IPartReserveTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IPartReserveTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// PurchaseOrder Foreign Key: Inventory.MaterialsManagement.PURCHASEORDER.PURCHASEORDERKEY.
		/// </summary>
		public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrder PurchaseOrder
		{
			get
			{
			    if (base.CanAutoLoad("POKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.POKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.POKEY = 1;
                    this._transactionListingBaseData.SetNotNull("POKEY");
				}

				resCreate = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder","PurchaseOrder", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((MaterialsManagement.IPurchaseOrder)fkComp).PurchaseOrderKey = this._transactionListingBaseData.POKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.POKEY = ((MaterialsManagement.IPurchaseOrder)fkComp).PurchaseOrderKey;
				   InternalOnPropertyChanged("POKEY", this._transactionListingBaseData.POKEY);
				}
				
				return (MaterialsManagement.IPurchaseOrder)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("POKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.POKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.POKEY != value.PurchaseOrderKey))
				{
					this._transactionListingBaseData.SetDirty("POKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.PurchaseOrderKey == 0)
				{
				    RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder","PurchaseOrder");
					this._transactionListingBaseData.POKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder","PurchaseOrder", value);
					this._transactionListingBaseData.POKEY = value.PurchaseOrderKey;
				}
				this._transactionListingBaseData.SetNotNull("POKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("POKEY", this._transactionListingBaseData.POKEY);
				}
			}
		}
		/// <summary>
		/// ReceiptTransactions Child Relation
		/// </summary>
		public virtual IReceiptTransactionCollection ReceiptTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.ReceiptTransactionCollection","ReceiptTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IReceiptTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IReceiptTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// ReturnFromIssueTransactions Child Relation
		/// </summary>
		public virtual IReturnFromIssueTransactionCollection ReturnFromIssueTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.ReturnFromIssueTransactionCollection","ReturnFromIssueTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IReturnFromIssueTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IReturnFromIssueTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// ReturnFromReserveTransactions Child Relation
		/// </summary>
		public virtual IReturnFromReserveTransactionCollection ReturnFromReserveTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.ReturnFromReserveTransactionCollection","ReturnFromReserveTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IReturnFromReserveTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IReturnFromReserveTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// ReturnToVendorTransaction Child Relation
		/// </summary>
		public virtual IReturnToVendorTransactionCollection ReturnToVendorTransaction
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.ReturnToVendorTransactionCollection","ReturnToVendorTransaction", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IReturnToVendorTransactionCollection)oChild).DirectShipmentTransactionNumber =  this._transactionListingBaseData.TRNNO;
				}

				return (IReturnToVendorTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// ReturnToVendorTransactions Child Relation
		/// </summary>
		public virtual IReturnToVendorTransactionCollection ReturnToVendorTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.ReturnToVendorTransactionCollection","ReturnToVendorTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IReturnToVendorTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IReturnToVendorTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// SourceBudgetKey Foreign Key: Resources.BUDGETNUMBER.BUDGETNUMBERKEY.
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
			    if (base.CanAutoLoad("SRCBGTKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.SRCBGTKEY = 1;
                    this._transactionListingBaseData.SetNotNull("SRCBGTKEY");
				}

				resCreate = GetChild("Welririx.Resources.BudgetNumber","SourceBudgetKey", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((Welririx.Resources.IBudgetNumber)fkComp).BudgetNumberKey = this._transactionListingBaseData.SRCBGTKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)fkComp).BudgetNumberKey;
				   InternalOnPropertyChanged("SRCBGTKEY", this._transactionListingBaseData.SRCBGTKEY);
				}
				
				return (Welririx.Resources.IBudgetNumber)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("SRCBGTKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.SRCBGTKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.SRCBGTKEY != value.BudgetNumberKey))
				{
					this._transactionListingBaseData.SetDirty("SRCBGTKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber","SourceBudgetKey");
					this._transactionListingBaseData.SRCBGTKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber","SourceBudgetKey", value);
					this._transactionListingBaseData.SRCBGTKEY = value.BudgetNumberKey;
				}
				this._transactionListingBaseData.SetNotNull("SRCBGTKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("SRCBGTKEY", this._transactionListingBaseData.SRCBGTKEY);
				}
			}
		}
		/// <summary>
		/// StockAdjustmentTransactions Child Relation
		/// </summary>
		public virtual IStockAdjustmentTransactionCollection StockAdjustmentTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.StockAdjustmentTransactionCollection","StockAdjustmentTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((IStockAdjustmentTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (IStockAdjustmentTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// TransactionNumber Property.
		/// </summary>
		public virtual int TransactionNumber
		{
			get
			{
				return this._transactionListingBaseData.TRNNO;
			}
			set
			{
				bool bParentNotify = false;
				bool bPropRaiseChange = false;
				
				if (this._transactionListingBaseData.TRNNO != value)
				{
					this._transactionListingBaseData.SetDirty("TRNNO");
					bPropRaiseChange = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}

				if (IsEmptyValue(value))
				{
				    this._transactionListingBaseData.SetNull("TRNNO");
					this._transactionListingBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
				    this._transactionListingBaseData.SetNotNull("TRNNO");
					this._transactionListingBaseData.TRNNO = value;
				}
				
				if (bParentNotify)
				{
					NotifyParent();
				}
				
				if (bPropRaiseChange)
				{
					InternalOnPropertyChanged("TRNNO", this._transactionListingBaseData.TRNNO);
				}
			}
		}
		/// <summary>
		/// TransferTransactions Child Relation
		/// </summary>
		public virtual ITransferTransactionCollection TransferTransactions
		{
			get
            {
				// Initialize the Child
				IComponent oChild;
				Result resCreate = GetChild("Welririx.Inventory.TransferTransactionCollection","TransferTransactions", out oChild);
				if (resCreate[0].Code == 30L)
				{
					((ITransferTransactionCollection)oChild).TransactionNumber = this._transactionListingBaseData.TRNNO;
				}

				return (ITransferTransactionCollection)oChild;
			}
		}
		/// <summary>
		/// WorkOrder Foreign Key: WorkManagement.HISTORY.HISTKEY.
		/// </summary>
		public virtual Welririx.WorkManagement.IWorkOrder WorkOrder
		{
			get
			{
			    if (base.CanAutoLoad("HISTKEY"))
				{
				    LoadByKey();
				}

				// Initialize the FK
				var resCreate = new Result();
				IComponent fkComp = null;

				// Create the default record if it is null.
				if (this._transactionListingBaseData.HISTKEY == NullDefault.IntDefault)
				{
                    this._transactionListingBaseData.HISTKEY = 1;
                    this._transactionListingBaseData.SetNotNull("HISTKEY");
				}

				resCreate = GetChild("Welririx.WorkManagement.WorkOrder","WorkOrder", ref fkComp, true);
				if (resCreate[0].Code == 30L)
				{
					((Welririx.WorkManagement.IWorkOrder)fkComp).WorkOrderNumber = this._transactionListingBaseData.HISTKEY;
				}
				else if (fkComp != null)
				{
				   this._transactionListingBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrder)fkComp).WorkOrderNumber;
				   InternalOnPropertyChanged("HISTKEY", this._transactionListingBaseData.HISTKEY);
				}
				
				return (Welririx.WorkManagement.IWorkOrder)fkComp;
			}
			set
			{
			    if (base.CanAutoLoad("HISTKEY"))
				{
				    LoadByKey();
				}

				bool bFKChildChanged = false;
				
				if ((value == null && this._transactionListingBaseData.HISTKEY != NullDefault.IntDefault) || 
					(value != null && this._transactionListingBaseData.HISTKEY != value.WorkOrderNumber))
				{
					this._transactionListingBaseData.SetDirty("HISTKEY");
					bFKChildChanged = true;
				}

				if (value == null || value.WorkOrderNumber == 0)
				{
				    RemoveChild("Welririx.WorkManagement.WorkOrder","WorkOrder");
					this._transactionListingBaseData.HISTKEY = 1;
				}
				else
				{
				    SetChild("Welririx.WorkManagement.WorkOrder","WorkOrder", value);
					this._transactionListingBaseData.HISTKEY = value.WorkOrderNumber;
				}
				this._transactionListingBaseData.SetNotNull("HISTKEY");
				if (bFKChildChanged)
				{
					InternalOnPropertyChanged("HISTKEY", this._transactionListingBaseData.HISTKEY);
				}
			}
		}
		/// <summary>
		/// Child Data Meber: System License
		/// </summary>
		public override string SystemLicense
		{
			get { return "Inventory Control"; }
		}

		/// <summary>
		/// Child Data Meber
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AllClients)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._transactionListingBaseData; }
		}
		#region All required fields

		/// <summary>
		/// Function to check if all the required fields are set 
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			var resRequired = Result.Success;
			var res = Result.Success;
			// call base method
			resRequired = base.CheckAllRequired();
			

			// TransactionNumber
			if (IsNull("TRNNO") && ComponentStatus != ComponentProcessStatus.New)
			{
				resRequired = resRequired.Add(new Result(1080007L,
						ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired",
						"TransactionNumber", "TransactionListing")));
			}
			


			return resRequired;
		}
		#endregion  // All required fields

		#region Check that related data is in DB and valid

		/// <summary>
		/// Function to check all the related Foreign Keys to child and parents exist in this
		/// component's respected collections
        /// Note: 1. If Foreign Key is empty/null in this component then it is ignored
        ///       2. If Foreign Key doesn't exist in database then relation is invalid
        ///       3. If Foreign Key's IsEffective property is false and IsLoaded property is true then it is invalid
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			var resCheckRelation = Result.Success;
			var res = Result.Success;
			// call base method
			resCheckRelation = base.CheckChildrenInDatabase();

            // Check FK relation: DestinationBudgetKey to Resources.BUDGETNUMBER.BUDGETNUMBERKEY
	        if (DestinationBudgetKey != null)
	        {
	            res = ((IComponent)DestinationBudgetKey).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080000L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "DestinationBudgetKey")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("DSTBGTKEY")
	                        && !((IComponent)DestinationBudgetKey).IsEffective
	                        && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "DestinationBudgetKey")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       DestinationBudgetKey = DestinationBudgetKey;   
	            }
	        }
            // Check FK relation: DestinationStockArea to Inventory.PRTAREA.STKAREAKEY
	        if (DestinationStockArea != null)
	        {
	            res = ((IComponent)DestinationStockArea).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080002L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "DestinationStockArea")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("DSTSTKAREAKEY")
	                        && !((IComponent)DestinationStockArea).IsEffective
	                        && ((IReadOnlyComponent)DestinationStockArea).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "DestinationStockArea")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       DestinationStockArea = DestinationStockArea;   
	            }
	        }
            // Check FK relation: DestinationStockInformation to Inventory.PRTSTK.STKKEY
	        if (DestinationStockInformation != null)
	        {
	            res = ((IComponent)DestinationStockInformation).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080003L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "DestinationStockInformation")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("DSTSTKKEY")
	                        && !((IComponent)DestinationStockInformation).IsEffective
	                        && ((IReadOnlyComponent)DestinationStockInformation).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "DestinationStockInformation")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       DestinationStockInformation = DestinationStockInformation;   
	            }
	        }
            // Check FK relation: PurchaseOrder to Inventory.MaterialsManagement.PURCHASEORDER.PURCHASEORDERKEY
	        if (PurchaseOrder != null)
	        {
	            res = ((IComponent)PurchaseOrder).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080005L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "PurchaseOrder")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("POKEY")
	                        && !((IComponent)PurchaseOrder).IsEffective
	                        && ((IReadOnlyComponent)PurchaseOrder).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "PurchaseOrder")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       PurchaseOrder = PurchaseOrder;   
	            }
	        }
            // Check FK relation: SourceBudgetKey to Resources.BUDGETNUMBER.BUDGETNUMBERKEY
	        if (SourceBudgetKey != null)
	        {
	            res = ((IComponent)SourceBudgetKey).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080006L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "SourceBudgetKey")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("SRCBGTKEY")
	                        && !((IComponent)SourceBudgetKey).IsEffective
	                        && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "SourceBudgetKey")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       SourceBudgetKey = SourceBudgetKey;   
	            }
	        }
            // Check FK relation: WorkOrder to WorkManagement.HISTORY.HISTKEY
	        if (WorkOrder != null)
	        {
	            res = ((IComponent)WorkOrder).CheckInDatabase();

	            if (!res.IsSuccess)
	            {
	                // Invalid: Parent record doesn't exist in the database
	                resCheckRelation = resCheckRelation.Add(new Result(1080004L,
	                                                                   ResultSeverity.Critical,
	                                                                   LoadLocalString("Component_ErrorInvalidRecord",
                                                                        "WorkOrder")));
	                resCheckRelation = resCheckRelation.Add(res);
	            }
	            else if (IsDirty("HISTKEY")
	                        && !((IComponent)WorkOrder).IsEffective
	                        && ((IReadOnlyComponent)WorkOrder).IsLoaded)
	            {
	                // Invalid: Component column is dirty and parent not effective
	                resCheckRelation = resCheckRelation.Add(new Result(2029L,
                                                                       ResultSeverity.Critical,
                                                                       LoadLocalString("Component_ErrorNotEffective",
                                                                           "WorkOrder")));
	            }
	            else
	            {
	                // Valid: Set this data member so it shows up in foreign key dependency trees
			       WorkOrder = WorkOrder;   
	            }
	        }
			
			return resCheckRelation;
		}
		#endregion  // Check that related data is in DB and valid

		#region Class Level Methods
		/// <summary>
		/// Gets foreign key schema definitions.
		/// </summary>
		/// <param name="oFKRelationships">Foreign key relationship objects.</param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			var res = Result.Success;
			
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_DESTBGTKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_DESTBGTKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "DSTBGTKEY";
				fkRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				fkRel.ToKey = "BUDGETNUMBERKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_DESTBGTKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_DSTSTKAREAKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_DSTSTKAREAKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "DSTSTKAREAKEY";
				fkRel.ToProdFamAndTable = "Inventory.PRTAREA";
				fkRel.ToKey = "STKAREAKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_DSTSTKAREAKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_DSTSTKKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_DSTSTKKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "DSTSTKKEY";
				fkRel.ToProdFamAndTable = "Inventory.PRTSTK";
				fkRel.ToKey = "STKKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_DSTSTKKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_PRTKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_PRTKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "PRTKEY";
				fkRel.ToProdFamAndTable = "Inventory.PRTCAT";
				fkRel.ToKey = "PRTKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_PRTKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_POKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_POKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "POKEY";
				fkRel.ToProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
				fkRel.ToKey = "PURCHASEORDERKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_POKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_SRCBGTKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_SRCBGTKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "SRCBGTKEY";
				fkRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				fkRel.ToKey = "BUDGETNUMBERKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_SRCBGTKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_STKAREAKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_STKAREAKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "STKAREAKEY";
				fkRel.ToProdFamAndTable = "Inventory.PRTAREA";
				fkRel.ToKey = "STKAREAKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_STKAREAKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_STKKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_STKKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "STKKEY";
				fkRel.ToProdFamAndTable = "Inventory.PRTSTK";
				fkRel.ToKey = "STKKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_STKKEY1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_TRNEMP1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_TRNEMP";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "TRNEMP";
				fkRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				fkRel.ToKey = "EMPID";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_TRNEMP1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_TRNLOC1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_TRNLOC";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "TRNLOC";
				fkRel.ToProdFamAndTable = "Inventory.PRTTRLOC";
				fkRel.ToKey = "CODE";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_TRNLOC1", fkRel);
			}
			// Add the foreign key definition for relationship to the pool of relationships if is not there
			if (oFKRelationships.ContainsKey("FK_PRTSKTN_HISTKEY1") == false)
			{
				var fkRel = new Welririx.Core.Data.CRelation();
				fkRel.Name = "FK_PRTSKTN_HISTKEY";
				fkRel.FromProdFamAndTable = "Inventory.PRTSKTN";
				fkRel.FromKey = "HISTKEY";
				fkRel.ToProdFamAndTable = "WorkManagement.HISTORY";
				fkRel.ToKey = "HISTKEY";
				fkRel.CommonID = "TransactionListings";
				
				oFKRelationships.Add("FK_PRTSKTN_HISTKEY1", fkRel);
			}
			
			return res;
		}
		private static object m_SchemaTableSync = new object();
		static protected SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Builds the schema for table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTSKTN";
						oTable.Owner = "Inventory";
						oTable.CommonID = "TransactionListing";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.TransactionListing";
						oTable.TableType = TableType.View;

						// Add TransactionListing columns to table.
						// Column: ADDBY
						var colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", colADDBY);

						// Column: ADDDTTM
						var colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

						// Column: DSTBGTKEY
						var colDSTBGTKEY = new SchemaColumn();
						colDSTBGTKEY.Name = "DSTBGTKEY";
						colDSTBGTKEY.CommonID = "DestinationBudgetKey";
						colDSTBGTKEY.DataType = "I";
						colDSTBGTKEY.ParentObject = oTable;
						colDSTBGTKEY.Length = 0;
						colDSTBGTKEY.UseSearchOrder = 0;
						colDSTBGTKEY.ShowSearchOrder = 0;
						colDSTBGTKEY.DefaultValue = "1";
						colDSTBGTKEY.HasCheckConstraint = false;
						colDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
						colDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						
						oTable.Columns.Add("DSTBGTKEY", colDSTBGTKEY);

						// Column: DSTBGTNO
						var colDSTBGTNO = new SchemaColumn();
						colDSTBGTNO.Name = "DSTBGTNO";
						colDSTBGTNO.CommonID = "DestinationBudgetNumber";
						colDSTBGTNO.DataType = "V";
						colDSTBGTNO.ParentObject = oTable;
						colDSTBGTNO.Length = 24;
						colDSTBGTNO.UseSearchOrder = 0;
						colDSTBGTNO.ShowSearchOrder = 0;
						colDSTBGTNO.DefaultValue = "";
						colDSTBGTNO.HasCheckConstraint = false;
						
						oTable.Columns.Add("DSTBGTNO", colDSTBGTNO);

						// Column: DSTSTKAREAKEY
						var colDSTSTKAREAKEY = new SchemaColumn();
						colDSTSTKAREAKEY.Name = "DSTSTKAREAKEY";
						colDSTSTKAREAKEY.CommonID = "DestinationStockArea";
						colDSTSTKAREAKEY.DataType = "I";
						colDSTSTKAREAKEY.ParentObject = oTable;
						colDSTSTKAREAKEY.Length = 0;
						colDSTSTKAREAKEY.UseSearchOrder = 0;
						colDSTSTKAREAKEY.ShowSearchOrder = 0;
						colDSTSTKAREAKEY.DefaultValue = "1";
						colDSTSTKAREAKEY.HasCheckConstraint = false;
						colDSTSTKAREAKEY.FKey = "Inventory.PRTAREA";
						colDSTSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
						colDSTSTKAREAKEY.FKeyColName = "STKAREAKEY";
						
						oTable.Columns.Add("DSTSTKAREAKEY", colDSTSTKAREAKEY);

						// Column: DSTSTKKEY
						var colDSTSTKKEY = new SchemaColumn();
						colDSTSTKKEY.Name = "DSTSTKKEY";
						colDSTSTKKEY.CommonID = "DestinationStockInformation";
						colDSTSTKKEY.DataType = "I";
						colDSTSTKKEY.ParentObject = oTable;
						colDSTSTKKEY.Length = 0;
						colDSTSTKKEY.UseSearchOrder = 0;
						colDSTSTKKEY.ShowSearchOrder = 0;
						colDSTSTKKEY.DefaultValue = "1";
						colDSTSTKKEY.HasCheckConstraint = false;
						colDSTSTKKEY.FKey = "Inventory.PRTSTK";
						colDSTSTKKEY.FKeyAsCommonID = "Inventory.StockInformation";
						colDSTSTKKEY.FKeyColName = "STKKEY";
						
						oTable.Columns.Add("DSTSTKKEY", colDSTSTKKEY);

						// Column: MODBY
						var colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", colMODBY);

						// Column: MODDTTM
						var colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", colMODDTTM);

						// Column: PRTKEY
						var colPRTKEY = new SchemaColumn();
						colPRTKEY.Name = "PRTKEY";
						colPRTKEY.CommonID = "Part";
						colPRTKEY.DataType = "I";
						colPRTKEY.ParentObject = oTable;
						colPRTKEY.Length = 0;
						colPRTKEY.UseSearchOrder = 0;
						colPRTKEY.ShowSearchOrder = 0;
						colPRTKEY.DefaultValue = "1";
						colPRTKEY.HasCheckConstraint = false;
						colPRTKEY.FKey = "Inventory.PRTCAT";
						colPRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
						colPRTKEY.FKeyColName = "PRTKEY";
						
						oTable.Columns.Add("PRTKEY", colPRTKEY);

						// Column: POKEY
						var colPOKEY = new SchemaColumn();
						colPOKEY.Name = "POKEY";
						colPOKEY.CommonID = "PurchaseOrder";
						colPOKEY.DataType = "I";
						colPOKEY.ParentObject = oTable;
						colPOKEY.Length = 0;
						colPOKEY.UseSearchOrder = 0;
						colPOKEY.ShowSearchOrder = 0;
						colPOKEY.DefaultValue = "1";
						colPOKEY.HasCheckConstraint = false;
						colPOKEY.FKey = "Inventory.MaterialsManagement.PURCHASEORDER";
						colPOKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrder";
						colPOKEY.FKeyColName = "PURCHASEORDERKEY";
						
						oTable.Columns.Add("POKEY", colPOKEY);

						// Column: TRNQTY
						var colTRNQTY = new SchemaColumn();
						colTRNQTY.Name = "TRNQTY";
						colTRNQTY.CommonID = "Quantity";
						colTRNQTY.DataType = "F";
						colTRNQTY.ParentObject = oTable;
						colTRNQTY.Length = 0;
						colTRNQTY.UseSearchOrder = 0;
						colTRNQTY.ShowSearchOrder = 3;
						colTRNQTY.DefaultValue = "";
						colTRNQTY.HasCheckConstraint = false;
						
						oTable.Columns.Add("TRNQTY", colTRNQTY);

						// Column: SRCBGTKEY
						var colSRCBGTKEY = new SchemaColumn();
						colSRCBGTKEY.Name = "SRCBGTKEY";
						colSRCBGTKEY.CommonID = "SourceBudgetKey";
						colSRCBGTKEY.DataType = "I";
						colSRCBGTKEY.ParentObject = oTable;
						colSRCBGTKEY.Length = 0;
						colSRCBGTKEY.UseSearchOrder = 0;
						colSRCBGTKEY.ShowSearchOrder = 0;
						colSRCBGTKEY.DefaultValue = "1";
						colSRCBGTKEY.HasCheckConstraint = false;
						colSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
						colSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						colSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						
						oTable.Columns.Add("SRCBGTKEY", colSRCBGTKEY);

						// Column: SRCBGTNO
						var colSRCBGTNO = new SchemaColumn();
						colSRCBGTNO.Name = "SRCBGTNO";
						colSRCBGTNO.CommonID = "SourceBudgetNumber";
						colSRCBGTNO.DataType = "V";
						colSRCBGTNO.ParentObject = oTable;
						colSRCBGTNO.Length = 24;
						colSRCBGTNO.UseSearchOrder = 0;
						colSRCBGTNO.ShowSearchOrder = 0;
						colSRCBGTNO.DefaultValue = "";
						colSRCBGTNO.HasCheckConstraint = false;
						
						oTable.Columns.Add("SRCBGTNO", colSRCBGTNO);

						// Column: STKAREAKEY
						var colSTKAREAKEY = new SchemaColumn();
						colSTKAREAKEY.Name = "STKAREAKEY";
						colSTKAREAKEY.CommonID = "StockArea";
						colSTKAREAKEY.DataType = "I";
						colSTKAREAKEY.ParentObject = oTable;
						colSTKAREAKEY.Length = 0;
						colSTKAREAKEY.UseSearchOrder = 0;
						colSTKAREAKEY.ShowSearchOrder = 0;
						colSTKAREAKEY.DefaultValue = "1";
						colSTKAREAKEY.HasCheckConstraint = false;
						colSTKAREAKEY.FKey = "Inventory.PRTAREA";
						colSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
						colSTKAREAKEY.FKeyColName = "STKAREAKEY";
						
						oTable.Columns.Add("STKAREAKEY", colSTKAREAKEY);

						// Column: STKKEY
						var colSTKKEY = new SchemaColumn();
						colSTKKEY.Name = "STKKEY";
						colSTKKEY.CommonID = "StockInformation";
						colSTKKEY.DataType = "I";
						colSTKKEY.ParentObject = oTable;
						colSTKKEY.Length = 0;
						colSTKKEY.UseSearchOrder = 0;
						colSTKKEY.ShowSearchOrder = 0;
						colSTKKEY.DefaultValue = "1";
						colSTKKEY.HasCheckConstraint = false;
						colSTKKEY.FKey = "Inventory.PRTSTK";
						colSTKKEY.FKeyAsCommonID = "Inventory.StockInformation";
						colSTKKEY.FKeyColName = "STKKEY";
						
						oTable.Columns.Add("STKKEY", colSTKKEY);

						// Column: TRNEMP
						var colTRNEMP = new SchemaColumn();
						colTRNEMP.Name = "TRNEMP";
						colTRNEMP.CommonID = "TransactionBy";
						colTRNEMP.DataType = "V";
						colTRNEMP.ParentObject = oTable;
						colTRNEMP.Length = 12;
						colTRNEMP.UseSearchOrder = 0;
						colTRNEMP.ShowSearchOrder = 0;
						colTRNEMP.DefaultValue = " ";
						colTRNEMP.HasCheckConstraint = false;
						colTRNEMP.FKey = "Resources.EMPLOYEE";
						colTRNEMP.FKeyAsCommonID = "Resources.Employee";
						colTRNEMP.FKeyColName = "EMPID";
						
						oTable.Columns.Add("TRNEMP", colTRNEMP);

						// Column: TRNDTTM
						var colTRNDTTM = new SchemaColumn();
						colTRNDTTM.Name = "TRNDTTM";
						colTRNDTTM.CommonID = "TransactionDateTime";
						colTRNDTTM.DataType = "T";
						colTRNDTTM.ParentObject = oTable;
						colTRNDTTM.Length = 0;
						colTRNDTTM.UseSearchOrder = 0;
						colTRNDTTM.ShowSearchOrder = 4;
						colTRNDTTM.DefaultValue = "";
						colTRNDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("TRNDTTM", colTRNDTTM);

						// Column: TRNLOC
						var colTRNLOC = new SchemaColumn();
						colTRNLOC.Name = "TRNLOC";
						colTRNLOC.CommonID = "TransactionLocation";
						colTRNLOC.DataType = "V";
						colTRNLOC.ParentObject = oTable;
						colTRNLOC.Length = 10;
						colTRNLOC.UseSearchOrder = 0;
						colTRNLOC.ShowSearchOrder = 0;
						colTRNLOC.DefaultValue = " ";
						colTRNLOC.HasCheckConstraint = false;
						colTRNLOC.FKey = "Inventory.PRTTRLOC";
						colTRNLOC.FKeyAsCommonID = "Inventory.PartTransLocation";
						colTRNLOC.FKeyColName = "CODE";
						
						oTable.Columns.Add("TRNLOC", colTRNLOC);

						// Column: TRNNO
						var colTRNNO = new SchemaColumn();
						colTRNNO.Name = "TRNNO";
						colTRNNO.CommonID = "TransactionNumber";
						colTRNNO.DataType = "I";
						colTRNNO.ParentObject = oTable;
						colTRNNO.Length = 0;
						colTRNNO.UseSearchOrder = 1;
						colTRNNO.ShowSearchOrder = 1;
						colTRNNO.DefaultValue = "";
						colTRNNO.HasCheckConstraint = false;
						colTRNNO.Key = "PRIMARY";
						colTRNNO.RefTable = "ZEQ_PRTSKTN";
						oTable.PrimaryKeyColl.Add("TRNNO");
						
						oTable.Columns.Add("TRNNO", colTRNNO);

						// Column: TRNTYPE
						var colTRNTYPE = new SchemaColumn();
						colTRNTYPE.Name = "TRNTYPE";
						colTRNTYPE.CommonID = "TransactionType";
						colTRNTYPE.DataType = "V";
						colTRNTYPE.ParentObject = oTable;
						colTRNTYPE.Length = 3;
						colTRNTYPE.UseSearchOrder = 2;
						colTRNTYPE.ShowSearchOrder = 2;
						colTRNTYPE.DefaultValue = "";
						colTRNTYPE.HasCheckConstraint = false;
						
						oTable.Columns.Add("TRNTYPE", colTRNTYPE);

						// Column: UNITCST
						var colUNITCST = new SchemaColumn();
						colUNITCST.Name = "UNITCST";
						colUNITCST.CommonID = "UnitCost";
						colUNITCST.DataType = "C";
						colUNITCST.ParentObject = oTable;
						colUNITCST.Length = 0;
						colUNITCST.UseSearchOrder = 0;
						colUNITCST.ShowSearchOrder = 0;
						colUNITCST.DefaultValue = "";
						colUNITCST.HasCheckConstraint = false;
						
						oTable.Columns.Add("UNITCST", colUNITCST);

						// Column: HISTKEY
						var colHISTKEY = new SchemaColumn();
						colHISTKEY.Name = "HISTKEY";
						colHISTKEY.CommonID = "WorkOrder";
						colHISTKEY.DataType = "I";
						colHISTKEY.ParentObject = oTable;
						colHISTKEY.Length = 0;
						colHISTKEY.UseSearchOrder = 0;
						colHISTKEY.ShowSearchOrder = 0;
						colHISTKEY.DefaultValue = "1";
						colHISTKEY.HasCheckConstraint = false;
						colHISTKEY.FKey = "WorkManagement.HISTORY";
						colHISTKEY.FKeyAsCommonID = "WorkManagement.WorkOrder";
						colHISTKEY.FKeyColName = "HISTKEY";
						
						oTable.Columns.Add("HISTKEY", colHISTKEY);

						// Assign built table to  static object
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			
			return res;
		}
		/// <summary>
		/// Returns the schema name of the child component for the passed
		/// FKCommonID of a particular child collection, or null when it is unknown.
		/// </summary>
		/// <param name="sFKCommonID">FKCommonID of the requested table</param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			String schemaOfFK = null;

			if(sFKCommonID.CompareTo("AssembleTransactions") == 0)
			{
				schemaOfFK = "Inventory.AssembleTransaction";
			}
			else if(sFKCommonID.CompareTo("AverageCostAdjustmentTransactions") == 0)
			{
				schemaOfFK = "Inventory.AverageCostAdjustmentTransaction";
			}
			else if(sFKCommonID.CompareTo("DisassembleTransactions") == 0)
			{
				schemaOfFK = "Inventory.DisassembleTransaction";
			}
			else if(sFKCommonID.CompareTo("IssueTransactions") == 0)
			{
				schemaOfFK = "Inventory.IssueTransaction";
			}
			else if(sFKCommonID.CompareTo("PartReserveTransactions") == 0)
			{
				schemaOfFK = "Inventory.PartReserveTransaction";
			}
			else if(sFKCommonID.CompareTo("ReceiptTransactions") == 0)
			{
				schemaOfFK = "Inventory.ReceiptTransaction";
			}
			else if(sFKCommonID.CompareTo("ReturnFromIssueTransactions") == 0)
			{
				schemaOfFK = "Inventory.ReturnFromIssueTransaction";
			}
			else if(sFKCommonID.CompareTo("ReturnFromReserveTransactions") == 0)
			{
				schemaOfFK = "Inventory.ReturnFromReserveTransaction";
			}
			else if(sFKCommonID.CompareTo("ReturnToVendorTransaction") == 0)
			{
				schemaOfFK = "Inventory.ReturnToVendorTransaction";
			}
			else if(sFKCommonID.CompareTo("ReturnToVendorTransactions") == 0)
			{
				schemaOfFK = "Inventory.ReturnToVendorTransaction";
			}
			else if(sFKCommonID.CompareTo("StockAdjustmentTransactions") == 0)
			{
				schemaOfFK = "Inventory.StockAdjustmentTransaction";
			}
			else if(sFKCommonID.CompareTo("TransferTransactions") == 0)
			{
				schemaOfFK = "Inventory.TransferTransaction";
			}
			
			return schemaOfFK;
		}
		#endregion
		
		#region overload-able methods
		/// <summary>
		/// Returns the compiled schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			oTable = null;
			
			// Fill oTable
			res = GetSchemaTable(out oTable);
			
			// Append ParentClass table columns when child does not completely extend the parent class.
			if (res.IsSuccess)
			{
			    res = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return res;
		}
		#endregion

		#region Public Data accessor methods
		/// <summary>
		/// Returns the value held for the parameter name for this component.
		/// <para>Possible values are: ADDBY, ADDDTTM, DSTBGTKEY, DSTBGTNO, DSTSTKAREAKEY, DSTSTKKEY, HISTKEY, MODBY, MODDTTM, POKEY, PRTKEY, SRCBGTKEY, SRCBGTNO, STKAREAKEY, STKKEY, TRNDTTM, TRNEMP, TRNLOC, TRNNO, TRNQTY, TRNTYPE, UNITCST</para>
		/// </summary>
		public override object GetDataValue(string name)
		{
			object val = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.ADDDTTM;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.DSTBGTNO;
					break;
				case "DSTSTKAREAKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.DSTSTKAREAKEY;
					break;
				case "DSTSTKKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.DSTSTKKEY;
					break;
				case "HISTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.HISTKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.MODDTTM;
					break;
				case "POKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.POKEY;
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.PRTKEY;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.SRCBGTNO;
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.STKKEY;
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.TRNDTTM;
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.TRNEMP;
					break;
				case "TRNLOC":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.TRNLOC;
					break;
				case "TRNNO":
					   val = this._transactionListingBaseData.TRNNO;
					break;
				case "TRNQTY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.TRNQTY;
					break;
				case "TRNTYPE":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.TRNTYPE;
					break;
				case "UNITCST":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    val = this._transactionListingBaseData.UNITCST;
					break;
				
				default:
					// call architecture layer for handling
					val = base.GetDataValue(name);
					break;
			}
			
			return val;
		}
		
		/// <summary>
		/// Sets the data value.
		/// <para>Possible values are: ADDBY, ADDDTTM, DSTBGTKEY, DSTBGTNO, DSTSTKAREAKEY, DSTSTKKEY, HISTKEY, MODBY, MODDTTM, POKEY, PRTKEY, SRCBGTKEY, SRCBGTNO, STKAREAKEY, STKKEY, TRNDTTM, TRNEMP, TRNLOC, TRNNO, TRNQTY, TRNTYPE, UNITCST</para>
		/// </summary>
		/// <param name="name">Name of the data value.</param>
		/// <param name="value">Generic object to hold the data.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result	res = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.ADDBY)
						{
						    this._transactionListingBaseData.SetDirty("ADDBY");
                            this._transactionListingBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", this._transactionListingBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("ADDBY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("ADDBY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._transactionListingBaseData.ADDDTTM)
						{
						    this._transactionListingBaseData.SetDirty("ADDDTTM");
                            this._transactionListingBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._transactionListingBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("ADDDTTM");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("ADDDTTM");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
					break;
					
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.DSTBGTKEY)
						{
						    this._transactionListingBaseData.SetDirty("DSTBGTKEY");
                            this._transactionListingBaseData.DSTBGTKEY = (Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", this._transactionListingBaseData.DSTBGTKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("DSTBGTKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.DSTBGTNO)
						{
						    this._transactionListingBaseData.SetDirty("DSTBGTNO");
                            this._transactionListingBaseData.DSTBGTNO = (String)value;
							InternalOnPropertyChanged("DSTBGTNO", this._transactionListingBaseData.DSTBGTNO);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("DSTBGTNO");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("DSTBGTNO");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "DSTSTKAREAKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.DSTSTKAREAKEY)
						{
						    this._transactionListingBaseData.SetDirty("DSTSTKAREAKEY");
                            this._transactionListingBaseData.DSTSTKAREAKEY = (Int32)value;
							InternalOnPropertyChanged("DSTSTKAREAKEY", this._transactionListingBaseData.DSTSTKAREAKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("DSTSTKAREAKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("DSTSTKAREAKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "DSTSTKKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.DSTSTKKEY)
						{
						    this._transactionListingBaseData.SetDirty("DSTSTKKEY");
                            this._transactionListingBaseData.DSTSTKKEY = (Int32)value;
							InternalOnPropertyChanged("DSTSTKKEY", this._transactionListingBaseData.DSTSTKKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("DSTSTKKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("DSTSTKKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "HISTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.HISTKEY)
						{
						    this._transactionListingBaseData.SetDirty("HISTKEY");
                            this._transactionListingBaseData.HISTKEY = (Int32)value;
							InternalOnPropertyChanged("HISTKEY", this._transactionListingBaseData.HISTKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("HISTKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("HISTKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "MODBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.MODBY)
						{
						    this._transactionListingBaseData.SetDirty("MODBY");
                            this._transactionListingBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", this._transactionListingBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("MODBY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("MODBY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._transactionListingBaseData.MODDTTM)
						{
						    this._transactionListingBaseData.SetDirty("MODDTTM");
                            this._transactionListingBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._transactionListingBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("MODDTTM");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("MODDTTM");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
					break;
					
				case "POKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.POKEY)
						{
						    this._transactionListingBaseData.SetDirty("POKEY");
                            this._transactionListingBaseData.POKEY = (Int32)value;
							InternalOnPropertyChanged("POKEY", this._transactionListingBaseData.POKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("POKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("POKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.PRTKEY)
						{
						    this._transactionListingBaseData.SetDirty("PRTKEY");
                            this._transactionListingBaseData.PRTKEY = (Int32)value;
							InternalOnPropertyChanged("PRTKEY", this._transactionListingBaseData.PRTKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("PRTKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("PRTKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.SRCBGTKEY)
						{
						    this._transactionListingBaseData.SetDirty("SRCBGTKEY");
                            this._transactionListingBaseData.SRCBGTKEY = (Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", this._transactionListingBaseData.SRCBGTKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("SRCBGTKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.SRCBGTNO)
						{
						    this._transactionListingBaseData.SetDirty("SRCBGTNO");
                            this._transactionListingBaseData.SRCBGTNO = (String)value;
							InternalOnPropertyChanged("SRCBGTNO", this._transactionListingBaseData.SRCBGTNO);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("SRCBGTNO");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("SRCBGTNO");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "STKAREAKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.STKAREAKEY)
						{
						    this._transactionListingBaseData.SetDirty("STKAREAKEY");
                            this._transactionListingBaseData.STKAREAKEY = (Int32)value;
							InternalOnPropertyChanged("STKAREAKEY", this._transactionListingBaseData.STKAREAKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("STKAREAKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("STKAREAKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "STKKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.STKKEY)
						{
						    this._transactionListingBaseData.SetDirty("STKKEY");
                            this._transactionListingBaseData.STKKEY = (Int32)value;
							InternalOnPropertyChanged("STKKEY", this._transactionListingBaseData.STKKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("STKKEY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("STKKEY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "TRNDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._transactionListingBaseData.TRNDTTM)
						{
						    this._transactionListingBaseData.SetDirty("TRNDTTM");
                            this._transactionListingBaseData.TRNDTTM = (DateTime)value;
							InternalOnPropertyChanged("TRNDTTM", this._transactionListingBaseData.TRNDTTM);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNDTTM");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNDTTM");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
					break;
					
				case "TRNEMP":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.TRNEMP)
						{
						    this._transactionListingBaseData.SetDirty("TRNEMP");
                            this._transactionListingBaseData.TRNEMP = (String)value;
							InternalOnPropertyChanged("TRNEMP", this._transactionListingBaseData.TRNEMP);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNEMP");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNEMP");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "TRNLOC":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.TRNLOC)
						{
						    this._transactionListingBaseData.SetDirty("TRNLOC");
                            this._transactionListingBaseData.TRNLOC = (String)value;
							InternalOnPropertyChanged("TRNLOC", this._transactionListingBaseData.TRNLOC);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNLOC");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNLOC");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "TRNNO":
                    if (value is Int32)
                    {
                        if ((Int32)value != this._transactionListingBaseData.TRNNO)
						{
						    this._transactionListingBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;
                            this._transactionListingBaseData.TRNNO = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", this._transactionListingBaseData.TRNNO);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNNO");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNNO");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
					
				case "TRNQTY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Double)
                    {
                        if ((Double)value != this._transactionListingBaseData.TRNQTY)
						{
						    this._transactionListingBaseData.SetDirty("TRNQTY");
                            this._transactionListingBaseData.TRNQTY = (Double)value;
							InternalOnPropertyChanged("TRNQTY", this._transactionListingBaseData.TRNQTY);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNQTY");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNQTY");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
					break;
					
				case "TRNTYPE":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is String)
                    {
                        if ((String)value != this._transactionListingBaseData.TRNTYPE)
						{
						    this._transactionListingBaseData.SetDirty("TRNTYPE");
                            this._transactionListingBaseData.TRNTYPE = (String)value;
							InternalOnPropertyChanged("TRNTYPE", this._transactionListingBaseData.TRNTYPE);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("TRNTYPE");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("TRNTYPE");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
					
				case "UNITCST":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
                    if (value is Decimal)
                    {
                        if ((Decimal)value != this._transactionListingBaseData.UNITCST)
						{
						    this._transactionListingBaseData.SetDirty("UNITCST");
                            this._transactionListingBaseData.UNITCST = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("UNITCST", this._transactionListingBaseData.UNITCST);
						}
						
						if (IsEmptyValue(value))
						{
						    this._transactionListingBaseData.SetNull("UNITCST");
						}
						else
						{
						    this._transactionListingBaseData.SetNotNull("UNITCST");
						}
                    }
                    else
                    {
                    	res = new Result(28011L, ResultSeverity.Error, 
                    			LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
					break;
					
				default:
					// call architecture layer for handling
					res = base.SetDataValue(name, value);
					break;
			}
			
			return res;
		}
		#endregion

		#region Methods to set Default Values.

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override  void SetDefaultValues()
		{
        this._transactionListingBaseData.ADDBY = NullDefault.StringDefault;
        this._transactionListingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        this._transactionListingBaseData.DSTBGTKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.DSTBGTNO = NullDefault.StringDefault;
        this._transactionListingBaseData.DSTSTKAREAKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.DSTSTKKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.HISTKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.MODBY = NullDefault.StringDefault;
        this._transactionListingBaseData.MODDTTM = NullDefault.DateTimeDefault;
        this._transactionListingBaseData.POKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.PRTKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.SRCBGTKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.SRCBGTNO = NullDefault.StringDefault;
        this._transactionListingBaseData.STKAREAKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.STKKEY = NullDefault.IntDefault;
        this._transactionListingBaseData.TRNDTTM = NullDefault.DateTimeDefault;
        this._transactionListingBaseData.TRNEMP = NullDefault.StringDefault;
        this._transactionListingBaseData.TRNLOC = NullDefault.StringDefault;
        this._transactionListingBaseData.TRNNO = NullDefault.IntDefault;
        this._transactionListingBaseData.TRNQTY = NullDefault.DoubleDefault;
        this._transactionListingBaseData.TRNTYPE = NullDefault.StringDefault;
        this._transactionListingBaseData.UNITCST = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
#pragma warning restore 1591
