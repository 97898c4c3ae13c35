/*
 * Wraps ReverseTransactionCollectionBase without adding any members; both constructors pass
 * straight to it, and it sets up the PRTTRNREV table, its TRNNO key, the parent link and the
 * default values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IReverseTransactionCollection : IReverseTransactionCollectionBase { }

	#region Constructors
	#endregion

	#region Destructors
	#endregion

	#region Inner Classes, Structs, and Enums
	#endregion

	#region Collection Class Definition
	[System.SerializableAttribute()]
	public class ReverseTransactionCollection : ReverseTransactionCollectionBase, IReverseTransactionCollection
	{
		#region Construction
		/// <summary>
		/// Constructs the collection.
		/// </summary>
		public ReverseTransactionCollection() : base() {}
        #endregion

        #region Serialization
        /// <summary>
        /// Used when deserializing; the base constructor repeats the table, key and default setup
        /// itself, because the parameterless constructor does not run on this path.
        /// </summary>
        public ReverseTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
    #endregion

} //end of root namespace declaration
