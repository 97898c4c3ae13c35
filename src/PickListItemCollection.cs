/*
 * Exposes the pick-list item collection base as a concrete type and interface; it adds no members,
 * so all behavior comes from the base.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPickListItemCollection : IPickListItemCollectionBase { }

	[Serializable]
	public class PickListItemCollection : PickListItemCollectionBase, IPickListItemCollection
	{
		public PickListItemCollection() : base()
		{

		}

		/// <summary>
		/// Used for deserialization; the base constructor sets the table, key columns, parent
		/// linkage and defaults again.
		/// </summary>
		public PickListItemCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
