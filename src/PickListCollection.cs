using System;
using Welririx.Core;

namespace Welririx.Inventory
{
    public interface IPickListCollection : IPickListCollectionBase { }

	/// <summary>
	/// Represents a collection of PickList objects.
	/// </summary>
	[Serializable()]
	public class PickListCollection: PickListCollectionBase, IPickListCollection
	{
		#region Constructor
		/// <summary>
		/// Creates a PickListCollection object with the default values.
		/// </summary>
		public PickListCollection(): base() {}
		/// <summary>
		/// Creates a PickListCollection object with the specified serialization parameters.
		/// Should be used when a PickListCollection is deserialized.
		/// </summary>
		/// <param name="info">Info about the serialized Component.</param>
		/// <param name="context">Context about the serialized Component.</param>
		public PickListCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}
		#endregion
	}
}
