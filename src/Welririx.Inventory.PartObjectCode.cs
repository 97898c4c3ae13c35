/*
 * Gives the part object code component its write operations. Add, Update and Delete each open a
 * named transaction and run the matching internal operation from the base class. They commit on
 * success and roll back on failure or on an exception. The three methods differ only in the
 * transaction name passed to begin, commit and roll back, and in the error number added when an
 * exception is caught. Every outcome comes back as a Result rather than a thrown exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartObjectCode : IPartObjectCodeBase { }

    [Serializable()]
    public class PartObjectCode : PartObjectCodeBase, IPartObjectCode
    {
        #region constructors, copy constructor


        // Constructors
        public PartObjectCode():base()
        {
        }

        /// <summary>
        /// Deserialization constructor; hands the serialized state to the base class unchanged.
        /// </summary>
        public PartObjectCode(SerializationInfo info, StreamingContext context) : base(info,context)
        {
        }



        #endregion //constructors

        #region public properties

        #endregion //public properties

        #region public methods

        /// <summary>
        /// Add this instance.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot be started, nothing else runs and that failing result is
            // returned as is.
            result = this.BeginTransaction("A_1070_1163");
            if (result.IsSuccess)
            {
                try
                {
                    // Call Add on base class
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        // Commits only after AddInternal succeeded; reusing the name given to
                        // BeginTransaction ties the commit to that transaction.
                        result = this.CommitTransaction("A_1070_1163");
                    }
                    else
                    {
                        // Keeps the failing result from AddInternal and adds the rollback's result
                        // to it.
                        result = result + this.RollBackTransaction("A_1070_1163");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or from the commit still rolls the open
                    // transaction back.
                    result = result + this.RollBackTransaction("A_1070_1163");
                    // Error 2031 carries the caught exception; Update and Delete add 2032 and 2033
                    // at the same point.
                    result = result + new Result(2031,
                                                  ResultSeverity.Error, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Update this instance.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("U_1070_1163");
            if (result.IsSuccess)
            {
                try
                {
                    // Call Update on base class
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // Committed under the same name used to begin, so Update's commit matches
                        // its own transaction.
                        result = this.CommitTransaction("U_1070_1163");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("U_1070_1163");
                    }
                }
                catch (Exception e)
                {
                    result = result + this.RollBackTransaction("U_1070_1163");
                    result = result + new Result(2032,
                                                  ResultSeverity.Error, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Delete this instance.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1070_1163");
            if (result.IsSuccess)
            {
                try
                {
                    // Call Delete on base class
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1070_1163");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("D_1070_1163");
                    }
                }
                catch (Exception e)
                {
                    result = result + this.RollBackTransaction("D_1070_1163");
                    // As in Add, an exception from DeleteInternal or the commit rolls back first,
                    // then error 2033 is added with the exception.
                    result = result + new Result(2033,
                                                  ResultSeverity.Error, e);
                }
            }
            return result;
        }
        #endregion //public methods

    }
}
