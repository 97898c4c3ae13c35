using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.Inventory
{
    public interface IStockAuditCollection : IStockAuditCollectionBase { }

	/// <summary>
	/// This class provides the Collection List for table PRTADT.
	/// </summary>
	[Serializable()]
	public class StockAuditCollection : StockAuditCollectionBase, IStockAuditCollection
	{
		#region Constructors
		/// <summary>
		/// This constructor creates an empty collection.
		/// It is used to create a new collection from scratch.
		/// </summary>
		public StockAuditCollection()
		{
		}
		
		/// <summary>
		/// This is the deserializtion constructor. When the .Net types are deriving from ISerializable, this constructor is required.
		/// </summary> 
		/// <param name="info">The SerializationInfo from which to construct the object.</param>
		/// <param name="context">The StreamingContext from which to construct the object</param>
		public StockAuditCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
