using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Inventory.MaterialsManagement;
using System;
using System.Data.SqlClient;

namespace Welririx.Inventory
{
    public interface IPartCatalog : IPartCatalogBase {
        double QuantityOnOrder { get; }
        string Description { get; set; }
        bool IsStocked { get; set; }
        int PartKey { get; set; }
        string PartNumber { get; set; }
        IStockInformationCollection PartStockInformation { get; }
        IUnitOfMeasure StockUnitOfMeasure { get; set; }
    }

	/// <summary>
	/// Custom implementation of partCatalog.
	/// </summary>
	/// <remarks>
	/// Performs processing on related collection of objects recursively when Add(), 
	/// Update() or Delete() methods are called.
	/// </remarks>
	[Serializable]
	public class PartCatalog : PartCatalogBase, IPartCatalog
	{
		#region Construction and Initialization

		/// <summary>
		/// Default Constructor
		/// </summary>
		public PartCatalog() : base() { }

		/// <summary>
		/// Constructor thta supports Serializable
		/// </summary>
		/// <param name="info">object that holds all the data needed to serialize or deserialize an object.</param>
		/// <param name="context">steam context to be serialized</param>
		public PartCatalog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// A method that allows properties to be initialized anytime during the life cycle of the object.
		/// </summary>
		/// <returns></returns>
		protected override Welririx.Core.Result InitComponent()
		{
			// Makes Add, Update and Delete save the related collections too. Delete turns this off
			// before its final Update.
			ProcessCollectionsRecursively = true;
			return base.InitComponent();
		}

		#endregion

		#region IComponent

		/// <summary>Saves the object to the database</summary>
		/// <example>
		/// <code>
		/// IPartCatalog partCatalog = ServerApplication.NewComponent&lt;IPartCatalog>();
		/// partCatalog.Add();
		/// </code>
		/// </example> 
		/// <remarks>
		/// All the steps needed for saving an part catalog into the database.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1070_1077");

			if (result.IsSuccess)
			{
				// Clears the parent key links on the substitute and kit collections before the row
				// is added, so the new part's key can be written into them when the collections
				// are saved.
				result += SubstituteParts.RemoveParentLinkage("SUBPRTKEY");
				result += PartsSubstitutedFor.RemoveParentLinkage("PRTKEY");
				result += KitParts.RemoveParentLinkage("KITPRTKEY");

				// If clearing the links fails, the transaction begun above is rolled back.
				if (result.IsSuccess)
				{
					try
					{
						result = AddInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("A_1070_1077");
						}
						else
						{
							// The rollback result is appended, so the caller sees both the failure
							// from AddInternal and any failure from the rollback.
							result += RollBackTransaction("A_1070_1077");
						}
					}
					catch (Exception ex)
					{
						result += RollBackTransaction("A_1070_1077");
						result += new Result(2031L, ResultSeverity.Error, ex);
					}
				}
				else
				{
					result += RollBackTransaction("A_1070_1077");
				}
			}

