/*
 * Concrete shelf-life collection that adds nothing to its base class. Both constructors pass
 * straight through to the base, and the second one lets this Serializable type be rebuilt from
 * serialized data.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Inventory;

namespace Welririx.Inventory
{
    public interface IPartShelfLifeCollection : IPartShelfLifeCollectionBase { }

    [Serializable()]
    public class PartShelfLifeCollection : PartShelfLifeCollectionBase, IPartShelfLifeCollection
    {

        #region Constructors

		// Default Constructor.
		public PartShelfLifeCollection()
        {}

        // Deserialization Constructor.
        public PartShelfLifeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base (info, context)
        {}
		#endregion

    }
}
