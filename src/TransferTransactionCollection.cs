/*
 * Makes the transfer-transaction collection a serializable concrete class whose constructors add
 * nothing, so the table, key, parent link and defaults all come from the base constructors.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface ITransferTransactionCollection : ITransferTransactionCollectionBase {
    }

	[Serializable]
	public class TransferTransactionCollection : TransferTransactionCollectionBase, ITransferTransactionCollection
	{
		public TransferTransactionCollection() : base()
		{
		}

		/// <summary>
		/// Runtime serialization calls this; the chained base constructor sets the same key, parent
		/// link and defaults as the parameterless one.
		/// </summary>
		public TransferTransactionCollection ( SerializationInfo info, StreamingContext context ) : base(info, context) 
		{
		}
	}
}
