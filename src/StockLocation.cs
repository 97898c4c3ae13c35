using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.Inventory {
    public interface IStockLocation : IStockLocationBase {
        Int16 IsDeleted { get; set; }
        string LocationName { get; set; }
        IStockInformationCollection LocationStockInformation { get; }
        IStockArea StockArea { get; set; }
        System.Int32 StockLocationKey { get; set; }
    }

	//--------------------------------------------------------------------------
	// The following are defined in StockLocation.cs:
	//   class StockLocation
	//--------------------------------------------------------------------------

	/// <summary>
	/// Inherited from StockLocationBase.
	/// </summary>
	[Serializable]
	public class StockLocation : StockLocationBase, IStockLocation, ITransactable, IXmlSerializable
	{
		#region Constants

		/// <summary>
		/// The product family.
		/// </summary>
		private const string PRODFAM_INVENTORY = "Inventory";

		/// <summary>
		/// The database table name for part catalog data.
		/// </summary>
		private const string DBTBL_PARTCATALOG = "PRTCAT";

		/// <summary>
		/// The database table name for stock locations data.
		/// </summary>
		private const string DBTBL_STOCKINFO = "PRTSTK";

		/// <summary>
		/// The database column name for IPartInformation.PartKey
		/// </summary>
		private const string DBCOL_PRTKEY = "PRTKEY";

		/// <summary>
		/// The database column name for IStockLocation.StockLocationKey
		/// </summary>
		private const string DBCOL_STKLOCKEY = "STKLOCKEY";

		/// <summary>
		/// The database column name for IStockLocation.StockInformationKey
		/// </summary>
		private const string DBCOL_STKKEY = "STKKEY";

		/// <summary>
		/// The database column name for IPartInformation.PartNumber
		/// </summary>
		private const string DBCOL_PRTNO = "PRTNO";

		/// <summary>
		/// The database column name for IPartInformation.PartDescription
		/// </summary>
		private const string DBCOL_PRTDESC = "PRTDESC";

		/// <summary>
		/// The database column name for IStockLocation.LocationName
		/// </summary>
		private const string DBCOL_STKLOC = "STKLOC";

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public StockLocation()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Serializaton context.</param>
		public StockLocation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// The delete.
		/// </summary>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			//First, let's determine what the Deleted value needs to be.
			string sqlUnique = "";
			DataSet ds;
			Int16 maxDeleted = 0;
			
			// Picks the next free Deleted value for this area and name, because Deleted is one of
			// the identifying columns with STKLOC and STKAREAKEY. Each soft-deleted copy gets its
			// own number, so deleting a second location with the same name does not collide with
			// an earlier one. Example: if copies with Deleted 0, 1 and 2 exist, this returns 3.
			sqlUnique = "select max(Deleted)+1 MaxDeleted from Inventory.PRTLOC " +
				"where STKAREAKEY = " + this.StockArea.StockAreaKey + " and STKLOC = '" + (this.LocationName ?? "").Replace("'", "''") + "'";

			DataServices.ExecSQL(this.GetProvider(), sqlUnique, null, out ds);

			if (ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow drUnique in ds.Tables[0].Rows)
				{
					// Only the last row is kept. An aggregate query returns a single row, so this
					// parse runs at most once. If no row matches, max(...)+1 is NULL, the string
					// is empty and Int16.Parse throws.
					maxDeleted = Int16.Parse(drUnique["MaxDeleted"].ToString());
				}
			}


			
			// The stock records are deleted before the location is marked, so none stays active
			// under a location that is deleted. Their failures are added to the result but do not
			// stop the loop.
			foreach (IStockInformation stockInfo in LocationStockInformation)
			{
				result += stockInfo.Delete();
			}

			// Any value other than 0 takes the row out of Load, LoadByID and the active-record
			// filter.
			this.IsDeleted = maxDeleted;

			// The location is written back even when a stock record failed to delete. Update opens
			// its own transaction, so it does not roll back the stock deletes above.
			result += Update();
			
			return result;
		}
		#endregion
		/// <summary>
		/// Gets a comma-delimited string list of associated parts.  If there are 0 associated parts, "None" is returned.
		/// If there are more than 1, "Multiple Parts" is returned.  Otherwise, the single part number is returned.
		/// </summary>
		/// <value>The associated part information.</value>
		public string AssociatedPartInformation
		{
			get
			{
				if (this.LocationStockInformation.Count == 0)
				{
					// These literal texts are for display. A caller cannot tell "None" or
					// "Multiple Parts" apart from a real part number that has the same text.
					return "None";
				}
				else if (this.LocationStockInformation.Count == 1)
				{
					IStockInformation si = (IStockInformation)this.LocationStockInformation[0];
					return si.Part.PartNumber;
				}
				else
				{
					return "Multiple Parts";
				}
			}
		}
		/// <summary>
		/// Gets or sets the name of the location.
		/// </summary>
		/// <value>The name of the location.</value>
		public override string LocationName
		{
			get
			{
				return (string)this.GetDataValue(DBCOL_STKLOC);
			}
			set
			{
				// Null and empty are stored as a single space, so STKLOC is never empty. Delete
				// escapes quotes in this name and matches on it as stored.
				if (value == null || value == "")
				{
					value = " ";
				}

				this.SetDataValue(DBCOL_STKLOC, value);
			}
		}

		/// <summary>
		/// The add.
		/// </summary>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public override Result Add()
		{
            Result result = Result.Success;
			// The transaction name is passed to begin, commit and rollback alike. Add and Update
			// use distinct names, so each can nest its own transaction.
			result = this.BeginTransaction("A_1070_2638");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1070_2638");
					}
					else
					{
						result += this.RollBackTransaction("A_1070_2638");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("A_1070_2638");
					// A thrown exception is reported as error 2031 after the rollback, so the
					// caller gets a Result rather than the exception.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// The update.
		/// </summary>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1070_2638");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1070_2638");
					}
					else
					{
						result += this.RollBackTransaction("U_1070_2638");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("U_1070_2638");
					// Error 2032 is the Update counterpart of 2031 in Add.
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the stock location by its identifying columns, restricted to active records.
		/// </summary>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public override Result LoadByID()
		{
			// A negative or unset IsDeleted is forced to 0, so the lookup finds only the active
			// record. A positive value is kept so a chosen deleted copy can still be loaded.
			if (this.IsDeleted < 1)
			{
				this.IsDeleted = 0;
			}
			return base.LoadByID();
		}

		/// <summary>
		/// Loads the stock location, restricted to active records.
		/// </summary>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public override Result Load()
		{
			if (this.IsDeleted < 1)
			{
				this.IsDeleted = 0;
			}
			return base.Load();
		}

		/// <summary>
		/// Adds the active-record filter to the where clause when no deleted value is set.
		/// </summary>
		/// <param name="where">The where clause operatives.</param>
		protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
			// The filter is added only for 0. A positive IsDeleted set on purpose is left to the
			// base identifying columns.
			if (this.IsDeleted == 0)
			{
				where.Add(new IDOperativeByCommonID(PRODFAM_INVENTORY, "StockLocation.IsDeleted", ComparisonOperator.Equal, 0));
			}
			base.AddUniquePropertiesToWhereClause(where);
		}

		/// <summary>
		/// Loads the parts stocked at locations, optionally filtered by part and stock area.
		/// </summary>
		/// <param name="catalog">The part to filter by, or null.</param>
		/// <param name="provider">The database provider.</param>
		/// <param name="stockArea">The stock area to filter by, or null.</param>
		/// <param name="dsLocations">The resulting data set.</param>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public Result LoadStockLocations(IPartCatalog catalog, CDBProvider provider, IStockArea stockArea, out DataSet dsLocations)
		{
			dsLocations = null;
			if (provider == null)
			{
				return new Result(6006, ResultSeverity.Error, new ArgumentNullException("provider"));
			}

			// Keys of 1 or less are left out throughout. The PRTAREA table is joined only when a
			// stock area is given; without one it adds a cross product, which DISTINCT collapses.
			StringBuilder sql = new StringBuilder("SELECT DISTINCT INVENTORY.PRTCAT.PRTKEY, INVENTORY.PRTCAT.PRTNO, INVENTORY.PRTCAT.PRTDESC, INVENTORY.PRTLOC.STKLOC " +
				"FROM INVENTORY.PRTCAT, INVENTORY.PRTSTK, INVENTORY.PRTLOC, INVENTORY.PRTAREA " +
				"WHERE INVENTORY.PRTCAT.PRTKEY = INVENTORY.PRTSTK.PRTKEY " +
				"AND INVENTORY.PRTSTK.STKLOCKEY = INVENTORY.PRTLOC.STKLOCKEY " +
				"AND INVENTORY.PRTCAT.DELETED = 0 " +
				"AND INVENTORY.PRTSTK.DELETED = 0 " +
				"AND INVENTORY.PRTLOC.DELETED = 0 " +
				"AND INVENTORY.PRTCAT.PRTKEY > 1 " +
				"AND INVENTORY.PRTSTK.STKKEY > 1 " +
				"AND INVENTORY.PRTLOC.STKLOCKEY > 1 " +
				"AND INVENTORY.PRTAREA.STKAREAKEY > 1");

			// A part key of 1 or less is treated as no filter, which lists every part.
			if (catalog != null && catalog.PartKey > 1)
			{
				sql.Append(" AND INVENTORY.PRTCAT.PRTKEY = " + catalog.PartKey);
			}

			if (stockArea != null && stockArea.StockAreaKey > 1)
			{
				sql.Append(" AND INVENTORY.PRTLOC.STKAREAKEY = INVENTORY.PRTAREA.STKAREAKEY AND INVENTORY.PRTAREA.STKAREAKEY = " + stockArea.StockAreaKey);
			}

			sql.Append(" ORDER BY INVENTORY.PRTCAT.PRTNO ASC");

			return DataServices.ExecSQL(provider, sql.ToString(), null, out dsLocations);
		}

		/// <summary>
		/// Determines whether the part is stocked at the given location.
		/// </summary>
		/// <param name="part">The loaded part.</param>
		/// <param name="provider">The database provider.</param>
		/// <param name="location">The location to check.</param>
		/// <returns>True if the part is stocked at the location.</returns>
		public bool PartExistsAtLocation(IPartCatalog part, CDBProvider provider, IStockLocation location)
		{
			if (part == null || !part.IsLoaded)
			{
				throw new ArgumentNullException("part");
			}
			if (provider == null)
			{
				throw new ArgumentNullException("provider");
			}
			if (location == null)
			{
				throw new ArgumentNullException("location");
			}

			bool exists = false;
			bool hasLocationKey = false;

			// A part key of 1 or less always gives false and never reaches the database.
			if (part.PartKey > 1)
			{
				Result result = Result.Success;
				DataSet dsLocations = new DataSet();
				// Only the location's own area is searched, so a location of the same name in
				// another area does not match.
				result += LoadStockLocations(part, provider, location.StockArea, out dsLocations);

				if (result.IsSuccess && dsLocations != null && dsLocations.Tables != null && dsLocations.Tables.Count > 0)
				{
					// The query above does not select STKLOCKEY, so this is false with that SQL
					// and the match falls back to a case-insensitive name compare.
					hasLocationKey = dsLocations.Tables[0].Columns.Contains(DBCOL_STKLOCKEY);

					foreach (DataRow row in dsLocations.Tables[0].Rows)
					{
						if (hasLocationKey)
						{
							if (Convert.ToInt32(row[DBCOL_PRTKEY]) == part.PartKey &&
								(Convert.ToInt32(row[DBCOL_STKLOCKEY]) == location.StockLocationKey ||
								 Convert.ToString(row[DBCOL_STKLOC]).Equals(location.LocationName, StringComparison.InvariantCultureIgnoreCase)))
							{
								exists = true;
								break;
							}
						}
						else if (Convert.ToString(row[DBCOL_STKLOC]).Equals(location.LocationName, StringComparison.InvariantCultureIgnoreCase))
						{
							exists = true;
							break;
						}
					}
				}
				else if (!result.IsSuccess)
				{
					// A failed query throws, while an empty but successful result returns false.
					throw new ResultException(result);
				}
			}

			return exists;
		}

		/// <summary>
		/// Determines whether the part is stocked at this location.
		/// </summary>
		/// <param name="part">The loaded part.</param>
		/// <param name="provider">The database provider.</param>
		/// <returns>True if the part is stocked at this location.</returns>
		public bool PartExistsAtLocation(IPartCatalog part, CDBProvider provider)
		{
			// This compares against this instance's key and name, so an unsaved location can still
			// match by name.
			return PartExistsAtLocation(part, provider, this);
		}
	}
}
