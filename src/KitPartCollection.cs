using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IKitPartCollection : IKitPartCollectionBase {
        Result RemoveParentLinkage(string columnToRemove);
    }

	/// <summary>
	/// A collection of KitPart objects.
	/// </summary>
	[System.Serializable]
	public class KitPartCollection : KitPartCollectionBase, IKitPartCollection
	{
		#region Construction / Deconstruction
		/// <summary>
		/// Instantiates a new instance of KitPartCollection
		/// </summary>
		public KitPartCollection() : base()
		{
			// Only the default constructor clears this. The deserialization constructor leaves the
			// value supplied by the base.
			this.UseParentLineage = false;
		}
		
		/// <summary>
		/// Deserialization Constructor for KitPartCollection
		/// </summary>
		/// <param name="info">The Serialized SerializationInfo</param>
		/// <param name="context">The Serialized StreamingContext</param>
		public KitPartCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Methods
		
		public Result ValidateAndAdd(IKitPart CurrObj)
		{
			Result oResult = Result.Success;
			bool bAdd = true;

			foreach(IKitPart currPart in this)
			{
				// A part counts as a duplicate when its Kit.PartKey equals one already held. In
				// that case nothing is added and Success is still returned.
				if(currPart.Kit.PartKey == CurrObj.Kit.PartKey)
				{
					bAdd = false;
					break;
				}
			}
			if(bAdd)
			{
				oResult = this.Add(CurrObj);
			}
			return oResult;
		}

		/// <summary>
		/// Remove a field from the parent/child validation and always load it.
		/// </summary>
		/// <returns><see cref="Result.Success"/> if the update succeeds, a <see cref="Result"/> with data otherwise.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public Result RemoveParentLinkage(string columnToRemove)
		{
			Result oResult = Result.Success;
			foreach(IKitPart oKitPart in this)
			{
				// Each child's result is appended, so one failing part does not stop the rest.
				oResult += oKitPart.RemoveParentLinkage(columnToRemove);
			}
			return oResult;
		}

		#endregion
	}
}
