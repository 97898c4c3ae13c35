/*
 * Declares a serializable collection class and its interface, which add nothing beyond their base
 * types except the class's two constructors.
 */
using System;
using System.Runtime.Serialization;
namespace Welririx.Inventory
{
    public interface IReturnFromIssueTransactionCollection : IReturnFromIssueTransactionCollectionBase {
    }

	/// <summary>
	/// Represents a collection of <see cref="Welririx.Inventory.ReturnFromIssueTransaction"/>
	/// </summary>
	[Serializable]
	public class ReturnFromIssueTransactionCollection : ReturnFromIssueTransactionCollectionBase, IReturnFromIssueTransactionCollection
	{
		public ReturnFromIssueTransactionCollection()
		{}

		/// <summary>
		/// Constructor used during deserialization; it passes the serialized data straight to the
		/// base class.
		/// </summary>
		public ReturnFromIssueTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

	}
}
