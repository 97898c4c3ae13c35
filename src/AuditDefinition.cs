/*
 * Wraps the inherited add, update and delete of an audit definition record in a transaction.
 * Success leads to a commit; failure or an exception leads to a rollback. Each public save method
 * begins a named transaction and calls the matching base internal method only if the begin
 * succeeded. It then returns the collected Result, so callers check IsSuccess rather than catching
 * exceptions.
 */
using System;

namespace Welririx.Inventory
{
    /// <summary>
    /// Adds a read-write audit code and key to the base definition contract.
    /// </summary>
    public interface IAuditDefinition : IAuditDefinitionBase {
        string AuditCode { get; set; }
        int AuditDefinitionKey { get; set; }
    }

    [Serializable]
    public class AuditDefinition : AuditDefinitionBase, IAuditDefinition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuditDefinition()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AuditDefinition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Adds the active component to the database for persistence
        /// </summary>
        /// <returns>Success if successful</returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            #region pre-save processing

            // The begin result replaces the initial Success. If the begin fails, the insert is
            // skipped and that result is returned with no rollback attempted.
            oResult = this.BeginTransaction("A_1070_2648");

            #endregion

            try
            {
                if (oResult.IsSuccess)
                {
                    // The insert result is combined with the begin result through the Result +
                    // operator, and later commit or rollback results are combined the same way.
                    oResult += base.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        #region post-save processing

                        oResult += this.CommitTransaction("A_1070_2648");

                        #endregion
                    }
                    else
                    {
                        // Rolls back when the insert reported failure without throwing, and keeps
                        // that failure in the returned result.
                        oResult += this.RollBackTransaction("A_1070_2648");
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the insert or the commit is handled here. The transaction is
                // rolled back and an error Result with code 2031 wrapping the exception is added,
                // so the caller receives the exception as part of the returned Result.
                oResult += this.RollBackTransaction("A_1070_2648");

                oResult += new Welririx.Core.Result(
                            2031L,
                            Welririx.Core.ResultSeverity.Error,
                            ex);
            }
            return oResult;
        }


        /// <summary>
        /// Updates the active component in the database based on further changes
        /// after Load or Add. 
        /// </summary>
        /// <returns>Success if successful</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            #region pre-save processing

            // Follows the same begin, save, commit-or-rollback sequence as Add, with its own
            // transaction name and error code 2032 in the catch below.
            oResult = this.BeginTransaction("U_1070_2648");

            #endregion

            try
            {
                if (oResult.IsSuccess)
                {
                    oResult += base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        #region post-save processing

                        oResult += this.CommitTransaction("U_1070_2648");

                        #endregion
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("U_1070_2648");
                    }
                }
            }
            catch (Exception ex)
            {
                oResult += this.RollBackTransaction("U_1070_2648");

                oResult += new Welririx.Core.Result(
                            2032L,
                            Welririx.Core.ResultSeverity.Error,
                            ex);
            }
            return oResult;
        }


        /// <summary>
        /// Deletes the active record
        /// </summary>
        /// <returns>Success if successful</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            #region pre-save processing

            // begin the tran
            oResult = this.BeginTransaction("D_1070_2648");

            #endregion

            if (oResult.IsSuccess)
            {
                try
                {
                    // call the delete code
                    oResult = base.DeleteInternal();

                    // On success the commit result is assigned over the delete result rather than
                    // added to it, so the returned Result reflects the commit alone.
                    if (oResult.IsSuccess)
                    {
                        #region post-save processing

                        // ... we attempt to commit
                        oResult = this.CommitTransaction("D_1070_2648");

                        #endregion
                    }
                    else
                    {
                        // ... or we rollback our changes due to failure
                        oResult += this.RollBackTransaction("D_1070_2648");
                    }
                }
                catch (Exception ex)
                {
                    // we rollback any changes we've made based on the exception
                    oResult += this.RollBackTransaction("D_1070_2648");

                    // Uses error code 2033 here, where Add uses 2031 and Update uses 2032.
                    oResult += new Welririx.Core.Result(
                                2033L,
                                Welririx.Core.ResultSeverity.Error,
                                ex);
                }
            }

            return oResult;
        }

    }
}
