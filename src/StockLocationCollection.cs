using System;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IStockLocationCollection : IStockLocationCollectionBase {
        Result ValidateAndAdd(IStockLocation CurrObj);
    }

	/// <summary>
	///The class defining all the common attributes and methods of a
	///Business Component type StockLocation
	/// <para>Name: StockLocationCollection</para>
	/// <para>Type: Welririx.Inventory.StockLocationCollection</para> 
	/// <para>Mapping:  </para>
	/// </summary>

	[Serializable()]
	public class StockLocationCollection : StockLocationCollectionBase, IStockLocationCollection
	{

		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>
		/// <para>Class: StockLocationCollection</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.StockLocationCollection type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of StockLocationCollection
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public StockLocationCollection () : base()
		{
			  // Need to call the base but not use lineage from it
			  this.UseParentLineage = false;
		}	

		/// <summary>
		/// Basic Constructor
		/// </summary>
		/// <param name="info">The serialization info data.</param>
		/// <param name="context">The streaming context</param>
		/// <remarks>
		/// <para>Class: StockLocationCollection</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.StockLocationCollection type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of StockLocationCollection
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public StockLocationCollection (
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// This determines if a Stock Location
		/// has a new Primary Location.
		/// </summary>
		/// <param name="CurrObj">current stock location object</param>
		/// <returns>Success/Failure</returns>
		public Result ValidateAndAdd(IStockLocation CurrObj)
		{
			// The result gathers every load, update and information message below; a duplicate
			// name replaces it outright with the uniqueness error.
			Result result = Result.Success;
			// Stays true only while no location in this collection already carries the incoming
			// name; it decides between adding and rejecting.
			bool stkLocNotExists = true; //Stock Locations doesn't exist

			DBOperativeCollection select = new DBOperativeCollection();
			string appCodeStr = "Inventory";
			string colStr;

			IStockInformationCollection stockInfoCollObj
				= (IStockInformationCollection)ServerApplication.NewComponent(
					"Welririx.Inventory.StockInformationCollection",
					base.UserInfo);

			//check stock information object in current stock location
			foreach(IStockInformation currStockInfoObj in CurrObj.LocationStockInformation)
			{
				// Reset per stock entry, so each part is judged separately for whether some
				// location is already its primary in this stock area.
				bool stkInfoPrimaryExist = false; //Stock Information PRIMARY=Y doesn't exist
	
				// The name check sits inside the per-entry loop, so it runs once per entry; a
				// location without entries gets the same check further down.
				foreach( IStockLocation loc in this )
				{
					if (loc.LocationName == CurrObj.LocationName)
					{
						stkLocNotExists = false;
						break;
					}
				}

				//Only update StockInformation table if the primary location is 'Y'
				select.Clear();
				// The filter selects the one row that is currently primary for this part in this
				// stock area, skipping soft-deleted rows.
				colStr = "StockInformation.Part.PartKey";
				select.Add(new Welririx.Core.Data.IDOperativeByCommonID(appCodeStr, colStr,
					ComparisonOperator.Equals, currStockInfoObj.Part.PartKey));
				colStr = "StockInformation.StockArea.StockAreaKey";
				select.Add(new Welririx.Core.Data.IDOperativeByCommonID(appCodeStr, colStr,
					ComparisonOperator.Equals, CurrObj.StockArea.StockAreaKey));
				colStr = "StockInformation.IsDeleted";
				select.Add(new Welririx.Core.Data.IDOperativeByCommonID(appCodeStr, colStr,
					ComparisonOperator.Equals, 0));
				colStr = "StockInformation.PrimaryLocation";
				select.Add(new Welririx.Core.Data.IDOperativeByCommonID(appCodeStr, colStr,
					ComparisonOperator.Equals, 'Y'));

				// The same collection object is reloaded for every entry, so matches are
				// accumulated by that collection's Load, not by this method.
				result += stockInfoCollObj.Load(select);

				foreach(IStockInformation oStkInfo in stockInfoCollObj)
				{		
					stkInfoPrimaryExist = true;
					// Only an incoming entry flagged primary demotes the existing primary, and
					// only when that primary sits at a different stock location key.
					if(stkLocNotExists && currStockInfoObj.PrimaryLocation &&
						oStkInfo.StockLocation.StockLocationKey != currStockInfoObj.StockLocation.StockLocationKey)
					{
						oStkInfo.PrimaryLocation = false;

						// Each demotion runs in its own transaction, committed or rolled back
						// before the next row, so earlier demotions stay saved if a later one
						// fails.
						result += oStkInfo.BeginTransaction("UpdateStkInfo");
						result += oStkInfo.Update();
						
						// This tests the accumulated result, so an earlier failure in this call
						// also rolls back this update.
						if(result.IsSuccess)
						{
							result += oStkInfo.CommitTransaction("UpdateStkInfo");
						}
						else
						{
							result += oStkInfo.RollBackTransaction("UpdateStkInfo");
						}
						
						result += new Result(87890, ResultSeverity.Information,
							CurrObj.LocationName + " is the new primary location for " + currStockInfoObj.Part.PartNumber);
					}
				}
				// With no primary on record, the entry becomes primary, but only when the location
				// name is new; a duplicate is rejected below anyway.
				if(!stkInfoPrimaryExist)
				{
					if (stkLocNotExists) 
						currStockInfoObj.PrimaryLocation = true;
				}
			}

			// With no stock entries the loop above never ran, so duplicate names must be checked
			// here as well.
			if(CurrObj.LocationStockInformation.Count == 0)
			{
				foreach( IStockLocation loc in this )
				{
					if (loc.LocationName == CurrObj.LocationName)
					{
						stkLocNotExists = false;
						break;
					}
				}
			}
			
			if (stkLocNotExists) 
			{
				result += this.Add(CurrObj);
			}
			else
			{
				// Replaces rather than appends, dropping earlier messages; no demotion is made
				// above for a duplicate name.
				result = new Result(30107, ResultSeverity.Error,
					"Stock location must be unique.");
			}

			return result;
		}
		
		/// <summary>
		/// This updates a Stock Location.
		/// </summary>
		/// <param name="CurrObj">The current stock location object.</param>
		/// <returns>Success/Failure</returns>
		public Result ValidateAndUpdate(IStockLocation CurrObj)
		{
			Result result = Result.Success;

			foreach ( IStockLocation loc in this )
			{
				if (loc.LocationName == CurrObj.LocationName && loc.StockLocationKey != CurrObj.StockLocationKey)
				{
					return new Result(30107, ResultSeverity.Error,
						"Stock location must be unique.");
				}
			}

			// Entries removed during editing are deleted first, because the edited copy is merged
			// back by removing the old location and adding it again.
			result = this.CheckAndDelete ( CurrObj );

			if ( result.IsSuccess)
			{
				int stockLocationKey = CurrObj.StockLocationKey;
				// The old instance must leave the collection before re-adding, or ValidateAndAdd
				// would see its own name and report a duplicate.
				result += this.RemoveByKey(stockLocationKey);
			}

			if ( result.IsSuccess )
			{
				result += this.ValidateAndAdd(CurrObj);
			}

			return result;
		}
		
		/// <summary>
		/// This checks to see if you have deleted / removed a stock information
		/// entry from the stock location collection. This is needed as the
		/// collection is cloned for editing and then merged.
		/// </summary>
		/// <param name="CurrObj">The current object being edited.</param>
		/// <returns>Success/Failure</returns>
		public Result CheckAndDelete(IStockLocation CurrObj)
		{
			Result result = Result.Success;

			ArrayList deleteLocation = new ArrayList();

			foreach ( IStockLocation mySelf in this)
			{
				if(CurrObj.LocationName == mySelf.LocationName)
				{
					// Only a shorter entry list can mean removals; if the counts are equal,
					// nothing is deleted even when the keys differ.
					if(CurrObj.LocationStockInformation.Count < mySelf.LocationStockInformation.Count)
					{
						foreach(IStockInformation myStkInfo in mySelf.LocationStockInformation)
						{
							bool keyMatched = false;

							foreach(IStockInformation currStkInfo in CurrObj.LocationStockInformation)
							{
								// Entries are matched by StockInformationKey, so an entry with a
								// changed key counts as removed.
								if ( myStkInfo .StockInformationKey == currStkInfo .StockInformationKey )
								{
									keyMatched = true;
									break;
								}
							}

							if(!keyMatched)
							{
								deleteLocation.Add(myStkInfo);
							}
						}
					}
				}
			}

			// Deletions are collected first and run after the scan, so the lists being iterated
			// are never changed during the loops.
			foreach (IStockInformation stock in deleteLocation)
			{
				result += stock.Delete();
			}

			return result;
		}
		
		/// <summary>
		/// Delete a Stock Location.
		/// </summary>
		/// <param name="CurrObj">The current stock location to be deleted.</param>
		/// <param name="IsDatabaseUpdate">if update the database from GUI</param>
		/// <returns>Success/Failure</returns>
		public Result DeleteAndValidate(IStockLocation CurrObj, bool IsDatabaseUpdate)
		{
			Result result = Result.Success;

			bool isPrimarySet = false;

			// Removing first means the search for a new primary only looks at the locations that
			// remain.
			result = this.Remove(CurrObj);

			if(result.IsSuccess)
			{
				foreach(IStockInformation currStockInfoObj in CurrObj.LocationStockInformation)
				{
					if(currStockInfoObj.PrimaryLocation)
					{
						// The first remaining location found holding the same part number becomes
						// primary; isPrimarySet is reset for each part, so every such part is
						// reassigned in a call.
						isPrimarySet = false;
						foreach ( IStockLocation loc in this )
						{
							foreach(IStockInformation stockInfoObj in loc.LocationStockInformation)
							{
								if (currStockInfoObj.Part.PartNumber == stockInfoObj.Part.PartNumber)
								{
									stockInfoObj.PrimaryLocation = true;
									isPrimarySet = true;
									result += new Result(87890, ResultSeverity.Information,
										loc.LocationName + " is the new primary location for " +
										stockInfoObj.Part.PartNumber);
									break;
								}
							}
							if(isPrimarySet)
								break;
						}
					}
				}


				if(result.IsSuccess)
				{
					// When false, only the in-memory collection changes and the database delete is
					// left to the caller.
					if(IsDatabaseUpdate)
					{
						result += CurrObj.Delete();
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Delete a Stock Information.
		/// </summary>
		/// <param name="CurrObj">StockLocation Object</param>
		/// <param name="StkInfoObj">StockInformation Object</param>
		/// <param name="IsDatabaseUpdate">True, if update the database</param>
		/// <param name="IsMultipleParts">True, if multiple parts</param>
		/// <returns>Success/Failure</returns>
		public Result DeleteAStockInformation(IStockLocation CurrObj, IStockInformation StkInfoObj,
			bool IsDatabaseUpdate, bool IsMultipleParts)
		{
			Result result = Result.Success;
			bool needSetPrimary = false;
			
			foreach ( IStockLocation currentStockLocation in this )
			{
				foreach ( IStockInformation currStkInfoObj in currentStockLocation.LocationStockInformation )
				{
					if (currStkInfoObj.Part.PartNumber == StkInfoObj.Part.PartNumber)
					{	
						// The first location holding this part ends the search for that location;
						// the entry is handled only if that location is the one given.
						if(currentStockLocation.LocationName != CurrObj.LocationName)
							break;

						if (currStkInfoObj.PrimaryLocation)
						{
							needSetPrimary = true;
						}

						// When multiple parts are being handled, the entry is kept and not
						// deleted, and only the primary flag moves.
						if(IsDatabaseUpdate && IsMultipleParts == false)
						{
							result += currentStockLocation.LocationStockInformation.Remove( currStkInfoObj );

							result += currStkInfoObj.Delete();
						}
						break;
					}
				}
				if (needSetPrimary)
				{
					// Runs after the given location's entry has been handled, and the outer loop
					// stops, so the primary moves at most once per call.
					result += this.SetNextPrimary ( StkInfoObj.Part.PartNumber , CurrObj.LocationName , IsMultipleParts );
					break;
				}
			}

			return result;
		}
		
		/// <summary>
		/// Sets the next primary location for a specific stock.
		/// </summary>
		/// <param name="PartNumber">Stock Information entry for this Part.</param>
		/// <param name="LocationName">Stock Information entry for this Location.</param>
		/// <param name="IsMultipleParts">True, if multiple parts</param>
		/// <returns>Success/Failure</returns>
		public Result SetNextPrimary(string PartNumber, string LocationName, bool IsMultipleParts )
		{
			Result result = Result.Success;
			bool needSetPrimary = false;

			foreach (IStockLocation loc in this)
			{
				// The location losing the entry is skipped, so the primary always moves to a
				// different location.
				if (loc.LocationName != LocationName)
				{
					foreach(IStockInformation stkInfo in loc.LocationStockInformation)
					{
						if (PartNumber == stkInfo.Part.PartNumber)
						{	
							stkInfo.PrimaryLocation = true;
							// In multi-part mode only the flag changes in memory; saving is left
							// to the caller, and the update's result is not added.
							if (!IsMultipleParts) 
								stkInfo.Update ( );

							needSetPrimary = true;

							// With one location or none, the information message is skipped.
							if (this.Count <= 1)
								break;

							result += new Result(87890, ResultSeverity.Information,
								loc.LocationName + " is the new primary location for " +
								stkInfo.Part.PartNumber);

							break;
						}
					}
				}
				if(needSetPrimary)
					break;
			}

			return result;
		}

		/// <summary>
		/// Overrides the Load.
		/// </summary>
		/// <param name="select">Data Object list.</param>
		/// <param name="where">Where condition</param>
		/// <param name="NoNullRec">no null record</param>
		/// <returns>Success/Failure</returns>
		public override Result Load(DBOperativeCollection select,
			DBOperativeCollection where, bool NoNullRec)
		{
			Result result = Result.Success;
			
			try
			{
				//add a where clause to get stock location which is not deleted
				where.Add(new Welririx.Core.Data.IDOperativeByCommonID("Inventory", "StockLocation.IsDeleted",
					ComparisonOperator.Equals, 0));	
				result = base.Load(select, where, NoNullRec);
			}
			catch(Exception e)
			{
				result = new Result(30107, ResultSeverity.SevereError, e);
			}

			return result;
		}
	}
}
