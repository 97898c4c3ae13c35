using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IInvoiceReceiptCollection : IInvoiceReceiptCollectionBase { }

    /// <summary>
    /// The InvoiceReceiptCollection Class is derived component  InvoiceReceiptCollectionBase.
    /// </summary>
    [Serializable]
    public class InvoiceReceiptCollection : InvoiceReceiptCollectionBase, IInvoiceReceiptCollection
    {
        /// <summary>
        /// The InvoiceReceiptCollection UI Client should user this call.
        /// </summary>
        public InvoiceReceiptCollection()
        {
        }

        /// <summary>
        /// The InvoiceReceiptCollection Server object should use this constructor.
        /// </summary> 
        public InvoiceReceiptCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
    }
}
