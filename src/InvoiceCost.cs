/*
 * Manages a vendor invoice that groups received part receipts and extra charges, and keeps the
 * receipt records and the cost split in step with it. Add, Update and Delete each wrap the base
 * persistence call in a named transaction that is committed on success and rolled back on a failed
 * result or an exception. Add first rejects a vendor and invoice-number pair that already exists,
 * and receipts from another vendor, then marks each attached receipt as used on an invoice.
 * CalculateInvoiceCosts spreads the additional charges over the receipts in proportion to their
 * value, and LoadInvoiceCosts totals both sides. DistributeInvoiceCost compares those totals
 * before it flags the invoice distributed and pushes unit costs onto the receipts.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

#endregion

namespace Welririx.Inventory
{
    /// <summary>
    /// CheckInvoice returns true when the vendor has no invoice with this number, and
    /// DistributeInvoiceCost's flag allows distribution even when the totals disagree.
    /// </summary>
    public interface IInvoiceCost : IInvoiceCostBase {
        Result CalculateInvoiceCosts();
        bool CheckInvoice();
        Result DistributeInvoiceCost(bool bCont);
        Result LoadInvoiceCosts(out decimal decTotUnitCst, out decimal decTotAdditionalCst, out decimal decTotInvoiceCst, out decimal decTotCst);
    }

    #region InvoiceCost Component

    /// <summary>
    ///   Managed Component Class for InvoiceCost
    /// </summary>
    [Serializable]
    public
        class InvoiceCost : InvoiceCostBase, IInvoiceCost
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref = "InvoiceCost" /> class.
        /// </summary>
        public InvoiceCost()
        {
        }

        /// <summary>
        /// Deserialization constructor for a [Serializable] type; restoring state is left entirely
        /// to the base.
        /// </summary>
        public InvoiceCost(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        // Create a new invoice and update the receipt info accordingly
        public
            override
            Result
            Add()
        {
            Result lrt = Result.Success;

            // CheckInvoice is true only when no invoice with this vendor and number is found, so
            // false here is reported as a duplicate.
            if (CheckInvoice())
            {
                if (CheckSameVendor())
                {
                    // If the transaction cannot start, that failed result is returned as is and
                    // nothing is written.
                    lrt = BeginTransaction("A_1070_1498");

                    if (lrt.IsSuccess)
                    {

                        try
                        {
                            // The received date is stamped from the server clock on every insert,
                            // replacing any value the caller set.
                            InvoiceReceivedDate = ServerApplication.GetDateNow();

                            lrt = AddInternal();

                            if (lrt.IsSuccess)
                            {
                                // UpdateReceiptTransaction opens its own named transaction inside
                                // this one; its result is merged with +=, so any receipt failure
                                // makes the whole add roll back.
                                if (InvoiceReceipt.Count > 0)
                                {
                                    lrt += UpdateReceiptTransaction();
                                }
                            }

                            if (lrt.IsSuccess)
                            {
                                lrt = CommitTransaction("A_1070_1498");
                            }
                            else
                            {
                                lrt += RollBackTransaction("A_1070_1498");
                            }
                        }
                        catch (Exception e)
                        {
                            // Rolls back and then appends error 2031 carrying the exception, so
                            // the caller sees both results.
                            lrt += RollBackTransaction("A_1070_1498");
                            lrt += new Result(2031L, ResultSeverity.ERROR, e);
                        }
                    }
                }
                else
                {
                    // Both validation failures return FATAL results before any transaction is
                    // opened.
                    lrt = new Result(1498996L, ResultSeverity.FATAL,
                                     "The invoice contains part receipt(s) which do not have the specified vendor.");
                }
            }
            else
            {
                lrt = new Result(1498999L, ResultSeverity.FATAL, "The invoice number already exists with the vendor");
            }

            return lrt;
        }

        public
            override
            Result
            Update()
        {
            Result lrt = Result.Success;
            // Same pattern as Add without the checks: begin, run the base operation, commit on
            // success, otherwise roll back; an exception appends 2032.
            lrt = BeginTransaction("U_1070_1498");

            if (lrt.IsSuccess)
            {
                try
                {
                    lrt = UpdateInternal();

                    if (lrt.IsSuccess)
                    {
                        lrt = CommitTransaction("U_1070_1498");
                    }
                    else
                    {
                        lrt += RollBackTransaction("U_1070_1498");
                    }
                }
                catch (Exception e)
                {
                    lrt += RollBackTransaction("U_1070_1498");
                    lrt += new Result(2032L, ResultSeverity.ERROR, e);
                }
            }

            return lrt;
        }

        public
            override
            Result
            Delete()
        {
            Result lrt = Result.Success;
            // Same commit and rollback pattern as Update; an exception appends 2033.
            lrt = BeginTransaction("D_1070_1498");

            if (lrt.IsSuccess)
            {
                try
                {
                    lrt = DeleteInternal();

                    if (lrt.IsSuccess)
                    {
                        lrt = CommitTransaction("D_1070_1498");
                    }
                    else
                    {
                        lrt += RollBackTransaction("D_1070_1498");
                    }
                }
                catch (Exception e)
                {
                    lrt += RollBackTransaction("D_1070_1498");
                    lrt += new Result(2033L, ResultSeverity.ERROR, e);
                }
            }

            return lrt;
        }


        // Check if all receipts added to this invoice is the same vendor
        private
            bool
            CheckSameVendor()
        {
            Result lrt = Result.Success;
            // Starts true, so an invoice with no receipts passes. It turns false at the first
            // receipt that fails to load, is not found or has another vendor, and the loop stops
            // there.
            bool blnSameVendor = true;

            if (InvoiceReceipt.Count > 0)
            {
                var receipt = (IReceiptTransaction) ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", UserInfo);
                if (receipt != null)
                {
                    foreach (IInvoiceReceipt invRcpt in InvoiceReceipt)
                    {
                        // One component is reused for every line; setting PrimaryKey and calling
                        // LoadByKey replaces its data with the next receipt.
                        receipt.PrimaryKey = invRcpt.TransactionNumber.TransactionNumber;
                        lrt += receipt.LoadByKey();

                        if (lrt.IsSuccess && !lrt.IsNoDataFound)
                        {
                            if (Vendor.VendorKey != receipt.Vendor.VendorKey)
                            {
                                blnSameVendor = false;
                                break;
                            }
                        }
                        else
                        {
                            blnSameVendor = false;
                            break;
                        }
                    }
                }
            }

            return blnSameVendor;
        }

        // Update all receipt info 
        private
            Result
            UpdateReceiptTransaction()
        {
            Result lrt = Result.Success;


            // A separate named transaction commits or rolls back all receipt updates together;
            // when called from Add it runs while A_1070_1498 is open.
            string tranName = "UpdateReceiptTran";

            lrt = BeginTransaction(tranName);

            foreach (IInvoiceReceipt invRcpt in InvoiceReceipt)
            {
                var receipt = (IReceiptTransaction) ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction",
                                                                                   UserInfo);
                if (receipt != null)
                {
                    receipt.PrimaryKey = invRcpt.TransactionNumber.TransactionNumber;
                    lrt += receipt.LoadByKey();

                    if (lrt.IsSuccess && !lrt.IsNoDataFound)
                    {
                        // Marks the receipt as used on an invoice. Once lrt has failed, later
                        // receipts skip the IsSuccess check, and the batch is rolled back below.
                        receipt.HasUsedOnInvoice = true;
                        lrt += receipt.Update();
                    }
                }
            }

            if (lrt.IsSuccess)
            {
                lrt += CommitTransaction(tranName);
            }
            else
            {
                lrt += RollBackTransaction(tranName);
            }

            return lrt;
        }

        public
            bool
            CheckInvoice()
        {
            Result lrt = Result.Success;
            bool blnExist = false;

            //Collection
            var col = (IInvoiceCostCollection) ServerApplication.NewComponent("Welririx.Inventory.InvoiceCostCollection", UserInfo);

            if (col != null)
            {
                var colOpr = new DBOperativeCollection();
                // Filters on both vendor key and invoice number, so the same number can exist
                // under different vendors.
                colOpr.Add(new IDOperativeByCommonID("Inventory", "InvoiceCost.Vendor",
                                                     ComparisonOperator.Equals, Vendor.VendorKey));
                colOpr.Add(new IDOperativeByCommonID("Inventory", "InvoiceCost.InvoiceNumber",
                                                     ComparisonOperator.Equals, InvoiceNumber));
                lrt = col.Load(colOpr);

                // True only when the load succeeds and returns no rows; a matching row or a failed
                // load both give false.
                if (lrt.IsSuccess && lrt.IsNoDataFound)
                {
                    blnExist = true;
                }
            }

            return blnExist;
        }

        public
            Result
            DistributeInvoiceCost(bool bCont)
        {
            Result lrt = Result.Success;

            // The vendor check runs again here; a mismatch returns fatal 1498996 and nothing
            // changes.
            if (CheckSameVendor())
            {
                // Check whether the invoice has already been distributed
                if (!IsDistributed)
                {
                    // Reached only for an undistributed invoice; an already distributed one falls
                    // through and returns Success unchanged.
                    decimal additionalCost = 0;
                    decimal totalUnitCost;
                    decimal totalInvoiceCost;
                    decimal totalCost;

                    // totalInvoiceCost is receipt value plus the invoice's charges, while
                    // totalCost is receipt value plus the charges already allocated to receipts.
                    // For example, value 35 and charges 7 give 42 on both sides only if all 7 were
                    // allocated.
                    lrt = LoadInvoiceCosts(out totalUnitCost, out additionalCost, out totalInvoiceCost, out totalCost);


                    if (lrt.IsSuccess)
                    {
                        // Check whether the total invoice cost is equal to total cost
                        if (totalInvoiceCost == totalCost || bCont)
                        {
                            // bCont lets distribution go ahead despite a mismatch. The flag is set
                            // before Update() so that it is saved, and Update opens its own
                            // U_1070_1498 transaction inside this one.
                            lrt = BeginTransaction("DistInvoiceCost");
                            IsDistributed = true;

                            // Update this invoice to be distributed

                            lrt += Update();

                            if (lrt.IsSuccess)
                            {
                                // Update Other Info - CM Invoice, UM Invoice, UM Date, LD Invoice, LD Date
                                lrt = ProcessOtherInfo();
                            }

                            if (lrt.IsSuccess)
                            {
                                lrt = CommitTransaction("DistInvoiceCost");
                            }
                            else
                            {
                                lrt += RollBackTransaction("DistInvoiceCost");
                                // Resets the in-memory flag after rollback, so the object reports
                                // undistributed again.
                                IsDistributed = false;
                            }
                        }
                        else
                        {
                            // Totals differ and bCont is false: fatal 1498998 with an empty
                            // message, and nothing is written.
                            lrt = new Result(1498998L, ResultSeverity.FATAL, "");
                        }
                    }
                }
            }
            else
            {
                lrt = new Result(1498996L, ResultSeverity.FATAL,
                                 "The invoice contains part receipt(s) which do not have the specified vendor.");
            }

            return lrt;
        }


        /// <summary>
        ///   Updates the unit cost and some invoice related info of the receipts - CM Inv No, UM Inv No, UM Date, LD Inv No, LD Inv Date - for distribution
        /// </summary>
        /// <returns></returns>
        private Result ProcessOtherInfo()
        {
            // Each receipt's unit cost is overwritten with the unit cost on its invoice line, then
            // ProcessOtherInfoFromInvoice copies the invoice fields. The first failing result
            // stops the loop and is returned, and DistributeInvoiceCost rolls back on it.
            Result lrt = Result.Success;


            foreach (IInvoiceReceipt invRcpt in InvoiceReceipt)
            {
                var receipt = (IReceiptTransaction) ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", UserInfo);
                if (receipt != null)
                {
                    receipt.PrimaryKey = invRcpt.TransactionNumber.TransactionNumber;
                    lrt += receipt.LoadByKey();

                    if (lrt.IsSuccess && !lrt.IsNoDataFound)
                    {
                        // Plain assignment replaces the load result, so only the latest step's
                        // result is checked below.
                        lrt = receipt.UpdateUnitCost(invRcpt.UnitCost);

                        if (lrt.IsSuccess)
                        {
                            lrt = receipt.ProcessOtherInfoFromInvoice();
                        }
                    }

                    if (!lrt.IsSuccess)
                    {
                        break;
                    }
                }
            }

            return lrt;
        }


        public
            Result
            LoadInvoiceCosts(out decimal decTotUnitCst, out decimal decTotAdditionalCst, out decimal decTotInvoiceCst,
                             out decimal decTotCst)
        {
            Result lrt = Result.Success;

            // Outputs are zeroed first; the method only reads the collections and always returns
            // Success.
            decTotUnitCst = 0;
            decTotAdditionalCst = 0;
            decTotInvoiceCst = 0;
            decTotCst = 0;
            decimal invoiceAdd = 0;

            // Calculate additional cost
            foreach (IAdditionalInvoiceCost item in AdditionalInvoiceCosts)
            {
                decTotAdditionalCst = decTotAdditionalCst + item.AdditionalItemcost;
            }

            // Calculate cost per receipt
            foreach (IInvoiceReceipt item in InvoiceReceipt)
            {
                // Quantity is cast so the line value is computed in decimal; for example, 2 ×
                // 10.00 plus 3 × 5.00 gives 35.00.
                decTotUnitCst = decTotUnitCst + ((decimal) item.Quantity*item.UnitCost);
                invoiceAdd = invoiceAdd + item.AdjustedAdditionalCost;
            }

            decTotInvoiceCst = decTotUnitCst + decTotAdditionalCst;

            // Uses the AdjustedAdditionalCost values written by CalculateInvoiceCosts, so it
            // equals decTotInvoiceCst only when that split matches the current charges.
            decTotCst = decTotUnitCst + invoiceAdd;

            return lrt;
        }


        // Calculate invoice cost for the receipts
        // Called when add invoice or add receipt to invoice
        public
            Result
            CalculateInvoiceCosts()
        {
            Result lrt = Result.Success;

            // Once the invoice is distributed the split is frozen, and Success is returned without
            // touching any lines.
            if (!IsDistributed)
            {
                decimal totalAdd = 0;
                decimal cost = 0;
                decimal nextCostTotal = 0;
                string tranName = "sUpdateInvoiceReceipt";


                // Get total cost
                foreach (IInvoiceReceipt item in InvoiceReceipt)
                {
                    // The summed line value is the base for each line's proportional share.
                    cost = cost + ((decimal) item.Quantity*item.UnitCost);
                }

                // Get total additional cost
                foreach (IAdditionalInvoiceCost item in AdditionalInvoiceCosts)
                {
                    totalAdd = totalAdd + item.AdditionalItemcost;
                }

                // cost > 0 guards the division below; with no receipts, or all-zero values,
                // nothing is updated.
                if (lrt.IsSuccess && cost > 0)
                {
                    lrt = BeginTransaction(tranName);

                    // Update receipt
                    decimal nextAmount;
                    int counter = 0;

                    foreach (IInvoiceReceipt item in InvoiceReceipt)
                    {
                        counter++;
                        nextAmount = 0.0m;

                        // The last line takes the remainder instead of a rounded share, so the
                        // shares always sum to totalAdd. For example, three lines worth 10 each
                        // with charges of 10: the first two get 3.33 each, the running total is
                        // 6.66, and the last gets 3.34.
                        if (counter == InvoiceReceipt.Count)
                        {
                            nextAmount = totalAdd - nextCostTotal;
                        }
                        else
                        {
                            nextAmount = (decimal) item.Quantity*item.UnitCost/cost*totalAdd;
                            // Math.Round to two places uses banker's rounding, which rounds to
                            // even at exact midpoints.
                            nextAmount = Math.Round(nextAmount, 2);

                            // Running total so the last receipt takes the remainder
                            nextCostTotal = nextCostTotal + nextAmount;
                        }

                        item.AdjustedAdditionalCost = nextAmount;
                        // Each line is saved as it is allocated; results are summed, so one failed
                        // save rolls back the whole allocation.
                        lrt += item.Update();
                    }

                    if (lrt.IsSuccess)
                    {
                        lrt += CommitTransaction(tranName);
                    }
                    else
                    {
                        lrt += RollBackTransaction(tranName);
                    }
                }
            }

            return lrt;
        }
    }

    #endregion
}