			return result;
		}
		/// <summary>Updates the object into the database</summary>
		/// <example>
		/// <code>
		/// IPartCatalog partCatalog = ServerApplication.NewComponent&lt;IPartCatalog>();
		/// partCatalog.Update();
		/// </code>
		/// </example> 
		/// <remarks>
		/// All the steps needed for updating an part catalog into the database.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1070_1077");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1070_1077");
					}
					else
					{
						result += RollBackTransaction("U_1070_1077");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1070_1077");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes and saves the object and all its childeren to the database.
		/// </summary>
		/// <example>
		/// <code>
		/// IPartCatalog partCatalog = ServerApplication.NewComponent&lt;IPartCatalog>();
		/// partCatalog.PartKey = 2;
		/// partCatalog.LoadByKey();
		/// partCatalog.Delete();
		/// </code>
		/// </example> 
		/// <remarks>
		/// All the steps needed for deleting an object into the database.
		/// It also Deletes every collection that object has.
		/// </remarks>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1070_1077");

			if (result.IsSuccess)
			{
				try
				{
					// Each child delete runs only if every step before it succeeded. The first
					// failure skips the rest and leads to the rollback.
					result += PartStockInformation.Delete();

					if (result.IsSuccess)
					{
						result += KitParts.Delete();
					}

					if (result.IsSuccess)
					{
						result += ParentKitParts.Delete();
					}

					if (result.IsSuccess)
					{
						result += SubstituteParts.Delete();
					}

					if (result.IsSuccess)
					{
						result += PartsSubstitutedFor.Delete();
					}

					if (result.IsSuccess)
					{
						// Reloads the row so that PartNumber and the other fields are current
						// before the MAX query and the save.
						result += LoadByKey();

						System.Data.DataSet dataDataSet;
						short nextDelete = 0;

						string sql = "SELECT MAX(Deleted)+1 MaxDeleted FROM Inventory.PRTCAT WHERE PRTNO = @PRTNO";

						Welririx.Core.Data.DBParameterCollection parm = new Welririx.Core.Data.DBParameterCollection();
						parm.Add(new Welririx.Core.Data.DBParameter("@PRTNO", this.PartNumber));

						// Soft delete: IsDeleted is set to one more than the highest IsDeleted
						// already stored for this part number, so each removed copy of the same
						// part number gets its own value. For example, existing rows with 0 and 1
						// give 2.
						result += DataServices.ExecSQL(this.GetProvider(), sql, parm, out dataDataSet);

						if (result.IsSuccess && !result.IsNoDataFound)
						{
							nextDelete = Converter.ConvertToInt16(dataDataSet.Tables[0].Rows[0]["MaxDeleted"]);
							this.IsDeleted = nextDelete;
							// The child collections were already deleted above, so Update must
							// save only this row and not walk the collections again.
							this.ProcessCollectionsRecursively = false;
							// Update opens its own "U_1070_1077" transaction while "D_1070_1077"
							// is still open. If Update fails, the rollback below undoes the whole
							// delete.
							result += Update();
						}
					}

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1070_1077");
					}
					else
					{
						result += RollBackTransaction("D_1070_1077");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1070_1077");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Get a instance of IPartCatalog from the data store using the CommonID's.
		/// </summary>
		/// <example>
		/// <code>
		/// IPartCatalog partCatalog = ServerApplication.NewComponent&lt;IPartCatalog>();
		/// partCatalog.PartNumber = "P-1";
		/// partCatalog.LoadByID();
		/// </code>
		/// </example> 
		/// <remarks>Instance will be empty if no matching IPartCatalog is found.</remarks>
		/// <returns>Result</returns>
		public override Result LoadByID()
		{
			// A negative or zero IsDeleted is reset to 0, so lookups return only parts that are
			// not deleted. A value of 1 or more targets a particular deleted copy.
			if (this.IsDeleted < 1) 
			{
				this.IsDeleted = 0; 
			}

			return base.LoadByID();
		}

		public override Result Load()
		{
			if (this.IsDeleted < 1)
			{
				this.IsDeleted = 0;
			}

			return base.Load();
		}

		protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
			// The IsDeleted = 0 filter is added only for live parts. A set IsDeleted value leaves
			// this extra filter out.
			if (this.IsDeleted == 0) 
			{
				where.Add(new IDOperativeByCommonID("Inventory", "PartCatalog.IsDeleted", ComparisonOperator.Equal, 0)); 
			}

			base.AddUniquePropertiesToWhereClause(where);
		}


		#endregion

		#region IPartCatalog

		/// <summary>
		/// Load the partCatalog object with a partial value.
		/// </summary>
		/// <example>
		/// <code>
		/// IPartCatalogCollection partCatalogCollection = ServerApplication.NewComponent&lt;IPartCatalogCollection>();
		/// partCatalogCollection.LoadWithPartialID("BR");
		/// </code>
		/// </example>
		/// <param name="value">Gets or sets the data for partCatalog property</param>
		/// <returns>Result</returns>
		public override Result LoadWithPartialID(object value)
		{
			// A null value throws here. The lookup is an exact match on PartNumber through
			// LoadByID, so deleted parts are excluded.
			this.PartNumber = value.ToString();
			return this.LoadByID();
		}

		/// <summary>
		/// Gets the total Qty that is currently on order for a Part, since the partCatalog is associated to the vendorPartCatalog the partNumber can be use to get the total of standards Qty.
		/// </summary>
		public double QuantityOnOrder
		{
			get 
			{
				// Stays 0 when Materials Management is not licensed, when PartKey is 1 or less, or
				// when the load fails.
				double quantityOnOrder = 0;

				// if the user does not have materialsManagement, we should not go into the PO table
				if (base.UserInfo.HasLicense("Materials Management") && this.PartKey > 1)
				{
					Result result = Result.Success;

					using (IPurchaseOrderLineItemCollection poliCollection = ServerApplication.NewComponent<IPurchaseOrderLineItemCollection>(UserInfo))
					{
						// Turns off paging so that every matching line is loaded and counted, not
						// just the first page.
						poliCollection.AutoPage = false;

						DBOperativeCollection where = new DBOperativeCollection();
						DBOperativeCollection unorOper = new DBOperativeCollection();

						where.Add(new IDOpFreeForm("POLINEITEM.QTYORDERED > POLINEITEM.QTYRECEIVED"));
						where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "PurchaseOrderLineItem.PurchaseOrder.POStatus", ComparisonOperator.NotEqual, 'C'));

						unorOper.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "PurchaseOrderLineItem.PurchaseOrder.POStatus", ComparisonOperator.Equal, 'A'));
						unorOper.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "PurchaseOrderLineItem.PurchaseOrder.POStatus", ComparisonOperator.Equal, 'S'));

						where.Add(new IDOpNestCollection(unorOper, Concatinator.Or, Concatinator.And));
						where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "PurchaseOrderLineItem.PartCatalog", ComparisonOperator.Equal, this.PartKey));

						result = poliCollection.Load(where);

						if (result.IsSuccess)
						{
							foreach (IPurchaseOrderLineItem pOrderLineItem in poliCollection)
							{
								// QuantityPerUOP of 0 means no conversion is applied. For example,
								// 10 ordered and 4 received with QuantityPerUOP 12 gives (10-4)*12
								// = 72; with QuantityPerUOP 0 it gives 6.
								if (pOrderLineItem.QuantityPerUOP == 0)
								{
									quantityOnOrder += (pOrderLineItem.QuantityOrdered - pOrderLineItem.QuantityReceived);
								}
								else
								{
									quantityOnOrder += ((pOrderLineItem.QuantityOrdered - pOrderLineItem.QuantityReceived) * pOrderLineItem.QuantityPerUOP);
								}
							}
						}
					}
				}

				return quantityOnOrder;
			}
		}

		#endregion
	}
}
