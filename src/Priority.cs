/*
 * Wraps each of the inherited add, update and delete operations of a priority code record in its
 * own named transaction. Each public method begins the transaction, runs the matching internal
 * operation, commits on success and rolls back on failure or exception. Results are merged so the
 * caller sees every failure. If the transaction cannot begin, the internal operation is skipped
 * and that result is returned.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IPriority : IPriorityBase { }

	#pragma warning disable	// Disable All Warnings

	/// <summary>
	/// Priority is the Priority component
	/// </summary>
	[Serializable]
	public class Priority : PriorityBase, IPriority
	{
		#region Constructors

		public Priority()
			: base()
		{
		}

		public Priority(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion


		#region Methods

		#region Add
		public override Result Add()
		{
			Result oRes = Result.Success;

			// The same name is passed to begin, commit and roll back below.
			oRes = BeginTransaction("A_1070_4065");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = AddInternal();
					if (oRes.IsSuccess)
					{
						// Commit's result replaces the successful internal result.
						oRes = CommitTransaction("A_1070_4065");
					}
					else
					{
						// Appending with += keeps the internal failure alongside the rollback
						// result.
						oRes += RollBackTransaction("A_1070_4065");
					}
				}
				catch (Exception ex)
				{
					oRes += RollBackTransaction("A_1070_4065");
					// The exception is wrapped in an error result with code 2031, distinct from
					// Update's 2032 and Delete's 2033.
					oRes += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return oRes;
		}
		#endregion

		#region Update
		public override Result Update()
		{
			Result oRes = Result.Success;

			oRes = BeginTransaction("U_1070_4065");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = UpdateInternal();
					if (oRes.IsSuccess)
					{
						oRes = CommitTransaction("U_1070_4065");
					}
					else
					{
						oRes += RollBackTransaction("U_1070_4065");
					}
				}
				catch (Exception ex)
				{
					oRes += RollBackTransaction("U_1070_4065");
					oRes += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return oRes;
		}
		#endregion

		#region Delete
		public override Result Delete()
		{
			Result oRes = Result.Success;

			oRes = BeginTransaction("D_1070_4065");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = DeleteInternal();
					if (oRes.IsSuccess)
					{
						oRes = CommitTransaction("D_1070_4065");
					}
					else
					{
						oRes += RollBackTransaction("D_1070_4065");
					}
				}
				catch (Exception ex)
				{
					oRes += RollBackTransaction("D_1070_4065");
					oRes += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return oRes;
		}
		#endregion

		#endregion
	}
}
