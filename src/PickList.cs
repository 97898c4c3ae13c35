/*
 * Saves a pick list inside a named transaction for each of add, update and delete, and totals
 * stock quantities for a stock key by SQL. Each write method opens its transaction and runs the
 * matching inherited internal step. It then commits on success, or rolls back and adds the
 * rollback and any exception to the returned Result. The quantity query joins the two stock tables
 * on the stock key and returns on-hand and available totals through out parameters.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPickList : IPickListBase {
        Result GetExistingTotalQuantity(IStockInformation stockInfo, CDBProvider provider, out double qtyAvailable, out double qtyOnHand);
    }

	/// <summary>
	/// Represents a PickList object.
	/// </summary>
	[Serializable()]
	public class PickList: PickListBase, IPickList
	{
		#region Local Definitions

		const int	ERRCODE_DEFAULT				= -1;	
		const string PRODFAM_INVENTORY			= "Inventory";					
		const string	DBTABLE_PREFIX			= "Inventory.";
		const string	DBTABLE_PARTSTOCK		= "PRTSTK";
		const string	DBTABLE_PARTSTOCKRESRVED= "PRTLTSK";
		const string	DBCOL_QUANTITY			= "QTY";
		const string	DBCOL_QUANTITYRSVD		= "QTYRSVD"; ///quantity reserved
		const string	DBCOL_STOCKKEY			= "STKKEY"; /// stock information key

		/// <summary>
		/// These aliases name the columns in the SELECT and are also used to read the row back, so
		/// both uses must stay equal.
		/// </summary>
		const string DBCOL_ALIAS_ONHANDQTY = "OnHandQty";
		const string DBCOL_ALIAS_AVAILABLEQTY = "AvailableQty";
		#endregion
		#region Constructor
		/// <summary>
		/// Creates a PickList object with the default values.
		/// </summary>
		public PickList(): base() 
        {
            
        }
		/// <summary>
		/// Creates a PickList object with the specified serialization parameters.
		/// Should be used when a PickList is deserialized.
		/// </summary>
		/// <param name="info">Info about the serialized Component.</param>
		/// <param name="context">Context about the serialized Component.</param>
		public PickList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
            
        }
		#endregion

        #region Component members

        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot be opened, its failing Result is returned and AddInternal
            // is never run.
            result = BeginTransaction("A_1070_2685");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    // A commit replaces the internal Result; on failure the rollback outcome is
                    // added to it so both are reported.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1070_2685");
                    else
                        result += RollBackTransaction("A_1070_2685");
                }
                catch (Exception e)
                {
                    // An exception from the internal step or the commit still rolls back, and code
                    // 2031 wraps the exception in the Result.
                    result += RollBackTransaction("A_1070_2685");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1070_2685");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1070_2685");
                    }
                    else
                        result += RollBackTransaction("U_1070_2685");
                }
                catch (Exception e)
                {
                    // Same rollback path as Add, but the exception is wrapped with code 2032.
                    result += RollBackTransaction("U_1070_2685");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1070_2685");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("D_1070_2685");
                    else
                        result += RollBackTransaction("D_1070_2685");
                }
                catch (Exception e)
                {
                    // Same rollback path as Add, but the exception is wrapped with code 2033.
                    result += RollBackTransaction("D_1070_2685");
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Get the existing quantity to process.
        /// </summary>
        public Result GetExistingTotalQuantity(IStockInformation stockInfo, CDBProvider provider, out double qtyAvailable, out double qtyOnHand)
        {
            Result result = Result.Success;
            // Both outputs start at zero, so callers get 0 when the query fails or no row matches
            // the key.
            qtyAvailable = 0;	// the quantity - quantity reserved
            qtyOnHand = 0;//the quantity

            DataSet ds;
            // The join repeats the PRTSTK row once for each matching PRTLTSK row, so MAX takes its
            // single QTYRSVD value while SUM adds the PRTLTSK quantities. Example: PRTLTSK
            // quantities 5 and 3 with QTYRSVD 2 give OnHandQty 8 and AvailableQty 6. The key is
            // joined into the text directly.
            string sSQL = "SELECT SUM(" + DBTABLE_PREFIX + DBTABLE_PARTSTOCKRESRVED + "." + DBCOL_QUANTITY + ") " + DBCOL_ALIAS_ONHANDQTY + ", "
                        + "SUM(" + DBTABLE_PREFIX + DBTABLE_PARTSTOCKRESRVED + "." + DBCOL_QUANTITY + ") - MAX(" + DBTABLE_PREFIX + DBTABLE_PARTSTOCK + "." + DBCOL_QUANTITYRSVD + ") " + DBCOL_ALIAS_AVAILABLEQTY
                        + " FROM " + DBTABLE_PREFIX + DBTABLE_PARTSTOCK + ", " + DBTABLE_PREFIX + DBTABLE_PARTSTOCKRESRVED
                        + " WHERE " + DBTABLE_PREFIX + DBTABLE_PARTSTOCK + "." + DBCOL_STOCKKEY + " = " + Convert.ToString(stockInfo.StockInformationKey)
                        + " AND " + DBTABLE_PREFIX + DBTABLE_PARTSTOCK + "." + DBCOL_STOCKKEY + "=" + DBTABLE_PREFIX + DBTABLE_PARTSTOCKRESRVED + "." + DBCOL_STOCKKEY
                        + " GROUP BY " + DBTABLE_PREFIX + DBTABLE_PARTSTOCK + "." + DBCOL_STOCKKEY;
            // The DataSet can be null on failure, which is why every level is checked before rows
            // are read.
            result += DataServices.ExecSQL(provider, sSQL, null, out ds);

            if (result.IsSuccess && ds != null && ds.Tables != null && ds.Tables.Count > 0)
            {
                // Grouping by the single filtered key yields at most one row, so the additions
                // below act as assignments.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    try
                    {
                        // A value that cannot convert, such as a database null, is logged and
                        // skipped. The total keeps its earlier value, and the returned Result
                        // still reports success.
                        qtyOnHand += Convert.ToDouble(row[DBCOL_ALIAS_ONHANDQTY]);
                    }
                    catch (Exception ex) { ServerApplication.LogEntry(ResultSeverity.Error, ex.Message); }
                    try
                    {
                        qtyAvailable += Convert.ToDouble(row[DBCOL_ALIAS_AVAILABLEQTY]);
                    }
                    catch (Exception ex2) { ServerApplication.LogEntry(ResultSeverity.Error, ex2.Message); }
                }
            }
            return result;
        }
        #endregion
    }
}
