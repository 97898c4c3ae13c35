/*
 * Records a return-from-reserve transaction as one database unit of work. AddReturnFromReserve
 * begins a transaction and calls UpdateReturnFromReserveTransaction, which yields a transaction
 * number and the original quantity. It stores that number in TransactionNumber, inserts the record
 * through AddInternal, then commits if every step succeeded and rolls back otherwise.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IReturnFromReserveTransaction : IReturnFromReserveTransactionBase {
        Welririx.Core.Result AddReturnFromReserve(out double OriginalQty);
        int TransactionNumber { get; set; }
    }

	[Serializable]
	public class ReturnFromReserveTransaction : ReturnFromReserveTransactionBase, IReturnFromReserveTransaction
	{
		public ReturnFromReserveTransaction()
		{
		}

		public ReturnFromReserveTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public Welririx.Core.Result AddReturnFromReserve(out double OriginalQty)
		{
			Welririx.Core.Result res = Core.Result.Success;

			string logName = "AddReturnFromReserve";

			res = BeginTransaction(logName);

			int nTrnno = 0;
			int nStkKey = 0;
			double originalQty = 0.0;

			if (res.IsSuccess)
			{
				res = UpdateReturnFromReserveTransaction(out nTrnno, out nStkKey, out originalQty);
			}

			if (res.IsSuccess)
			{
				TransactionNumber = nTrnno;
				res = AddInternal();
			}

			// This is assigned before the commit or rollback, so the caller gets a value even when
			// a step fails. If BeginTransaction fails, the update never runs and the value stays
			// 0.0.
			OriginalQty = originalQty;

			if (res.IsSuccess)
			{
				res += CommitTransaction(logName);
			}
			else
			{
				RollBackTransaction(logName);
			}

			return res;
		}

		public override string TransType { get { return "RFR"; } }
	}
}
