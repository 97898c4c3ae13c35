/*
 * Wraps the base class's add, update and delete in a datastore transaction. Each method begins a
 * transaction under its own tag string, runs the matching internal operation, then commits on
 * success or rolls back on failure, reusing that tag for all three calls. An exception also
 * triggers a rollback and adds a Halt result carrying the exception.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    /// <summary>
    /// Adds no members to ILotTransactionBase; it only names the contract that LotTransaction
    /// implements.
    /// </summary>
    public interface ILotTransaction : ILotTransactionBase {
    }

    #region Concrete Item Classes
    /// <summary>
    /// The serialization constructor passes its arguments straight to the base class, which
    /// restores the state.
    /// </summary>
    [Serializable]
    public class LotTransaction : LotTransactionBase, ILotTransaction
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public LotTransaction() 
        {
        }
        /// <summary>
        /// Constructor that is used to create a business object from serialized data
        /// </summary>
        public LotTransaction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #region Methods

        #region Methods - Transactional

        /// <summary>
        /// Adds the content of this LotTransaction into the underlying datastore.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot begin, the internal add never runs and only the begin
            // failure is returned.
            result = BeginTransaction("A_1070_1079");
            if ( result.IsSuccess )
            {
                try
                {
                    // The internal add does the datastore work inside the open transaction, so a
                    // failure here can still be undone.
                    result = AddInternal();
                    if ( result.IsSuccess )
                    {
                        // The commit outcome replaces the result, so a failed commit is what the
                        // caller sees.
                        result = CommitTransaction("A_1070_1079");
                    }
                    else
                    {
                        // The rollback outcome is added to the add failure instead of replacing
                        // it, so the caller keeps the original error.
                        result += RollBackTransaction("A_1070_1079");
                    }
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction("A_1070_1079");
                    // Code 2031 marks an exception thrown during add. It is added after the
                    // rollback, so it follows the rollback outcome.
                    result += new Result(2031, ResultSeverity.Halt, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Saves the content of this LotTransaction into the underlying datastore.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Update follows the same begin, commit or rollback pattern as Add, under its own tag
            // string.
            result = BeginTransaction("U_1070_1079");
            if ( result.IsSuccess )
            {
                try
                {
                    result = UpdateInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction("U_1070_1079");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1070_1079");
                    }
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction("U_1070_1079");
                    // Code 2032 marks an exception thrown during update.
                    result += new Result(2032, ResultSeverity.Halt, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the content of this LotTransaction from the underlying datastore.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Delete follows the same pattern again, with its own tag string.
            result = BeginTransaction("D_1070_1079");
            if ( result.IsSuccess )
            {
                try
                {
                    result = DeleteInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction("D_1070_1079");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1070_1079");
                    }
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction("D_1070_1079");
                    // Code 2033 marks an exception thrown during delete.
                    result += new Result(2033, ResultSeverity.Halt, e);
                }
            }
            return result;
        }
        #endregion

        #endregion
    }
    #endregion
}
