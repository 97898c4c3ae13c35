/*
 * Declares a serializable vendor catalog collection with no behavior of its own; both constructors
 * defer to VendorCatalogCollectionBase, the deserialization one passing its SerializationInfo and
 * StreamingContext through.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IVendorCatalogCollection : IVendorCatalogCollectionBase { }

    /// <summary>
    /// SerializableAttribute is not inherited, so this class needs its own attribute to be
    /// runtime-serializable.
    /// </summary>
    [Serializable()]
    public class VendorCatalogCollection : VendorCatalogCollectionBase, IVendorCatalogCollection
    {

        /// <summary>
        /// VendorCatalogCollection - COnstructor
        /// </summary>
        public VendorCatalogCollection()
        {

        }

        /// <summary>
        /// VendorCatalogCollection - Deserialization constructor.
        /// </summary>
        public VendorCatalogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
    }
}
