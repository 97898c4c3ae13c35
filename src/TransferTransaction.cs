/*
 * Records inventory transfer transactions and keeps the linked requisition line items and budget
 * journal entries in step with them. The Add overloads first register serial, lot or serial-lot
 * details, then AddTransfer opens an outer transaction, obtains the transaction number, unit cost
 * and quantity, and calls AddMain, which inserts the record in a nested transaction and may write
 * a journal. Update loads the stored copy of the record to compare line item, budget codes and
 * cost, and moves accepted quantity between line items inside a transaction. After that commit it
 * reverses and rewrites journals, so a journal failure is reported but does not undo the saved
 * edit; Delete follows the same order.
 */
namespace Welririx.Inventory    
{                               
    using System;
    using System.Runtime.Serialization;
    
    using Welririx.Inventory.MaterialsManagement;
    using Welririx.Resources;
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// Unlike Add, AddTransfer also hands back through Qty the quantity obtained while gathering
    /// the transfer data.
    /// </summary>
    public interface ITransferTransaction : ITransferTransactionBase {
        Result AddTransfer(out double Qty);
    }

    [Serializable()]
    public class TransferTransaction : TransferTransactionBase, ITransferTransaction
    {
        public TransferTransaction() { }

        /// <summary>
        /// Lets the serializable type be rebuilt from SerializationInfo; restoring state is left to
        /// the base class.
        /// </summary>
        public TransferTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Serial numbers and expiration dates are registered first; AddTransfer runs only if that
        /// succeeds, otherwise the setup error is returned and Qty keeps the NullDefault value.
        /// </summary>
        public Result Add(out double Qty, string[] SerialNumber, string[] ExpirationDate)
        {
            Result result = Result.Success;
            // Qty is an out parameter, so it gets a value here to cover the path where the setup
            // step fails.
            Qty = NullDefault.DoubleDefault;

            result = SetSerializedPart(SerialNumber, ExpirationDate);
            if (result.IsSuccess)
            {
                result += AddTransfer(out Qty);
            }

            return result;
        }

        /// <summary>
        /// Same flow as the serialized overload, but registers lot numbers with a quantity for each
        /// lot.
        /// </summary>
        public Result Add(out double Qty, string[] LotNumber, double[] Quantity, string[] ExpirationDate)
        {
            Result result = Result.Success;
            Qty = NullDefault.DoubleDefault;

            result = SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
            if (result.IsSuccess)
            {
                result += AddTransfer(out Qty);
            }

            return result;
        }

        /// <summary>
        /// Same flow again, for a part tracked by both serial and lot number.
        /// </summary>
        public Result Add(out double Qty, string[] SerialNumber, string[] LotNumber, string[] ExpirationDate)
        {
            Result result = Result.Success;
            Qty = NullDefault.DoubleDefault;

            result = SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
            if (result.IsSuccess)
            {
                result += AddTransfer(out Qty);
            }

            return result;
        }        

        /// <summary>
        /// Runs the whole add inside the outer "AddTransfer" transaction: it commits only if
        /// gathering data, AddMain and every step between succeed, and otherwise calls
        /// RollBackTransaction, including when BeginTransaction itself failed.
        /// </summary>
        public Result AddTransfer(out double Qty)
        {       
            Result result = Result.Success;
            string sTranName = "AddTransfer";

            result = BeginTransaction(sTranName);

            int iTransNum = 0;
            decimal dUnitCost = 0;
            int iStkKey = 0;
            Double dQty = 0;
            // Supplies the transaction number, unit cost and the quantity handed back to the
            // caller; the stock key it returns is not used here.
            if (result.IsSuccess)
                result = UpdateTransfersWithinTransaction(out iTransNum, out dUnitCost, out iStkKey, out dQty);
            if (result.IsSuccess)
            {
                TransactionNumber = iTransNum;
                // The entered quantity is scaled by the stock's QuantityPerUOI; for example 3 with
                // a QuantityPerUOI of 12 gives 36.
                NumberTransferred = Quantity * StockInformation.QuantityPerUOI;
                UnitCost = dUnitCost;

                // These three fields are set first so the record AddMain inserts carries the new
                // transaction number and cost.
                result = AddMain();
            }

            // Qty is set before the commit decision, so the caller gets dQty even when the add is
            // rolled back, and 0 if data gathering never ran.
            Qty = dQty;

            if (result.IsSuccess)
            {
                result += CommitTransaction(sTranName);
            }
            else
            {
                RollBackTransaction(sTranName);
            }
            return result;
        }

