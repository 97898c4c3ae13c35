using System;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IReturnToVendorTransactionCollection : IReturnToVendorTransactionCollectionBase {
    }

	
	/// <summary>
	/// Return To Vendor Transaction transaction collection.<br />
	/// Represents the collection object for <see cref="ReturnToVendorTransaction">ReturnToVendorTransactions</see>
	/// </summary>
	[Serializable]
	public class ReturnToVendorTransactionCollection : ReturnToVendorTransactionCollectionBase, IReturnToVendorTransactionCollection
	{
		
		#region Constructors
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ReturnToVendorTransactionCollection()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		public ReturnToVendorTransactionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
