using System;
using System.Data;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.Inventory
{
    public interface IStockAudit : IStockAuditBase {
        IStockAdjustmentTransaction AdjustmentTransaction { get; }
        Result CloseAudit();
        Result RecountAudit();
        Result SetCalculatedQuantityForCompletedAudit();
    }

	/// <summary>
	/// This class provides the Business Logic for table PRTADT.
	/// </summary>
	[Serializable()]
	public class StockAudit : StockAuditBase, IStockAudit
	{
		#region Constructors
		/// <summary>
		/// This constructor creates a new, empty audit.
		/// </summary>
		public StockAudit()
		{
		}
		
		/// <summary>
		/// This is the deserializtion constructor. When the .Net types are deriving from ISerializable, this constructor is required.
		/// </summary> 
		/// <param name="info">The SerializationInfo from which to construct the object.</param>
		/// <param name="context">The StreamingContext from which to construct the object</param>
		public StockAudit(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Methods
		//begin override of Update
		public override Result Update() 
		{
			Result result = Result.Success;
			string transactionKey = "Update"; //unique key so we can rollback to this point
			result = BeginTransaction(transactionKey);
			if (result.IsSuccess)
			{				
				// The order of the branches matters. An in-progress audit gets a new completed
				// time on every save and is never calculated. Any other status with a completed
				// time is calculated. A status with no completed time is parked as
				// Calculate_Later.
				if (Status == Status.In_Progress)
				{
					//set CompletedDateTime to the current date while the audit is in progress.
					this.CompletedDateTime = Welririx.Core.ServerApplication.GetDateNow();
				}
				else if(CompletedDateTime != NullDefault.DateTimeDefault)
				{		
					//calculate the quantity at audit time
					result = this.SetCalculatedQuantityForCompletedAudit();

					//set its status to Completed if it was set to calculate later or recounted
					if(Status == Status.Calculate_Later || Status == Status.Recounted)
					{
						// Completed and Closed audits keep their status but are still recalculated
						// on every save.
						this.Status = Status.Completed;
					}
				}
				else
				{
					//calculated qty should be set to 0 if status is set to calculate later.
					this.CalculatedQuantityAtAuditDateTime = 0;
					this.Status = Status.Calculate_Later;
				}
				
				// If the calculation fails, the row is not written and the transaction is rolled
				// back.
				if(result.IsSuccess)
					result = UpdateInternal();

				if (result.IsSuccess)
				{
					//commit the transaction and return success object
					result += CommitTransaction(transactionKey);
				}
				else
				{
					//rollback
					RollBackTransaction(transactionKey);
				}
			}
			return result;
		}
		//end override of Update

		//begin custom method SetCalculatedQuantityForCompletedAudit
		/**
		 * This method calculates the available inventory quantity for a completed audit.
		 * The total change of all inventory transactions of the stock item between the audit's
		 * added date and its completed date is added to the quantity on hand.
		 * SQL to get the total:
		 * select SUM(qty)-SUM(qtyreturn) from inventory.prtlttn where stkkey = <stocklevelkey> and adddttm between <addeddatetime> and <completeddatetime>
		 */
		public Result SetCalculatedQuantityForCompletedAudit()
		{
			Result result = Result.Success;
			double totalQty = 0;

			if (CompletedDateTime != NullDefault.DateTimeDefault)
			{
				DataSet ds;
				// Sums the stock item's transactions added between the audit's added and completed
				// times (BETWEEN includes both ends). Returns minus issued ones are then added to
				// QuantityOnHand. With 40 on hand, qty 15 and qtyreturn 3, the result is 40 + 12 =
				// 52.
				string sql = "select SUM(qty)-SUM(qtyreturn) Total from inventory.prtlttn where stkkey = @STKKEY and adddttm between @ADDDTTM and @COMPDTTM";
				DBParameterCollection DBPs = new DBParameterCollection();
				DBPs.Add(new DBParameter("@STKKEY", this.StockInformation.StockInformationKey));
				DBPs.Add(new DBParameter("@ADDDTTM", AddedDateTime));
				DBPs.Add(new DBParameter("@COMPDTTM", CompletedDateTime));
				result = Welririx.Core.Data.DataServices.ExecSQL(this.UserInfo.GetProvider(), sql, DBPs, out ds);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						// A SUM over no matching rows gives a DB null, which turns into an empty
						// string here. Skipping it leaves totalQty at 0, so the result is
						// QuantityOnHand alone.
						if (row["Total"].ToString() != null && row["Total"].ToString().Length > 0)
						{
							totalQty += Welririx.Core.Converter.CastToDouble(row["Total"]);
						}
					}
				}
				// This also runs when the query failed or found no data. In that case the stored
				// value is QuantityOnHand with no adjustment, and the failed result is returned to
				// the caller.
				this.CalculatedQuantityAtAuditDateTime = this.QuantityOnHand + totalQty;
			}
			else
			{
				this.CalculatedQuantityAtAuditDateTime = 0;
			}

			return result;
		}
		//end custom method SetCalculatedQuantityForCompletedAudit

		//begin custom method RecountAudit
		public Result RecountAudit()
		{
			Result result = Result.Success;
			// Only a Completed audit can be recounted. For any other status the audit is left
			// untouched and an informational result is returned.
			if (this.Status == Status.Completed)
			{
				string transactionKey = "RecountAudit";
				result = this.BeginTransaction(transactionKey);
				this.Status = Status.Recounted;
				if (result.IsSuccess)
					result = this.UpdateInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction(transactionKey);					
				}
				else
				{
					result = result + this.RollBackTransaction(transactionKey);	
				}
			}
			else
			{
				result = new Result(2706999, Welririx.Core.ResultSeverity.Information, "");
			}
			return result;
		}
		//end custom method RecountAudit

		//begin custom method CloseAudit
		public Result CloseAudit()
		{
			Result result = Result.Success;
			// Only Completed or Recounted audits can be closed. The item's last count date is
			// written first, in the same transaction, so a failure on either write rolls back
			// both.
			if (this.Status == Status.Completed || this.Status == Status.Recounted)
			{
				string transactionKey = "CloseAudit";
				result = this.BeginTransaction(transactionKey);
                StockInformation.LastCountDate = this.CompletedDateTime;
				if (result.IsSuccess)
					result = result + this.StockInformation.ValidateAndUpdate();

				if (result.IsSuccess)
				{
					// The status changes only after the stock item has saved. This keeps the audit
					// from being marked Closed when its item was not updated.
					this.Status = Status.Closed;
					result = result + this.UpdateInternal();
				}
				if (result.IsSuccess)
				{
					result = this.CommitTransaction(transactionKey);					
				}
				else
				{
					result = result + this.RollBackTransaction(transactionKey);	
				}
			}
			else
			{
				result = new Result(2706999, Welririx.Core.ResultSeverity.Information, "");
			}
			return result;
		}
		//end custom method CloseAudit

		#endregion

		#region Properties

		//begin custom property AdjustmentTransaction
		/// <summary>
		/// This property returns the stock adjustment transaction object for this audit.
		/// Note: NOT persistent (the changes to this object are NOT saved)
		/// </summary>
		public IStockAdjustmentTransaction AdjustmentTransaction
		{
			get
			{
				IStockAdjustmentTransaction _AdjustmentTransaction = (IStockAdjustmentTransaction)ServerApplication.NewComponent("Welririx.Inventory.StockAdjustmentTransaction", null, this.UserInfo);
				// An adjustment is loaded only for closed audits with a key above 1. Any other
				// audit gets an empty, unloaded transaction object. A new object is created on
				// every get, so changes to it are lost.
				if (AuditKey > 1 && this.Status == Status.Closed)
				{
					Result result = Result.Success;

					result = _AdjustmentTransaction.LoadByAuditKey(this.AuditKey);

					// A failed load is raised as an exception, because a property getter cannot
					// return a Result.
					if (result.HasFailed)
						throw new ResultException("Exception attempting to get the adjustment transaction for an audit", result);

				}
				
				return _AdjustmentTransaction;
			}
		}
		//end custom property AdjustmentTransaction

		#endregion

		//BEGIN CUSTOM CODE
		public override Result Add()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("A_1070_2706");
			if(result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1070_2706");						
					}
					else
					{
						result = result + this.RollBackTransaction("A_1070_2706");
					}
				}
				catch(Exception e)
				{
					// If an exception is thrown, the transaction is rolled back and the exception
					// is wrapped in a critical result instead of being passed on.
					result = result + this.RollBackTransaction("A_1070_2706");
					result = result + new Result(2031, Welririx.Core.ResultSeverity.Critical_Error, e);
				}
				
			}

			return result;
		}
		
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1070_2706");
			if(result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1070_2706");
					}
					else
					{
						result = result + this.RollBackTransaction("D_1070_2706");
					}
				}
				catch(Exception e)
				{
					result = result + this.RollBackTransaction("D_1070_2706");
					result = result + new Result(2033, Welririx.Core.ResultSeverity.Critical_Error, e);
				}
			}

			return result;
		}
		//END CUSTOM CODE
	}
}