        /// <summary>
        /// Type code marking these records as transfers.
        /// </summary>
        public override string TransType
        {
            get
            {
                return "TFR";
            }
        }

        public override Result Update()
        {      
            Result result = Result.Success;
            decimal previousCost, newCost;

            // The stored version of this transaction is loaded so old and new values can be
            // compared; its cost drives the journal decision, e.g. old 2.50 × 4 = 10.00 against
            // new 2.50 × 5 = 12.50 differs.
            ITransferTransaction oldComponent = (ITransferTransaction)ServerApplication.NewComponent("Welririx.Inventory.TransferTransaction", null, UserInfo);
            oldComponent.PrimaryKey = TransactionNumber;
            oldComponent.LoadByKey();
            previousCost = oldComponent.UnitCost * (decimal)oldComponent.Quantity;
            newCost = this.UnitCost * (decimal)this.Quantity;

            // Each budget key is replaced by a copy loaded by its code, so the journal steps see
            // the stored record for that code rather than only the code set by the caller.
            IBudgetNumber destCode = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
            destCode.Code = DestinationBudgetKey.Code;
            destCode.LoadByID();
            DestinationBudgetKey = destCode;

            IBudgetNumber sourceCode = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
            sourceCode.Code = SourceBudgetKey.Code;
            sourceCode.LoadByID();
            SourceBudgetKey = sourceCode;

            // When the edit moves the transfer to another line item, it is refused if the old item
            // is cancelled or the new one is Partial, Receive, Received or New; this happens
            // before any transaction starts, so no rollback is needed.
            if ((result.IsSuccess) && (oldComponent.RequisitionLineItem.LineItemSingleKey != this.RequisitionLineItem.LineItemSingleKey))
            {
                if (oldComponent.RequisitionLineItem.Status == RequisitionStatus.Cancelled)
                {
                    result = new Result(1251999, ResultSeverity.Error, "The current requisition line item is canceled. The update process cannot be completed.");
                }
                else if ((this.RequisitionLineItem.Status == RequisitionStatus.Partial) ||
                         (this.RequisitionLineItem.Status == RequisitionStatus.Receive) ||
                         (this.RequisitionLineItem.Status == RequisitionStatus.Received) ||
                         (this.RequisitionLineItem.Status == RequisitionStatus.New))
                {
                    result = new Result(1251998, ResultSeverity.Error, "The new requisition line item is not in the valid state for update transaction.");
                }
            }

            string tranUpdate = "UpdateTransferTrans";
            if (result.IsSuccess)
                result = BeginTransaction(tranUpdate);
            if (result.IsSuccess)
            {   
                // The listing is refreshed only after the record itself saved.
                result = UpdateInternal();           
                if (result.IsSuccess)
                {
                    result += UpdateTransactionListing(this.TransactionNumber);
                }          
                
                if (result.IsSuccess && oldComponent.RequisitionLineItem.LineItemSingleKey != this.RequisitionLineItem.LineItemSingleKey)
                {
                    // Only keys greater than 1 are loaded; smaller keys skip this side of the
                    // move.
                    if (oldComponent.RequisitionLineItem.LineItemSingleKey > 1) 
                    {
                        ILineItemSingle oldLineItem = (ILineItemSingle)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle", UserInfo);
                        oldLineItem.LineItemSingleKey = oldComponent.RequisitionLineItem.LineItemSingleKey;
                        result = oldLineItem.LoadByKey();

                        // A line item that cannot be found is skipped without touching any
                        // quantity.
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // The old line item loses the quantity stored before the edit, so a
                            // change of both quantity and line item removes the amount it held.
                            oldLineItem.QuantityAccepted -= oldComponent.Quantity;

                            // Called after the quantity change and before Update, so whatever it
                            // sets reflects the reduced amount.
                            result = oldLineItem.LineItemComplete();

                            if (result.IsSuccess)
                            {
                                result = oldLineItem.Update();
                            }
                        }
                    }                    

                    if (result.IsSuccess && this.RequisitionLineItem.LineItemSingleKey > 1) 
                    {
                        ILineItemSingle newLineItem = (ILineItemSingle)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle", UserInfo);
                        newLineItem.LineItemSingleKey = this.RequisitionLineItem.LineItemSingleKey;
                        result = newLineItem.LoadByKey();

                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // The new line item gains the current quantity of the transfer.
                            newLineItem.QuantityAccepted += this.Quantity;

                            // Transferred, Complete and Update run in that order, each only if the
                            // previous step succeeded.
                            result = newLineItem.LineItemTransferred();

                            if (result.IsSuccess)
                            {
                                result = newLineItem.LineItemComplete();
                            }

                            if (result.IsSuccess)
                            {
                                result = newLineItem.Update();
                            }
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    result += CommitTransaction(tranUpdate);

                    // Journals are redone only when a budget code or the total cost changed; an
                    // edit that leaves all three alone posts nothing.
                    if ((result.IsSuccess) &&
                        ((oldComponent.DestinationBudgetKey.Code != DestinationBudgetKey.Code) ||
                        (oldComponent.SourceBudgetKey.Code != SourceBudgetKey.Code) ||
                        (previousCost != newCost)))
                    {
                        // Reverse previous Journal entry
                        if (oldComponent.DestinationBudgetKey.Code.Trim() != "" && oldComponent.SourceBudgetKey.Code.Trim() != "")
                        {
                            // Reversal needs both old codes to be non-blank, since no journal is
                            // posted for a transaction without them.
                            result += SetReverseJournal(oldComponent, this);
                        }

                        // Create new Journal
                        if (result.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
                        {
                            // The new journal needs both current codes and a successful reversal.
                            result += SetNewJournal(this);
                        }
                    }
                }
                else
                {
                    // Validation failures never reach this branch because no transaction was begun
                    // for them.
                    result += RollBackTransaction(tranUpdate);
                }
            }

            return result;       
        }

        public override Result Delete()
        {   
            Result result = Result.Success;
            // The stored copy is loaded so the journal check uses the budget codes held in the
            // database rather than those on this object.
            ITransferTransaction trans = (ITransferTransaction)ServerApplication.NewComponent("Welririx.Inventory.TransferTransaction", null, UserInfo);
            trans.PrimaryKey = TransactionNumber;
            trans.LoadByKey();

            string tranDelete = "DeleteTransferTrans";
            result = BeginTransaction(tranDelete);
            if (result.IsSuccess)
            {                
                result = DeleteInternal();
                if (result.IsSuccess)
                {
                    // Result is replaced, not accumulated, so a successful commit discards any
                    // earlier messages from DeleteInternal.
                    result = CommitTransaction(tranDelete);

                    if ((result.IsSuccess) && trans.DestinationBudgetKey.Code.Trim() != "" && trans.SourceBudgetKey.Code.Trim() != "")
                    {
                        result += SetDeleteJournal(this);
                    }
                }
                else
                {
                    result += RollBackTransaction(tranDelete);
                }
            }

            return result;
        }

        /// <summary>
        /// Skips the serial and lot setup of the overloads and discards the returned quantity.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            double Qty;

            result += AddTransfer(out Qty);
            
            return result;
        }
        
        /// <summary>
        /// Runs inside its own "AddTransferTrans" transaction, nested in the outer one opened by
        /// AddTransfer; a failure here makes AddTransfer roll back as well.
        /// </summary>
        private Result AddMain()
        {    
			Result result = Result.Success;

            string tranAdd = "AddTransferTrans";
            result = BeginTransaction(tranAdd);
            if (result.IsSuccess)
            {                
                result = AddInternal();
                if (result.IsSuccess)
                {
                    result += CommitTransaction(tranAdd);

                    // Stricter than Update: both codes must be non-blank and both BudgetNumberKey
                    // values above 0; a journal failure still fails the outer add.
                    if ((result.IsSuccess) && DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0 && SourceBudgetKey.Code.Trim() != "" && SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        result += SetNewJournal(this);
                    }
                }
                else
                {
                    result += RollBackTransaction(tranAdd);
                }
            }      

			return result;
        }

        /// <summary>
        /// Derived from Quantity times UnitCost, e.g. 4 × 2.50 = 10.00; assigning a value has no
        /// effect.
        /// </summary>
        public decimal TotalCost
        {
            get
            {
                return (decimal)Quantity * (this.UnitCost);
            }
            set { }
        }
        

    }
}
