using System;
using Welririx.Core;
using Welririx.Core.Data;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
	///<summary>
	///Class Code MCS for PartSubClassification.
	///<para>Code Table named as PART SubClass</para>
	///
	/// This class supports Transaction Logging (using Audit Trail).
	///
	/// Before adding this Component, the following methods needs to be overriden (with table-specific codes)<br/>
	/// 		public override Result Add()<br/>
	/// 		public override Result Update()<br/>
	/// 		public override Result Delete()<br/>
	///</summary>

    public interface IPartSubClassification : IPartSubClassificationBase { }
	[Serializable()]
	public class PartSubClassification : PartSubClassificationBase, IPartSubClassification
	{
		/// <summary>
		/// This function adds the underlying data store representing the PartSubClassification record
		///<para>Transaction Logging Implementation Below</para>
		/// </summary>
		/// <returns>A pass/fail result indicating the correctness of this operation.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to BeginTransaction, CommitTransaction and
			// RollBackTransaction. Add, Update and Delete each use their own name, and the names
			// differ only by their first letter.
			result = BeginTransaction("A_1070_1595");

			// If the transaction cannot be started, AddInternal never runs and no rollback is
			// tried. The failed begin result is returned as it is.
			if (result.IsSuccess)
			{
				try
				{
					////Call the business rules defined in the MCE, call AddInternal()
					result = AddInternal();

					////If component data layer operation succeeded
					if (result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so the caller sees
						// the commit outcome, including a failed commit.
						result = CommitTransaction("A_1070_1595");
					}

					////If errors occurred during component data layer operation or save operation
					else
					{
						// Using += keeps the AddInternal failure and adds the rollback outcome to
						// it, so both reach the caller.
						result += RollBackTransaction("A_1070_1595");
					}
				}
				////If any system error occurred
				catch(System.Exception e)
				{
					// Roll back before recording the exception so the open transaction is closed
					// even when AddInternal throws.
					result += RollBackTransaction("A_1070_1595");
					// Code 2031 marks an exception during Add. Update uses 2032 and Delete uses
					// 2033, so callers can tell which operation threw.
					result += new Result(2031,ResultSeverity.Error,e);
				}
			}
			return result;
		}

		/// <summary>
		/// This function updates the underlying data store representing the PartSubClassification record
		///<para>Transaction Logging Implementation Below</para>
		/// </summary>
		/// <returns>A pass/fail result indicating the correctness of this operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1070_1595");

			if (result.IsSuccess)
			{
				try
				{
					////Call the business rules defined in the MCE, call UpdateInternal()
					result = UpdateInternal();

					////If component data layer operation succeeded
					if (result.IsSuccess)
					{
						// The commit result replaces the UpdateInternal result, so a failed commit
						// is what the caller gets.
						result = CommitTransaction("U_1070_1595");
					}

					////If errors occurred during component data layer operation or save operation
					else
					{
						result += RollBackTransaction("U_1070_1595");
					}
				}
				////If any system error occurred
				catch(System.Exception e)
				{
					result += RollBackTransaction("U_1070_1595");
					result += new Result(2032,ResultSeverity.Error,e);
				}
			}
			return result;
		}

		/// <summary>
		///This function deletes the underlying data store representing the PartSubClassification record
		///<para>Transaction Logging Implementation Below</para>
		/// </summary>
		/// <returns>A pass/fail result indicating the correctness of this operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1070_1595");
			// As in Add, a failed begin skips DeleteInternal and no rollback is attempted.
			if (result.IsSuccess)
			{
				try
				{
					////Call the business rules defined in the MCE, call DeleteInternal()
					result = DeleteInternal();

					////If component data layer operation succeeded
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1070_1595");
					}

					////If errors occurred during component data layer operation or save operation
					else
					{
						result += RollBackTransaction("D_1070_1595");
					}
				}
				////If any system error occurred
				catch(System.Exception e)
				{
					// Roll back first, then append code 2033 with the exception, keeping both
					// results.
					result += RollBackTransaction("D_1070_1595");
					result += new Result(2033,ResultSeverity.Error,e);
				}
			}
			return result;
		}




		#region Constructors

		/// <summary>
		/// Parameterless constructor that calls into the Init method for 
		/// initializing component properties.
		/// </summary>
		public PartSubClassification():base()
		{}

		/// <summary>
		/// Constructor that accepts a SerializationInfo object and a StreamingContext 
		/// object and calls into a deserializing constructor (Deserializing each of the
		/// class variables).
		/// </summary>
		/// <param name="info">The object containing the data that was used to serialize the component.</param>
		/// <param name="context">The streaming context information.</param>
		public PartSubClassification(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion


	}
}
