/*
 * Serializable concrete collection of return-from-reserve transactions. Both constructors only
 * forward to the base, which sets the table, key column, parent linkages and defaults, so members
 * added here extend that behavior.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IReturnFromReserveTransactionCollection : IReturnFromReserveTransactionCollectionBase {
    }

	[Serializable]
	public class ReturnFromReserveTransactionCollection : ReturnFromReserveTransactionCollectionBase, IReturnFromReserveTransactionCollection
	{
		public ReturnFromReserveTransactionCollection() : base()
		{
		}

		public ReturnFromReserveTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
