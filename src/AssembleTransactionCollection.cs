using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.Inventory
{
    public interface IAssembleTransactionCollection : IAssembleTransactionCollectionBase {
    }

	#region AssembleTransactionCollection
	
	/// <summary>
	/// AssembleTransactionCollection component. 
	/// </summary>
	[Serializable()]
	public class AssembleTransactionCollection : AssembleTransactionCollectionBase, IAssembleTransactionCollection
	{
		/// <summary>
		/// Creates a new uninitialized instance of the AssembleTransactionCollection class.
		/// </summary>
		public AssembleTransactionCollection() : base()
		{
		}
		
		/// <summary>
		/// Deserialization constructor for the AssembleTransactionCollection class.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssembleTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


	}
	#endregion
}
