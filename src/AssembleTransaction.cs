/*
 * Records an assembly as one inventory transaction. AddAssemble opens a named transaction and has
 * the base class work out a transaction number and unit cost from the kit stock and part-quantity
 * tables. It copies those onto this instance, adds the record, and then commits on success or
 * rolls back on any failure. TotalCost is always derived from Quantity and UnitCost.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;
using System.Collections;

namespace Welririx.Inventory
{
    public interface IAssembleTransaction : IAssembleTransactionBase {
        Result AddAssemble(Hashtable oKitStockInfo, Hashtable oKitPartQty);
        int TransactionNumber { get; set; }
    }

	#region AssembleTransaction class
	
	/// <summary>
	/// AssembleTransaction component.
	/// </summary>
	[Serializable]
	public class AssembleTransaction : AssembleTransactionBase, IAssembleTransaction
	{
		/// <summary>
		/// Creates a new uninitialized instance of the AssembleTransaction class.
		/// </summary>
		public AssembleTransaction() : base()
		{
		}
		
		/// <summary>
		/// Deserialization constructor for the AssembleTransaction class.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssembleTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// The method adds the details of the assemble transaction.
        /// </summary>
        /// <param name="oKitStockInfo">The Stock Information which is assembled</param>
        /// <param name="oKitPartQty">the components used in the assembly</param>
        public Result AddAssemble(Hashtable oKitStockInfo, Hashtable oKitPartQty)
        {
            Result result = Result.Success;
            const string TRANSACTIONKEY = "AddAssemble";

            // The same key is later passed to commit or rollback, so both close this transaction.
            result = base.BeginTransaction(TRANSACTIONKEY);
            if (!result.IsSuccess)
            {
                // Begin failed, so the method returns without a rollback.
                return result;
            }

            int transno = 0;
            decimal dunitCost = 0;
            result = this.UpdateAssembleTransaction(oKitStockInfo, oKitPartQty, out transno, out dunitCost);
            if (result.IsSuccess)
            {
                this.TransactionNumber = transno;
                this.Quantity = this.Quantity;
                this.UnitCost = dunitCost;
                // TransactionNumber and UnitCost are set before AddInternal so the added record
                // carries them.
                result = base.AddInternal();

            }
            
            if (result.IsSuccess)
            {
                // The commit result is combined into the success result, so a failed commit can
                // still change what is returned.
                result += base.CommitTransaction(TRANSACTIONKEY);
            }
            else
            {
                // Rollback's own result is discarded, so the caller sees the earlier failure.
                base.RollBackTransaction(TRANSACTIONKEY);
            }
            return result;
        }

        public override string TransType
        {
            get
            {
                return "ASS";
            }
        }

        public decimal TotalCost {
            get {
                // For example, Quantity 4 and UnitCost 2.50 give 10.00.
                return (Decimal)this.Quantity * this.UnitCost;
            }
            // Assigned values are ignored, so TotalCost cannot drift from Quantity and UnitCost.
            set { }
        }

        public void SetAssembleTrackedParts(Hashtable ht)
        {
            AssembledTrackedParts = ht;
        }
    }
	#endregion
}
