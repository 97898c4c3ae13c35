/*
 * Runs each save operation on a part transaction reason (add, update, delete) inside a named
 * transaction. Each operation begins the transaction, runs the matching internal operation from
 * the base class, commits on success and rolls back on failure. Results are combined with +, so a
 * rollback result joins the failure instead of replacing it. Exceptions become error results
 * rather than propagating.
 */
namespace Welririx.Inventory
{
    using System;

    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;


    public interface IPartTransReason : IPartTransReasonBase { }
    [Serializable()]
    public class PartTransReason  : PartTransReasonBase, IPartTransReason
    {
        public PartTransReason()
        {
        }
        
        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base constructor.
        /// </summary>
        public PartTransReason(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        //========================================================
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name is passed to begin, commit and rollback. If the begin
            // fails, nothing else runs and that failure is returned.
            oResult = BeginTransaction("A_1070_1165");
            if (oResult.IsSuccess)
            {
                try 
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1070_1165");
                    }
                    else
                    {
                        // Adding the rollback result keeps the internal failure in what the caller
                        // gets back.
                        oResult = oResult + RollBackTransaction("A_1070_1165");
                    }
                }
                catch (Exception oException)
                {
                    // Catches exceptions from either the internal step or the commit. The rollback
                    // result and an error carrying the exception are added to whatever result was
                    // last assigned.
                    oResult = oResult + RollBackTransaction("A_1070_1165");
                    oResult = oResult + new Result(2031, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }
        
        //========================================================
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1070_1165");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1070_1165");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("U_1070_1165");

                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult + RollBackTransaction("U_1070_1165");
                    // Update reports exceptions as 2032, while Add uses 2031 and Delete 2033, so
                    // the code shows which operation threw.
                    oResult = oResult + new Result(2032, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

		//========================================================
		public override Result Delete()
		{
			Result oResult = Result.Success;

            oResult = BeginTransaction("D_1070_1165");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Delete follows the same begin, run, then commit-or-rollback sequence as Add
                    // and Update.
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1070_1165");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("D_1070_1165");
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult + RollBackTransaction("D_1070_1165");
                    oResult = oResult + new Result(2033, ResultSeverity.Error, oException);
                }
            }

			return oResult;
		}
    }
}
