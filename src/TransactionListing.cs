using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.Inventory
{
    public interface ITransactionListing : ITransactionListingBase {
    }

//
// MODIFICATION WARNING
// 
// This file is a custom addition to the TransactionListingBase
// component as defined in src/data/TransactionListingBase.cs.
//
// TransactionListingBase.cs is generated directly from the
// environment as-is and therefore should NEVER be modified.
//
// Instead, any modifications (custom or otherwise) are to be
// made here in TransactionListing.cs.
//

	/// <summary>
	/// One row of the transaction ledger (PRTSKTN), whatever its type; the engine writes it first
	/// for every transaction and the per-type rows link to it by TRNNO.
	/// </summary>
	[System.SerializableAttribute()]
	public class TransactionListing : TransactionListingBase, ITransactionListing
	{
		public TransactionListing() : base() {}
		public TransactionListing(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// A ledger row holds every type of transaction; its type is the one written in TRNTYPE.
		/// </summary>
		public override string TransType { get { return (string) GetDataValue("TRNTYPE"); } }
	}
}
