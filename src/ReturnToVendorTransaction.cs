/*
 * Records returns of stock to a vendor, either from regular inventory or from a direct shipment,
 * and keeps budget journals in step when a return is added, edited or deleted. The
 * tracking-specific Add overloads first load serial or lot details onto the object and then pass
 * control to AddReturnToVendor. AddReturnToVendor and AddReturnFromDirectShipment each open a
 * named transaction and let a base-class update produce the transaction key, unit cost and
 * available quantity. They copy those values onto the object and call AddMain to insert the
 * record. Update and Delete first load the stored copy of the record, so the journal decisions can
 * compare old and new budget codes and cost values. In every path, journal postings happen only
 * after the data change has been committed.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Resources;

namespace Welririx.Inventory
{
    /// <summary>
    /// Adds tracking-aware and direct-shipment entry points to the base contract; each variant
    /// returns a Result and reports a quantity through an out parameter.
    /// </summary>
    public interface IReturnToVendorTransaction : IReturnToVendorTransactionBase {
        Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] SerialNumber, string[] ExpirationDate);
        Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] LotNumber, double[] Quantity, string[] ExpirationDate);
        Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] SerialNumber, string[] LotNumber, string[] ExpirationDate);
        Result AddReturnFromDirectShipment(out double Qty, bool IssueQtySpecified);
        Result AddReturnFromDirectShipment(out double Qty, bool IssueQtySpecified, bool ReOpenPO);
        Result AddReturnToVendor(out double Qty, bool IssueQtySpecified);
    }


    /// <summary>
    /// Marked Serializable and paired with the (info, context) constructor, so the standard
    /// serialization machinery can rebuild an instance.
    /// </summary>
    [Serializable()]
    public class ReturnToVendorTransaction : ReturnToVendorTransactionBase, IReturnToVendorTransaction
    {

        #region Constructors

        public ReturnToVendorTransaction()
        {
        }

        /// <summary>
        /// Called by the runtime during deserialization; all restoring of state is left to the base
        /// constructor.
        /// </summary>
        public ReturnToVendorTransaction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Methods

        public Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] SerialNumber, string[] ExpirationDate)
        {
            Result results = Result.Success;

            // C# requires an out parameter to be assigned on every path; if the serial setup
            // fails, the caller receives this default and no database transaction is begun.
            QtyAvailable = NullDefault.DoubleDefault;

            // The return is written only when the serial numbers and expiration dates load
            // successfully; AddReturnToVendor then overwrites QtyAvailable.
            results = this.SetSerializedPart(SerialNumber, ExpirationDate);
            if (results.IsSuccess)
            {
                results += AddReturnToVendor(out QtyAvailable, IssueQtySpecified);
            }

            return results;
        }

        public Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] LotNumber, double[] Quantity, string[] ExpirationDate)
        {
            Result results = Result.Success;

            QtyAvailable = NullDefault.DoubleDefault;

            // Same pattern as the serial overload, but for lot-tracked parts, with a quantity
            // array alongside the lot numbers.
            results = this.SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
            if (results.IsSuccess)
            {
                results += AddReturnToVendor(out QtyAvailable, IssueQtySpecified);
            }

            return results;
        }

        public Result Add(out double QtyAvailable, bool IssueQtySpecified, string[] SerialNumber, string[] LotNumber, string[] ExpirationDate)
        {
            Result results = Result.Success;

            QtyAvailable = NullDefault.DoubleDefault;

            // Used for parts tracked by both serial and lot number; a failure here skips the
            // return entirely.
            results = this.SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
            if (results.IsSuccess)
            {
                results += AddReturnToVendor(out QtyAvailable, IssueQtySpecified);
            }

            return results;
        }

        /// <summary>
        /// Wraps the inventory update and the record insert in one named transaction, so that both
        /// commit together or both roll back.
        /// </summary>
        public Result AddReturnToVendor(out double Qty, bool IssueQtySpecified)
        {
            Result results = Result.Success;

            string tranName = "AddReturnToVendor";
            results = this.BeginTransaction(tranName);

            int tranKey = 0;
            int stockKey = 0;
            double qtyAvailable = 0;
            decimal unitCost = 0;
            if (results.IsSuccess)
            {
                // IssueQtySpecified is passed straight through; the call yields the new
                // transaction key, the unit cost and the available quantity used below.
                results = this.UpdateReturnToVendorTransaction(IssueQtySpecified, out tranKey, out unitCost, out stockKey, out qtyAvailable);
            }
            if (results.IsSuccess)
            {
                // Copied onto the object before AddMain, so the inserted record and the journal
                // check inside AddMain see the new key and cost; NumberReturned mirrors the
                // requested Quantity.
                this.TransactionNumber = tranKey;
                this.UnitCost = unitCost;
                this.NumberReturned = this.Quantity;
                results = this.AddMain();
            }
            // Qty is assigned whether or not the earlier steps succeeded; if BeginTransaction or
            // the update failed, the caller gets 0 from the local initialiser.
            Qty = qtyAvailable;

            if (results.IsSuccess)
            {
                results += this.CommitTransaction(tranName);
            }
            else
            {
                // The rollback's own Result is not merged, so the caller sees the error from the
                // step that failed.
                this.RollBackTransaction(tranName);
            }

            return results;
        }

        /// <summary>
        /// Delegates with ReOpenPO set to false, so no purchase order keys are copied from a
        /// receipt.
        /// </summary>
        public Result AddReturnFromDirectShipment(out double Qty, bool IssueQtySpecified)
        {
            Result results = Result.Success;
            results += AddReturnFromDirectShipment(out Qty, IssueQtySpecified, false);
            return results;
        }

        public Result AddReturnFromDirectShipment(out double Qty, bool IssueQtySpecified, bool ReOpenPO)
        {
            Result results = Result.Success;

            string tranName = "AddReturnFromDirectShipment";
            results = this.BeginTransaction(tranName);

            int tranKey = 0;
            int stockKey = 0;
            double qtyAvailable = 0;
            decimal unitCost = 0;

            // Receipt keys are copied only when the direct shipment has exactly one receipt; with
            // zero receipts or several, the object's current purchase order, delivery and line
            // item keys stay as they are.
            if (ReOpenPO)
            {
                if (this.DirectShipmentTransactionNumber.ReceiptTransactions.Count == 1)
                {
                    IReceiptTransaction receipt = (IReceiptTransaction)this.DirectShipmentTransactionNumber.ReceiptTransactions[0];
                    this.PurchaseOrder.PurchaseOrderKey = receipt.PurchaseOrder.PurchaseOrderKey;
                    this.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = receipt.PurchaseOrderDelivery.PurchaseOrderDeliveryKey;
                    this.PurchaseOrderItem.PurchaseOrderLineItemKey = receipt.PurchaseOrderDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey;
                }
            }

            if (results.IsSuccess)
            {
                // ReOpenPO is forwarded to the base update together with any keys copied above.
                results = this.UpdateReturnFromDirectShipmentTransaction(IssueQtySpecified, out tranKey, out unitCost, out stockKey, out qtyAvailable, ReOpenPO);
            }
            if (results.IsSuccess)
            {
                // As in AddReturnToVendor, these values must be set before AddMain so the insert
                // and the journal use them.
                this.TransactionNumber = tranKey;
                this.UnitCost = unitCost;
                this.NumberReturned = this.Quantity;
                results = this.AddMain();
            }
            Qty = qtyAvailable;

            if (results.IsSuccess)
            {
                results += this.CommitTransaction(tranName);
            }
            else
            {
                this.RollBackTransaction(tranName);
            }

            return results;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed type code reported for every instance of this class.
        /// </summary>
        public override string TransType
        {
            get
            {
                return "RTV";
            }
        }

        #endregion

        #region Overridable Methods

        /// <summary>
        /// Reloads the stored version of this transaction before writing, so the budget codes and
        /// cost value can be compared once the change is committed.
        /// </summary>
        public override Result Update()
        {
            Result results = Result.Success;

            IReturnToVendorTransaction existingReturnToVendorTransaction = (IReturnToVendorTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnToVendorTransaction", null, this.UserInfo);
            existingReturnToVendorTransaction.PrimaryKey = this.TransactionNumber;
            existingReturnToVendorTransaction.LoadByID();

            //Journal Declarations Start
            decimal ExistingQtyReturned;
            decimal NewQtyReturned;
            IBudgetNumber ExistingDestBudget;
            IBudgetNumber ExistingSourceBudget;

            // Holds unit cost times quantity: a stored record with unit cost 2.50 and quantity 4
            // gives 10.00; editing the quantity to 6 at the same cost gives 15.00, which triggers
            // the journal branch below.
            ExistingQtyReturned = existingReturnToVendorTransaction.UnitCost * (decimal)existingReturnToVendorTransaction.Quantity;
            NewQtyReturned = this.UnitCost * (decimal)this.Quantity;

            // Both budgets are reloaded by their codes and replace this object's references, so
            // the comparisons and journal calls below work with freshly loaded records.
            ExistingDestBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            ExistingDestBudget.Code = this.DestinationBudgetKey.Code;
            ExistingDestBudget.LoadByID();
            this.DestinationBudgetKey = ExistingDestBudget;
            ExistingSourceBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            ExistingSourceBudget.Code = this.SourceBudgetKey.Code;
            ExistingSourceBudget.LoadByID();
            this.SourceBudgetKey = ExistingSourceBudget;
            //Journal Declarations End

            string tranName = "UpdateReturnToVendorTrans";
            results = this.BeginTransaction(tranName);
            if (results.IsSuccess)
            {
                results = this.UpdateInternal();
                if (results.IsSuccess)
                {
                    // The transaction listing is refreshed inside the same transaction as the row
                    // update, so a failure here rolls back both.
                    results += this.UpdateTransactionListing(this.TransactionNumber);
                }
                if (results.IsSuccess)
                {
                    results += this.CommitTransaction(tranName);

                    // Journals are touched only after a successful commit, and only when a budget
                    // code or the cost value changed; for example, 2.50×4 edited to 5.00×2 keeps
                    // 10.00 and posts nothing.
                    if ((results.IsSuccess) && ((existingReturnToVendorTransaction.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code) || (existingReturnToVendorTransaction.SourceBudgetKey.Code != this.SourceBudgetKey.Code) || (ExistingQtyReturned != NewQtyReturned)))
                    {
                        // The old posting is reversed only if the stored record had both budget
                        // codes; a record saved without them has nothing to reverse.
                        if ((existingReturnToVendorTransaction.DestinationBudgetKey.Code.Trim() != "") && (existingReturnToVendorTransaction.SourceBudgetKey.Code.Trim() != ""))
                        {
                            results += this.SetReverseJournal(existingReturnToVendorTransaction, this);
                        }
                        // The new posting needs both current codes and a successful reversal step.
                        if ((results.IsSuccess) && (this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != ""))
                        {
                            results += this.SetNewJournal(this);
                        }
                    }
                }
                else
                {
                    results += this.RollBackTransaction(tranName);
                }
            }
            return results;
        }

        /// <summary>
        /// Loads the stored record first, so the journal decision uses the codes as they were saved
        /// rather than any unsaved edits on this object.
        /// </summary>
        public override Result Delete()
        {
            Result results = Result.Success;

            IReturnToVendorTransaction existingReturnToVendorTransaction = (IReturnToVendorTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnToVendorTransaction", null, this.UserInfo);
            existingReturnToVendorTransaction.PrimaryKey = this.TransactionNumber;
            existingReturnToVendorTransaction.LoadByID();

            string tranName = "DeleteReturnToVendorTrans";
            results = this.BeginTransaction(tranName);

            if (results.IsSuccess)
            {
                results = this.DeleteInternal();
                if (results.IsSuccess)
                {
                    results += this.CommitTransaction(tranName);
                    // The delete journal is posted only after the commit, and only when the stored
                    // record had both codes; it is passed this object, not the loaded copy.
                    if ((results.IsSuccess) && existingReturnToVendorTransaction.DestinationBudgetKey.Code.Trim() != "" && existingReturnToVendorTransaction.SourceBudgetKey.Code.Trim() != "")
                    {
                        results += this.SetDeleteJournal(this);
                    }
                }
                else
                {
                    results += this.RollBackTransaction(tranName);
                }

            }
            return results;
        }

        /// <summary>
        /// Plain Add is blocked, because the entry points above must run the inventory update first
        /// and then reach AddMain.
        /// </summary>
        public override Result Add()
        {
            throw new Exception("ReturnToVendorTransaction.Add() invalid, use AddReturnToVendor() or AddReturnFromDirectShipment()");
        }
        #endregion

        #region Supporting Methods

        /// <summary>
        /// Called from both add paths while their transaction is open, and opens a further named
        /// transaction around the insert.
        /// </summary>
        private Result AddMain()
        {
            Result results = Result.Success;

            string tranName = "AddReturnFromVendorTrans";
            results = this.BeginTransaction(tranName);

            if (results.IsSuccess)
            {
                results = this.AddInternal();
                if (results.IsSuccess)
                {
                    results += this.CommitTransaction(tranName);
                    // A journal is posted only if both budgets have a non-blank code and a
                    // positive key; a budget with a code but key 0 gets no journal.
                    if ((results.IsSuccess) && (this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0))
                    {
                        //Journal Posting
                        results += this.SetNewJournal(this);
                    }
                }
                else
                {
                    results += this.RollBackTransaction(tranName);
                }
            }
            return results;
        }
        
        /// <summary>
        /// Computed from Quantity times UnitCost, for example 4 × 2.50 = 10.00.
        /// </summary>
        public decimal TotalCost
        {
            get { return (decimal)this.Quantity * UnitCost; }
            set { }
        }
       
        #endregion
    }
}
