/*
 * Runs the insert, update and delete of a shelf-life record inside a named database transaction.
 * Each of the three methods follows the same order: begin the transaction, run the matching
 * AddInternal, UpdateInternal or DeleteInternal step, then commit on success or roll back on
 * failure. Rollback and exception results are merged into the returned Result with `+=`, so the
 * caller sees both the first failure and the rollback outcome.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;

namespace Welririx.Inventory
{
    /// <summary>
    /// Adds no members of its own; it gives PartShelfLife a public interface on top of
    /// IPartShelfLifeBase.
    /// </summary>
    public interface IPartShelfLife : IPartShelfLifeBase { }

    [Serializable()]
    public class PartShelfLife : PartShelfLifeBase, IPartShelfLife
    {
        #region Constructors
        public PartShelfLife()
        { }

        public PartShelfLife(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region Public Methods
        // Insert method with transaction support.
        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot begin, the insert is skipped and that failure result is
            // returned unchanged.
            result = BeginTransaction("A_1070_1164");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the insert result, so a failed
                        // commit is what the caller receives.
                        result = CommitTransaction("A_1070_1164");
                    }
                    else
                    {
                        // Save the results to join with the rollback.
                        result += RollBackTransaction("A_1070_1164");
                    }
                }
                catch (Exception e)
                {
                    // Save the results to join with the rollback.
                    result += RollBackTransaction("A_1070_1164");
                    // Code 2031 wraps the exception and is appended after the rollback result,
                    // keeping both in the returned Result.
                    result += new Result(2031L, ResultSeverity.Error, e);
                }
            }
            return result;

        }

        // Update method with transaction support.
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1070_1164");
            if (result.IsSuccess)
            {
                try
                {
                    // The steps mirror Add; only the transaction name and the exception code
                    // differ.
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1070_1164");
                    }

                    else
                    {
                        // Save the results to join with the rollback.
                        result += RollBackTransaction("U_1070_1164");
                    }
                }
                catch (Exception e)
                {
                    // Save the results to join with the rollback.
                    result += RollBackTransaction("U_1070_1164");
                    // Code 2032 marks an exception raised during the update or its commit.
                    result += new Result(2032L, ResultSeverity.Error, e);
                }

            }
            return result;

        }

        // Delete method with transaction support.
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1070_1164");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1070_1164");
                    }
                    else
                    {
                        // Save the results to join with the rollback.
                        result += RollBackTransaction("D_1070_1164");
                    }
                }
                catch (Exception e)
                {
                    // Save the results to join with the rollback.
                    result += RollBackTransaction("D_1070_1164");
                    // Code 2033 marks an exception raised during the delete or its commit.
                    result += new Result(2033L, ResultSeverity.Error, e);
                }
            }
            return result;

        }
        #endregion

    }
}
