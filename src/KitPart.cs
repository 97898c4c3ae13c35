using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

namespace Welririx.Inventory
{
    public interface IKitPart : IKitPartBase {
        IPartCatalog Kit { get; set; }
        Result RemoveParentLinkage(string removeColumn);
    }

	/// <summary>
	/// Associates an end user defined inventory type as part of an Inventory item.
	/// </summary>
	[System.Serializable]
	public class KitPart : KitPartBase, IKitPart
	{
		#region Construction / Deconstruction
		/// <summary>
		/// Instantiates a new instance of KitPart
		/// </summary>
		public KitPart() : base()
		{
		}
		
		/// <summary>
		/// Deserialization Constructor for KitPart
		/// </summary>
		/// <param name="info">The Serialized SerializationInfo</param>
		/// <param name="context">The Serialized StreamingContext</param>
		public KitPart(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods



		/// <summary>
		/// This method has been deprecated, use the Add method
		/// </summary>
		/// <returns><see cref="Result.Success"/> if Validation succeeds, exceptions are thrown if validation fails.</returns>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result ValidateAndAdd()
		{
			return Add();
		}

		/// <summary>
		/// Inserts an object into the underlying data store
		/// </summary>
		/// <returns><see cref="Result.Success" /> if the Add succeeds, exceptions are thrown if validation fails.</returns>
		public override Result Add()
		{
			// Add, Update and Delete share one pattern: the Internal call and its commit run only
			// after BeginTransaction succeeds, and a failed begin is returned as is with nothing
			// rolled back.
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1070_2645");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if(oResult.IsSuccess)
					{
						// On success the commit result replaces the insert result, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction("A_1070_2645");
					}
					else
					{
						// A failed AddInternal keeps its own result and appends the rollback
						// result, so the caller sees both the cause and any rollback trouble.
						oResult += RollBackTransaction("A_1070_2645");
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into a rollback plus error 2031 and is never
					// rethrown, so callers must check the returned Result.
					oResult += RollBackTransaction("A_1070_2645");
					oResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		/// <summary>
		/// An update to the object's underlying data store
		/// </summary>
		/// <returns>The results of the update</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1070_2645");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1070_2645");
					}
					else
					{
						oResult += RollBackTransaction("U_1070_2645");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("U_1070_2645");
					// Same handling as Add, but an exception here is reported as error 2032.
					oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		/// <summary>
		/// A deletion from the object's underlying data store
		/// </summary>
		/// <returns>The results of the delete</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1070_2645");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1070_2645");
					}
					else
					{
						oResult += RollBackTransaction("D_1070_2645");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("D_1070_2645");
					// Same handling as Add, but an exception here is reported as error 2033.
					oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public Result RemoveParentLinkage(string removeColumn)
		{
			Result oResult = Result.Success;
			int nIndex = 0;
			bool bFound = false;
			foreach(DBParentLinkage linkage in ParentLinkages)
			{
				// The match ignores case and trims only the argument, so " prtkey " matches a
				// PRTKEY child column. A null argument throws.
				if (String.Compare(linkage.ChildColumn.ToUpper(), removeColumn.Trim().ToUpper()) == 0)
				{
					bFound = true;
					break;
				}
				++nIndex;
			}
			if (bFound)
			{
				// The index is taken only when a match was found. Only the first match is removed,
				// and removal happens after the loop so the list is not changed while it is being
				// enumerated.
				ParentLinkages.Remove(nIndex);
			}
			// Always succeeds, even when no linkage matches the column.
			return oResult;
		}
		#endregion
	}
}
