using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IVendorCatalog : IVendorCatalogBase {
        int VendorCatalogKey { get; set; }
    }

    /// <summary>
    /// Single catalog entry whose Add, Update and Delete each run in their own transaction; the
    /// base class supplies the internal work and the field handling.
    /// </summary>
    [Serializable()]
    public class VendorCatalog : VendorCatalogBase, IVendorCatalog
    {

        
        /// <summary>
        /// VendorCatalog - COnstructor
        /// </summary>
        public VendorCatalog()
        {

        }

        /// <summary>
        /// VendorCatalog - Deserialization constructor.
        /// </summary>
        public VendorCatalog(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }



        /// <summary>
        /// Add operation. Add a new VendorCatalog record to database if it doesn't exist.
        /// </summary>
        /// <returns>Result object. Success if the operation call succeeded otherwise failure with error code and message.</returns>
        override public Result Add()
        {
            Result rslt = Result.Success;

            // Start a database transaction
            rslt = BeginTransaction("A_1070_2639");
            // If the transaction cannot be started, nothing is attempted and the BeginTransaction
            // failure is returned as is.
            if (rslt.IsSuccess)
            {
                // Do the Add process in a try block. If anything unexpected happens, roll back the
                // entire transaction.
                try
                {
                    // Call the inner add function to do all the real work.
                    rslt = AddInternal();

                    // If it succeeded, commit the transaction. Otherwise, roll it back.
                    if (rslt.IsSuccess)
                    {
                        // The commit result replaces the add result, so a failed commit is
                        // reported as the outcome even though AddInternal succeeded.
                        rslt = CommitTransaction("A_1070_2639");
                    }
                    else
                    {
                        // Added to, not assigned, so the failure from AddInternal stays in the
                        // result alongside the rollback outcome.
                        rslt += RollBackTransaction("A_1070_2639");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback result is added to the current result rather than replacing it,
                    // so the caller sees both the rollback outcome and the error code for the
                    // exception.
                    rslt += RollBackTransaction("A_1070_2639");
                    // Error 2031 marks an unexpected exception during Add; Update uses 2032 and
                    // Delete 2033, so the code identifies which operation threw.
                    rslt += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return rslt;
        } // End Add()

        /// <summary>
        /// Update operation. Update values of existing VendorCatalog record.
        /// </summary>
        /// <returns>Result object. Success if the operation call succeeded otherwise failure with error code and message.</returns>
        override public Result Update()
        {
            Result rslt = Result.Success;

            // Start a database transaction
            rslt = BeginTransaction("U_1070_2639");
            if (rslt.IsSuccess)
            {
                // Do the Update process in a try block. If anything unexpected happens, roll back the
                // entire transaction.
                try
                {
                    // Call the inner update function to do all the real work.
                    rslt = UpdateInternal();

                    // If it succeeded, commit the transaction. Otherwise, roll it back.
                    if (rslt.IsSuccess)
                    {
                        rslt = CommitTransaction("U_1070_2639");
                    }
                    else
                    {
                        // As in Add, the rollback outcome is appended so the UpdateInternal
                        // failure is kept.
                        rslt += RollBackTransaction("U_1070_2639");
                    }
                }
                catch (Exception ex)
                {
                    rslt += RollBackTransaction("U_1070_2639");
                    rslt += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return rslt;
        } // End Update()

        /// <summary>
        /// Delete operation. Delete the existing VendorCatalog record.
        /// </summary>
        /// <returns>Result object. Success if the operation call succeeded otherwise failure with error code and message.</returns>
        override public Result Delete()
        {
            Result rslt = Result.Success;
            // Start a database transaction
            rslt = BeginTransaction("D_1070_2639");
            if (rslt.IsSuccess)
            {
                // Do the Delete process in a try block. If anything unexpected happens, roll back the
                // entire transaction.
                try
                {
                    // Call the inner delete function to do all the real work.
                    rslt = DeleteInternal();

                    // If it succeeded, commit the transaction. Otherwise, roll it back.
                    if (rslt.IsSuccess)
                    {
                        rslt = CommitTransaction("D_1070_2639");
                    }
                    else
                    {
                        // The rollback outcome is appended so the DeleteInternal failure is kept.
                        rslt += RollBackTransaction("D_1070_2639");
                    }
                }
                catch (Exception ex)
                {
                    rslt += RollBackTransaction("D_1070_2639");
                    rslt += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return rslt;
        } // End Delete()

    }  // End Class VendorCatalog

} // End Namespace Welririx.Inventory
