/*
 * Records material received into a stock location and keeps cost, vendor-catalog history and
 * budget journals in step with it. The Add overloads first attach serial or lot tracking data and
 * then go through Add to AddReceipt, which checks the packing slip or cost, resolves the vendor
 * catalog, unit of purchase and vendor, and writes the inward transaction. AddReceipt then calls
 * AddMain, which inserts the row and updates purchase history. AddDirectShipment follows the same
 * route for direct shipments. Update and Delete load the stored copy of the receipt so that
 * journal entries can be reversed or rewritten after commit. Every operation is bracketed by named
 * Begin/Commit/RollBack transaction calls, and AddMain opens its own named transaction while the
 * caller's is still open.
 */
namespace Welririx.Inventory
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;

	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Data;
	using System.Xml.Serialization;
	using Welririx.Inventory.MaterialsManagement;

    /// <summary>
    /// Public contract for receipts; Update and Delete in this class create their stored-copy
    /// instances through ServerApplication.NewComponent and cast them to this interface.
    /// </summary>
    public interface IReceiptTransaction : IReceiptTransactionBase {
        Result AddReceipt();
        Result AddDirectShipment();
        /// <summary>
        /// The three Add overloads are told apart by their array types: two string arrays are for
        /// serialized parts, string/double/string for lot-tracked parts, and three string arrays
        /// for parts both serialized and lot-tracked.
        /// </summary>
        Result Add(string[] SerialNumber, string[] ExpirationDate);
        Result Add(string[] LotNumber, double[] Quantity, string[] ExpirationDate);
        Result Add(string[] SerialNumber, string[] LotNumber, string[] ExpirationDate);
        bool HasUsedOnInvoice { get; set; }
        Result ProcessOtherInfoFromInvoice();
        Result UpdateUnitCost(decimal decUnitCost);
        Welririx.Resources.IVendor Vendor { get; set; }
    }
	

	#endregion
	/// <summary>
	/// This class is used when material is received into a stock location.
	/// </summary>
	[Serializable]
	public class ReceiptTransaction : ReceiptTransactionBase, IReceiptTransaction
	{
		
		#region Constructors

		/// <summary>
		/// Constructor for default initialization.
		/// </summary>
		public ReceiptTransaction()
		{
		}

		/// <summary>
		/// Constructor for object deserialization.
		/// </summary>
		public ReceiptTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
	
		#endregion
		#region Methods


		/// <summary>
		/// Add a new Inventory Receipt
		/// </summary>
		/// <param name="SerialNumber">Serial Number for Part</param>
		/// <param name="ExpirationDate">Expiration Date for Part</param>
		/// <returns></returns>
		public Result Add(string[] SerialNumber, string[] ExpirationDate)
		{
			Result result = Result.Success;

			// Tracking data must be set before the receipt is written; Add runs only if this
			// succeeds, and its outcome is combined with this result.
			result = this.SetSerializedPart(SerialNumber, ExpirationDate);
			if (result.IsSuccess)
			{
				result += this.Add();
			}
			return result;
			
		}

		/// <summary>
		/// Add a new Inventory Receipt
		/// </summary>
		/// <param name="LotNumber">Lot Number that is used for the receipt</param>
		/// <param name="Quantity">Quantity of Material that is used</param>
		/// <param name="ExpirationDate">Expiration Date for Part</param>
		/// <returns></returns>
		public Result Add(string[] LotNumber, double[] Quantity, string[] ExpirationDate)
		{
			Result result = Result.Success;
			
			// Each lot number pairs with a quantity; the arrays are handed to the base setter as
			// given, and the receipt is written only if that setter succeeds.
			result = this.SetLotTrackedPart(LotNumber, Quantity, ExpirationDate);
			if (result.IsSuccess)
			{
				result += this.Add();
			}
			return result;

		}


		/// <summary>
		/// Add a new Inventory Receipt
		/// </summary>
		/// <param name="SerialNumber">Serial Number for Part</param>
		/// <param name="LotNumber">Lot Number that is used for the receipt</param>
		/// <param name="ExpirationDate">Expiration Date for Part</param>
		/// <returns></returns>
		public Result Add(string[] SerialNumber, string[] LotNumber, string[] ExpirationDate)
		{
			Result result = Result.Success;
			
			// Same pattern as the other overloads, with both serial and lot numbers attached
			// before Add routes to AddReceipt.
			result = this.SetSerializedLotTrackedPart(SerialNumber, LotNumber, ExpirationDate);
			if (result.IsSuccess)
			{
				result += this.Add();
			}
			return result;
			
		}


		/// <summary>
		/// Inventory Receipt from Purchase Order
		/// </summary>
		/// <returns></returns>
		public Result AddReceipt()
		{           
			Result result = Result.Success;
			
            string sTransactionName = "AddReceipt";
			// If the transaction cannot begin, every later IsSuccess check fails and the method
			// ends in the rollback branch.
			result = this.BeginTransaction(sTransactionName);

			int transactionNumber = 0;
			int stockKey = 0;
			string transType = this.TransType;
            decimal unitCost = this.UnitCost;
            string packSlipNumber = this.PackSlipNumber;
            // Defaults to 1 so quantities pass through unchanged when no vendor catalog is loaded.
            double conversion = 1;


			// A receipt needs either a packing slip or a non-zero unit cost; for example, an empty
			// slip with cost 0 fails with 67990, while an empty slip with cost 12.50 passes. The
			// error replaces the current result instead of being added to it.
			if(packSlipNumber == null || packSlipNumber.Length == 0)
			{
                if (unitCost == 0)
				{
					result = new Result(67990L, ResultSeverity.Error, "Packing Slip Number or UnitCost must be entered");
				}
			}
			// A catalog key of 1 or less is treated as unset, so the key is taken from the
			// purchase order item's vendor part catalog.
			if(result.IsSuccess && this.VendorCatalog.VendorCatalogKey <= 1)
			{
				this.VendorCatalog.VendorCatalogKey = ((IVendorCatalog)this.PurchaseOrderItem.VendorPartCatalog).VendorCatalogKey;
			}

			if(result.IsSuccess && this.VendorCatalog.VendorCatalogKey > 1)
			{
				// The Load results are added into result, while the assignments after them in this
				// block still run; later IsSuccess checks see the combined outcome.
				result += this.VendorCatalog.Load();

				conversion = this.VendorCatalog.QuantityPerUnitOfPurchase;
				
				this.UnitOfPurchase.Code = this.VendorCatalog.PurchaseUnitOfMeasure.Code;

				result += this.UnitOfPurchase.Load();

				// A vendor that is already loaded is kept; otherwise the catalog's vendor is
				// loaded by key.
				if (!this.Vendor.IsLoaded)
				{
					this.Vendor.VendorKey = this.VendorCatalog.Vendor.VendorKey;
					result += this.Vendor.LoadByKey();
				}
			}

			// The condition order keeps a null slip from being dereferenced, as long as UnitCost
			// has not changed since it was read. A null slip with zero cost has already failed
			// above, and a null slip with non-zero cost stops at UnitCost == 0.
			if (result.IsSuccess && this.UnitCost == 0 && packSlipNumber.Length>0 && this.Vendor.Code.Length <= 0)
			{
				result = new Result(2145999L, ResultSeverity.Error, "Vendor is required.");
			}

			if(result.IsSuccess)
			{
				// TransType supplies "REC" here; the call returns the new transaction number that
				// the receipt row is stored under.
				result = this.UpdateInwardTransaction(transType, out transactionNumber, out stockKey);
			}

			if(result.IsSuccess)
			{
				this.TransactionNumber = transactionNumber;
                // Stored quantity is in stock units; for example, 3 purchase units with
                // QuantityPerUnitOfPurchase 12 gives NumberReceived 36.
                this.NumberReceived = this.Quantity * conversion;
                this.QuantityPerUOP = conversion;
					
				// AddMain calls AddInternal rather than Add, because Add is overridden to call
				// AddReceipt and would re-enter this method.
				result = this.AddMain();
			}


			if (result.IsSuccess)
			{
				result += this.CommitTransaction(sTransactionName);
			}
			else
			{
				// The rollback outcome is not added to result, so the caller gets the original
				// error.
				this.RollBackTransaction(sTransactionName);
			}

			return result;
		}


		/// <summary>
		/// Direct Shipment
		/// </summary>
		/// <returns></returns>
		public Result AddDirectShipment()
		{           
			Result result = Result.Success;
			
            string sTransactionName = "AddDirectShipment";
			result = this.BeginTransaction(sTransactionName);

			int transactionNumber = 0;
			int origTrans = 0;
            double conversion = 1;
            decimal unitCost = this.UnitCost;
            string packSlipNumber = this.PackSlipNumber;

			if(packSlipNumber == null || packSlipNumber.Length == 0)
			{
                if (unitCost == 0)
				{
					result = new Result(67990L, ResultSeverity.Error, "Packing Slip Number or UnitCost must be entered");
				}
			}

			// Unlike AddReceipt, there is no fallback to the purchase order item's catalog and no
			// vendor-required check, and QuantityPerUOP is set only when a catalog key is present.
			if(result.IsSuccess && this.VendorCatalog.VendorCatalogKey > 1)
			{
				result += this.VendorCatalog.Load();

				conversion = this.VendorCatalog.QuantityPerUnitOfPurchase;
				
				this.UnitOfPurchase.Code = this.VendorCatalog.PurchaseUnitOfMeasure.Code;

				result += this.UnitOfPurchase.Load();

				if (!this.Vendor.IsLoaded)
				{
					this.Vendor.VendorKey = this.VendorCatalog.Vendor.VendorKey;
					result += this.Vendor.LoadByKey();
				}

				this.QuantityPerUOP = conversion;
			}

			if(result.IsSuccess)
			{
				// Passes 0 as the original transaction, together with the conversion factor, which
				// stays 1 when no catalog was loaded.
				result = this.UpdateDirectShipmentTransaction(origTrans, out transactionNumber, conversion);
			}
			if(result.IsSuccess)
			{
				this.TransactionNumber = transactionNumber;
                this.NumberReceived = this.Quantity * conversion;

				result += this.AddMain();
			}


			if (result.IsSuccess)
			{
				result += this.CommitTransaction(sTransactionName);
			}
			else
			{
				this.RollBackTransaction(sTransactionName);
			}

			return result;
		}


		#endregion
		#region Properties

		/// <summary>
		/// Property to define which Inventory class is being used for the 'In'-stock transaction.
		/// </summary>
        public override string TransType
		{
            // Fixed value that AddReceipt passes to UpdateInwardTransaction.
            get { return "REC"; }
		}

		#endregion
		#region Intrinsic methods

		/// <summary>
		/// Implements the update method.
		/// </summary>
		///	<returns>Success if everything is successful</returns>
		public override Result Update() 
		{
			Result result = Result.Success;

			decimal previousCost;
			decimal currentCost;


			// The stored copy is loaded by TransactionNumber before anything is written, so its
			// codes and cost are the values the journals were last posted with.
			IReceiptTransaction currentReceiptTrans = (IReceiptTransaction )ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", null, this.UserInfo);
			currentReceiptTrans.PrimaryKey = this.TransactionNumber;
			currentReceiptTrans.LoadByID();

			// Extended cost is compared rather than unit cost; for example, a stored 5 × 10.00 =
			// 50.00 against a new 5 × 12.00 = 60.00 counts as a change.
			previousCost = currentReceiptTrans.UnitCost * (decimal)currentReceiptTrans.Quantity;
			currentCost = this.UnitCost * (decimal)this.Quantity;

			// Both budget numbers are replaced with objects freshly loaded by code, so the journal
			// calls below get loaded budget records and not just a code.
			Welririx.Resources.IBudgetNumber newDestinationBudgeting  = (Welririx.Resources.IBudgetNumber )ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
			newDestinationBudgeting.Code = this.DestinationBudgetKey.Code;
			newDestinationBudgeting.LoadByID();
			this.DestinationBudgetKey = newDestinationBudgeting;

			Welririx.Resources.IBudgetNumber newSourceBudgeting  = (Welririx.Resources.IBudgetNumber )ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
			newSourceBudgeting.Code = this.SourceBudgetKey.Code;
			newSourceBudgeting.LoadByID();
			this.SourceBudgetKey = newSourceBudgeting;


            string sTransactionName = "UpdateReceiptTrans";
            result += this.BeginTransaction(sTransactionName);
            if (result.IsSuccess)
            {
                result = this.UpdateInternal();
                if (result.IsSuccess)
                {
                    // The transaction listing is rewritten inside the same transaction, so a
                    // failure here rolls back the receipt update as well.
                    result += this.UpdateTransactionListing(this.TransactionNumber);
                }
                if (result.IsSuccess)
                {
                    result += this.CommitTransaction(sTransactionName);

                    if (result.IsSuccess)
                    {
                        // Journals are posted after commit and outside the transaction, and only
                        // when a budget code or the extended cost changed.
                        if ((currentReceiptTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code ||
                            currentReceiptTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code ||
                            previousCost != currentCost))
                        {
                            // The old entry is reversed only if the stored copy had both codes,
                            // and a new one is written only if the current values have both. For
                            // example, blank old codes with new codes set produce just a new
                            // journal.
                            if (currentReceiptTrans.DestinationBudgetKey.Code.Trim() != "" && currentReceiptTrans.SourceBudgetKey.Code.Trim() != "")
                            {
                                result += this.SetReverseJournal(currentReceiptTrans, this);
                            }

                            if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                            {
                                result += this.SetNewJournal(this);               
                            }
                        }
                    }
                }
                else
                {
                    result += this.RollBackTransaction(sTransactionName);
                }
            }


			return result;
		}
		
		/// <summary>
		/// Implements the delete method.
		/// </summary>
		///	<returns>Success if everything is successful</returns>
		public override Result Delete() 
		{
			Result result = Result.Success;

			// The stored copy supplies the budget codes checked after the delete; its load outcome
			// is replaced by the BeginTransaction result on the next step.
			IReceiptTransaction currentReceiptTrans = (IReceiptTransaction )ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", null, this.UserInfo);
			currentReceiptTrans.PrimaryKey = this.TransactionNumber;
			result = currentReceiptTrans.LoadByID();
			
            string sTransactionName = "DeleteReceiptTrans";
            result = this.BeginTransaction(sTransactionName);
            if (result.IsSuccess)
            {
                result = this.DeleteInternal();
                if (result.IsSuccess)
                {
                    result += this.CommitTransaction(sTransactionName);

                    if (result.IsSuccess && currentReceiptTrans.DestinationBudgetKey.Code.Trim() != "" && currentReceiptTrans.SourceBudgetKey.Code.Trim() != "")
                    {
                        // The delete journal is written after commit and only when the stored copy
                        // had both budget codes; it is passed this instance, not the stored copy.
                        result += this.SetDeleteJournal(this);               

                    }
                }
                else
                {
                    result += this.RollBackTransaction(sTransactionName);
                }
            }
            return result;
		}



		/// <summary>
		/// Implements the Add method.
		/// </summary>
		///	<returns>Success if everything is successful</returns>
		public override Result Add() 
		{
				// Every Add overload ends here, so tracked-part receipts follow the same
				// validation and posting path as purchase order receipts.
				return AddReceipt();
		}

		/// <summary>
		/// Adds the receipt transaction, updates the vendor catalog purchase history and writes the budget journal.
		/// </summary>
		/// <returns></returns>
		private Result AddMain()
		{
			Result result = Result.Success;

            string sTransactionName = "AddReceiptTrans";
            result += this.BeginTransaction(sTransactionName);

            if (result.IsSuccess)
            {
                result = this.AddInternal();
                if (result.IsSuccess)
                {
                    // Purchase history is written only when both the catalog key and the purchase
                    // order key are above 1, so receipts without a real purchase order leave the
                    // catalog untouched.
                    if (this.VendorCatalog.VendorCatalogKey > 1 && this.PurchaseOrder.PurchaseOrderKey > 1)
                    {

                        this.VendorCatalog.LastPurchaseDate = this.TransactionDateTime;
                        this.VendorCatalog.LastPurchaseQuantity = this.Quantity;
                        this.VendorCatalog.LastCost = this.UnitCost;

                        // Assignment rather than +=, so a catalog update failure decides whether
                        // the commit happens.
                        result = this.VendorCatalog.Update();
                    }
                }
                if (result.IsSuccess)
                {
                    result += this.CommitTransaction(sTransactionName);

                    // The journal needs both budget codes non-blank and both BudgetNumberKey
                    // values above 0; a code whose record never loaded leaves its key at 0 or
                    // below, and then no journal is written.
                    if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        result += this.SetNewJournal(this);               
                    }
                }
                else
                {
                    result += this.RollBackTransaction(sTransactionName);
                }
            }

			return result;
		}

		#endregion

		/// <summary>
		/// This method is used to get the total cost
		/// </summary>
		public decimal TotalCost
		{
			get
			{
				// Non-positive input yields 0; for example, 4 × 2.50 gives 10.00, but quantity −2
				// with cost 5 gives 0. The setter is empty, so the value is always derived.
				if(Quantity > 0 && UnitCost > 0)
				{
					return ((decimal)Quantity * UnitCost );
				}
				else
				{
					return 0;
				}
			}
			set 
			{
			}
		}

		/// <summary>
		/// Method to update unit cost
		/// </summary>
		/// <param name="decUnitCost">DecUnitCost</param>
		/// <returns></returns>
		public Result UpdateUnitCost(decimal decUnitCost)
		{
			Result result = Result.Success;

			this.UnitCost = decUnitCost;
			// Update compares the new extended cost with the stored one, so changing the cost
			// alone is enough to reverse and repost journals.
			result = this.Update();

			if (result.IsSuccess)
			{
				ITransactionListing transactionListing = (ITransactionListing)ServerApplication.NewComponent("Welririx.Inventory.TransactionListing", this.UserInfo);

				if (transactionListing != null)
				{
					transactionListing.TransactionNumber = this.TransactionNumber;
					result = transactionListing.LoadByKey();

					// The listing is updated only when a row exists for this transaction number.
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						transactionListing.UnitCost = decUnitCost;
						result += transactionListing.Update();
					}
				}
			}
			// Runs whatever the earlier steps returned, and its result is added to theirs.
			result += this.UpdatePartLotInfoForInvoiceDistribution(this.TransactionNumber, decUnitCost);
			return result;
		}

		/// <summary>
		/// This method updates the Unit Cost of the item and the total cost of the item in the Stock Information port by calling the GetRemainingStockInvoiceQuantity method and UpdateStockInfoFromInvoice method respectively.
		/// </summary>
		/// <returns></returns>
		public Result ProcessOtherInfoFromInvoice()
		{
			Result result = Result.Success;
			double remainingQty = 0;
			// Remaining quantity is looked up for this stock record and transaction, then passed
			// on with the current unit cost and transaction date.
			result = this.GetRemainingStockInvoiceQuantity(this.StockInformation.StockInformationKey, this.TransactionNumber, out remainingQty);
			if (result.IsSuccess)
			{
				result += this.UpdateStockInfoFromInvoice(this.StockInformation.StockInformationKey, remainingQty, this.UnitCost, this.TransactionDateTime);
			}
			return result;
		}

		/// <summary>
		/// This method is used to convert untracked parts to tracked parts
		/// </summary>	
		/// <param name="iStockInfoKey">StockInformationKey</param>
		/// <param name="arr">arr</param>	
		/// <returns></returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Everything)]
		public Result ConvertToTrackedParts(int iStockInfoKey, object[,] arr)
		{
			Result res = Result.Success;

			string sTransactionName = "ConvertToTrack";
			res = BeginTransaction(sTransactionName);
			if(res.IsSuccess)
			{
				IStockInformation stkinfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", this.UserInfo);
				if(stkinfo != null)
				{
					stkinfo.StockInformationKey = iStockInfoKey;
					res = stkinfo.LoadByKey();

					if (res.IsSuccess && !res.IsNoDataFound)
					{
						bool isTrackedItem = false;

						// A part counts as tracked if it is serialized or tracked by lot number.
						isTrackedItem = stkinfo.Part.IsSerialized;
						
						if (!isTrackedItem)
						{
							isTrackedItem = stkinfo.Part.IsTrackedByLotNumber;
						}

						// If the part is not tracked, nothing is converted and the transaction
						// still commits with the load's success result.
						if (isTrackedItem)
						{
							this.TrackedParts = arr;
							double dUntrackedPartsQty = GetTotalUntrackedParts(iStockInfoKey);
							double dTrackedPartsQty = GetTotalTrackedPartQty(stkinfo.Part.PartKey);

							// Conversion is refused when the requested tracked quantity is more
							// than the untracked quantity; for example, 10 untracked against 12
							// requested fails with 1254898.
							if (dUntrackedPartsQty >= dTrackedPartsQty)
							{
								res = this.ConvertParts(iStockInfoKey, arr);
							}
							else
							{
								res = new Result(1254898L, ResultSeverity.Error, "Parts to be converted exceeds the available untracked parts.");
							}
						}
					}
				}
			}
			if(res.IsSuccess)
			{
				res = CommitTransaction(sTransactionName);
			}
			else
			{
				// The rollback result is appended, so the caller sees both the original error and
				// any rollback problem.
				res = res + RollBackTransaction(sTransactionName);
			}
			return res;
		}

		/// <summary>
		/// This method is used to convert untracked parts to tracked parts
		/// </summary>	
		/// <param name="iTransactionNumber">Transaction Number</param>
		/// <param name="iStockInfoKey">StockInformationKey</param>
		/// <param name="arr">Object holding the tracked parts</param>	
		/// <returns></returns>
		public Result ConvertPartsForDirectShipment(int iTransactionNumber, int iStockInfoKey, object[,] arr)
		{
			Result res = Result.Success;

			string sTransactionName = "ConvertPartsForDirectShipment";
			res = this.BeginTransaction(sTransactionName);

			if(res.IsSuccess)
			{
				IStockInformation stkinfo = (IStockInformation)ServerApplication.NewComponent("Welririx.Inventory.StockInformation", this.UserInfo);

				if(stkinfo != null)
				{
					stkinfo.StockInformationKey = iStockInfoKey;
					res = stkinfo.LoadByKey();

					if (res.IsSuccess && !res.IsNoDataFound)
					{
						bool isTrackedItem = false;

						isTrackedItem = stkinfo.Part.IsSerialized;

						if (!isTrackedItem)
						{
							isTrackedItem = stkinfo.Part.IsTrackedByLotNumber;
						}

						if (isTrackedItem)
						{
							this.TrackedParts = arr;

							// Untracked quantity comes from the direct shipment's own transaction
							// lines, not from the whole stock location.
							double dUntrackedPartsQty = GetUntrackedPartsForDirectShipment(iTransactionNumber);
							double dTrackedPartsQty = GetTotalTrackedPartQty(stkinfo.Part.PartKey);

							if (dUntrackedPartsQty >= dTrackedPartsQty)
							{
								// Uses the return-transaction conversion routine with the literal
								// "DIR" and the shipment's transaction number.
								res = this.ConvertPartsForReturnTran("DIR", iTransactionNumber, iStockInfoKey, arr);
							}
							else
							{
								res = new Result(1254898L, ResultSeverity.Error, "Parts to be converted exceeds the available untracked parts.");
							}
						}
					}
				}
			}
			if(res.IsSuccess)
			{
				res = this.CommitTransaction(sTransactionName);
			}
			else
			{
				res = res + this.RollBackTransaction(sTransactionName);
			}
			return res;
		}
		/// <summary>
		/// This method gets total untracked parts for an item
		/// </summary>	
		/// <param name="iStockInfoKey">StockInformationKey</param>
		/// <returns></returns>
		public double GetTotalUntrackedParts(int iStockInfoKey)
		{
			Result res = Result.Success;
			DataSet ds;

			string sSQL = "";
			double dQty = 0;

			// Sums stock-lot quantities at one stock record whose lot row has neither a serial nor
			// a lot number; the integer key is concatenated directly into the SQL.
			sSQL = "SELECT SUM(STKLOT.QTY) QTY";
			sSQL = sSQL + " FROM INVENTORY.PRTLTSK STKLOT, INVENTORY.PRTLOT LOT";
			sSQL = sSQL + " WHERE STKLOT.STKLOTKEY = LOT.STKLOTKEY";
			sSQL = sSQL + " AND STKLOT.STKKEY = " + iStockInfoKey;
			sSQL = sSQL + " AND LOT.SERNO IS NULL AND LOT.LOTNO IS NULL";
			
			res = DataServices.ExecSQL(this.GetProvider(), sSQL, null, out ds);
			if(res.IsSuccess && !res.IsNoDataFound)
			{
				// Only the first row is read, and the method returns 0 when the query fails or
				// finds no data.
				dQty = Welririx.Core.Converter.CastToDouble(ds.Tables[0].Rows[0]["QTY"]);
			}
			return dQty;
		}

		/// <summary>
		/// This method gets total untracked parts for a direct shipment
		/// </summary>	
		/// <param name="iTranNo">Transaction Number</param>
		/// <returns></returns>
		public double GetUntrackedPartsForDirectShipment(int iTranNo)
		{
			Result res = Result.Success;
			DataSet ds;

			string sSQL = "";
			double dQty = 0;

			// No SUM is used, so if several untracked lot rows match the transaction, only the
			// first returned row's quantity is counted, with no ordering applied.
			sSQL = "SELECT LOTTRN.QTY QTY";
			sSQL = sSQL + " FROM INVENTORY.PRTLTTN LOTTRN, INVENTORY.PRTLOT LOT";
			sSQL = sSQL + " WHERE LOTTRN.STKLOTKEY = LOT.STKLOTKEY";
			sSQL = sSQL + " AND LOTTRN.TRNNO = " + iTranNo;
			sSQL = sSQL + " AND LOT.SERNO IS NULL AND LOT.LOTNO IS NULL";
			
			res = DataServices.ExecSQL(this.GetProvider(), sSQL, null, out ds);
			if(res.IsSuccess && !res.IsNoDataFound)
			{
				dQty = Welririx.Core.Converter.CastToDouble(ds.Tables[0].Rows[0]["QTY"]);
			}
			return dQty;
		}
	}
}
