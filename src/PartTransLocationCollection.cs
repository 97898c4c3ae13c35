/*
 * Concrete, serializable collection type that adds no members and passes both constructors to
 * PartTransLocationCollectionBase, which binds it to the PRTTRLOC table keyed on CODE.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPartTransLocationCollection : IPartTransLocationCollectionBase { }

	[Serializable()]
	public class PartTransLocationCollection : PartTransLocationCollectionBase, IPartTransLocationCollection
	{

		public PartTransLocationCollection()
			: base()
		{
		}

		/// <summary>
		/// On deserialization the base still resets the table name, key column and default field
		/// values after its own base call.
		/// </summary>
		public PartTransLocationCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

	}
}
