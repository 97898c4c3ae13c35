/*
 * Declares an empty interface and a serializable collection class that add nothing to their bases.
 * Both constructors pass straight to PartTransReasonCollectionBase, which sets the PRTTRREAS
 * table, the CODE key column and the default values.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
namespace Welririx.Inventory
{
    public interface IPartTransReasonCollection : IPartTransReasonCollectionBase { }

	#region 'PartTransReasonCollection' Class Implementation

	[System.Serializable]
	public class PartTransReasonCollection : PartTransReasonCollectionBase, IPartTransReasonCollection
	{
		public PartTransReasonCollection()
			: base()
		{
		}
		/// <summary>
		/// Serialization constructor: after restoring from info, the base constructor sets the
		/// table name and key column again and resets the field defaults.
		/// </summary>
		public PartTransReasonCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

	}
	#endregion
}
