/*
 * Records and updates average cost adjustments, each inside a named transaction that is begun
 * first and then committed on success or rolled back on failure. AddCostAdjustment asks
 * UpdateAvgCostAdjustmentTransaction for a document number and a total cost adjustment. It stores
 * both on the object and only then saves it with AddInternal, so the saved record carries them.
 * Update saves changes with UpdateInternal and then refreshes the transaction listing for the
 * stored TransactionNumber. TransType tags these records with a fixed type code.
 */
namespace Welririx.Inventory
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    /// Adds to the base contract the operation that records a new adjustment and the number it is
    /// filed under.
    /// </summary>
    public interface IAverageCostAdjustmentTransaction : IAverageCostAdjustmentTransactionBase {
        Welririx.Core.Result AddCostAdjustment();
        int TransactionNumber { get; set; }
    }

    /// <summary>
    /// Average Cost Adjustment Transaction.
    /// </summary>
    [Serializable]
    public class AverageCostAdjustmentTransaction : AverageCostAdjustmentTransactionBase, IAverageCostAdjustmentTransaction
    {
        #region Constructors

        /// <summary>
        /// Default constructory for AverageCostAdjustmentTransaction.
        /// </summary>
        public AverageCostAdjustmentTransaction()
                : base()
        {

        }

        /// <summary>
        /// AverageCostAdjustmentTransaction's deserialization constructor.
        /// </summary>
        public AverageCostAdjustmentTransaction(SerializationInfo info,
                                      StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Micro Apps
        public Welririx.Core.Result AddCostAdjustment()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            string transactionName = @"AddCostAdjustment";
            // When BeginTransaction fails, nothing is added and its failure result is returned.
            result = this.BeginTransaction(transactionName);
            if (!result.IsSuccess)
            {
                return result;
            }
            int documentNumber = 0;
            decimal totalCostAdjustment = 0m;
            // Both outputs start at zero and are used only when this call succeeds.
            result = this.UpdateAvgCostAdjustmentTransaction(out documentNumber, out totalCostAdjustment);
            if (result.IsSuccess)
            {
                // Set before AddInternal so the document number and total are part of the saved
                // record.
                this.TransactionNumber = documentNumber;
                this.TotalCostAdjustment = totalCostAdjustment;
                result = this.AddInternal();
            }
            // A failure here can come from either UpdateAvgCostAdjustmentTransaction or
            // AddInternal, and both cases end in rollback.
            if (result.IsSuccess)
            {
                result += this.CommitTransaction(transactionName);
            }
            else
            {
                // The rollback's own result is not combined, so the caller gets the failure that
                // caused it.
                this.RollBackTransaction(transactionName);
            }
            return result;
        }

        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            string transactionName = @"UpdateAveCostAdj";
            result = this.BeginTransaction(transactionName);
            if (result.IsSuccess == true)
            {
                result = this.UpdateInternal();
                if (result.IsSuccess == true)
                {
                    // Runs only after UpdateInternal succeeds, passing the TransactionNumber held
                    // on this object.
                    result += this.UpdateTransactionListing(this.TransactionNumber);
                }

                if (result.IsSuccess == true)
                {
                    result += this.CommitTransaction(transactionName);
                }
                else
                {
                    // Unlike in AddCostAdjustment, the rollback's result is folded into the
                    // returned result here.
                    result += this.RollBackTransaction(transactionName);
                }
            }
            return result;
        }
        #endregion

        #region transtype
        public override string TransType
        {
            get
            {
                // Every instance returns this same type code, and nothing in the class changes it.
                string value = "CAD";
                return value;
            }
        }
        #endregion

    }
}
