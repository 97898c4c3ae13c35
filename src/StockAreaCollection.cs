using System;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IStockAreaCollection : IStockAreaCollectionBase { }

	/// <summary>
	/// Represents a collection of StockArea objects
	/// </summary>
	[Serializable]
	public class StockAreaCollection : StockAreaCollectionBase, IStockAreaCollection
	{
		/// <summary>
		/// Initialize the StockAreaCollection class with default values
		/// </summary>
		public StockAreaCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StockAreaCollection"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public StockAreaCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
