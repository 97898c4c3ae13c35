/*
 * Posts three kinds of stock movement for the shared inventory transaction component: a direct
 * shipment tied to a receipt, a return against an earlier issue, and a return against an earlier
 * reservation. For a receiving transaction, the direct shipment is booked through
 * GetTransactionKeys. For other transaction types, one PartLotInfo record is created per tracked
 * row (or one for the whole quantity when untracked), and each is linked to the receipt with
 * MakeLotTransactionEntry before the requisition line is updated. Both return methods post the
 * inward stock movement first, then adjust the quantity recorded on the source issue or
 * reservation. Each method carries one Result through its steps and hands back its keys and
 * quantities through out parameters.
 */
using System;
using System.Data.SqlClient;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
	#region TransactionCore

	/// <summary>
	/// Handles common functions between all inventory transactions
	/// </summary>
	public abstract partial class TransactionCore : Component, ITransactionCore
	{
		#region IDirectShipments Members

		/// <summary>
		/// Updates the direct shipment transaction (Receiving transaction with direct shipment flag set to true).
		/// </summary>
		/// <param name="ReceiptTransactionNumber">The receipt transaction number.</param>
		/// <param name="TransNo">The trans no.</param>
		/// <param name="QtyPerUOP">The qty per UOP.</param>
		/// <returns></returns>
		public Result UpdateDirectShipmentTransaction(int ReceiptTransactionNumber, out int TransNo, double QtyPerUOP)
		{
			Result result = Result.Success;
			// Quantity and cost start as the transaction's own values and are only rescaled to
			// per-unit figures on the REC path.
			decimal unitCost = 0;
			double tQuantity = 0;

			tQuantity = this.Quantity;
			unitCost = this.UnitCost;

			int transactionNumber = 0;

			// "DIR" is the type stamped on every lot entry in the non-REC branch; on the REC path
			// GetTransactionKeys overwrites it through its out parameter.
			string tranType = "DIR";
			double tranQty = 0;
			// All three stock keys start at 1 and are passed unchanged to GetTransactionKeys and
			// MakeLotTransactionEntry.
			int stkInfoKey = 1;
			int destStkInfoKey = 1;
			int destStkAreaKey = 1;
			bool isSerialized = this.Part.IsSerialized;
			bool isLotTracked = this.Part.IsTrackedByLotNumber;

			if (this.TransType == "REC")
			{
				// Converts from units of purchase to stocking units, e.g. 5 cases at 120 each with
				// 12 per case become 60 units at 10 each; with QtyPerUOP of 0 the quantity becomes
				// 0 and the cost is left undivided.
				tQuantity = this.Quantity * QtyPerUOP;

				if (QtyPerUOP != 0)
				{
					unitCost = this.UnitCost / (decimal)QtyPerUOP;
				}

				result = this.GetTransactionKeys(stkInfoKey, destStkInfoKey, destStkAreaKey, unitCost, tQuantity, true, false, out transactionNumber, out tranType, out tranQty);
			}
			else
			{
				// The branches split on the part's tracking: untracked, serial only, lot only, and
				// finally serial plus lot, which is the only case left to reach the last branch.
				if (isSerialized == false && isLotTracked == false)
				{
					// An untracked part gets a single lot record covering the whole quantity,
					// entered as both received and used.
					IPartLotInfo partLotInfo = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);

					if (partLotInfo != null)
					{
						partLotInfo.Part.PartKey = this.Part.PartKey;
						partLotInfo.QuantityReceived = tQuantity;
						partLotInfo.UnitCost = unitCost;
						partLotInfo.QuantityUsed = tQuantity;
						partLotInfo.ReceivedDateTime = DateTime.Now;
						result = partLotInfo.Add();
					}

					if (result.IsSuccess)
					{
						result = this.MakeLotTransactionEntry(ReceiptTransactionNumber, tranType, tQuantity, partLotInfo.StockLotKey, stkInfoKey);
					}
				}
				else if (isSerialized == true && isLotTracked == false)
				{
					//Check all transactions before adding.  Do not want to have to create a lot one minute, then reverse it to add transactions that will not balance.
					double totalRecQtyNeeded = this.GetTotalTrackedPartQty(this.Part.PartKey);
					// No lot is created unless the quantity is positive and matches the
					// tracked-row total within tolerance, e.g. quantity 3 with three serial rows
					// passes, while quantity 3 with two rows fails with 1254996 before anything is
					// written.
					if (tQuantity.CompareAbsTolerance(0.0) == 1 && tQuantity.CompareAbsTolerance(totalRecQtyNeeded) == 0)
					{
						result = this.CheckAllSerialNumbers(this.Part.PartKey);

						if (result.IsSuccess)
						{
							// Each serial row stands for exactly one unit.
							double quantity = 1;
							// For serial-only parts, each TrackedParts row holds the serial number
							// in column 0 and the expiry date in column 1.
							for (int i = 0; i < this.TrackedParts.GetLength(0); i++)
							{
								string serialNumber = Converter.CastToString(this.TrackedParts[i, 0]);
								DateTime expireDate = NullDefault.DateTimeDefault;

								// An unparsable expiry stops the loop with error 1254991; lot
								// records already added for earlier rows remain.
								try
								{
									expireDate = Convert.ToDateTime(this.TrackedParts[i, 1]);
								}
								catch
								{
									result = new Result(1254991, ResultSeverity.Error, serialNumber + " has invalid expiration date format.");
									break;
								}

								// Rows with a blank serial number are skipped, and once any step
								// fails every later row is skipped too.
								if (result.IsSuccess && serialNumber != "")
								{
									IPartLotInfo partLotInfo = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
									if (partLotInfo != null)
									{
										partLotInfo.Part.PartKey = this.Part.PartKey;
										partLotInfo.QuantityReceived = quantity;
										partLotInfo.UnitCost = unitCost;
										partLotInfo.QuantityUsed = quantity;
										partLotInfo.ReceivedDateTime = DateTime.Now;
										partLotInfo.SerialNumber = serialNumber;
										if (expireDate != NullDefault.DateTimeDefault)
										{
											// Round-tripping through the short date string keeps
											// only the date part of the expiry.
											partLotInfo.ExpireDate = Convert.ToDateTime(expireDate.ToShortDateString());
										}
										result = partLotInfo.Add();
									}

									if (result.IsSuccess)
									{
										result = this.MakeLotTransactionEntry(ReceiptTransactionNumber, tranType, quantity, partLotInfo.StockLotKey, stkInfoKey);
									}
								}
							}
						}
					}
					else
					{
						result = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
					}
				}
				else if (isSerialized == false && isLotTracked != false)
				{
					//Check all transactions before adding.  Do not want to have to create a lot one minute, then reverse it to add transactions that will not balance.
					double totalRecQtyNeeded = this.GetTotalTrackedPartQty(this.Part.PartKey);
					if (tQuantity.CompareAbsTolerance(0.0) == 1 && tQuantity.CompareAbsTolerance(totalRecQtyNeeded) == 0)
					{
						result = this.CheckAllLotTrackedParts(this.Part.PartKey);
						if (result.IsSuccess)
						{
							// For lot-only parts, each row holds the lot number, its quantity and
							// the expiry date, in that column order.
							for (int i = 0; i < this.TrackedParts.GetLength(0); i++)
							{
								string LotNumber = Converter.CastToString(this.TrackedParts[i, 0]);
								double quantity = Converter.CastToDouble(this.TrackedParts[i, 1]);
								DateTime expireDate = NullDefault.DateTimeDefault;
								try
								{
									expireDate = Convert.ToDateTime(this.TrackedParts[i, 2]);
								}
								catch
								{
									result = new Result(1254991, ResultSeverity.Error, LotNumber + " has invalid expiration date format.");
									break;
								}

								// A lot row is skipped if its number is blank or its quantity is
								// not positive.
								if (result.IsSuccess && LotNumber != "" && quantity.CompareAbsTolerance(0.0) == 1)
								{
									IPartLotInfo partLotInfo = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
									if (partLotInfo != null)
									{
										partLotInfo.Part.PartKey = this.Part.PartKey;
										partLotInfo.QuantityReceived = quantity;
										partLotInfo.UnitCost = unitCost;
										partLotInfo.QuantityUsed = quantity;
										partLotInfo.ReceivedDateTime = DateTime.Now;
										partLotInfo.LotNumber = LotNumber;
										if (expireDate != NullDefault.DateTimeDefault)
										{
											partLotInfo.ExpireDate = Convert.ToDateTime(expireDate.ToShortDateString());
										}
										result = partLotInfo.Add();
									}

									if (result.IsSuccess)
									{
										result = this.MakeLotTransactionEntry(ReceiptTransactionNumber, tranType, quantity, partLotInfo.StockLotKey, stkInfoKey);
									}
								}
							}
						}
					}
					else
					{
						result = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
					}
				}
				else if (isSerialized != false)
				{
					if (isLotTracked != false)
					{
						//Check all transactions before adding.  Do not want to have to create a lot one minute, then reverse it to add transactions that will not balance.
						double totalRecQtyNeeded = this.GetTotalTrackedPartQty(this.Part.PartKey);
						if (tQuantity.CompareAbsTolerance(0.0) == 1 && tQuantity.CompareAbsTolerance(totalRecQtyNeeded) == 0)
						{
							result = this.CheckAllSerialNumbers(this.Part.PartKey);

							if (result.IsSuccess)
							{
								double quantity = 1;
								// For serial-plus-lot parts, each row holds the serial number, the
								// lot number and the expiry, and it counts as one unit.
								for (int i = 0; i < this.TrackedParts.GetLength(0); i++)
								{
									string serialNumber = Converter.CastToString(this.TrackedParts[i, 0]);
									string lotNumber = Converter.CastToString(this.TrackedParts[i, 1]);
									DateTime expireDate = NullDefault.DateTimeDefault;

									try
									{
										expireDate = Convert.ToDateTime(this.TrackedParts[i, 2]);
									}
									catch
									{
										result = new Result(1254991, ResultSeverity.Error, serialNumber + " has invalid expiration date format.");
										break;
									}

									// A row needs both a serial and a lot number before a record
									// is created.
									if (result.IsSuccess && lotNumber != "" && serialNumber != "")
									{
										IPartLotInfo partLotInfo = (IPartLotInfo)ServerApplication.NewComponent("Welririx.Inventory.PartLotInfo", null, this.UserInfo);
										if (partLotInfo != null)
										{
											partLotInfo.Part.PartKey = this.Part.PartKey;
											partLotInfo.QuantityReceived = quantity;
											partLotInfo.UnitCost = unitCost;
											partLotInfo.QuantityUsed = quantity;
											partLotInfo.ReceivedDateTime = DateTime.Now;
											partLotInfo.SerialNumber = serialNumber;
											partLotInfo.LotNumber = lotNumber;
											if (expireDate != NullDefault.DateTimeDefault)
											{
												partLotInfo.ExpireDate = Convert.ToDateTime(expireDate.ToShortDateString());
											}
											result = partLotInfo.Add();
										}

										if (result.IsSuccess)
										{
											result = this.MakeLotTransactionEntry(ReceiptTransactionNumber, tranType, quantity, partLotInfo.StockLotKey, stkInfoKey);
										}
									}
								}
							}
						}
						else
						{
							result = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
						}
					}
				}

				// Only the non-REC path touches the requisition, and only if every lot step
				// succeeded; += merges its outcome into the running result.
				if (result.IsSuccess)
				{
					//Completes the requisition line item we just received for. 
					result += this.UpdateRequisition(tQuantity);
				}

				// The non-REC path creates no transaction of its own, so it reports the receipt
				// number it was given.
				transactionNumber = ReceiptTransactionNumber;
			}

			if (result.IsSuccess)
			{
				int purchaseOrderDeliveryKey = 0;

				// Only a receiving transaction has a purchase order delivery; for other types the
				// key stays 0 and the delivery step is skipped.
				if (this.TransType == "REC")
				{
					purchaseOrderDeliveryKey = ((IReceiptTransaction)this).PurchaseOrderDelivery.PurchaseOrderDeliveryKey;
				}

				// Delivery keys of 1 or less are treated as no delivery line.
				if (purchaseOrderDeliveryKey > 1)
				{
					Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery deliveryLineItem = (Welririx.Inventory.MaterialsManagement.IPurchaseOrderDelivery)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", this.UserInfo);
					deliveryLineItem.PurchaseOrderDeliveryKey = purchaseOrderDeliveryKey;
					result = deliveryLineItem.LoadByKey();
					// When the key loads no row, the delivery is neither updated nor reported as
					// an error.
					if (result.IsSuccess && result.IsNoDataFound == false)
					{
						result = deliveryLineItem.ReceiptTransaction(QtyPerUOP, tQuantity);
						if (result.IsSuccess)
						{
							result = deliveryLineItem.Update();
						}
					}
				}
			}

			// TransNo is assigned on every path, including failures.
			TransNo = transactionNumber;
			return result;
		}

		/// <summary>
		/// Charges the given quantity to the requisition line reached through the issue-transaction
		/// view of this object; lines with a key of 1 or less are left alone.
		/// </summary>
		private Result UpdateRequisition(double qtyIssued)
		{
			Result result = Result.Success;
			int reqLineItemKey = ((IssueTransaction)this).RequisitionLineItem.LineItemSingleKey;

			if (reqLineItemKey > 1)
			{
				Welririx.Inventory.MaterialsManagement.ILineItemSingle reqLineItem = ServerApplication.NewComponent<Welririx.Inventory.MaterialsManagement.ILineItemSingle>(UserInfo);
				reqLineItem.LineItemSingleKey = ((IssueTransaction)this).RequisitionLineItem.LineItemSingleKey;
				result = reqLineItem.LoadByKey();
				if (result.IsSuccess && result.IsNoDataFound == false)
				{
					// With a line quantity of 10 and 7 already issued, the balance is 3: issuing 4
					// fails with 67898, carrying "3" as its text, while issuing 3 raises the
					// issued total to 10.
					double balance = reqLineItem.Quantity - reqLineItem.QuantityIssued;
					if (qtyIssued.CompareAbsTolerance(balance) == 1)
					{
						result = new Result(67898, ResultSeverity.Error, balance.ToString());
					}
					else
					{
						reqLineItem.QuantityIssued += qtyIssued;
						// The line is marked complete only after it has been successfully marked
						// issued.
						result += reqLineItem.LineItemIssued();
						if (result.IsSuccess)
						{
							result += reqLineItem.LineItemComplete();
						}
					}
				}
			}
			return result;
		}
		#endregion

		#region IReturnFromIssue Members

		/// <summary>
		/// Updates the return from issue transaction.
		/// </summary>
		/// <param name="TransNo">The trans no.</param>
		/// <param name="StkKey">The STK key.</param>
		/// <param name="OriginalQty">The original qty.</param>
		/// <returns></returns>
		public Result UpdateReturnFromIssueTransaction(out int TransNo, out int StkKey, out double OriginalQty)
		{
			Result result = Result.Success;

			int transactionNo = 0;
			int stkKey = 0;
			int issueTransactionNumber = ((IReturnFromIssueTransaction)this).FromTransactionNumber.TransactionNumber;
			double issueQty = 0;
			double actualIssueQty = 0;

			string transType = this.TransType;

			// The inward stock posting comes first, so it has already happened by the time the
			// issue record is checked below.
			result = this.UpdateInwardTransaction(transType, out transactionNo, out stkKey);

			if (result.IsSuccess)
			{
				IIssueTransaction issueTransaction;

				result = this.LoadStockIssue(issueTransactionNumber, out issueTransaction);

				if (result.IsSuccess)
				{
					issueQty = issueTransaction.ActualIssueQuantity;

					// With 8 issued and 3 returned, 5 is written back to the issue; returning 10
					// gives warning 68000 and leaves the issue record unchanged.
					actualIssueQty = issueQty - this.Quantity;

					if (actualIssueQty < 0)
					{
						result = new Result(68000, ResultSeverity.Warning, "Qty entered is greater than the actual issue quantity");
					}
					else
					{
						issueTransaction.ActualIssueQuantity = issueQty - this.Quantity;
						result = issueTransaction.Update();
					}
				}
			}
			// OriginalQty is the issued quantity before this return, or 0 if the inward posting or
			// the issue load did not succeed.
			OriginalQty = issueQty;
			TransNo = transactionNo;
			StkKey = stkKey;

			return result;
		}
		#endregion

		#region IReturnFromReserve Members

		/// <summary>
		/// Updates the return from reserve transaction.
		/// </summary>
		/// <param name="TransNo">The trans no.</param>
		/// <param name="StkKey">The STK key.</param>
		/// <param name="OriginalQty">The original qty.</param>
		/// <returns></returns>
		public Result UpdateReturnFromReserveTransaction(out int TransNo, out int StkKey, out double OriginalQty)
		{
			Result result = Result.Success;
			int transNo = 0;
			string tranType = null;
			double tranQty = 0;
			int stkInfoKey = 1;
			int destStkInfoKey = 1;
			int destStkAreaKey = 1;
			double reserveQty = 0;

			double reqQty = 0;
			double alreadyIssued = 0;
			double balance = 0;
			double remainingQty = 0;

			decimal unitCost = 0;

			int partReserveTransactionNumber = ((IReturnFromReserveTransaction)this).FromTransactionNumber.TransactionNumber;

			// The part is loaded with its deleted flag cleared, and the following stock lookup
			// replaces the load's Result.
			this.Part.IsDeleted = 0;
			result = this.Part.LoadByID();

			// Finds the stock information record for this area, location and part; its key is
			// stored on StockInformation only when found.
			result = this.GetStockInformationKey(this.StockArea.StockAreaKey, this.StockInformation.StockLocation.StockLocationKey, this.Part.PartKey, out stkInfoKey);

			if (result.IsSuccess)
			{
				this.StockInformation.StockInformationKey = stkInfoKey;
			}

			// The quantity being returned from reserve is the transaction's own quantity.
			reserveQty = Quantity;

			if (result.IsSuccess)
			{
				// The unit cost passed here is always 0.
				result = GetTransactionKeys(stkInfoKey, destStkInfoKey, destStkAreaKey, unitCost, reserveQty, false, false, out transNo, out tranType, out tranQty);

				if (result.IsSuccess)
				{
					IStockInformation stkInformation;
					result = LoadStockInformation(stkInfoKey, out stkInformation);
					if (result.IsSuccess)
					{
						double tmpReserved = stkInformation.QuantityReserved;
						// Reserved stock drops by the returned amount, e.g. 10 reserved minus 4
						// returned leaves 6; this write runs before the reservation balance check
						// below.
						double newQty = tmpReserved - reserveQty;
						stkInformation.QuantityReserved = newQty;

						if (result.IsSuccess)
						{
							result = stkInformation.Update();
						}
					}
				}

				if (result.IsSuccess)
				{
					IPartReserveTransaction partReserveTransaction;
					result = LoadPartReserve(partReserveTransactionNumber, out partReserveTransaction);
					if (result.IsSuccess)
					{
						reqQty = partReserveTransaction.Quantity;
						alreadyIssued = partReserveTransaction.QuantityReturned;
						// The open balance is the reservation's quantity minus what has already
						// been returned on it.
						balance = reqQty - alreadyIssued;

						remainingQty = balance - reserveQty;

						// With a reservation of 10 and 2 already returned, returning 5 leaves 3
						// and records 7 returned; returning 9 would leave -1 and give warning
						// 68001 without updating the reservation.
						if (remainingQty.CompareAbsTolerance(0) == -1)
						{
							result = new Result(68001, ResultSeverity.Warning, "Qty entered is greater than the actual reserved quantity");
						}
						else
						{
							partReserveTransaction.QuantityReturned = alreadyIssued + reserveQty;
							result = partReserveTransaction.Update();
						}
					}
				}
			}

			// An automatic requisition for this area and part is generated only when everything
			// succeeded and the Materials Management server license is held; its Result replaces
			// the running one.
			if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("Materials Management"))
			{
				IStockLotInfo stockLotInfo = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", UserInfo);
				result = stockLotInfo.GenerateAutoRequisition(this.StockArea.StockAreaKey, this.Part.PartKey);
			}

			// OriginalQty reports the reservation's balance left after this return, or 0 if the
			// reservation was not reached.
			OriginalQty = remainingQty;
			TransNo = transNo;
			StkKey = stkInfoKey;

			return result;
		}
		#endregion
	}

	#endregion
}
