using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core;

using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPartObjectCodeCollection : IPartObjectCodeCollectionBase { }

	#region PartObjectCodeCollection

	[Serializable]
	public class PartObjectCodeCollection: PartObjectCodeCollectionBase, IPartObjectCodeCollection
	{
		#region Constructors

		public PartObjectCodeCollection()
		{
		}

		public PartObjectCodeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}

	#endregion
}
