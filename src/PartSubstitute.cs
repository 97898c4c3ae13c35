/*
 * Adds, updates and deletes part substitute records, each inside its own named transaction that
 * commits when AddInternal, UpdateInternal or DeleteInternal succeeds and rolls back otherwise.
 * Results are combined with +, so a failure carries the rollback outcome with it.
 * AddSubstitutePart only calls Add, and RemoveParentLinkage drops one entry from the inherited
 * ParentLinkages list by child column name.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;

namespace Welririx.Inventory
{
    public interface IPartSubstitute : IPartSubstituteBase {
        Welririx.Inventory.IPartCatalog Part { get; set; }
        Result RemoveParentLinkage(string removeColumn);
        Welririx.Inventory.IPartCatalog Substitute { get; set; }
    }

	#region Class PartSubstitute
    [Serializable]
	public class PartSubstitute: PartSubstituteBase, IPartSubstitute 
	{
		public PartSubstitute(): base()
		{
		}

		public PartSubstitute(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddSubstitutePart()
        {
             return this.Add();
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public Result RemoveParentLinkage(string removeColumn)
		{
			// This value is never changed, so callers get Result.Success whether or not a linkage
			// matched.
			Result result = Result.Success;

			// Index of the first linkage whose ChildColumn equals the trimmed removeColumn,
			// ignoring case; counting stops at the match. E.g. linkages PRTKEY, SUBPRTKEY with "
			// subprtkey" give index 1.
			int iRemovePosition = 0;
			bool bFound = false;

			foreach (DBParentLinkage dbPL in ParentLinkages)
			{
				if (String.Compare(dbPL.ChildColumn.ToUpper(),removeColumn.Trim().ToUpper()) == 0)
				{
					bFound = true;
					break;
				}
				else
				{
					iRemovePosition++;
				}
			}

			if (bFound)
			{
				ParentLinkages.Remove(iRemovePosition);
			}

			return result;
		}
		#region Add
		public override Result Add()
		{
			Result result = Result.Success;

			// The same name goes to begin, commit and rollback, so they must match; if
			// BeginTransaction fails, AddInternal never runs and that failure is returned.
			result = BeginTransaction("A_1070_2555");
			if (result.IsSuccess)
			{
				try
				{
					
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1070_2555");
					}
					else
					{
						// Appending keeps the AddInternal failure visible alongside the rollback
						// outcome.
						result = result + RollBackTransaction("A_1070_2555");
					}
				}
				catch(Exception e)
				{
					// The exception is not rethrown; after rollback it is returned as a Problem
					// result carrying the exception.
					result = result + RollBackTransaction("A_1070_2555");
					result = result + new Result(2031, ResultSeverity.Problem, e);
				}
			}
			return result;
		}
		#endregion

		#region Update
		public override Result Update()
		{
			Result result = Result.Success;

			// Same pattern as Add, with its own transaction name and exception result code.
			result = BeginTransaction("U_1070_2555");
			if (result.IsSuccess)
			{
				try
				{
					
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1070_2555");
					}
					else
					{
						result = result + RollBackTransaction("U_1070_2555");
					}
				}
				catch(Exception e)
				{
					result = result + RollBackTransaction("U_1070_2555");
					result = result + new Result(2032, ResultSeverity.Problem, e);
				}
			}
			return result;
		}
		#endregion

		#region Delete
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1070_2555");
			if (result.IsSuccess)
			{
				try
				{
					
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1070_2555");
					}
					else
					{
						result = result + RollBackTransaction("D_1070_2555");
					}
				}
				catch(Exception e)
				{
					result = result + RollBackTransaction("D_1070_2555");
					result = result + new Result(2033, ResultSeverity.Problem, e);
				}
			}
			return result;
		}
		#endregion
	}
	#endregion
}
