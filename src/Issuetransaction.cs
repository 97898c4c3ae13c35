using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.WorkManagement;
using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Inventory 
{
    public interface IIssueTransaction : IIssueTransactionBase {
        Result Add(out double Qty, bool IssueQtySpecified);
        Result Add(bool IssueQtySpecified);
        Result Add(out double Qty, bool IssueQtySpecified, string[] SerialNumber, string[] ExpirationDate);
        Result Add(out double Qty, bool IssueQtySpecified, string[] LotNumber, double[] Quantity, string[] ExpirationDate);
        Result Add(out double Qty, bool IssueQtySpecified, string[] SerialNumber, string[] LotNumber, string[] ExpirationDate);
        Result AddDirectShipment(int ReceiptTransactionNumber);
    }

	/// <summary>
	/// Summary description for IssueTransaction.
	/// </summary>
	[Serializable]
	public class IssueTransaction : IssueTransactionBase , IIssueTransaction {	
		#region Constructors 
		/// <summary>
		/// Issue Transaction Component 
		/// </summary>
		public IssueTransaction() 
		{
		}

		/// <summary>
		/// Constructor to re-create the component from a serialized string.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public IssueTransaction(SerializationInfo info, StreamingContext context) : base (info,context)
		{
		}
		#endregion

		#region Public Methods

		public Result Add(out double Qty, bool IssueQtySpecified,  string[] SerialNumber, string[] ExpirationDate)
		{
			Result r = Result.Success;
			Qty = NullDefault.DoubleDefault;

			//Set the serialized part information 
			r = SetSerializedPart(SerialNumber, ExpirationDate);

			if(r.IsSuccess)
			{
				r += AddIssue(out Qty, IssueQtySpecified);
			}

			return r;
		}

		/// <summary>
		/// Lot Tracked Overload - Set the Lot Tracked Part 
		/// </summary>
		/// <param name="LotNumber"></param>
		/// <param name="Quantity"></param>
		/// <param name="ExpirationDate"></param>
		/// <returns></returns>

		public Result Add(out double Qty, bool IssueQtySpecified, string[] LotNumber, double[] Quantity ,string[] ExpirationDate)
		{
			Result r = Result.Success;
			Qty = NullDefault.DoubleDefault;

			//Set the Lot tracked part information 
			r = SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
			if(r.IsSuccess)
			{
				r += AddIssue(out Qty, IssueQtySpecified);
			}

			return r;
		}

		/// <summary>
		/// SerializedLotTracked Overload - Seta the Serialized Lot Tracked 
		/// information
		/// </summary>
		/// <param name="SerialNumber"></param>
		/// <param name="LotNumber"></param>
		/// <param name="ExpirationDate"></param>
		/// <returns></returns>

		public Result Add(out double Qty, bool IssueQtySpecified, string[] SerialNumber, string[] LotNumber,string[] ExpirationDate)
		{
			Result r = Result.Success;
			Qty = NullDefault.DoubleDefault;

			//Set the Serialized Lot Tracked Part information 
			r = SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
			if(r.IsSuccess)
			{
				r += AddIssue(out Qty, IssueQtySpecified);
			}

			return r;
		}


		/// <summary>
		/// To Add a Direct Shipment transaction
		/// </summary>
		/// <param name="SerialNumber"></param>
		/// <param name="ExpirationDate"></param>
		/// <returns></returns>
		public Result Add(int ReceiptTransactionNumber, string[] SerialNumber, string[] ExpirationDate)
		{
			Result r = Result.Success;

			//Set the serialized part information 
			r = SetSerializedPart(SerialNumber, ExpirationDate);

			if(r.IsSuccess)
			{
				//Add the Issue Transaction 
				r += AddDirectShipment(ReceiptTransactionNumber);
			}			

			return r;
		}

		/// <summary>
		/// To Add a Direct Shipment transaction
		/// </summary>
		/// <param name="LotNumber"></param>
		/// <param name="Quantity"></param>
		/// <param name="ExpirationDate"></param>
		/// <returns></returns>
		public Result Add(int ReceiptTransactionNumber, string[] LotNumber, double[] Quantity, string[] ExpirationDate)
		{

			Result r = Result.Success;
			
			//Set the Lot tracked part information 
			r = SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);

			if(r.IsSuccess)
			{
				//Add the Issue Transaction 
				r += AddDirectShipment(ReceiptTransactionNumber);
			}				

			return r;
		}

		/// <summary>
		/// To Add a Direct Shipment transaction
		/// </summary>
		/// <param name="SerialNumber"></param>
		/// <param name="LotNumber"></param>
		/// <param name="ExpirationDate"></param>
		/// <returns></returns>
		public Result Add(int ReceiptTransactionNumber, string[] SerialNumber, string[] LotNumber,string[] ExpirationDate)
		{

			Result r = Result.Success;
			
			//Set the Serialized Lot Tracked Part information 
			r = SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);

			if(r.IsSuccess)
			{
				//Add the Issue Transaction 
				r += AddDirectShipment(ReceiptTransactionNumber);
			}				

			return r;
		}


		public Result AddIssue(out double Qty, bool IssueQtySpecified)
		{
			return Add(out Qty,IssueQtySpecified);
		}

		public Result AddIssue(bool IssueQtySpecified)
		{
			return Add(IssueQtySpecified);
		}

		public Result AddIssue(out double Qty,bool IssueQtySpecified, bool ResourceUsage)
		{
			return Add(out Qty,IssueQtySpecified , ResourceUsage);
		}


		/// <summary>
		/// Issue Transaction Add ( Direct Shipment )
		/// </summary>
		public Result AddDirectShipment(int ReceiptTransactionNumber)
		{
			Result r = Result.Success;

			string TransactionName = "AddDirectShipment";

			r = BeginTransaction(TransactionName);

			//-----------------------------------------------------------
			//Validate the Upstreams and reset from database if necessary
			//-----------------------------------------------------------

			if( this.RequisitionLineItem.LineItemSingleKey > 1 )
			{

				// Same fallback as in the regular issue: upstream keys left unset (1 or less) are
				// taken from the requisition before the direct shipment is recorded.
				this.WorkOrder.WorkOrderNumber	= ( this.WorkOrder.WorkOrderNumber > 1 )?this.WorkOrder.WorkOrderNumber:
					this.RequisitionLineItem.Requisition.WorkOrder.WorkOrderNumber; 

				this.ServiceRequestNumber.ServiceRequestNumber = ( this.ServiceRequestNumber.ServiceRequestNumber > 1 )?this.ServiceRequestNumber.ServiceRequestNumber: 
					this.RequisitionLineItem.Requisition.ServiceRequest.ServiceRequestNumber;

				this.GroupProject.GroupProjectKey =( this.GroupProject.GroupProjectKey > 1 )?this.GroupProject.GroupProjectKey:
					this.RequisitionLineItem.Requisition.GroupProject.GroupProjectKey;
			}

			//Stored Procedure Result 
			int TranNo = 0;

			// Get the Issue Transaction number first to 
			// get the correct transaction number 
			if(r.IsSuccess)
				r = UpdateDirectShipmentTransaction(ReceiptTransactionNumber, out TranNo);

			if(r.IsSuccess)
			{
				// A direct shipment issues exactly the received quantity, so issued and actual
				// quantities both equal Quantity with no unit-of-issue conversion.
				this.TransactionNumber = TranNo;
				this.NumberIssued = Quantity;
				this.ActualIssueQuantity = Quantity;

				// The result of AddMain is kept, so a failure while writing the row rolls back
				// the outer transaction.
				r = AddMain();

			}

			if(r.IsSuccess)
			{
				r += CommitTransaction(TransactionName);		
			}
			else
			{
				RollBackTransaction(TransactionName);
			}

			return r;
		}


		/// <summary>
		/// Gives out transaction type for current Issue Transaction
		/// </summary>
		public override string TransType
		{
			get
			{			
				return "ISS";
			}
		}
		#endregion

		#region internal data action 

		/// <summary>
		/// Update an existing transaction
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result r = Result.Success;
			
			// storedIssue is the stored copy of this transaction before the update; it supplies the
			// old line item, budgets and cost used to reverse the earlier effects.
			IIssueTransaction storedIssue = (IIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.IssueTransaction",null,UserInfo);
			storedIssue.PrimaryKey = this.TransactionNumber;
			storedIssue.LoadByKey();

		    // Old and new total cost are compared below; any change, even with the same budgets,
		    // posts a reversing and a new journal entry.
		    decimal oldTotalCost = storedIssue.UnitCost * new decimal(storedIssue.Quantity);
			decimal newTotalCost = this.UnitCost * new decimal(this.Quantity);
			
			// Budget numbers are reloaded by code so the journal entries use full budget records
			// rather than only the code held on this object.
			IBudgetNumber DestinationBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber",null,UserInfo);
			DestinationBudgetNumber.Code = this.DestinationBudgetKey.Code;
			DestinationBudgetNumber.LoadByID();

			this.DestinationBudgetKey = DestinationBudgetNumber;

			IBudgetNumber SourceBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber",null,UserInfo);
			SourceBudgetNumber.Code = this.SourceBudgetKey.Code;
			SourceBudgetNumber.LoadByID();

			this.SourceBudgetKey = SourceBudgetNumber;


			string TransactionName = "UpdateIssueTrans";
		

			//----------------------------------------------------------------------------
			//to check if the current requisition line item is changed,
			//***if yes,
			//check if the current requisition line item is in the valid state for update
			//----------------------------------------------------------------------------
			if(r.IsSuccess)
			{
				// Line item state is checked only when the update moves the issue to a different
				// requisition line.
				if(storedIssue.RequisitionLineItem.LineItemSingleKey != this.RequisitionLineItem.LineItemSingleKey)
				{
					if(storedIssue.RequisitionLineItem.Status == RequisitionStatus.Canceled)
					{
						//a canceled line item is not valid for update transactions
						r = new Result(1256999L, ResultSeverity.Error, "The current requisition line item is canceled. The update process cannot be completed.");
					}
					else if(this.RequisitionLineItem.Status == RequisitionStatus.UnInitiated || 
						this.RequisitionLineItem.Status == RequisitionStatus.Ordered || 
						this.RequisitionLineItem.Status == RequisitionStatus.Ready || 
						this.RequisitionLineItem.Status == RequisitionStatus.Backordered)
					{
						r = new Result(1256998L, ResultSeverity.Error, "The new requisition line item is not in the valid state for update transaction.");

					}
				}
			}

			//------------------------------------------------------------------
			//When WorkOrder exists, to check if the requisition have been there
			//------------------------------------------------------------------
			if(r.IsSuccess)
			{
				//IF WorkOrder is set AND Requisition is set
				//
				//Requisition must belong to WorkOrder, or ERROR
				if( this.WorkOrder.WorkOrderNumber > 1 && this.RequisitionLineItem.Requisition.RequisitionKey > 1 )
				{
					IRequisitionCollection rc = (IRequisitionCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.RequisitionCollection", UserInfo);

					rc.RequisitionKey = this.RequisitionLineItem.Requisition.RequisitionKey;
					rc.WorkOrder = this.WorkOrder.WorkOrderNumber;

					r = rc.Load();

					if(r.IsNoDataFound)
					{
						r = new Result(1256997L,ResultSeverity.Error,"The Work Order does not have the specified requisition");
					}

				}
			}

			//--------------------------------------------------------------
			//When Group project exists, to check if the requisition is there
			//--------------------------------------------------------------
			if(r.IsSuccess)
			{
				//IF Grouping (Project) is set AND Requisition is set
				//
				//Requisition must belong to Project, or ERROR
				if( this.GroupProject.GroupProjectKey > 1 && this.RequisitionLineItem.Requisition.RequisitionKey > 1 )
				{
					IRequisitionCollection rc = (IRequisitionCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.RequisitionCollection", UserInfo);

					rc.RequisitionKey = this.RequisitionLineItem.Requisition.RequisitionKey;
					rc.GroupProject = this.GroupProject.GroupProjectKey;

					r = rc.Load();

					if(r.IsNoDataFound)
					{
						r = new Result(1256996L,ResultSeverity.Error,"The Group Project does not have the specified requisition");
					}
				}
			}

			if(r.IsSuccess)
			{
				//start the transaction 
				r = BeginTransaction(TransactionName);

				if(r.IsSuccess)
				{
					//to call base method to call smart update
					r = base.UpdateInternal();
				
					if(r.IsSuccess)
					{
						r +=UpdateTransactionListing(this.TransactionNumber);
					}

					if ( r.IsSuccess )
					{
						double numberIssued = this.NumberIssued;

						int NetReqLineItemKey = storedIssue.RequisitionLineItem.LineItemSingleKey;
						int newReqLineItemKey = this.RequisitionLineItem.LineItemSingleKey;

						// Moving the issue between lines gives back the issued quantity to the old
						// line and charges it to the new one, each within the same database
						// transaction as the update.
						if ( NetReqLineItemKey != newReqLineItemKey )
						{
							if ( NetReqLineItemKey > 1 )
							{
								ILineItemSingle lis = (ILineItemSingle)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle",UserInfo);

								lis.LineItemSingleKey = NetReqLineItemKey;
								r = lis.LoadByKey();
								
								if ( r.IsSuccess && !r.IsNoDataFound )
								{
									// The old line's issued quantity drops by this issue's
									// stock-unit count, and its completion state is recomputed
									// before saving.
									lis.QuantityIssued = lis.QuantityIssued - numberIssued;
									
									r = lis.LineItemComplete();
									if ( r.IsSuccess )
									{
										r = lis.Update();
									}
								}
							}

							if ( r.IsSuccess )
							{
								if ( newReqLineItemKey > 1 )
								{

									ILineItemSingle lis = (ILineItemSingle)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle",UserInfo);
									
									lis.LineItemSingleKey = newReqLineItemKey;
									r = lis.LoadByKey();
									
									if ( r.IsSuccess && !r.IsNoDataFound)
									{
										// The new line must have room for the whole issue: with
										// Quantity 10 and 7 already issued, diff is 3 and issuing
										// 4 fails, returning 3 as the message text.
										double diff = lis.Quantity - lis.QuantityIssued;
										
										if( numberIssued > diff )
										{
											r = new Result(67898L, ResultSeverity.Error,diff.ToString() );
										}
										else
										{
											lis.QuantityIssued = lis.QuantityIssued + numberIssued;
										
											r = lis.LineItemIssued();

											if( r.IsSuccess )
											{
												r = lis.LineItemComplete();
											}

											if ( r.IsSuccess )
											{
												r = lis.Update();
											}
										}
									}
								}
							}
						}			
					}

					if(r.IsSuccess)
					{
						//to commit the transaction 
						r +=CommitTransaction(TransactionName);

						if(r.IsSuccess && ( storedIssue.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || storedIssue.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldTotalCost != newTotalCost ))
						{

							// The old entry is reversed only if both old budget codes were set,
							// and a new one is posted only if both new codes are set; either side
							// may be skipped.
							if(storedIssue.DestinationBudgetKey.Code.Trim() != "" && storedIssue.SourceBudgetKey.Code.Trim() != "" )
							{
								r+= SetReverseJournal(storedIssue, this);
							}

							if(r.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
							{
							r+= SetNewJournal(this);	
							}
						}
					}
					else
					{
						r +=RollBackTransaction(TransactionName);
					}
				}
			}
			
			return r;
		}


		/// <summary>
		/// Delete an existing transaction
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{	
			Result r = Result.Success;

			IIssueTransaction storedIssue = (IIssueTransaction)ServerApplication.NewComponent("Welririx.Inventory.IssueTransaction",null,UserInfo);
			storedIssue.PrimaryKey = this.TransactionNumber;

			// The stored copy supplies the budget codes that decide whether a deleting journal
			// entry is needed once the row is removed.
			storedIssue.LoadByKey();

			string TransactionName = "DeleteIssueTrans";

			r = BeginTransaction(TransactionName);

			if(r.IsSuccess)
			{
				r = base.DeleteInternal();

				if(r.IsSuccess)
				{
					r+= CommitTransaction(TransactionName);	

					// As with update, the journal entry follows the commit and is skipped when
					// either stored budget code is blank.
					if(r.IsSuccess && storedIssue.DestinationBudgetKey.Code.Trim() != "" && storedIssue.SourceBudgetKey.Code.Trim() != "")
					{
						r+= SetDeleteJournal(this);
					}
				}
				else
				{
					r +=RollBackTransaction(TransactionName);
				}
			}

			return r;
		}


		#endregion

		#region internal inventory actions 
		/// <summary>
		/// Add an Issue Transaction for No Serialized Untracked Parts 
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			// The parameterless add is blocked because every issue needs to know whether the
			// quantity was specified.
			throw new Exception("IssueTransaction.Add() method is not valid, use IssueTransaction.Add( bool )");
		}

		/// <summary>
		/// Overload of the Add Issue Transaction with Resource Usage
		/// </summary>
		/// <returns></returns>
		public Result Add(out double Qty, bool IssueQtySpecified, bool ResourceUsage)
		{
			Result r = Result.Success;

			r += AddIssue(out Qty, IssueQtySpecified);

			return r;
		}
		
		/// <summary>
		/// Add an Issue Transaction when the quanity is specified
		/// </summary>
		/// <returns></returns>
		public Result Add(out double Qty, bool IssueQtySpecified)
		{
			Result r = Result.Success;

			string TransactionName = "AddIssue";

			r = BeginTransaction(TransactionName);

			bool IsIssueSuccess = r.IsSuccess;


			int TransNumber = 0;

			decimal UnitCost = new decimal(0);

			int StockKey = 0;

			double NumberIssued = 0;
			
			//Check that only one Reserve Transaction is associated to parts being issued from Inventory
			if(this.ReservedTransactionNumber.TransactionNumber>1 && this.StockInformation.StockInformationKey != this.ReservedTransactionNumber.StockInformation.StockInformationKey )
			{
					IsIssueSuccess = false;
					r = new Result(67889L,ResultSeverity.Fatal, "Parts issued from a reserve transaction must come from the same location.");
			}

			if(IsIssueSuccess)
			{
			
				//----------------------------------------------------
				//If Requisition Line Item is set, get work order   
				//----------------------------------------------------
				if( this.RequisitionLineItem.LineItemSingleKey > 1 )
				{

					// When a requisition line is set, work order, service request and project fall
					// back to the requisition's own values; a value above 1 already on the issue
					// always wins.
					this.WorkOrder.WorkOrderNumber	= ( this.WorkOrder.WorkOrderNumber > 1 )?this.WorkOrder.WorkOrderNumber:
						this.RequisitionLineItem.Requisition.WorkOrder.WorkOrderNumber; 

					this.ServiceRequestNumber.ServiceRequestNumber = ( this.ServiceRequestNumber.ServiceRequestNumber > 1 )?this.ServiceRequestNumber.ServiceRequestNumber: 
						this.RequisitionLineItem.Requisition.ServiceRequest.ServiceRequestNumber;

					this.GroupProject.GroupProjectKey =( this.GroupProject.GroupProjectKey > 1 )?this.GroupProject.GroupProjectKey:
						this.RequisitionLineItem.Requisition.GroupProject.GroupProjectKey;
				}

				//Return transaction number from Proc
				r = UpdateOutwardTransaction(IssueQtySpecified, out TransNumber, out UnitCost,out StockKey, out NumberIssued);

				//Set properties
				if(r.IsSuccess)
				{
					this.TransactionNumber = TransNumber;

					if(this.StockInformation.QuantityPerUOI == 0)
					{
						this.StockInformation.QuantityPerUOI = 1;
					}

					//Validate that requested quantity
					this.NumberIssued = this.Quantity * (double)this.StockInformation.QuantityPerUOI;

					//Set the rest
					this.ActualIssueQuantity = this.Quantity;
					this.UnitCost = UnitCost;
					
					r = AddMain();
				}

				//To set the quantity from UOI back to 1
				if(this.StockInformation.QuantityPerUOI == 0)
				{
					this.StockInformation.QuantityPerUOI = 1;
				}
			}
			
			// Qty converts the issued count back to units of issue, e.g. 12 issued at 4 per unit
			// gives 3. It runs even when the reserve check failed, so NumberIssued is still 0 and
			// Qty comes out 0; QuantityPerUOI is reset to 1 above only when that branch ran.
			Qty = NumberIssued / (double)this.StockInformation.QuantityPerUOI;

			if(r.IsSuccess)
			{
				r += CommitTransaction(TransactionName);
			}
			else
			{
				RollBackTransaction(TransactionName);
			}

			return r;
		}
		
		/// <summary>
		///Issue transaction add function 
		/// </summary>
		/// <returns></returns>
		public Result Add(bool IssueQtySpecified)
		{
			Result r = Result.Success;

			double Qty = 0.0d;

			r = AddIssue(out Qty, IssueQtySpecified);
			
			return r;
		}


		private Result AddMain()
		{
			Result r = Result.Success;
			
			string TransactionName = "AddIssueTrans";

			// This nested transaction name lets AddMain commit or roll back its own write inside
			// the caller's transaction.
			r = BeginTransaction(TransactionName);

			if(r.IsSuccess)
			{
				r = base.AddInternal();

				if(r.IsSuccess)
				{
					r +=CommitTransaction(TransactionName);

					// A journal entry is posted only when both budgets have a code and a key above
					// 0.
					if(r.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
					{
						r+= SetNewJournal(this);	
					}
				}
				else
				{
					r +=RollBackTransaction(TransactionName);
				}
			}

			return r;
		}

		/// <summary>
		/// CLIENT SIDE READ ONLY PROPERTY:
		/// -----------------------------------
		/// - Unit Cost * Quanity = Total Cost;
		///	- Set property returns nothing 	= 0;    
		/// </summary>
		public decimal	TotalCost
		{
			get 
			{
				double dblQtyPerUOI;
						
				dblQtyPerUOI = this.StockInformation.QuantityPerUOI;
						

				if(dblQtyPerUOI == 0)
					dblQtyPerUOI = 1;
			
				// Only Quantity times UnitCost is returned; the unit-of-issue value computed above
				// does not enter the result. The setter ignores assigned values.
				return (decimal)this.Quantity*this.UnitCost;
			}
			set{}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public Result ConvertToTrackedParts(int iTransactionNumber, int iStockInfoKey, object[,] arr)
		{
			Result resultBuffer = Result.Success;
			string TransactionName = "ConvertToTrack";

				resultBuffer = BeginTransaction(TransactionName);
				if(resultBuffer.IsSuccess)
				{
					IStockInformation stockInfoInstance;
					stockInfoInstance =(IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation",UserInfo);
					if(stockInfoInstance != null )
					{
						//Methodology: given stockinfo key, create StockInformation 
						//object instance and use it to access IsSerialized, Part, and
						//IsTrackedByLotNumber.
						stockInfoInstance.StockInformationKey = iStockInfoKey;
						resultBuffer = stockInfoInstance.LoadByKey();
						
						if( resultBuffer.IsSuccess && !resultBuffer.IsNoDataFound) 
						{
							bool bIsSerialized = stockInfoInstance.Part.IsSerialized;
							bool bIsLotTracked = stockInfoInstance.Part.IsTrackedByLotNumber;
								
							// Parts that are neither serialized nor lot tracked leave the result
							// successful with nothing converted, so the empty transaction still
							// commits.
							if( bIsSerialized || bIsLotTracked )
							{
								TrackedParts = arr;
								double dblUntrackedPartsAvailForIssue = GetUntrackedPartsForIssue(iTransactionNumber);
								double dblTotalTrackedPartsQty = GetTotalTrackedPartQty(stockInfoInstance.Part.PartKey);

								// Conversion is allowed only when the untracked quantity on this
								// transaction covers the total tracked quantity supplied in arr;
								// equal amounts are accepted.
								if(dblUntrackedPartsAvailForIssue >= dblTotalTrackedPartsQty)
								{
									resultBuffer = ConvertPartsForReturnTran("ISS",iTransactionNumber,iStockInfoKey,arr);
								} 
								else
								{
									resultBuffer = new Result(1254898L, ResultSeverity.Error,"Parts to be converted exceeds the available untracked parts.");
								}
							}
						}
					}
				}

				if (resultBuffer.IsSuccess)
				{
					resultBuffer = CommitTransaction(TransactionName);
				}
				else
				{
					resultBuffer +=RollBackTransaction(TransactionName);
				}
				
				return resultBuffer;
			}
			
			public double GetUntrackedPartsForIssue(int iTranNo)
		{
			Result result = Result.Success;
			DataSet resultDataSet;
			string SQL;
			double dblUntracked = 0;

			// Issued quantities are stored negative, so negating them and subtracting returns
			// gives the untracked amount still out: -(-10) - 2 = 8.
			SQL = "SELECT SUM(-TRNLOT.QTY - TRNLOT.QTYRETURN)  QTY";
			SQL += " FROM INVENTORY.PRTLTTN TRNLOT, INVENTORY.PRTLOT LOT";
			SQL += " WHERE TRNLOT.STKLOTKEY = LOT.STKLOTKEY AND";
			// Lot rows with neither lot nor serial number are the untracked stock.
			SQL += " LOT.LOTNO IS NULL AND LOT.SERNO IS NULL";
			SQL += " AND TRNLOT.TRNNO = "+iTranNo;

			result = DataServices.ExecSQL(GetProvider(), SQL, null , out resultDataSet);

			if(result.IsSuccess)
			{
				if(!result.IsNoDataFound)
				{
					// When the query yields no row the result stays 0.
					dblUntracked = Converter.CastToDouble(resultDataSet.Tables[0].Rows[0]["QTY"]);
				}
			}

			return dblUntracked;
		}
		#endregion

	}
}
