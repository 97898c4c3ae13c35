using System;

namespace Welririx.Inventory
{
    public interface IPartCatalogAttachmentsCollection : IPartCatalogAttachmentsCollectionBase { }

	/// <summary>
	/// Class PartCatalogAttachmentsCollection.
	/// </summary>
	[Serializable()]
	public class PartCatalogAttachmentsCollection : PartCatalogAttachmentsCollectionBase, IPartCatalogAttachmentsCollection
	{
		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="PartCatalogAttachmentsCollection" /> class.
		/// </summary>
		public PartCatalogAttachmentsCollection() : 
			base()
		{
		} // PartCatalogAttachmentsCollection()

		/// <summary>
		/// Constructs an instance of the <see cref="PartCatalogAttachmentsCollection" /> class.
		/// </summary>
		/// <param name="info">The SerializationInfo for this instance.</param>
		/// <param name="context">The StreamingContext for this instance.</param>
		public PartCatalogAttachmentsCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
		} // PartCatalogAttachmentsCollection(...)
		#endregion
	} // End of Class PartCatalogAttachmentsCollection
} // End of Namespace
