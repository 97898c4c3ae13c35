using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface ITransactionCoreCollection : Welririx.Core.Business.IComponentCollection { }

	/// <summary>
	/// TransactionCore Collection class.
	/// </summary>
	[Serializable()]
	public class TransactionCoreCollection : ComponentCollection, ITransactionCoreCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new uninitialized instance of the TransactionCoreCollection class.
        /// </summary>
        public TransactionCoreCollection() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor for the TransactionCoreCollection class.
        /// </summary>
        /// <param name="info">Holds all the data needed to serialize or deserialize the collection.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream.</param>
        public TransactionCoreCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// Gets the license associated with this instance.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                // Names the license this collection belongs to. Derived collections return the
                // same value.
                return "Inventory Control";
            }
        }
		
		/// <summary>
		/// The string indicating the child type of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				// Names the type of each child in this collection. Derived collections override it
				// with their own transaction type, as the assemble collection does.
				return "Welririx.Inventory.TransactionCore";
			}
		}

		/// <summary>
		/// Gets the underlying data store for this instance.
		/// </summary>
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// This base keeps no data store of its own. Derived collections override this to
				// return the data object holding their fields.
				return null;
			}
		}
	}
}
