/*
 * Runs each of the base class's add, delete and update operations inside a named transaction. Each
 * opens the transaction, runs the matching internal operation, and commits only if that operation
 * succeeds; otherwise it rolls back. Results from the rollback and from any caught exception are
 * merged into the returned Result through Add, so the caller sees every failure.
 */
namespace Welririx.Inventory
{
    using Welririx.Core;
    using System;
    using System.Runtime.Serialization;

    public interface IVendorDiscount : IVendorDiscountBase { }

    [Serializable]
    public class VendorDiscount : VendorDiscountBase, IVendorDiscount, IVendorDiscountBase
    {
        /// <summary>
        /// Save point names, one per operation; begin, commit and rollback of the same operation
        /// must use the same name.
        /// </summary>
        private const string AddSavePoint = "A_1055_4410";
        private const string DeleteSavePoint = "D_1055_4410";
        private const string UpdateSavePoint = "U_1055_4410";

        public VendorDiscount()
        {
        }

        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base.
        /// </summary>
        public VendorDiscount(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Result Add()
        {
            Result success = Result.Success;
            // If the transaction cannot begin, the internal add is never tried and the begin
            // failure is returned unchanged.
            success = base.BeginTransaction("A_1055_4410");
            if (success.IsSuccess)
            {
                try
                {
                    success = base.AddInternal();
                    if (success.IsSuccess)
                    {
                        // The commit result replaces the add result, so a failed commit is
                        // reported even though the add itself succeeded.
                        success = base.CommitTransaction("A_1055_4410");
                        return success;
                    }
                    // Merging rather than assigning keeps the add's failure alongside the
                    // rollback's outcome.
                    success = success.Add(base.RollBackTransaction("A_1055_4410"));
                }
                catch (Exception exception)
                {
                    // An exception from either the add or the commit lands here, after the
                    // transaction was begun, so a rollback is always attempted before the error is
                    // recorded.
                    success = success.Add(base.RollBackTransaction("A_1055_4410"));
                    // Each operation reports its own error code: 0x7ef for add, 0x7f0 for update,
                    // 0x7f1 for delete.
                    success = success.Add(new Result(0x7ef, ResultSeverity.SmError, exception));
                }
            }
            return success;
        }

        /// <summary>
        /// Same begin, run, commit-or-rollback sequence as Add, using the delete save point and the
        /// internal delete.
        /// </summary>
        public override Result Delete()
        {
            Result success = Result.Success;
            success = base.BeginTransaction("D_1055_4410");
            if (success.IsSuccess)
            {
                try
                {
                    success = base.DeleteInternal();
                    if (success.IsSuccess)
                    {
                        success = base.CommitTransaction("D_1055_4410");
                        return success;
                    }
                    success = success.Add(base.RollBackTransaction("D_1055_4410"));
                }
                catch (Exception exception)
                {
                    success = success.Add(base.RollBackTransaction("D_1055_4410"));
                    success = success.Add(new Result(0x7f1, ResultSeverity.SmError, exception));
                }
            }
            return success;
        }

        /// <summary>
        /// Same sequence as Add, using the update save point and the internal update.
        /// </summary>
        public override Result Update()
        {
            Result success = Result.Success;
            success = base.BeginTransaction("U_1055_4410");
            if (success.IsSuccess)
            {
                try
                {
                    success = base.UpdateInternal();
                    if (success.IsSuccess)
                    {
                        success = base.CommitTransaction("U_1055_4410");
                        return success;
                    }
                    success = success.Add(base.RollBackTransaction("U_1055_4410"));
                }
                catch (Exception exception)
                {
                    success = success.Add(base.RollBackTransaction("U_1055_4410"));
                    success = success.Add(new Result(0x7f0, ResultSeverity.SmError, exception));
                }
            }
            return success;
        }
    }
}
