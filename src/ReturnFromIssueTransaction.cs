/*
 * Records, edits and deletes inventory returns against an earlier issue, each step inside a named
 * database transaction, and keeps budget journals in step with the stored row. The Add overloads
 * first attach serial, lot or serial-and-lot data, then call AddReturnFromIssue. That method gets
 * the new transaction number and quantity from UpdateReturnFromIssueTransaction before AddMain
 * inserts the row. Update and Delete load the stored record before changing it, commit their own
 * work, and only then reverse, replace or delete journals. A journal failure therefore shows up in
 * the returned result but leaves the committed row in place.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.Inventory
{
    /// <summary>
    /// AddReturnFromIssue returns, through OriginalQty, the quantity produced by
    /// UpdateReturnFromIssueTransaction.
    /// </summary>
    public interface IReturnFromIssueTransaction : IReturnFromIssueTransactionBase {
        Result AddReturnFromIssue(out double OriginalQty);
    }

	[Serializable()]
	public class ReturnFromIssueTransaction : ReturnFromIssueTransactionBase, IReturnFromIssueTransaction
	{
	
		#region ITransaction implementations
        
		/// <summary>
		/// Qty keeps NullDefault.DoubleDefault when SetSerializedPart fails, because
		/// AddReturnFromIssue is then skipped.
		/// </summary>
		public Welririx.Core.Result Add(out double Qty, string [] SerialNumber, string [] ExpirationDate)
		{
			Welririx.Core.Result res = Core.Result.Success;

			Qty = Welririx.Core.Business.NullDefault.DoubleDefault;

			res = SetSerializedPart(SerialNumber, ExpirationDate);

			if (res.IsSuccess)
				res +=  AddReturnFromIssue(out Qty);
				
			return res;
		}

		/// <summary>
		/// Same flow as the serial overload, but the part data is set through SetLotTrackedPart.
		/// </summary>
		public Welririx.Core.Result Add(out double Qty, string [] LotNumber, double [] Quantity, string [] ExpirationDate)
		{
			Core.Result res = Core.Result.Success;

			Qty = Core.Business.NullDefault.DoubleDefault;

			res = SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
				
			if (res.IsSuccess)
				res +=  AddReturnFromIssue(out Qty);
				
			return res;
		}
		
		/// <summary>
		/// Same flow again, with both serial and lot numbers set through
		/// SetSerializedLotTrackedPart.
		/// </summary>
		public Welririx.Core.Result Add(out double Qty, string [] SerialNumber, string [] LotNumber, string [] ExpirationDate)
		{
			Welririx.Core.Result res = Core.Result.Success;

			Qty = Core.Business.NullDefault.DoubleDefault;

			res = SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
				
			if (res.IsSuccess)
				res += AddReturnFromIssue(out Qty);
				
			return res;
		}
		
		/// <summary>
		/// OriginalQty is assigned on every path, so it is 0 when BeginTransaction or the
		/// precalculation fails.
		/// </summary>
		public Welririx.Core.Result AddReturnFromIssue(out double OriginalQty)
		{
			Welririx.Core.Result res = Core.Result.Success;

			string transGroup = "AddReturnFromIssue";

			res = BeginTransaction(transGroup);
			int transNum = 0;
			int fromTransNum = 0;
			double origQty = 0;

			// precalculate standard cost and transaction number before attempting to create the main transaction
			if (res.IsSuccess)
				res = UpdateReturnFromIssueTransaction(out transNum, out fromTransNum, out origQty);

			if (res.IsSuccess)
			{
				TransactionNumber = transNum;
				// Converts to base units: a Quantity of 3 with a QuantityPerUOI of 12 gives 36.
				NumberReturned = Quantity * StockInformation.QuantityPerUOI;
				// The return is costed at the unit cost of the transaction it comes from.
				UnitCost = FromTransactionNumber.UnitCost;

				// AddMain begins and commits its own group while this one is still open.
				res = this.AddMain();
				
			}

			OriginalQty = origQty;

			if (res.IsSuccess)
			{
				res += this.CommitTransaction(transGroup);
			}
			else
			{
				// The rollback result is not added to res here, unlike in Update and Delete.
				this.RollBackTransaction(transGroup);
			}

			return res;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Transaction type code for a return from issue.
		/// </summary>
		public override string TransType
		{
			get
			{
				return "RFI";
			}
		}
		public override Core.Result Update()
		{
			Result res = Welririx.Core.Result.Success;

			decimal originalTotalCost;
			decimal newTotalCost;

			// A fresh instance loaded by key supplies the stored values before this object's edits
			// are written.
			IReturnFromIssueTransaction original = (IReturnFromIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnFromIssueTransaction", null, UserInfo);
			original.PrimaryKey = this.TransactionNumber;
			original.LoadByKey();

			// Suppose the stored unit cost is 2.50 and the stored quantity 4, giving 10.00. If the
			// edit changes the quantity to 5, the new total is 12.50, which differs, so the
			// journals are redone.
			originalTotalCost = original.UnitCost * (decimal)original.Quantity;
			newTotalCost = this.UnitCost * (decimal)this.Quantity;

			// Both budgets are reloaded by code so that later checks use their stored data.
			IBudgetNumber dest = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
			dest.Code = this.DestinationBudgetKey.Code;
			dest.LoadByID();
			this.DestinationBudgetKey = dest;

			IBudgetNumber src = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
			src.Code = this.SourceBudgetKey.Code;
			src.LoadByID();
			this.SourceBudgetKey = src;

			string transGroup = "UpdateReturnFromIssueTrans";
			res = BeginTransaction(transGroup);

			if (res.IsSuccess)
			{
                // do the update now
                res = base.UpdateInternal();
				if (res.IsSuccess)
					res +=  UpdateTransactionListing(TransactionNumber);
				
				if (res.IsSuccess)
				{
					// Journals change only after the commit, so a journal failure leaves the
					// update saved while res reports failure.
					res += this.CommitTransaction(transGroup);

					// re-validate the update when the budgets or the total cost changed
					if (res.IsSuccess && (original.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || original.SourceBudgetKey.Code != this.SourceBudgetKey.Code || originalTotalCost != newTotalCost))
					{
						// make the Journal inactive
						if (original.DestinationBudgetKey.Code.Trim() != "" && original.SourceBudgetKey.Code.Trim() != "")
							res += SetReverseJournal(original, this);

						//if create new journal account
						if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "") 
							res += SetNewJournal(this);
					}					
				}
				else
					res += this.RollBackTransaction(transGroup);
			}
			return res;
		}

		public override Core.Result Delete()
		{
			Result res = Welririx.Core.Result.Success;

			// The budget codes are read while the row still exists; DeleteInternal removes it.
			IReturnFromIssueTransaction original = (IReturnFromIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReturnFromIssueTransaction", null, UserInfo);
			original.PrimaryKey = this.TransactionNumber;
			original.LoadByKey();

			string transGroup = "DeleteReturnFromIssueTrans";
			res = BeginTransaction(transGroup);

			if (res.IsSuccess)
			{
				// do the delete now
                res = base.DeleteInternal();
				
				if (res.IsSuccess)
				{
					res += this.CommitTransaction(transGroup);

					// make the Journal inactive
					if (res.IsSuccess && original.DestinationBudgetKey.Code.Trim() != "" && original.SourceBudgetKey.Code.Trim() != "") 
					{
							// The condition tests the original's budget codes, but this instance
							// is what SetDeleteJournal receives.
							res += SetDeleteJournal(this);
					}
				}
				else
					res += this.RollBackTransaction(transGroup);
			}
			return res;
		}

		public override Core.Result Add()
		{
			Result res = Welririx.Core.Result.Success;
			
			double origQty;
			// The original quantity is not used by this overload.
			res += AddReturnFromIssue(out origQty);

			return res;
		}
        
		#endregion

		#region private methods
		//Atomic method - adds header and line information
		private Core.Result AddMain()
		{
			Welririx.Core.Result res = Core.Result.Success;

			// The group name differs from the caller's "AddReturnFromIssue" group.
			string transGroup = "AddReturnFromIssueTrans";

			res = BeginTransaction(transGroup);

			if (res.IsSuccess)
			{
                // do the update now
                res = base.AddInternal();
				
				if (res.IsSuccess)
				{
					res += this.CommitTransaction(transGroup);

					//Create the Journal if there are Journalable Budgets
					if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0) 
						res += SetNewJournal(this);
					
				}
				else
					res += this.RollBackTransaction(transGroup);
			}
			return res;
		}

		#endregion

		#region Constructors/Initialization
		public ReturnFromIssueTransaction() : base()
		{
		}

		public ReturnFromIssueTransaction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// The setter ignores its value. With a Quantity of 4 and a UnitCost of 2.50, TotalCost
		/// returns 10.00.
		/// </summary>
		public decimal TotalCost
		{	
			get {return (decimal)Quantity*UnitCost;}
			set {}
		}
		#endregion
    }
}
