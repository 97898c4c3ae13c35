using System;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IStockArea : IStockAreaBase {
        bool AreMultiplesPerLocationAllowed { get; set; }
        Welririx.Resources.IContact DeliveryContact { get; set; }
        string StockArea { get; set; }
        Welririx.Resources.IEmployee StockAreaAdministrator { get; set; }
        int StockAreaKey { get; set; }
        IStockArea SupplyingStockArea { get; set; }
        IStockLocationCollection StockLocations { get; }
    }

	[Serializable]
	public class StockArea: StockAreaBase, IStockArea
	{
		public StockArea()
		{			
		}

		public StockArea(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region "IComponent Methods"

		/// <summary>
		/// Add Component to the database.
		/// </summary>
		public override Result Add()
		{
			Result rslt = Result.Success;

			// The access item is created only after the area row is written successfully.
			rslt = AddInternal();
			if(rslt.IsSuccess)
			{
				rslt = AddStockAreaAccessItem();
			}
			return(rslt);
		}

		/// <summary>
		/// Add Stock Area as an Access Item.  
		/// </summary>
		private Result AddStockAreaAccessItem()
		{
			Result rslt = Result.Success;

			IAccessItem accessItem = (IAccessItem)ServerApplication.NewComponent(@"Welririx.Core.AccessControl.AccessItem", UserInfo);
			accessItem.AccessGroup.AccessGroupKey = 12885;  //Inventory item access group key would always be 12885
			accessItem.AccessName = StockArea;
			rslt = accessItem.LoadByID();
			// An entry is added only when none exists for this name, so adding an area whose name
			// is already registered reuses that entry.
			if(rslt.IsSuccess && rslt.IsNoDataFound)
			{
				accessItem.LowVersion = "8.0.9.0";
				accessItem.GroupPermission = false;
				rslt += accessItem.Add();				
			}
			return(rslt);
		}


		/// <summary>
		/// Update the component in the database.
		/// </summary>
		public override Result Update()
		{
			Result rslt = Result.Success;
			IStockArea stockAreaDB = (IStockArea)ServerApplication.NewComponent(@"Welririx.Inventory.StockArea", UserInfo);
			
			//Load existing Stock Area from db
			stockAreaDB.StockAreaKey = StockAreaKey;
			rslt = stockAreaDB.LoadByKey();
			// When the stored area is missing, nothing is written and the load result is returned.
			if(rslt.IsSuccess && (!rslt.IsNoDataFound))
			{
				string oldValueStockArea = stockAreaDB.StockArea;  

				rslt = UpdateInternal();
				//If Stock Area value is changed. Update access item with new value
				if(rslt.IsSuccess && (String.Compare(oldValueStockArea, this.StockArea, true) != 0))
				{					
					IAccessItem accessItem = (IAccessItem)ServerApplication.NewComponent(@"Welririx.Core.AccessControl.AccessItem", UserInfo);
					accessItem.AccessGroup.AccessGroupKey = 12885;  //Inventory item access group key would always be 12885
					accessItem.AccessName = oldValueStockArea;
					rslt += accessItem.Load();
					if(rslt.IsSuccess && !rslt.IsNoDataFound)
					{
						accessItem.AccessName = this.StockArea;
						rslt += accessItem.Update();
					}
				}
			}
			return(rslt);
		}

		/// <summary>
		/// Delete the Stock Area from the Access Items
		/// </summary>
		public Result DeleteStockAreaAccessItem()
		{
			Result rslt = Result.Success;

			IAccessItem accessItem = (IAccessItem)ServerApplication.NewComponent(@"Welririx.Core.AccessControl.AccessItem", UserInfo);
			accessItem.AccessGroup.AccessGroupKey = 12885;  //Inventory item access group key would always be 12885
			accessItem.AccessName = StockArea;
			rslt = accessItem.LoadByID();
			if(rslt.IsSuccess && (!rslt.IsNoDataFound))
			{
				rslt = accessItem.Delete();
			}
			return(rslt);
		}
		
		public override Result LoadByID()
		{
			//Set defaults (to allow loading of undeleted lines)
			if(IsDeleted < 1)
			{
				IsDeleted = 0;
			}
	
			return base.LoadByID ();
		}

		
		public override Result Load()
		{
			//Set defaults (to allow loading of undeleted lines)
			if(IsDeleted < 1)
			{
				IsDeleted = 0;
			}
			return base.Load ();
		}
		#endregion
		#region Enhance Unique Conditions
	
		protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
			// Without this filter, a live area and its deleted copies with the same name would all
			// match.
			if (IsDeleted == 0)  //Load Effective Areas (IsDeleted = 0)
			{
				where.Add(new IDOperativeByCommonID("Inventory", "StockArea.IsDeleted", ComparisonOperator.Equals, 0));
			}
			//add columns to build unique index for searching
			base.AddUniquePropertiesToWhereClause (where);
		}
		#endregion
	
		/// <summary>
		/// Check for stock information  in stock collection and stock location collection
		/// Determines if a stock information is unique against part/locationality
		/// </summary>
		public Boolean IsStockInformationUnique(IStockInformation stkinfo)
		{
			Boolean ok = true;
			// Reloads first so both collections reflect stored data. A match counts whether it is
			// held on the area itself or under any of its locations.
			Load();
			foreach (IStockInformation sti in this.StockAreaStockInformation)
			{
				// A duplicate means the same part number at the same location name.
				if ((sti.Part.PartNumber == stkinfo.Part.PartNumber)
					&&
					(sti.StockLocation.LocationName == stkinfo.StockLocation.LocationName)
					)
				{
					ok = false;
					break;
				}
			}

			foreach (IStockLocation sl in this.StockLocations)
			{
				foreach (IStockInformation sti in sl.LocationStockInformation)
				{
					if ((sti.Part.PartNumber == stkinfo.Part.PartNumber)
						&&
						(sti.StockLocation.LocationName == stkinfo.StockLocation.LocationName)
						)
					{
						ok = false;
						break;
					}
				}
				if (! ok)
					break;
			}
			return ok;

		}
		/// <summary>
		/// To verify whether the User Info passed have access to the Stock Area
		/// </summary>
		public bool HasStockAreaAccess()
		{
			System.Collections.Generic.List <string> lstAccessTree = new System.Collections.Generic.List<string>();
			lstAccessTree.Add("Inventory Control");
			lstAccessTree.Add("Stock Area");
			// The access path is checked in order: module, then category, then this area's name.
			lstAccessTree.Add(StockArea);

			return base.UserInfo.HasAccess(lstAccessTree);
		}
		/// <summary>
		/// To Delete Stock Area
		/// </summary>
		public override Result Delete()
		{
			Result rslt = Result.Success;
			short stAreaDeleteFlag = 1;

			rslt = BeginTransaction("DeleteStockArea");
			if (rslt.IsSuccess)
			{				
				// The soft-delete flag is one more than the highest DELETED value already stored
				// for this area name. For example, with rows flagged 0 and 1 the area gets 2, so
				// each deleted copy stays distinct from live and earlier deleted rows sharing the
				// name.
				stAreaDeleteFlag = GetNextStockAreaDeletedFlag(StockArea);

				IsDeleted = stAreaDeleteFlag;                
                
				// Runs before the locations are deleted so the area row carries its flag first.
				// The name is unchanged here, so Update leaves the access item alone.
				rslt += Update();
				if (rslt.IsSuccess)
				{
                    CollectionMaxRecords = 0;
					foreach (IStockLocation sl in StockLocations)
					{
						rslt += sl.Delete ();
						if (rslt.IsSuccess)
						{
							sl.CollectionMaxRecords = 0;
							rslt += sl.LocationStockInformation.Delete ();
						}
					}    
				}
			}

			// Only after the area and every location and its stock records succeeded. Any failure
			// up to this point rolls back the whole "DeleteStockArea" transaction.
			if (rslt.IsSuccess)
			{
				rslt += DeleteStockAreaAccessItem();
			}

			if (rslt.IsSuccess)
			{
				rslt += base.CommitTransaction("DeleteStockArea");
			}
			else
			{
				rslt += base.RollBackTransaction("DeleteStockArea");
			}

			return rslt;
		}
		private Int16 GetNextStockAreaDeletedFlag(string StockArea)
		{
			Result rslt = Result.Success;
			System.Data.DataSet ds;
			
			// Stays 1 when the query reports no data.
			Int16 stAreaDelFlag = 1;

			// The name goes straight into a SQL string literal, so single quotes are doubled. For
			// example, O'Neil becomes O''Neil.
			string safeStockArea = (StockArea == null) ? null : StockArea.Replace("'", "''");
			string qryStr = "select max(Deleted)+1 from Inventory.PRTAREA where STKAREA = '" + safeStockArea + "'";
		
			rslt = DataServices.ExecSQL(GetProvider(), qryStr, null, out ds);
			if (rslt.IsSuccess && !rslt.IsNoDataFound)
			{
				stAreaDelFlag = Welririx.Core.Converter.ConvertToInt16(ds.Tables[0].Rows[0][0]);
			}
			return stAreaDelFlag;
		}
	}
}
