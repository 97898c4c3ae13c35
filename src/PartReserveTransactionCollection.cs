/*
 * A concrete, serializable collection that adds no members of its own; both constructors pass
 * straight to PartReserveTransactionCollectionBase.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IPartReserveTransactionCollection : IPartReserveTransactionCollectionBase {
    }

	[Serializable]
	public class PartReserveTransactionCollection : PartReserveTransactionCollectionBase, IPartReserveTransactionCollection
	{
		public PartReserveTransactionCollection() : base()
		{
		}

		public PartReserveTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
