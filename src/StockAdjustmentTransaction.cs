#region Imports...
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Extensions;
using Welririx.Core.Business;
using Welririx.Resources;
#endregion Imports...

namespace Welririx.Inventory
{
    public interface IStockAdjustmentTransaction : IStockAdjustmentTransactionBase {
        Result LoadByAuditKey(int AuditKey);
        Result AddAdjustment(bool UnitCostProvided);
        Result AddAdjustment(bool UnitCostProvided, out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost);
        Result AddAuditAdjustment(IStockAudit audit);
    }

	#region Class StockAdjustmentTransaction
	/// <summary>
	/// StockAdjustmentTransaction Component.
	/// </summary>
	[Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public class StockAdjustmentTransaction : StockAdjustmentTransactionBase, IStockAdjustmentTransaction
	{
		#region Constructors...
		/// <summary>
		/// StockAdjustmentTransaction component Constructor.
		/// </summary>
		public StockAdjustmentTransaction ()
		{
		}
		
		/// <summary>
		/// StockAdjustmentTransaction component Constructor with serialization parameters.
		/// </summary>
		/// <param name="info">serializationInfo</param>
		/// <param name="context">streamingContext</param>
		public StockAdjustmentTransaction(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion Constructors...

		#region Methods...
		/// <summary>
		/// This function will retrieve serial numbers from the client and set the IsSerialized flag and SerialNumber property.
		/// </summary>
		/// <param name="UnitCostProvided">If the UnitCost component property is blank, the UnitCost will be retrieved from the StockInformation component.  So a unitcost must be proviced by the server component before the call to Add().</param>
		/// <param name="AvgCost">Out parameter to contain the new average cost of the product</param>
		/// <param name="AreaAvgCost">Out parameter to contain the new average cost of the product within the area</param>
		/// <param name="LastRecdCost">Out parameter to contain the latest cost of the product</param>
		/// <param name="SerialNumber">An array of string values representing the serial number</param>
		/// <param name="ExpirationDate">An array of expiration date values as string representations</param>          
		/// <returns>Result object showing success/failure of the operation</returns>
		public Result Add(bool UnitCostProvided, out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost, string[] SerialNumber, string[] ExpirationDate)
		{
			// The out costs are zeroed first so callers get 0 for all three whenever the serial
			// details are rejected and no adjustment is attempted.
			Result result = Result.Success;
			AvgCost = 0;
			AreaAvgCost = 0;
			LastRecdCost = 0;
			// Serial details must be set before the adjustment runs, because AddAdjustment reads
			// the tracking flags and numbers from this component; nothing is written to stock
			// unless they are accepted.
			result = this.SetSerializedPart(SerialNumber, ExpirationDate);
			if (result.IsSuccess)
			{
				result += AddAdjustment(UnitCostProvided, out AvgCost, out AreaAvgCost, out LastRecdCost);
			}
			return result;
		}

		/// <summary>
		/// This function will retrieve lot numbers from the client and set the IsLotTracked flag and LotNumber, Quantity properties.
		/// </summary>
		/// <param name="UnitCostProvided">If the UnitCost component property is blank, the UnitCost will be retrieved from the StockInformation component.  So a unitcost must be proviced by the server component before the call to Add().</param>
		/// <param name="AvgCost">Out parameter to contain the new average cost of the product</param>
		/// <param name="AreaAvgCost">Out parameter to contain the new average cost of the product within the area</param>
		/// <param name="LastRecdCost">Out parameter to contain the latest cost of the product</param>
		/// <param name="LotNumber">An array of string values representing the lot numbers</param>
		/// <param name="Quantity">An array of double values representing the quantities for each lot</param>
		/// <param name="ExpirationDate">An array of expiration date values as string representations</param>
		/// <returns>Result object showing success/failure of the operation</returns>
		public Result Add(bool UnitCostProvided, out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost, string[] LotNumber, double[] Quantity, string[] ExpirationDate)
		{
			Result result = Result.Success;
			AvgCost = 0;
			AreaAvgCost = 0;
			LastRecdCost = 0;
			// Lot numbers, quantities and expiration dates are matched up here; if they are
			// rejected the stock update never starts and the costs stay 0.
			result = this.SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
			if (result.IsSuccess)
			{
				result += AddAdjustment(UnitCostProvided, out AvgCost, out AreaAvgCost, out LastRecdCost);
			}
			return result;
		}
		/// <summary>
		/// This function will retrieve serial and lot numbers from the client and set the IsSerializedLotTracked flag and SerialNumber, LotNumber properties.
		/// </summary>
		/// <param name="UnitCostProvided">If the UnitCost component property is blank, the UnitCost will be retrieved from the StockInformation component.  So a unitcost must be proviced by the server component before the call to Add().</param>
		/// <param name="AvgCost">Out parameter to contain the new average cost of the product</param>
		/// <param name="AreaAvgCost">Out parameter to contain the new average cost of the product within the area</param>
		/// <param name="LastRecdCost">Out parameter to contain the latest cost of the product</param>
		/// <param name="SerialNumber">An array of string values representing the serial number</param>
		/// <param name="LotNumber">An array of string values representing the lot numbers</param>
		/// <param name="ExpirationDate">An array of expiration date values as string representations</param>
		/// <returns>Result object showing success/failure of the operation</returns>
		public Result Add(bool UnitCostProvided, out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost, string[] SerialNumber, string[] LotNumber, string[] ExpirationDate)
		{
			Result result = Result.Success;
			AvgCost = 0;
			AreaAvgCost = 0;
			LastRecdCost = 0;
			// Serial and lot details are set together here; the stock update runs only if this
			// succeeds.
			result = this.SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
			if (result.IsSuccess)
			{
				result += AddAdjustment(UnitCostProvided, out AvgCost, out AreaAvgCost, out LastRecdCost);
			}
			return result;
		}

        /// <summary>
        /// This function will add adjustments to stock through the Stock Adjustment process
        /// </summary>
        /// <param name="UnitCostProvided">If the UnitCost component property is blank, the UnitCost will be retrieved from the StockInformation component.  So a unitcost must be proviced by the server component before the call to Add().</param>
        /// <param name="AvgCost">Out parameter to contain the new average cost of the product</param>
        /// <param name="AreaAvgCost">Out parameter to contain the new average cost of the product within the area</param>
        /// <param name="LastRecdCost">Out parameter to contain the latest cost of the product</param>
        /// <returns>Result object showing success/failure of the operation</returns>
        public Result AddAdjustment(bool UnitCostProvided, out decimal AvgCost, out decimal AreaAvgCost, out decimal LastRecdCost)
        {
            Result result = Result.Success;
            const string Method = "AddAdjustment";
            
            //start a transaction
            result = this.BeginTransaction(Method);

            //out params
            Int32 dBTransactionNumber = 0;
            Int32 dBAdjustmentHeaderKey = 0;
            double dBApproxAvailableQuantity = 0;
            decimal dBUnitCost = 0;
            decimal dBAvgCost = 0;
            decimal dBAreaAvgCost = 0;
            decimal dBLastRecdCost = 0;

            //update the stock and retrieve the costs
            if (result.IsSuccess)
            {
                // This updates the stock quantities and returns the transaction number and unit
                // cost the row must be stored with. When UnitCostProvided is false, the unit cost
                // comes from stock information.
                result = this.UpdateStockAdjustmentTransaction(UnitCostProvided, out dBTransactionNumber, out dBUnitCost, out dBAdjustmentHeaderKey, out dBApproxAvailableQuantity, out dBAvgCost, out dBAreaAvgCost, out dBLastRecdCost);
            }

            //set properties for inserting transaction into database
            if (result.IsSuccess)
            {
                // These must be assigned before Add(), since the inserted row and its journal use
                // them.
                TransactionNumber = dBTransactionNumber;
                UnitCost = dBUnitCost;
                result = this.Add();
            }
            // The costs are copied out even on failure, so callers may get 0 or values from a
            // stock update that was then rolled back; check the Result first.
            AvgCost = dBAvgCost;
            AreaAvgCost = dBAreaAvgCost;
            LastRecdCost = dBLastRecdCost;

            //commit or rollback transaction
            if (result.IsSuccess)
            {
                result += this.CommitTransaction(Method);
            }
            else
            {
                this.RollBackTransaction(Method);
            }

            return result;
        }

        /// <summary>
		/// This function will add adjustments to stock through the Stock Adjustment process
		/// </summary>
		/// <param name="UnitCostProvided">If the UnitCost component property is blank, the UnitCost will be retrieved from the StockInformation component.  So a unitcost must be proviced by the server component before the call to Add().</param>
		/// <returns>Result object showing success/failure of the operation</returns>
		public Result AddAdjustment(bool UnitCostProvided)
		{
			Result result = Result.Success;
			decimal dAvgCost = 0;
			decimal dAreaAvgCost = 0;
			decimal dLastRecdCost = 0;
			result = AddAdjustment(UnitCostProvided, out dAvgCost, out dAreaAvgCost, out dLastRecdCost);
			return result;
		}
		
		/// <summary>
		/// load an audit adjustment transaction
		/// </summary>
        public Result LoadByAuditKey(int AuditKey)
        {
            //
            // Setup the operative collections.
            //
            Result result = Result.Success;

            DBOperativeCollection serverOper = new DBOperativeCollection();
            DBOperativeCollection clientOper = new DBOperativeCollection();

            serverOper.Add(new IDOperative(this.TablesProductFamily, this.m_sTableName));
            // Filters on the audit number column, so this loads the adjustment linked to the given
            // audit key.
            clientOper.Add(new IDOperative(this.TablesProductFamily, "PRTTRNA.ADTNO", ComparisonOperator.Equals, AuditKey));

            result = this.Load(serverOper, clientOper);
            return result;
        }

        /// <summary>
        /// add an audit adjustment
        /// </summary>
        public Result AddAuditAdjustment(IStockAudit audit)
        {
			Result result = Result.Success;

			//copy required
			this.StockInformation = audit.StockInformation;
			// Only the part number is copied again here; the rest of the stock information comes
			// from the audit.
			this.StockInformation.Part.PartNumber = audit.StockInformation.Part.PartNumber;
			
			this.StockArea = audit.StockArea;
            this.TransactionDateTime = DateTime.Now;
            this.Quantity = audit.CountQuantity;
            this.AuditNumber.AuditKey = audit.AuditKey;

            double existingQty = GetExistingTotalQty(this.StockInformation.StockInformationKey);
            // The adjustment is the difference between the counted and stored quantity. For
            // example, a count of 12 against 15 on hand gives -3, a removal; a count of 20 gives
            // +5, an addition.
            this.AdjustmentQuantity = this.Quantity - existingQty;

            // A transaction number above 1 on the audit's linked adjustment is treated as an
            // existing link, and no second adjustment is made.
            if (audit.AdjustmentTransaction.TransactionNumber > 1)
            {
                result = new Result(2538007, ResultSeverity.Error, "A transaction is already linked to this stock audit");
            }
			else if ((this.AdjustmentQuantity > 0) && (this.UnitCost == 0))
			{
				result = new Result(2538008, ResultSeverity.Error, "Stock addtions require a unit cost");
			}
			else
			{
			    // Passes true, so the unit cost already on this component is used instead of being
			    // looked up.
			    result = AddAdjustment(true);
			}
			return result;
        }
		
		/// <summary>
		/// Overrides TransactionCommon.TransType
		/// </summary>
		public override string TransType 
		{
			// Identifies this transaction type as "ADJ".
			get { return "ADJ";}
		}
		
		/// <summary>
		/// This will update a stock adjustment transaction.
		/// </summary>
		/// <returns>Result object containing the result of the operation.</returns>
		public override Result Update() 
		{ 	      
			Result result = Result.Success;

            // Loads the stored copy before any change is saved, so the old budget codes and value
            // can be compared and the old journal reversed.
            IStockAdjustmentTransaction adjTrans = (IStockAdjustmentTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Inventory.StockAdjustmentTransaction", null, this.UserInfo);
			adjTrans.PrimaryKey = this.TransactionNumber;
            adjTrans.LoadByKey();

            // Value is unit cost times quantity. For example, 4.50 x 10 = 45.00 before and 5.00 x
            // 10 = 50.00 after is a change, so the journal is posted again.
            decimal dOldValue = adjTrans.UnitCost * (decimal)adjTrans.Quantity;
            decimal dNewValue = this.UnitCost * (decimal)this.Quantity;

            // Reloads both budgets by code so their keys match the codes being saved, not whatever
            // the caller left on the objects.
            IBudgetNumber dstBudget = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            dstBudget.Code = this.DestinationBudgetKey.Code;
            dstBudget.LoadByID();
            this.DestinationBudgetKey = dstBudget;		
		
            IBudgetNumber srcBudget = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            srcBudget.Code = this.SourceBudgetKey.Code;
            srcBudget.LoadByID();
            this.SourceBudgetKey = srcBudget;		
		
			const string Method = "UpdateStockAdjustmentTrans";
			
			result = this.BeginTransaction(Method);
				
			if(result.IsSuccess)
			{
				result = this.UpdateInternal();
			
				if(result.IsSuccess)
				{
                    result += this.UpdateTransactionListing(this.TransactionNumber); 
				} 

				if(result.IsSuccess)
				{
					// Journal entries are posted only after the commit. A journal failure then
					// shows in the Result, but the saved row stays.
					result += this.CommitTransaction(Method);
									
					// The journal is redone only when a budget code or the value changed.
					// Otherwise the existing entry still holds.
					if(result.IsSuccess && (adjTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || adjTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code || dOldValue != dNewValue))
					{
					    // Reverse the old journal entry
					    if(adjTrans.DestinationBudgetKey.Code.Trim() != "" && adjTrans.SourceBudgetKey.Code.Trim() != "")
                        {
							result += this.SetReverseJournal(adjTrans, this);
                        }
					    // Create new journal entry
					    if(result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
						{
							result += this.SetNewJournal(this);
						}
					}
				}
				else
				{
					 result += this.RollBackTransaction(Method);	
				}
			}
			return result;
		}
        	
		/// <summary>
		/// This will delete a StockAdjustmentTransaction component.
		/// </summary>
		/// <returns>Result object containing the result of the operation.</returns>
		public override Result Delete()
		{		
		    Result result = Result.Success;

	        // Loads the stored copy first, since after the delete its budget codes can no longer
	        // be read from the database.
	        IStockAdjustmentTransaction adjTrans = (IStockAdjustmentTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Inventory.StockAdjustmentTransaction", null, this.UserInfo);
		    adjTrans.PrimaryKey = this.TransactionNumber;
            adjTrans.LoadByKey();

			const string Method = "DeleteStockAdjustmentTrans";

			result = this.BeginTransaction(Method);

			if(result.IsSuccess)
			{
			    result = this.DeleteInternal();

				if(result.IsSuccess) 
				{
					result += this.CommitTransaction(Method);

					if(result.IsSuccess)
					{
					    // Reverse the journal entry
					    if(adjTrans.DestinationBudgetKey.Code.Trim() != "" && adjTrans.SourceBudgetKey.Code.Trim() != "")
					    {
					        result += this.SetDeleteJournal(this);
					    }

					}
				}
				else
				{
					result += this.RollBackTransaction(Method);	
				}
			}		
			return result;
		}
				
		/// <summary>
		/// This will add a StockAdjustmentTransaction component.
		/// </summary>
		/// <returns>Result object containing the result of the operation.</returns>
		public override Result Add() 
		{		
			Result result = Result.Success;

			const string Method = "AddStockAdjustmentTrans";
			result = this.BeginTransaction(Method);

			if(result.IsSuccess)
			{
				// The row is written and committed before the journal is posted. If the journal
				// fails, the row is kept and the failure is in the Result.
				result = this.AddInternal();

				if(result.IsSuccess)
				{
					result += this.CommitTransaction(Method);

					// Create the journal entry
					if(result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && 
					   this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != ""
					   && this.SourceBudgetKey.BudgetNumberKey > 0)
					{					
						result += this.SetNewJournal(this);
					}
				}
				else
				{
					result += this.RollBackTransaction(Method);	
				}
			}			
			return result;
		}

        /// <summary>
        /// returns UnitCost * AdjustmentQuantity
        /// </summary>
        public decimal TotalCost
        {
            // Always derived. For example, a unit cost of 2.50 and an adjustment of -4 gives
            // -10.00. Assigning to this property has no effect.
            get { return UnitCost * (decimal)AdjustmentQuantity;}
            set{}
        }
		#endregion Methods...
	}
	#endregion Class StockAdjustmentTransaction
}
