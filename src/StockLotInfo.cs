/*
 * Checks a stock area's stock of one part and raises a requisition when supply has fallen to the
 * reorder level, and wraps adding, updating and deleting stock lot records in named transactions.
 * GenerateAutoRequisition first calls GetStockInfoData, which reads the stock information rows for
 * the area and part, sums their reserved quantities and their lot quantities, and sums quantities
 * on matching requisition line items. It then loads the stock area, works out a need date, applies
 * any seasonal extras and builds a one-line requisition. Add, Update and Delete commit on success
 * and roll back on failure, appending the rollback's result.
 */
using System;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.Inventory
{
    /// <summary>
    /// Collection contract whose StockInformation key narrows Load to the lots of one stock
    /// information row; GetStockInfoData sets it before each load.
    /// </summary>
    public interface IStockLotInfoCollection : IStockLotInfoCollectionBase {
        int StockInformation { get; set; }
    }

    /// <summary>
    /// Single lot contract: Quantity is the value GetStockInfoData adds up across lots, and
    /// GenerateAutoRequisition is the client-visible entry point.
    /// </summary>
    public interface IStockLotInfo : IStockLotInfoBase {
        double Quantity { get; set; }
        Result GenerateAutoRequisition(int intSAKey, int intPartKey);
    }

	/// <summary>
	/// CLASS:		StockLotInfo
	/// 
	/// TYPE:		Business Component
	/// 
	/// DESCRIPTION:This component contains data that is redundant, so that lot info can be seen at
	///				the control level without replicating the PRTSTK object
	/// </summary>
	[Serializable]
	public class StockLotInfo : StockLotInfoBase, IStockLotInfo
    {
		///<summary>
		///Constructor
		///</summary>
		public StockLotInfo() : base() {}
		///<summary>
		///Constructor used during binary deserialization
		///</summary>
		public StockLotInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/******		ClassMethods	******/
		#region Add Override
		/// <summary>
		/// Adds the stock lot within a transaction
		/// </summary>
		public override Result  Add()
		{
			Result oResult = Result.Success;
			string sOperationName = "AddStockLotInfo";
			// The begin result gates the internal add; if beginning fails, the else branch still
			// calls rollback and appends its result to the failure.
			oResult = this.BeginTransaction(sOperationName);
			if (oResult.IsSuccess)
				//add the stock lot as new per user
				oResult = this.AddInternal();
			// Rollback results are added with += so the caller still sees the original failure
			// alongside any rollback outcome.
			if (oResult.IsSuccess)
				oResult = this.CommitTransaction(sOperationName);
			else
				oResult += this.RollBackTransaction(sOperationName);
			return oResult;
		}//End of method	Add
		#endregion Add Override

		#region Update Override
		/// <summary>
		/// Updates the stock lot within a transaction
		/// </summary>
		public override Result  Update()
		{
			Result oResult = Result.Success;
			string sOperationName = "UpdateStockLotInfo";
			// Same begin, internal call, then commit-or-rollback sequence as Add, with one
			// operation name shared by all three transaction calls.
			oResult = this.BeginTransaction(sOperationName);
			if (oResult.IsSuccess)
				//update the stock lot as new per user
				oResult = this.UpdateInternal();
			if (oResult.IsSuccess)
				oResult = this.CommitTransaction(sOperationName);
			else
				oResult += this.RollBackTransaction(sOperationName);
			return oResult;
		}//End of method	Update
		#endregion Update Override

		#region GenerateAutoRequisition
		/// <summary>
		/// Auto Requisition routine
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public Result GenerateAutoRequisition(int intSAKey, int intPartKey)
		{
			Result oResult = Result.Success;
			// These starting values are all overwritten through the out parameters of
			// GetStockInfoData, which resets them itself before loading.
			double dAllLocQty = 0, dReservedQty = 0, dOrderedQty = 0, dReorderQty = 0, dReorderLevel = 0, dSeasonalExtraQty = 0, dSeasonalExtraLevel = 0;
			DateTime dtFromDate, dtToDate;
			short shBidPeriod = 0, shPOLeadTime = 0;
			bool bAutoRequisition = false;
			// Keeps the null default unless the administrator check passes, where it becomes the
			// need date.
			DateTime dtOn = NullDefault.DateTimeDefault;
			IStockArea oStockArea;

			//get stock information so that a conditional Requisition can be generated
			oResult = this.GetStockInfoData(intSAKey, intPartKey, out dAllLocQty, out dReservedQty, out dOrderedQty,
				out dReorderQty, out dReorderLevel, out dtFromDate, out dtToDate, out dSeasonalExtraQty,
				out dSeasonalExtraLevel, out shBidPeriod, out shPOLeadTime, out bAutoRequisition);
			if (oResult.IsSuccess)
			{
				// When the stock row does not allow auto requisitioning or has no positive reorder
				// quantity, nothing is generated and the load result is returned as is; with no
				// matching row both stay at their reset defaults, so the same happens.
				if (bAutoRequisition && dReorderQty > 0)
				{
                    //get stock area
                    oResult = this.LoadStockArea(intSAKey, out oStockArea);
					// An administrator ID that is empty or a single space counts as missing and
					// replaces the result with a Severe error, since that administrator becomes
					// the requester below.
					if (oStockArea.StockAreaAdministrator.EmployeeID != "" &&
						oStockArea.StockAreaAdministrator.EmployeeID != " ")
					{
						int iDaysToAdd;
						//calculate need date to check for specific cases
						iDaysToAdd = shBidPeriod + shPOLeadTime;
						dtOn = ServerApplication.GetDateNow().AddDays(iDaysToAdd);
						//override reorder level with seasonal extra information if seasonal from and to dates are valid
						//work out on when the requisition will be required by
						if (dtFromDate <= dtOn && dtOn <= dtToDate)
						{
							dReorderQty = dReorderQty + dSeasonalExtraQty;
							dReorderLevel = dReorderLevel + dSeasonalExtraLevel;
						}
						// Supply is lot quantity on hand plus quantity on line items minus
						// reserved. Example: 40 on hand, 10 ordered and 15 reserved give 35; a
						// reorder level of 30 raises nothing, but a seasonal extra level of 10
						// lifts it to 40, and a requisition for the reorder quantity plus the
						// seasonal extra quantity is built.
						if ((dAllLocQty + dOrderedQty - dReservedQty) <= dReorderLevel)
						{
							MaterialsManagement.IRequisition oRequisition;
                            MaterialsManagement.ILineItemSingle oRequisitionItem;
                            IPartCatalog oPartCatalog;
							//do a purchase requisition if supply stock area is null
                            //otherwise do a stock transfer requisition
							oRequisition = (MaterialsManagement.IRequisition)
                                ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.Requisition",
                                this.UserInfo);
							oRequisitionItem = (MaterialsManagement.ILineItemSingle)
                                ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle",
                                this.UserInfo);
							// An empty supplying stock area code makes the line a purchase;
							// otherwise it is a stock transfer from the supplying area's key.
							if (oStockArea.SupplyingStockArea.StockArea == "")
								oRequisitionItem.RequestType = MaterialsManagement.RequisitionRequestType.Purchase;
                            else
							{
								oRequisitionItem.RequestType = MaterialsManagement.RequisitionRequestType.StockTransfer;
                                oRequisitionItem.SupplierStockArea = 
                                    oStockArea.SupplyingStockArea.StockAreaKey;
							}
							//processing requisition line item
                            oRequisitionItem.ItemType = MaterialsManagement.RequisitionItemType.Part;
                            oRequisitionItem.Part = intPartKey;
							oRequisitionItem.NeedDate = dtOn;
							oRequisitionItem.Quantity = dReorderQty;
                            oPartCatalog = (IPartCatalog)ServerApplication.NewComponent(
                                "Welririx.Inventory.PartCatalog", this.UserInfo);
                            oPartCatalog.PartKey = intPartKey;
                            // The catalog load result is accumulated rather than checked at once,
                            // so the description and stock unit below come from whatever the
                            // catalog holds after the load.
                            oResult += oPartCatalog.LoadByKey();
                            // The catalog description is used when the part has one, else the part number.
                            if (oPartCatalog.Description != "")
                                oRequisitionItem.Description = oPartCatalog.Description;
                            else
                                oRequisitionItem.Description = oPartCatalog.PartNumber;
							// The requisition carries only this line, so it is numbered 1 and
							// takes its unit of stock from the part's stock unit of measure.
							oRequisitionItem.LineItem = 1;
                            oRequisitionItem.UnitOfStock.Code = oPartCatalog.StockUnitOfMeasure.Code;
							//processing requisition object
							oRequisition.Requester.EmployeeID = oStockArea.StockAreaAdministrator.EmployeeID;
                            oRequisition.ProcessCollectionsRecursively = true;
							oRequisition.NeedDate = dtOn;
							// Header and line both take the stock area's delivery contact, and the
							// header records this area as the requesting one.
							oRequisition.DeliveryContact.ContactKey = 
                                oStockArea.DeliveryContact.ContactKey;
                            oRequisition.RequestingStockArea = intSAKey;
							oRequisitionItem.DeliveryContact.ContactKey = 
                                oStockArea.DeliveryContact.ContactKey;
							// AddRequisition runs only when every result accumulated since the
							// stock area load, including the catalog load and this line add, is
							// successful.
							oResult += oRequisition.LineItems.Add(oRequisitionItem);
							if(oResult.IsSuccess)
								oResult += oRequisition.AddRequisition();
						}
					}
					else
						oResult = new Result(OperationsMessages.Key_1078999, ResultSeverity.Severe,
							"Auto Requisition cannot be used for this Stock Area because there is" + 
                            " no Stock Area Administrator specified");
				}
			}
			return oResult;
		}//end of GenerateAutoRequisition
		#endregion GenerateAutoRequisition

		#region LoadStockArea
		private Result LoadStockArea(int intSAKey, out IStockArea oStockArea)
		{
			Result oResult = Result.Success;
			// The component is created for the current user and loaded by key; it is handed back
			// through the out parameter whatever the load returns.
			oStockArea = (IStockArea)ServerApplication.NewComponent("Welririx.Inventory.StockArea", UserInfo);
			oStockArea.StockAreaKey = intSAKey;
			oResult = oStockArea.LoadByKey();

			return oResult;
		}//end of LoadStockArea
		#endregion LoadStockArea

		#region GetStockInfoData
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public Result GetStockInfoData(int intSAKey, int intPartKey, out double dAllLocQty,
			out double dReservedQty, out double dOrderedQty, out double dReorderQty, out double dReorderLevel,
			out DateTime dtSeasonalFrom, out DateTime dtSeasonalTo, out double dSeasonalExtraQty,
			out double dSeasonalExtraLevel, out short shNormalBidPeriod, out short shNormalPOLead,
			out bool bAutoRequisition)
		{
			Result oResult = Result.Success;
			int iKey = 0;
			// Every out value is reset first so callers get zeros, false and null-default dates
			// when the load fails or finds no row.
			dReorderQty = 0;
			dReorderLevel = 0;
			dAllLocQty = 0;
			dReservedQty = 0;
			dOrderedQty = 0;
			dtSeasonalTo = NullDefault.DateTimeDefault;
			dtSeasonalFrom = NullDefault.DateTimeDefault;
			dSeasonalExtraQty = 0;
			dSeasonalExtraLevel = 0;
			shNormalBidPeriod = 0;
			shNormalPOLead = 0;
			bAutoRequisition = false;
            DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();
            IStockInformationCollection oStockInformationCollection =
                (IStockInformationCollection)ServerApplication.NewComponent(
                    "Welririx.Inventory.StockInformationCollection", this.UserInfo);
            // These three filters select the stock information rows for this stock area and part
            // that are not flagged as deleted.
            oDBOperativeCollection.Add(new IDOperativeByCommonID(
                "Inventory", "StockInformation.StockArea", ComparisonOperator.EqualTo, intSAKey));
            oDBOperativeCollection.Add(new IDOperativeByCommonID(
                "Inventory", "StockInformation.Part", ComparisonOperator.EqualTo, intPartKey));
            oDBOperativeCollection.Add(new IDOperativeByCommonID(
                "Inventory", "StockInformation.IsDeleted", ComparisonOperator.EqualTo, 0));
            oResult = oStockInformationCollection.Load(oDBOperativeCollection);
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
                // Reorder settings, the seasonal window, bid period, lead time and the
                // auto-requisition flag come from the first row only; further rows add only to the
                // reserved and lot totals.
                dReorderLevel = oStockInformationCollection[0].ReorderLevel;
                dReorderQty = oStockInformationCollection[0].ReorderQuantity;
                dtSeasonalFrom = oStockInformationCollection[0].SeasonalDemandFrom;
                dtSeasonalTo = oStockInformationCollection[0].SeasonalDemandTo;
                dSeasonalExtraQty = oStockInformationCollection[0].SeasonalDemandExtraQty;
                dSeasonalExtraLevel = oStockInformationCollection[0].SeasonalDemandExtraLevel;
                shNormalBidPeriod = oStockInformationCollection[0].BidPeriod;
                shNormalPOLead = oStockInformationCollection[0].PurchaseOrderLeadTime;
                bAutoRequisition = oStockInformationCollection[0].AutoRequisitioned;
                foreach (IStockInformation oStockInformation in oStockInformationCollection)
                {
                    // Reserved quantity is summed over every matching row, and each row's key
                    // drives a separate load of that row's stock lots.
                    iKey = oStockInformation.StockInformationKey;
                    dReservedQty = dReservedQty + oStockInformation.QuantityReserved;

                    //get stock lots for PRTLOT
                    IStockLotInfoCollection oStockLotInfoCollection =
                        (IStockLotInfoCollection)ServerApplication.NewComponent(
                        "Welririx.Inventory.StockLotInfoCollection", this.UserInfo);
                    oStockLotInfoCollection.StockInformation = iKey;
                    // Each lot load replaces oResult, so the check after the loop sees the outcome
                    // of the last row's lot load; a row with no lots adds nothing to the on-hand
                    // total.
                    oResult = oStockLotInfoCollection.Load();
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        foreach (IStockLotInfo oStockInfo in oStockLotInfoCollection)
                            dAllLocQty = dAllLocQty + oStockInfo.Quantity;
                    }
                }//end of foreach
				if (oResult.IsSuccess)
				{
                    MaterialsManagement.ILineItemSingleCollection oPartRequisitionCollection =
                        (MaterialsManagement.ILineItemSingleCollection)ServerApplication.NewComponent(
                        "Welririx.Inventory.MaterialsManagement.LineItemSingleCollection",
                        this.UserInfo);
                    DBOperativeCollection oDBOperativeCollection1 = new DBOperativeCollection();
                    // Three InCompareList entries on Status give the accepted status codes C, M
                    // and U; the part and supplying stock area filters below narrow the line items
                    // further.
                    oDBOperativeCollection1.Add(new IDOperativeByCommonID(
                        "Inventory.MaterialsManagement", 
                        "LineItemSingle.Status", 
                        ComparisonOperator.InCompareList, "C"));
                    oDBOperativeCollection1.Add(new IDOperativeByCommonID(
                        "Inventory.MaterialsManagement", 
                        "LineItemSingle.Status", 
                        ComparisonOperator.InCompareList, "M"));
                    oDBOperativeCollection1.Add(new IDOperativeByCommonID(
                        "Inventory.MaterialsManagement", 
                        "LineItemSingle.Status", 
                        ComparisonOperator.InCompareList, "U"));
                    oDBOperativeCollection1.Add(new IDOperativeByCommonID(
                        "Inventory.MaterialsManagement",
                        "LineItemSingle.Part", 
                        ComparisonOperator.EqualTo, intPartKey));
                    // The supplying stock area key is read from this component's own
                    // StockInformation, not from the rows loaded above.
                    oDBOperativeCollection1.Add(new IDOperativeByCommonID(
                        "Inventory.MaterialsManagement", 
                        "LineItemSingle.SupplierStockArea", 
                        ComparisonOperator.EqualTo, 
                        this.StockInformation.StockArea.SupplyingStockArea.StockAreaKey));
                    oResult = oPartRequisitionCollection.Load(oDBOperativeCollection1);

                    if(oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        foreach (MaterialsManagement.ILineItemSingleBase oLineItemSingle 
                            in oPartRequisitionCollection)
                        {
                            // The quantities of all matching line items sum to the ordered
                            // quantity that GenerateAutoRequisition counts as incoming supply.
                            dOrderedQty = dOrderedQty + oLineItemSingle.Quantity;
                        }
                    }//end of foreach
				}//end of if condition
			}//end of if condition
			return oResult;
		}
		#endregion GetStockInfoData
        
		#region Delete Override
		/// <summary>
		/// Deletion of StockLotInfo component
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// One operation name is used for begin, commit and rollback; if beginning fails
			// nothing is deleted and no rollback is attempted.
			oResult = this.BeginTransaction("D_1070_1078");//start transaction
			if (oResult.IsSuccess)
			{
				// An exception from the delete or the commit is caught, rolled back and returned
				// as an Error result carrying the exception, so Delete reports failure through its
				// Result.
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction("D_1070_1078");//commit transactions in this component and DBOperatives.
					else
						oResult = oResult + this.RollBackTransaction("D_1070_1078");//Undo
				}
				catch(Exception e)
				{
					oResult = oResult + this.RollBackTransaction("D_1070_1078");//Undo
					oResult = oResult + new Result(OperationsMessages.Key_2033, ResultSeverity.Error, e);
				}
			}//end of if condition
			return oResult;
		}
		#endregion Delete Override
	}

	/// <summary>
	/// CLASS:	StockLotInfoCollection
	/// </summary>
	[Serializable]
	public class StockLotInfoCollection : StockLotInfoCollectionBase, IStockLotInfoCollection
    {
		/// <summary>
		/// Constructor
		/// </summary>
		public StockLotInfoCollection() : base() {}
		/// <summary>
		/// Constructor used during binary deserialization
		/// </summary>
		public StockLotInfoCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	}
}
