/*
 * Concrete collection type that adds no behaviour of its own; both constructors, including the
 * deserialization one, defer entirely to the base.
 */
namespace Welririx.Inventory
{
    using System;
    using System.Runtime.Serialization;

    public interface IVendorDiscountCollection : IVendorDiscountCollectionBase { }

    [Serializable]
    public class VendorDiscountCollection : VendorDiscountCollectionBase, IVendorDiscountCollection, IVendorDiscountCollectionBase
    {
        public VendorDiscountCollection()
        {
        }

        public VendorDiscountCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
