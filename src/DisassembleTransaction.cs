/*
 * Records a kit disassembly inside one database transaction. AddDisassemble begins the
 * transaction, lets UpdateDisassembleTransaction apply the kit stock and part quantities and
 * return a transaction number and unit cost, copies both onto this record, inserts it with
 * AddInternal, then commits or rolls back. TotalCost is derived from Quantity and UnitCost.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IDisassembleTransaction : IDisassembleTransactionBase {
        Result AddDisassemble(Hashtable oKitStockInfo, Hashtable oKitPartQty);
        int TransactionNumber { get; set; }
    }

	[Serializable()]
	public class DisassembleTransaction : DisassembleTransactionBase, IDisassembleTransaction

	{

		public DisassembleTransaction() 
		{						
		}

		public DisassembleTransaction (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

        public Result AddDisassemble(Hashtable oKitStockInfo, Hashtable oKitPartQty)
        {
            Result myResult = Result.Success;

            // The same key is passed to begin, commit and rollback so all three act on one
            // transaction.
            string sTransactionKey = "AddDisassemble";

            //Begin the transaction
            myResult = BeginTransaction(sTransactionKey);

            //Set underlying data to kit stock information
            int TransactionNumber = 0;
            decimal UnitCost = 0;
            // Each step runs only if the previous one succeeded; any failure skips ahead to the
            // rollback.
            if (myResult.IsSuccess)
                myResult = UpdateDisassembleTransaction(oKitStockInfo, oKitPartQty, out TransactionNumber, out UnitCost);

            //Then update transaction record with transaction number and quantity
            if (myResult.IsSuccess)
            {
                // The this prefix is needed because a local variable with the same name hides the
                // property.
                this.TransactionNumber  = TransactionNumber;
                this.Quantity = this.Quantity;
                this.UnitCost = UnitCost;
                myResult = AddInternal();
            }

            // Only the commit's result is folded into myResult; the rollback's result is dropped,
            // so the caller sees the error that caused it.
            if (myResult.IsSuccess)
            {
                //Commit if successful
                myResult += CommitTransaction(sTransactionKey);
            }
            else
            {
                //Otherwise Rollback all pending transactions
                RollBackTransaction(sTransactionKey);
            }

            return myResult;
        }

        public override string TransType
        {
            get
            {
                return "DIS";
            }
        }

        //Kits - Solution to calculate total cost
        public decimal TotalCost
        {
            get
            {
                // Example: Quantity 3 and UnitCost 2.50 give 7.50.
                return (decimal)Quantity * UnitCost;
            }
            set
            {

            }
        }

        public void SetDisassembleTrackedParts(Hashtable ht)
        {
            AssembledTrackedParts = ht;
        }

	}
}
