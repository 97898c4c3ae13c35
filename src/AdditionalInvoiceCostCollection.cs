namespace Welririx.Inventory {
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

    public interface IAdditionalInvoiceCostCollection : IAdditionalInvoiceCostCollectionBase { }

	/// <summary>This class represenet the Additional Invoice Cost table collection class. </summary>
	[Serializable()]
	public class AdditionalInvoiceCostCollection : AdditionalInvoiceCostCollectionBase, Welririx.Inventory.IAdditionalInvoiceCostCollection {

#region Constructors

		/// <summary>Creates a new instance of an AdditionalInvoiceCostCollection object</summary>
		public AdditionalInvoiceCostCollection() {
		}

#region SerializationConstructor

		/// <summary>Deserialization constructor</summary>
		public AdditionalInvoiceCostCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}		

#endregion

#endregion

	}
}
