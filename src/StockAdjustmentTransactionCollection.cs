namespace Welririx.Inventory 
{
  using System;
  using System.Data.Common;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;

    public interface IStockAdjustmentTransactionCollection : IStockAdjustmentTransactionCollectionBase {
    }


  /// <summary>
  /// A generated <c>StockAdjustmentTransactionCollection</c> class that is a concrete implementation of 
  /// a collection in the <c>Inventory Control</c> subsystem. This collection inherits from
  /// the <c>StockAdjustmentTransactionCollectionBase</c> class.
  /// </summary>
  /// 
  [Serializable()]
  public class StockAdjustmentTransactionCollection : StockAdjustmentTransactionCollectionBase, IStockAdjustmentTransactionCollection  
  {
    /// <summary>
    /// Initializes a new instance of a <c>StockAdjustmentTransactionCollection</c> class.
    /// </summary>
    public StockAdjustmentTransactionCollection() : base()
    {
 
    }

    /// <summary>
    /// Initializes a new instance of a <c>StockAdjustmentTransactionCollection</c> class.
    /// </summary>
    /// <param name="info">A <c>SerializationInfo</c> object that contains the information required to serialize the new StockAdjustmentTransactionCollection object.</param>
    /// <param name="context">A <c>StreamingContext</c> object that contains the source and destination of the serialized stream associated with the new StockAdjustmentTransactionCollection object.</param>
    public StockAdjustmentTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
 
    }
  }

}
