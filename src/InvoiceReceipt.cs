/*
 * Saves an invoice receipt inside a database transaction and keeps the linked receipt
 * transaction's HasUsedOnInvoice flag in step with it. Add and Delete each open a named
 * transaction and run AddInternal or DeleteInternal. They then set the flag to true or false on
 * the receipt transaction keyed by TransactionNumber, and only then commit. Update only runs
 * UpdateInternal. A failed Result or a thrown exception rolls the transaction back, so the receipt
 * row and the flag change commit together or not at all.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IInvoiceReceipt : IInvoiceReceiptBase { }

    [Serializable]
    public class InvoiceReceipt : InvoiceReceiptBase, IInvoiceReceipt
    {
        public InvoiceReceipt() { }
        public InvoiceReceipt(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Public Methods
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name goes to BeginTransaction, CommitTransaction and
            // RollBackTransaction, so all three uses must change together.
            oResult = BeginTransaction("A_1070_1497");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // Runs after the row is added and inside the same transaction, so a
                        // failure here also undoes the add.
                        oResult = UpdateReceiptTransaction(true);
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1070_1497");
                    }
                    else
                    {
                        // Using += keeps the failing result and appends the rollback outcome, so
                        // the caller sees both.
                        oResult += RollBackTransaction("A_1070_1497");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("A_1070_1497");
                    // Code 2031 marks an exception during Add. Update and Delete use 2032 and
                    // 2033.
                    oResult += new Result(2031, ResultSeverity.Severe, ex);
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1070_1497");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Unlike Add and Delete, an update leaves the receipt transaction's flag
                    // unchanged.
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1070_1497");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1070_1497");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1070_1497");
                    oResult += new Result(2032, ResultSeverity.Severe, ex);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            //
            // Begin the transaction        
            //
            oResult = BeginTransaction("D_1070_1497");

            if (oResult.IsSuccess)
            {
                //
                // Wrap the delete operation within a try catch block so we can roll
                // back if there is an exception.
                //
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        // Clears the flag on the receipt transaction this row pointed to, before
                        // the commit.
                        oResult = UpdateReceiptTransaction(false);
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1070_1497");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1070_1497");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1070_1497");
                    oResult += new Result(2033, ResultSeverity.Severe, ex);
                }
            }

            return oResult;
        }
        #endregion

        #region IInvoiceReceiptExtension Members
        public decimal TotalCost
        {
            get
            {
                // Quantity is cast to decimal before multiplying. For example, quantity 3, unit
                // cost 2.50 and adjusted additional cost 1.00 give 3 × 2.50 + 1.00 = 8.50.
                return (decimal)Quantity * UnitCost + this.AdjustedAdditionalCost;
            }
        }
        #endregion

        #region Private Methods
        private Result UpdateReceiptTransaction(bool bVal)
        {
            Result oResult = Result.Success;
            // If no component is created, the method returns success without changing any flag.
            IReceiptTransaction oReceiptTrans = (IReceiptTransaction)ServerApplication.NewComponent(
                "Welririx.Inventory.ReceiptTransaction", UserInfo);

            if (oReceiptTrans != null)
            {
                oReceiptTrans.PrimaryKey = TransactionNumber.TransactionNumber;
                oResult += oReceiptTrans.LoadByKey();

                // When the load finds no matching receipt transaction, the update is skipped and
                // the load result is returned as it is.
                if (oResult.IsSuccess && !oResult.IsNoDataFound)
                {
                    oReceiptTrans.HasUsedOnInvoice = bVal;
                    oResult += oReceiptTrans.Update();
                }
            }

            return oResult;
        }
        #endregion
    }
}
