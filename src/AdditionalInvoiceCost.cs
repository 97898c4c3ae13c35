/*
 * Extends the generated additional-invoice-cost record and runs each of its add, update and delete
 * operations inside a named database transaction. Each override begins the transaction, runs the
 * matching internal operation, commits on success and rolls back on failure. Results are combined
 * with += so that a failure's details survive the rollback. Exceptions thrown by the internal
 * operation or by the commit are caught and returned as error results, each operation with its own
 * code.
 */
namespace Welririx.Inventory {
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

    public interface IAdditionalInvoiceCost : IAdditionalInvoiceCostBase {
        decimal AdditionalItemcost { get; set; }
    }

	/// <summary>This class represenet the Additional Invoice Cost table class. </summary>
	[Serializable()]
	public class AdditionalInvoiceCost : AdditionalInvoiceCostBase, Welririx.Inventory.IAdditionalInvoiceCost {

#region Constructors

		/// <summary>Creates a new instance of an AdditionalInvoiceCost object</summary>
		public AdditionalInvoiceCost() {
		}

#region SerializationConstructor

		/// <summary>Deserialization constructor</summary>
		public AdditionalInvoiceCost(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

#endregion

#endregion

#region Overrides

		/// <summary>Adds the AdditionalInvoiceCost to the database</summary>
		public override Result Add() {
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1070_1502");
			// If the transaction cannot start, its failing result is returned and the insert is
			// never attempted.
			if (oResult.IsSuccess) {
				try {      
					oResult = AddInternal();
					if (oResult.IsSuccess) {        
						// The commit result replaces the insert result, since that result only
						// reported success.
						oResult = CommitTransaction("A_1070_1502");
					} else {
						// Adding keeps the insert's failure alongside the rollback's outcome.
						oResult += RollBackTransaction("A_1070_1502");
					}
				} catch(Exception e) {
					// The rollback runs before the exception is recorded as an error with code
					// 2031.
					oResult += RollBackTransaction("A_1070_1502");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		/// <summary>Update's the AdditionalInvoiceCost in the database</summary>
		public override Result Update() {
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1070_1502");
			if (oResult.IsSuccess) {
				try {      
					oResult = UpdateInternal();
					if (oResult.IsSuccess) {        
						oResult = CommitTransaction("U_1070_1502");
					} else {
						oResult += RollBackTransaction("U_1070_1502");
					}
				} catch(Exception e) {
					oResult += RollBackTransaction("U_1070_1502");
					// Code 2032 marks an update that threw, after its rollback.
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		/// <summary>Deletes the AdditionalInvoiceCost from the database</summary>
		public override Result Delete() {
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1070_1502");
			if (oResult.IsSuccess) {
				try {      
					oResult = DeleteInternal();
					if (oResult.IsSuccess) {        
						oResult = CommitTransaction("D_1070_1502");
					} else {
						oResult += RollBackTransaction("D_1070_1502");
					}
				} catch(Exception e) {
					oResult += RollBackTransaction("D_1070_1502");
					// Code 2033 marks a delete that threw, after its rollback.
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

#endregion

	}
}
