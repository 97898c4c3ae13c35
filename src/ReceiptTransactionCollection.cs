/*
 * Defines a receipt transaction collection and its interface, adding no members of their own, so
 * all behaviour comes from their base types.
 */
using System;
using System.Data.SqlClient;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IReceiptTransactionCollection : IReceiptTransactionCollectionBase {
    }

	[Serializable]
    public class ReceiptTransactionCollection : ReceiptTransactionCollectionBase, IReceiptTransactionCollection
    {
		public ReceiptTransactionCollection() : base() {}
		/// <summary>
		/// Serialization constructor that passes the stored data straight to the base constructor,
		/// which rebuilds the collection's state.
		/// </summary>
		public ReceiptTransactionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

    }
}
