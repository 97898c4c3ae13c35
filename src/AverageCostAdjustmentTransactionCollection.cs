/*
 * Gives the inventory area a serializable collection type for average cost adjustment
 * transactions, adding nothing to its base beyond the two constructors it needs. The parameterless
 * constructor builds the collection through the base. The deserialization constructor hands the
 * SerializationInfo and StreamingContext to the base so a stored collection can be rebuilt.
 */
namespace Welririx.Inventory
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    /// Declares no members of its own and only names the collection contract for callers.
    /// </summary>
    public interface IAverageCostAdjustmentTransactionCollection : IAverageCostAdjustmentTransactionCollectionBase {
    }
    
    /// <summary>
    /// Average Cost Adjustment Transaction.
    /// </summary>
    [Serializable]
    public class AverageCostAdjustmentTransactionCollection : AverageCostAdjustmentTransactionCollectionBase, IAverageCostAdjustmentTransactionCollection
    {    
        /// <summary>
        /// Default constructory for AverageCostAdjustmentTransactionCollection.
        /// </summary>
        public AverageCostAdjustmentTransactionCollection()
                : base()
        {
        }
        
        /// <summary>
        /// AverageCostAdjustmentTransactionCollection's deserialization constructor.
        /// </summary>
        public AverageCostAdjustmentTransactionCollection(SerializationInfo info,
                                                          StreamingContext context)
            : base(info, context)
        {
        }
    }
}
