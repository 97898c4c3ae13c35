/*
 * Runs each add, update and delete of a record inside its own named transaction. Each begins the
 * transaction, calls the inherited internal operation, then commits on success or rolls back on
 * failure or on an exception. Results are combined with +=, so a rollback outcome and the error
 * codes 2031, 2032 or 2033 are appended to the failing result rather than replacing it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    /// <summary>
    /// Declares no members of its own and only extends IPartTransLocationBase, so the class can be
    /// referenced through its own interface type.
    /// </summary>
    public interface IPartTransLocation : IPartTransLocationBase { }

    /// <summary>
    /// Business Component representing an instance of some data in the database.
    /// </summary>
    /// <remarks>
    /// 
    /// This documentation was generated from the following schema table:
    ///     - PRTTRLOC
    ///
    /// </remarks>
    [Serializable]
    public class PartTransLocation : PartTransLocationBase, IPartTransLocation

    {
        #region Component implementation
        
        /// <summary>
        /// PartTransLocation
        /// </summary>
        public PartTransLocation() : base()
        {
        }
        
        /// <summary>
        /// PartTransLocation
        /// </summary>
        public PartTransLocation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Component transaction implementation
            
        /// <summary>
        /// Adds a new PartTransLocation.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result oRes = Result.Success;
            // The same transaction name is passed to CommitTransaction and RollBackTransaction
            // below. If beginning fails, that result is returned and AddInternal is never called.
            oRes = BeginTransaction("A_1070_1166");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = AddInternal();

                    if (oRes.IsSuccess)
                    {
                        // Commit assigns rather than adds, so on this path the returned result is
                        // whatever the commit reports.
                        oRes = CommitTransaction("A_1070_1166");
                    }
                    else
                    {
                        // The += keeps the AddInternal failure and appends the rollback outcome,
                        // so the caller sees both.
                        oRes += RollBackTransaction("A_1070_1166");
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the exception is wrapped. Code 2031 carries the
                    // exception in the result, so Add reports it instead of throwing.
                    oRes += RollBackTransaction("A_1070_1166");
                    oRes += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return oRes;
        }
        
        /// <summary>
        /// Updates a PartTransLocation.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result oRes = Result.Success;
            // Same begin, commit or rollback sequence as Add, under its own transaction name.
            oRes = BeginTransaction("U_1070_1166");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = UpdateInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = CommitTransaction("U_1070_1166");
                    }
                    else
                    {
                        oRes += RollBackTransaction("U_1070_1166");
                    }
                }
                catch (Exception e)
                {
                    oRes += RollBackTransaction("U_1070_1166");
                    // An exception from UpdateInternal is reported as code 2032 after the
                    // rollback.
                    oRes += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Deletes a PartTransLocation.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result oRes = Result.Success;
            // Same sequence as Add; an exception from DeleteInternal is reported as code 2033.
            oRes = BeginTransaction("D_1070_1166");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = DeleteInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = CommitTransaction("D_1070_1166");
                    }
                    else
                    {
                        oRes += RollBackTransaction("D_1070_1166");
                    }
                }
                catch (Exception e)
                {
                    oRes += RollBackTransaction("D_1070_1166");
                    oRes += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return oRes;
        }
        
        #endregion
    }
}
