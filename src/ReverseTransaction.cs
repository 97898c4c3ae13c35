using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IReverseTransaction : IReverseTransactionBase {
        Result AddReverse(int RevTranNo);
    }

//
// MODIFICATION WARNING
// 
// This file is a custom addition to the ReverseTransactionBase
// component as defined in src/data/ReverseTransactionBase.cs.
//
// ReverseTransactionBase.cs is generated directly from the
// environment as-is and therefore should NEVER be modified.
//
// Instead, any modifications (custom or otherwise) are to be
// made here in ReverseTransaction.cs.
//

	[System.SerializableAttribute()]
	public class ReverseTransaction : ReverseTransactionBase, IReverseTransaction
	{
		public ReverseTransaction() : base() {}
		public ReverseTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Reversal rows report the type code "REV"; callers that branch on TransType depend on
		/// this value.
		/// </summary>
		public override string TransType { get { return "REV"; } }

		public Result AddReverse(int RevTranNo)
		{
			Result result = Result.Success;
			string transName = "AddReverse";

			result = BeginTransaction(transName);
			if (!result.IsSuccess)
				return result;

			int ReverseTransNo = 0; 
			int StockKey = 0;
			int stockAreaKey = 0; 
			string SourceBudget = null;
			string DestinationBudget = null;

			// The transaction begun above stays open until the commit or rollback below, whether
			// or not this lookup succeeds.
			result = UpdateReverseTransaction(RevTranNo, out ReverseTransNo, out stockAreaKey, out StockKey, out SourceBudget, out DestinationBudget);

			if (result.IsSuccess)
			{
				this.TransactionNumber = ReverseTransNo;
				// The reversed number is recorded, so a second reversal of it is refused (70530).
				this.ReverseTransactionNumber.TransactionNumber = RevTranNo;
				this.StockInformation.StockInformationKey = StockKey;
				// Only the budget codes go onto the key objects; the looked-up stockAreaKey is
				// not used here.
				this.SourceBudgetKey.Code = SourceBudget;
				this.DestinationBudgetKey.Code = DestinationBudget;
				
				result = AddInternal();
			}

			// Commit only when both the lookup and AddInternal succeeded; any failure rolls back
			// everything since BeginTransaction.
			if (result.IsSuccess)
				result += CommitTransaction(transName);
			else
				RollBackTransaction(transName);

			return result;
		}
	}
} //end namespace Welririx.Inventory
