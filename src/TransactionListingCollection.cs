using System;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface ITransactionListingCollection : ITransactionListingCollectionBase { }

	/// <summary>
	/// TransactionListingCollection class
	/// </summary>
	[Serializable]
	public class TransactionListingCollection : TransactionListingCollectionBase, ITransactionListingCollection
	{
		#region Constructor section
		/// <summary>
		/// Default constructor
		/// </summary>
		public TransactionListingCollection(){}

		/// <summary>
		/// Secondary constructor
		/// </summary>
		public TransactionListingCollection(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion		 
	}
}
