/*
 * Holds the shared data and behaviour of inventory part transactions, stored as column values read
 * and written through GetDataValue and SetDataValue. The related part, stock area, stock record,
 * employee and transaction location are loaded on demand as child components, with their keys kept
 * in step with the row. UpdateOutwardTransaction carries out an outward movement. It resolves the
 * stock record, reads its lots in costing order and checks quantities against reservations. When
 * TransType is "ISS", it then consumes lots (plain, serialized or lot-tracked), writes lot
 * transaction entries and updates the stock, reservation and requisition records. Each step
 * returns a Result, and most later steps run only while the previous one succeeded.
 */
using System;
using System.Collections;
using System.Data;
using System.Security;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Extensions;

namespace Welririx.Inventory
{
	/// <summary>
	/// Summary description for TransactionCore.
	/// </summary>
	[Serializable()]
	public abstract partial class TransactionCore : Welririx.Core.Business.Component, ITransactionCore 
	{
		int intFiscalYear;
		int intAcctPeriod;
		int intDestBudgetNumberKey;
		int intSourceBudgetNumberKey;
		DateTime dteTransDateTime;
		decimal unitCost;
		decimal quantity;
		int intTransNumber;
		decimal totalTransAmt;
		string strTransBy;
		DateTime TestDate;
		bool m_OverrideSerial = false;
		private object [,] m_TrackedParts;
		private System.Collections.Hashtable m_htTrackedParts;

		#region Constructors
		public TransactionCore()
		{
		}

		/// <summary>
		/// Deserialization constructor required by the [Serializable] pattern; it passes the
		/// serialized state straight to the base component and restores nothing of its own.
		/// </summary>
		public TransactionCore(SerializationInfo info, StreamingContext context)
			: base( info, context )
		{
			
		}
		#endregion

		#region Abstract Properties

		/// <summary>
		/// Supplied by each subclass. UpdateOutwardTransaction consumes lots only when this is
		/// "ISS", and in that case it also casts the instance to IIssueTransaction to read the
		/// reserved transaction number.
		/// </summary>
		public abstract string TransType { get; }
		#endregion

		#region Overridden Properties
		public string DestinationBudgetNumber
		{
			// Unboxes the DSTBGTNO column directly, so a DBNull value in that column makes the
			// cast fail instead of returning null.
			get { return (string) GetDataValue("DSTBGTNO"); }
			set { SetDataValue("DSTBGTNO",value);}
		}

		/// <summary>
		/// Lazily resolved part child whose key lives in the PRTKEY column; for the tables listed
		/// in the getter it yields null instead of a component.
		/// </summary>
		public IPartCatalog Part
		{
            get
            {
                // The PRTTRNA and PRTTRNT tables expose no Part or TransactionLocation of their
                // own, and PRTTRNCA, PRTTRNM and PRTTRND no Part. For those, the part is reached
                // through StockInformation, as CstMethod does.
                if (m_sTableName != "PRTTRNA" && m_sTableName != "PRTTRNT" && m_sTableName != "PRTTRNCA" && m_sTableName != "PRTTRNM" && m_sTableName != "PRTTRND")
                {
                    Welririx.Core.Result res = null;
                    Welririx.Core.Business.IComponent child = null;

                    // A missing PRTKEY is written as 1 before the child is requested, so the later
                    // (int) cast on the column always has a number to read.
                    if (this.GetDataValue("PRTKEY") == DBNull.Value)
                    {
                        this.SetDataValue("PRTKEY", 1);
                    }

                    // Asks the base component for the "Part" child, creating it if needed (last
                    // argument true); the returned Result tells whether that child was already
                    // loaded.
                    res = this.GetChild("Welririx.Inventory.PartCatalog",
                        "Part",
                        ref child,
                        true);

                    // A freshly created, not yet loaded child only receives the row's key; an
                    // already loaded child is the authority instead, and its key is copied back
                    // into PRTKEY so row and child agree.
                    if (res[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                    {
                        ((IPartCatalogBase)child).PartKey = (int)this.GetDataValue("PRTKEY");
                    }
                    else if (child != null)
                    {
                        this.SetDataValue("PRTKEY", ((IPartCatalogBase)child).PartKey);
                    }
                    return (IPartCatalog)child;
                }
                return null;
            }
            set
            {
                // Only PRTTRNA is excluded here, so the setter still writes PRTKEY for the other
                // tables that the getter answers with null.
                if (m_sTableName != "PRTTRNA")
                {
                    // A null part or a PartKey of 0 both clear the link: the child is dropped and
                    // PRTKEY goes back to 1, the same value the getter writes for a missing key.
                    if (value == null || value.PartKey == 0)
                    {
                        this.RemoveChild("Welririx.Inventory.PartCatalog", "Part");
                        this.SetDataValue("PRTKEY", 1);
                    }
                    else
                    {
                        this.SetChild("Welririx.Inventory.PartCatalog", "Part", (Welririx.Core.Business.IComponent)value);
                        this.SetDataValue("PRTKEY", value.PartKey);
                    }
                }
            }                
		}

		public string SourceBudgetNumber
		{
			get { return ((string)GetDataValue("SRCBGTNO"));}
			set { SetDataValue("SRCBGTNO",value);}
		}

		/// <summary>
		/// Same lazy child pattern as Part, keyed by STKAREAKEY; there is no table check, so this
		/// child is resolved for every table.
		/// </summary>
		public IStockArea StockArea
		{
			get
			{
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent child = null;
	
				if (GetDataValue("STKAREAKEY") == DBNull.Value)
				{
					this.SetDataValue("STKAREAKEY", 1);
				}
				
				res = GetChild("Welririx.Inventory.StockArea",
					"StockArea",
					ref child,
					true);

				if (res[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockAreaBase)child).StockAreaKey = (int)GetDataValue("STKAREAKEY");
				}
				else if (child != null)
				{
					SetDataValue("STKAREAKEY", (((IStockAreaBase)child).StockAreaKey));
				}
				return (IStockArea)child;
			}

			set
			{
				// Clearing with null or key 0 removes the child and resets the column to 1 rather
				// than DBNull.
				if (value == null || value.StockAreaKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockArea","StockArea");
					SetDataValue("STKAREAKEY", 1);
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea","StockArea",value);
					SetDataValue("STKAREAKEY",value.StockAreaKey);
				}
			}
		}

		/// <summary>
		/// Lazy child for the stock record keyed by STKKEY. UpdateOutwardTransaction treats a key
		/// of 0 or 1 here as not yet resolved and replaces it with the key it looks up.
		/// </summary>
		public IStockInformation StockInformation
		{
			get
			{
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent child = null;
	
				// STKKEY defaults to 1 before the child is fetched; this is also the value the
				// setter writes when the link is cleared.
				if (GetDataValue("STKKEY") == DBNull.Value)
				{
					SetDataValue("STKKEY",1);
				}
				res = GetChild("Welririx.Inventory.StockInformation",
					"StockInformation",
					ref child,
					true);

				// Not-loaded child: push the row key into it. Loaded child: pull its key into the
				// row.
				if (res[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IStockInformationBase)child).StockInformationKey = (int)GetDataValue("STKKEY");
				}
				else if (child != null)
				{
					SetDataValue("STKKEY",((IStockInformationBase)child).StockInformationKey);
				}
				return (IStockInformation) child;
			}

			set
			{
				if (value == null || value.StockInformationKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockInformation","StockInformation");
					SetDataValue("STKKEY",1);
				}
				else
				{
					SetChild("Welririx.Inventory.StockInformation","StockInformation",value);
					SetDataValue("STKKEY",value.StockInformationKey);
				}
			}
		}

		
		public DateTime TransactionDateTime
		{
			// Direct unboxing cast; a DBNull in TRNDTTM throws instead of yielding a default date.
			get { return (DateTime)GetDataValue("TRNDTTM"); }
			set { SetDataValue("TRNDTTM",value); }
		}
	
		/// <summary>
		/// Employee child keyed by the string column TRNEMP, following the same load-or-sync
		/// pattern as the numeric keys.
		/// </summary>
		public Welririx.Resources.IEmployee TransactionBy
		{
			get
			{
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent child = null;
	
				// An empty employee is held as a single space " ", not DBNull, so the string cast
				// below always gets a value.
				if (GetDataValue("TRNEMP") == DBNull.Value)
				{
					SetDataValue("TRNEMP"," ");
				}
				res = GetChild("Welririx.Resources.Employee",
					"TransactionBy",
					ref child,
					true);

				if (res[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((Welririx.Resources.IEmployeeBase)child).EmployeeID = (string)GetDataValue("TRNEMP");
				}
				else if (child != null)
				{
					SetDataValue("TRNEMP",((Welririx.Resources.IEmployeeBase)child).EmployeeID);
				}
				return (Welririx.Resources.IEmployee)child;
			}

			set
			{
				// Only an exact "" EmployeeID counts as empty here. The column is then set to " ",
				// so reading back yields a child whose ID is " ", not "".
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee","TransactionBy");
					SetDataValue("TRNEMP"," ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee","TransactionBy",value);
					SetDataValue("TRNEMP",((Welririx.Resources.IEmployeeBase)value).EmployeeID);
				}
			}
		}

		/// <summary>
		/// Location child keyed by the string TRNLOC; the getter yields null for PRTTRNA and
		/// PRTTRNT, and the setter does nothing only for PRTTRNA.
		/// </summary>
		public IPartTransLocation TransactionLocation
		{
            get
            {
                if (m_sTableName != "PRTTRNA" && m_sTableName != "PRTTRNT")
                {
                    Welririx.Core.Result res = null;
                    Welririx.Core.Business.IComponent child = null;

                    if (this.GetDataValue("TRNLOC") == DBNull.Value)
                    {
                        this.SetDataValue("TRNLOC", " ");
                    }

                    res = this.GetChild("Welririx.Inventory.PartTransLocation",
                        "TransactionLocation",
                        ref child,
                        true);

                    if (res[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                    {
                        ((IPartTransLocation)child).Code = (string)this.GetDataValue("TRNLOC");
                    }
                    else if (child != null)
                    {
                        this.SetDataValue("TRNLOC", ((IPartTransLocation)child).Code);
                    }
                    return (IPartTransLocation)child;
                }
                return null;
            }
            set
            {
                if (m_sTableName != "PRTTRNA")
                {
                    // Null or an empty Code removes the child and resets TRNLOC to " ".
                    if (value == null || value.Code == "")
                    {
                        this.RemoveChild("Welririx.Inventory.PartTransLocation", "TransactionLocation");
                        this.SetDataValue("TRNLOC", " ");
                    }
                    else
                    {
                        this.SetChild("Welririx.Inventory.PartTransLocation", "TransactionLocation", value);
                        this.SetDataValue("TRNLOC", value.Code);
                    }
                }
            }
		}

		public double Quantity
		{
			// TRNQTY is unboxed as double, so the column value must already be a boxed double;
			// UpdateOutwardTransaction multiplies it by the per-UOI factor to get the quantity to
			// take from lots.
			get {return (double) GetDataValue("TRNQTY"); }
			set { SetDataValue("TRNQTY",value); }
		}
		
		public string TransactionType
		{
            get { return ((string)GetDataValue("TRNTYPE")); }
			set { SetDataValue("TRNTYPE",value); }
		}
		
		public decimal UnitCost 
		{
			// Unboxed as decimal; this is the stored column, separate from the UnitCost out value
			// that UpdateOutwardTransaction computes.
			get {return (decimal) GetDataValue("UNITCST"); }
			set { SetDataValue("UNITCST",value); }
		}

        /// <summary>
        /// Costing method for the current area, location and part, found by GetCostingMethod;
        /// UpdateOutwardTransaction compares it with "LIFO" to choose the lot order.
        /// </summary>
        public string CstMethod
        {
            get
            {
                int PartKey;
                // For these tables the part key comes from the stock record's part; other tables
                // use the Part child.
                if (m_sTableName == "PRTTRNT" || m_sTableName == "PRTTRNA" || m_sTableName == "PRTTRNM" || m_sTableName == "PRTTRND")
                    PartKey = this.StockInformation.Part.PartKey;
                else
                    PartKey = this.Part.PartKey;

                return GetCostingMethod(this.StockArea.StockAreaKey, this.StockInformation.StockLocation.StockLocationKey, PartKey);
            }
        }
		#endregion
        
        #region Public Methods

        /// <summary>
        /// Carries out an outward transaction and reports the transaction number, the unit cost per
        /// order unit, the stock key and, on quantity errors, the quantity that was available. All
        /// four out values are set at the end whether or not res succeeded.
        /// </summary>
        public Result UpdateOutwardTransaction(bool IssueQtySpecified, out int TransNo, out decimal UnitCost, out int StkKey, out double QtyAvailable)
        {
            Result res = Result.Success;

            int transNumber = 0;
            string tranType = null;
            double tranQty = 0;
            // The key and transaction-number locals start at 1, the same value the properties use
            // for an empty key; reservedTransNumber above 1 later means a reservation exists.
            int StkInvKey = 1;
            int destStkInfoKey = 1;
            int destStkAreaKey = 1;
            int reservedTransNumber = 1;
            string lotOrder;
            decimal dUnitCost = 0m;
            double dTotalPartQtyAtLocationReserved = 0;
            double qtyAvailable = 0;
            bool unitOfStock = false;
            DataSet dsStockLots;
            bool isUpdated = false;


            // lotOrder is appended only after a.recddttm in the SQL below, so lots always sort by
            // expiry date ascending. LIFO only reverses receipt order among lots with the same
            // expiry.
            if (this.CstMethod == "LIFO")
                lotOrder = "DESC";
            else
                lotOrder = "ASC";


            this.Part.IsDeleted = 0;
            res = this.Part.LoadByID();
            
            // Looks up the stock key for this area, location and part; the result is added to res
            // so a lookup failure stops the lot work below.
            res += this.GetStockInformationKey(this.StockArea.StockAreaKey, this.StockInformation.StockLocation.StockLocationKey, this.Part.PartKey, out StkInvKey);

            double partQtyPerOrderUOM = 1;


            if (res.IsSuccess)
            {

                // An already set stock key (not 0 or 1) wins over the looked-up key; otherwise the
                // looked-up key is written into StockInformation. From here on StkInvKey is the
                // key used for every lot query and update.
                if (this.StockInformation.StockInformationKey == 1 || this.StockInformation.StockInformationKey == 0)
                    this.StockInformation.StockInformationKey = StkInvKey;
                else
                    StkInvKey = this.StockInformation.StockInformationKey;

                // A positive QuantityPerUOI becomes the factor that converts order units into part
                // units; with no stock record or a zero value the factor stays 1.
                if (this.StockInformation.QuantityPerUOI > 0)
                    partQtyPerOrderUOM = this.StockInformation.QuantityPerUOI;

                // Quantity already reserved at this location, later subtracted from the lot total
                // to get what is free and reduced again by whatever this issue takes from a
                // reservation.
                dTotalPartQtyAtLocationReserved = this.StockInformation.QuantityReserved;
            }

            // Part quantity to remove. Example: Quantity 3 with QuantityPerUOI 12 gives
            // qtyRequired 36.
            double qtyRequired = Quantity * partQtyPerOrderUOM;

            // Only issue transactions carry a reservation link; for other types
            // reservedTransNumber stays 1 and no reservation is loaded.
            if (this.TransType == "ISS")
                reservedTransNumber = ((IIssueTransaction)this).ReservedTransactionNumber.TransactionNumber;

            if (res.IsSuccess)
            {
                    
                // One row per lot holding stock under StkInvKey, with receipt date, expiry, unit
                // cost, quantity held and lot key; the row order decides which lots are consumed
                // first.
                string stringSQL = "select a.recddttm, a.expdate, a.unitcst, b.qty, b.stklotkey from inventory.prtlot a, inventory.prtltsk b " +
                    "where b.stkkey = " + StkInvKey + " and a.stklotkey = b.stklotkey order by a.expdate, a.recddttm " + lotOrder;
                
                res = DataServices.ExecSQL(UserInfo.GetProvider(), stringSQL, null, out dsStockLots);
                
                if (res.IsSuccess)
                {

                    double lotQtyRemaining = qtyRequired;
                    double qtyInLot = 0;
                    double tmpLotQty = lotQtyRemaining;
                    double totalPartQtyAtLocation = GetTotalQtyAtLocation(dsStockLots);
                    // Free quantity is the lot total minus reservations. Example: 50 on hand with
                    // 20 reserved leaves partQtyAtLocation 30.
                    double partQtyAtLocation = totalPartQtyAtLocation - dTotalPartQtyAtLocationReserved;

                    // Unit cost is taken from the same lot rows before any lot is changed; it is
                    // returned even when the type is not "ISS", in which case nothing else below
                    // runs.
                    res += GetUnitCost(dsStockLots, StkInvKey, out dUnitCost, unitOfStock);

                    if (this.TransType == "ISS")
                    {                        
                        int LocInvKey = 0;
                        double reservedTransQty = 0;

                        IPartReserveTransaction partReserveTrans = null;

                        // A reservation number above 1 loads the reservation and its reserved
                        // quantity; otherwise reservedTransQty stays 0 and partReserveTrans stays
                        // null.
                        if (reservedTransNumber > 1)
                        {
                            res = LoadPartReserveTransaction(reservedTransNumber, out reservedTransQty, out partReserveTrans);
                        }

                        // Transaction keys are obtained only if there is no reservation or the
                        // reservation loaded. The destination stock and area keys passed are the
                        // initial value 1. The transNumber and tranType returned here label every
                        // lot entry written below.
                        if (reservedTransNumber <= 1 || res.IsSuccess)
                            res = GetTransactionKeys(StkInvKey, destStkInfoKey, destStkAreaKey, dUnitCost, qtyRequired, false, false, out transNumber, out tranType, out tranQty);

                        if (res.IsSuccess)
                        {
                            // With no lot rows at all, the issue fails with 67893 and qtyAvailable
                            // stays 0.
                            if (dsStockLots.Tables[0].Rows.Count > 0)
                            {
                                // The code treats a CompareAbsTolerance result of -1 as below, 0
                                // as equal within tolerance and 1 as above. This test therefore
                                // requires all stock, reserved or not, to cover qtyRequired;
                                // otherwise it fails with 67891 and reports the total.
                                if (totalPartQtyAtLocation.CompareAbsTolerance(qtyRequired) != -1)
                                {

                                    // Only reached when the issue asks for more than its positive
                                    // reservation and no issue quantity was specified. Example:
                                    // required 10, reserved 6, so 4 must come from elsewhere. If
                                    // at least 4 is free the result is 67896, otherwise 67897, and
                                    // both report 6 as available.
                                    if (qtyRequired.CompareAbsTolerance(reservedTransQty) == 1 &&
                                            reservedTransQty.CompareAbsTolerance(0) == 1 && !IssueQtySpecified)
                                    {
                                        double remainingQtyAvailable = qtyRequired - reservedTransQty;

                                        if (partQtyAtLocation.CompareAbsTolerance(remainingQtyAvailable) != -1)
                                        {
                                            // There are parts available but reserved for this transaction itself
                                            res = new Result(67896, ResultSeverity.Error, "Parts issued are more than reserved for the given transaction");
                                            qtyAvailable = reservedTransQty;
                                        }
                                        else
                                        {
                                            // Need to use the reserved parts for other transaction
                                            res = new Result(67897, ResultSeverity.Error, "Parts Issued are more than reserved and requires issuing of parts reserved for some other transaction");
                                            qtyAvailable = reservedTransQty;
                                        }
                                    }
                                    else if (partQtyAtLocation.CompareAbsTolerance(qtyRequired) != -1 || IssueQtySpecified)
                                    {

                                        bool isSerialized = ((IPartCatalogBase)this.Part).IsSerialized;
                                        bool isLotTracked = ((IPartCatalogBase)this.Part).IsTrackedByLotNumber;
                                        // Plain parts are consumed from the ordered lot rows until
                                        // qtyRequired is met; serialized or lot-tracked parts go
                                        // through the TrackedParts entries instead.
                                        if (!isSerialized && !isLotTracked)
                                        {

                                            // Walks the lots in cost order, reducing
                                            // lotQtyRemaining. Example: lots of 10 and 30 with 36
                                            // required: the 10 lot is used up (remaining 26), then
                                            // the 30 lot drops to 4 and the loop ends.
                                            foreach (DataRow row in dsStockLots.Tables[0].Rows)
                                            {
                                                LocInvKey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                                qtyInLot = Converter.CastToDouble(row["QTY"]);

                                                // This lot covers what is still needed, so it is the
                                                // last lot touched and the loop ends after it.
                                                if (qtyInLot.CompareAbsTolerance(lotQtyRemaining) != -1)
                                                {
                                                    tmpLotQty = qtyInLot - lotQtyRemaining; //tmpLotQty = New Remaining Quantity in the Selected Lot

                                                    // A lot emptied exactly (within tolerance) is
                                                    // deleted instead of being kept with quantity 0.
                                                    if (tmpLotQty.CompareAbsTolerance(0) == 0)
                                                    {



                                                        res = this.LoadPartLot(LocInvKey, StkInvKey, out IStockLotInfo asLot);
                                                        if (res.IsSuccess)
                                                        {
                                                            res = asLot.Delete();
                                                            isUpdated = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        res = this.LoadPartLot(LocInvKey, StkInvKey, out IStockLotInfo mPLot);
                                                        if (res.IsSuccess)
                                                        {
                                                            mPLot.Quantity = tmpLotQty;
                                                            res = mPLot.Update();
                                                            isUpdated = true;
                                                        }
                                                    }


                                                    #region Load PrtLot and update Current Lot
                                                    if (res.IsSuccess)
                                                    {
                                                        // The lot master record keeps a running
                                                        // QuantityUsed, which grows by the amount taken
                                                        // here.
                                                        res = LoadStockLot(LocInvKey, out IPartLotInfo m_PrtLot);
                                                        if (res.IsSuccess)
                                                        {
                                                            double qtyUsed = m_PrtLot.QuantityUsed;
                                                            m_PrtLot.QuantityUsed = qtyUsed + lotQtyRemaining;
                                                            res = m_PrtLot.Update();
                                                        }
                                                    }
                                                    #endregion


                                                    if (res.IsSuccess)
                                                    {
                                                        // Entries are written with a negative quantity
                                                        // because stock leaves the lot.
                                                        res = MakeLotTransactionEntry(transNumber, tranType, -lotQtyRemaining, LocInvKey, StkInvKey);
                                                    }

                                                    // Any failure in the delete, update or entry steps
                                                    // stops the walk with that failing result.
                                                    if (!res.IsSuccess) break;

                                                    #region Update StockInformation Table

                                                    // The stock record is updated once, only when the
                                                    // final lot is reached, with the whole qtyRequired
                                                    // as the last issue quantity.
                                                    res = this.LoadStockInformation(StkInvKey, out IStockInformation tmpStkInv);
                                                    if (!res.IsSuccess) break;

                                                    tmpStkInv.LastIssueDate = System.DateTime.Now;
                                                    tmpStkInv.LastIssueQuantity = qtyRequired;

                                                    if (partReserveTrans != null)
                                                    {
                                                        double QuantityIssued = partReserveTrans.QuantityIssued;
                                                        double tmpIssuedQty = 0;
                                                        bool isCompleted = false;

                                                        // The amount charged to the reservation is capped at
                                                        // the reserved quantity, and reaching it marks the
                                                        // reservation complete. Example: 20 reserved at the
                                                        // location, 6 for this issue, 8 required: 6 is
                                                        // charged, the reservation is completed and
                                                        // QuantityReserved becomes 14.
                                                        if (qtyRequired.CompareAbsTolerance(reservedTransQty) != -1)
                                                        {
                                                            tmpIssuedQty = reservedTransQty;
                                                            isCompleted = true;
                                                        }
                                                        else
                                                        {
                                                            tmpIssuedQty = qtyRequired;
                                                        }

                                                        partReserveTrans.QuantityIssued = QuantityIssued + tmpIssuedQty;

                                                        if (isCompleted)
                                                        {
                                                            partReserveTrans.CompletedDateTime = DateTime.Now;
                                                        }

                                                        // The result of this reservation update is not
                                                        // assigned to res, so it does not affect the
                                                        // returned Result.
                                                        partReserveTrans.Update();

                                                        tmpStkInv.QuantityReserved = dTotalPartQtyAtLocationReserved - tmpIssuedQty;

                                                    }
                                                    res = tmpStkInv.Update();
                                                    #endregion
                                                    break;
                                                }

                                                // This lot is smaller than what is still needed, so
                                                // all of it is consumed and the shortfall carries on
                                                // to the next row.
                                                lotQtyRemaining = lotQtyRemaining - qtyInLot;



                                                res = this.LoadPartLot(LocInvKey, StkInvKey, out IStockLotInfo asLot2);
                                                if (res.IsSuccess)
                                                {
                                                    res = asLot2.Delete();
                                                    isUpdated = true;
                                                }
                                                

                                                #region Load PrtLot and update Current Lot
                                                if (res.IsSuccess)
                                                {
                                                    res = LoadStockLot(LocInvKey, out IPartLotInfo m_PrtLot);
                                                    if (res.IsSuccess)
                                                    {
                                                        double qtyUsed = m_PrtLot.QuantityUsed;
                                                        m_PrtLot.QuantityUsed = qtyUsed + qtyInLot;
                                                        res = m_PrtLot.Update();
                                                    }
                                                }
                                                #endregion

                                                if (res.IsSuccess)
                                                {
                                                    // A whole-lot entry records the lot's full quantity
                                                    // as negative.
                                                    res = MakeLotTransactionEntry(transNumber, tranType, -qtyInLot, LocInvKey, StkInvKey);
                                                }
                                                if (!res.IsSuccess) break;

                                            }

                                        }
                                        else
                                        {
                                            // Tracked parts must be selected exactly. The required
                                            // quantity has to be positive and match
                                            // GetTotalTrackedPartQty for the part, otherwise the
                                            // issue fails with 1254996.
                                            double totalTrackedPartQty = GetTotalTrackedPartQty(this.Part.PartKey);

                                            if (lotQtyRemaining.CompareAbsTolerance(0) == 1 &&
                                                lotQtyRemaining.CompareAbsTolerance(totalTrackedPartQty) == 0)
                                            {
                                                // This condition reduces to isSerialized, so any
                                                // serialized part takes this branch whether or not
                                                // it is also lot-tracked.
                                                if (isSerialized && !isLotTracked || (isSerialized && isLotTracked == true))
                                                {
                                                    double serialQty = 1;

                                                    // Each TrackedParts row is one serial number in
                                                    // column 0, and each serial counts as quantity 1.
                                                    object [,] tempTrackedParts = this.TrackedParts;
                                                    for (int trackPartCount = 0; trackPartCount < tempTrackedParts.GetLength(0); trackPartCount++)
                                                    {
                                                        string serialNumber = Converter.CastToString(tempTrackedParts[trackPartCount, 0]);

                                                        if (serialNumber != "")
                                                        {
                                                            // Rows with no active lot key above 1 for this
                                                            // serial under StkInvKey are skipped without raising
                                                            // an error.
                                                            res = GetKeyWithActiveSerialNumber(serialNumber, StkInvKey, out int serialLocInvKey);

                                                            if (res.IsSuccess && !res.IsNoDataFound && serialLocInvKey > 1)
                                                            {
                                                                // A lot that is no longer in effect stops the whole
                                                                // issue with 1254990, naming the serial number.
                                                                if (IsPartLotInEffect(serialLocInvKey))
                                                                {
                                                                    res += this.LoadPartLot(serialLocInvKey, StkInvKey, out IStockLotInfo asLot);
                                                                    if (res.IsSuccess)
                                                                    {
                                                                        res += asLot.Delete();
                                                                        isUpdated = true;
                                                                    }

                                                                    if (res.IsSuccess)
                                                                    {
                                                                        res += this.LoadStockLot(serialLocInvKey, out IPartLotInfo m_PrtLot);
                                                                        if (res.IsSuccess && !res.IsNoDataFound)
                                                                        {
                                                                            // For a serial lot, QuantityUsed is set to 1 rather
                                                                            // than increased, since the lot holds a single unit.
                                                                            m_PrtLot.QuantityUsed = serialQty;
                                                                            res += m_PrtLot.Update();
                                                                        }
                                                                    }

                                                                    if (res.IsSuccess)
                                                                    {
                                                                        res += MakeLotTransactionEntry(transNumber, tranType, -serialQty, serialLocInvKey, StkInvKey);
                                                                    }

                                                                    if (!res.IsSuccess) break;
                                                                }
                                                                else
                                                                {
                                                                    res = new Result(1254990, ResultSeverity.Error, "Part with serial number " + serialNumber + " is expired.");
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (!isSerialized)
                                                {
                                                    if (isLotTracked)
                                                    {
                                                        // For lot-tracked parts each TrackedParts row holds
                                                        // the lot number, the quantity to take and the
                                                        // expiry date in columns 0, 1 and 2.
                                                        object[,] tempTrackedParts = this.TrackedParts;
                                                        for (int trackPartCount = 0; trackPartCount < tempTrackedParts.GetLength(0); trackPartCount++)
                                                        {
                                                            string lotNumber = Converter.CastToString(tempTrackedParts[trackPartCount, 0]);
                                                            double tempLotQty = Converter.CastToDouble(tempTrackedParts[trackPartCount, 1]);
                                                            DateTime expiryDateTime = expiryDateTime = Convert.ToDateTime(tempTrackedParts[trackPartCount, 2]); ;
                                                            // Rows with an empty lot number or no positive
                                                            // quantity are ignored.
                                                            if (lotNumber != "" && tempLotQty.CompareAbsTolerance(0) == 1) 
                                                            {
                                                                // All stock lots matching the lot number and expiry
                                                                // under StkInvKey are fetched, and the requested
                                                                // quantity is spread across them in the returned
                                                                // order.
                                                                res = GetKeysWithLotNumber(lotNumber, expiryDateTime, StkInvKey, out DataSet serLocInvKeyData);

                                                                if (res.IsSuccess && !res.IsNoDataFound)
                                                                {
                                                                    foreach (System.Data.DataRow row in serLocInvKeyData.Tables[0].Rows)
                                                                    {
                                                                        int serLocInvKey = ServerApplication.GetInt(row["STKLOTKEY"]);
                                                                        double lotQty = Converter.CastToDouble(row["QTY"]);

                                                                        if (IsPartLotInEffect(serLocInvKey))
                                                                        {

                                                                            // A matching lot smaller than what this row still
                                                                            // needs is consumed whole. Example: 15 wanted from
                                                                            // lots of 10 and 8: the 10 lot is deleted (5 left),
                                                                            // then the 8 lot drops to 3 and the row is done.
                                                                            if (lotQty.CompareAbsTolerance(tempLotQty) == -1)
                                                                            {
                                                                                tempLotQty = tempLotQty - lotQty;

                                                                                res = this.LoadPartLot(serLocInvKey, StkInvKey, out IStockLotInfo asLot2);
                                                                                if (res.IsSuccess)
                                                                                {
                                                                                    res = asLot2.Delete();
                                                                                    isUpdated = true;
                                                                                }

                                                                                if (res.IsSuccess)
                                                                                {
                                                                                    res = LoadStockLot(serLocInvKey, out IPartLotInfo m_PrtLot);
                                                                                    if (res.IsSuccess)
                                                                                    {
                                                                                        double qtyUsed = m_PrtLot.QuantityUsed;
                                                                                        m_PrtLot.QuantityUsed = qtyUsed + lotQty;
                                                                                        res = m_PrtLot.Update();
                                                                                    }
                                                                                }
                                                                                if (res.IsSuccess)
                                                                                {
                                                                                    res = MakeLotTransactionEntry(transNumber, tranType, -lotQty, serLocInvKey, StkInvKey);
                                                                                }
                                                                                if (!res.IsSuccess) break;
                                                                            }
                                                                            else
                                                                            {
                                                                                // This lot covers the rest of the row. It is deleted
                                                                                // if that empties it, or else reduced to what is
                                                                                // left, and QuantityUsed grows by the amount taken.
                                                                                double remainingLotQty = lotQty - tempLotQty;

                                                                                if (remainingLotQty.CompareAbsTolerance(0) == 0)
                                                                                {
                                                                                    res = this.LoadPartLot(serLocInvKey, StkInvKey, out IStockLotInfo emptyLot);
                                                                                    if (res.IsSuccess)
                                                                                    {
                                                                                        res = emptyLot.Delete();
                                                                                        isUpdated = true;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    res = this.LoadPartLot(serLocInvKey, StkInvKey, out IStockLotInfo asLot);
                                                                                    if (res.IsSuccess)
                                                                                    {
                                                                                        asLot.Quantity = remainingLotQty;
                                                                                        res = asLot.Update();
                                                                                        isUpdated = true;
                                                                                    }
                                                                                }


                                                                                if (res.IsSuccess)
                                                                                {
                                                                                    res = LoadStockLot(serLocInvKey, out IPartLotInfo m_PrtLot);
                                                                                    if (res.IsSuccess)
                                                                                    {
                                                                                        double qtyUsed = m_PrtLot.QuantityUsed;
                                                                                        m_PrtLot.QuantityUsed = qtyUsed + tempLotQty;
                                                                                        res = m_PrtLot.Update();
                                                                                    }
                                                                                }
                                                                                if (!res.IsSuccess) break;
                                                                                res = MakeLotTransactionEntry(transNumber, tranType, -tempLotQty, serLocInvKey, StkInvKey);
                                                                                // This break only leaves the lot loop for the
                                                                                // current TrackedParts row; the outer loop moves on
                                                                                // to the next row.
                                                                                break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // An expired matching lot sets an error result but
                                                                            // does not break this inner loop; the check after
                                                                            // the loop then stops the outer loop if res is still
                                                                            // failing.
                                                                            res = new Result(1254990, ResultSeverity.Error, "Part with lot number " + lotNumber + " is expired.");
                                                                        }
                                                                    }

                                                                    if (!res.IsSuccess) break;
                                                                }
                                                            }
                                                        }

                                                    }
                                                }

                                                // After all tracked rows succeed, the stock record
                                                // gets the same last-issue and reservation updates
                                                // as the plain-lot path, using the full qtyRequired.
                                                if (res.IsSuccess)
                                                {
                                                    res = LoadStockInformation(StkInvKey, out IStockInformation tmpStkInv);
                                                    if (res.IsSuccess)
                                                    {
                                                        tmpStkInv.LastIssueDate = System.DateTime.Now;
                                                        tmpStkInv.LastIssueQuantity = qtyRequired;

                                                        if (partReserveTrans != null)
                                                        {
                                                            double QuantityIssued = partReserveTrans.QuantityIssued;
                                                            double tmpIssuedQty = 0;
                                                            bool isCompleted = false;

                                                            if (qtyRequired.CompareAbsTolerance(reservedTransQty) != -1)
                                                            {
                                                                tmpIssuedQty = reservedTransQty;
                                                                isCompleted = true;
                                                            }
                                                            else
                                                            {
                                                                tmpIssuedQty = qtyRequired;
                                                            }

                                                            partReserveTrans.QuantityIssued = QuantityIssued + tmpIssuedQty;

                                                            if (isCompleted)
                                                            {
                                                                partReserveTrans.CompletedDateTime = DateTime.Now;
                                                            }

                                                            partReserveTrans.Update();

                                                            tmpStkInv.QuantityReserved = dTotalPartQtyAtLocationReserved - tmpIssuedQty;

                                                        }

                                                        res = tmpStkInv.Update();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                res = new Result(1254996, ResultSeverity.Error, "Quantities do not match. The quantity selected/entered does not match the transaction quantity.");
                                            }


                                        }

                                        if (res.IsSuccess)
                                        {
                                            // The requisition update runs once per successful
                                            // issue, for plain and tracked parts alike, with the
                                            // quantity in part units.
                                            res += UpdateRequisition(qtyRequired);
                                        }
                                    }
                                    else
                                    {
                                        // It this part is issued from same transaction if reservation has been made
                                        res = new Result(67895, ResultSeverity.Error, "Fulfilling this Issue requires using reserved parts");
                                        qtyAvailable = partQtyAtLocation;
                                    }
                                }
                                else
                                {
                                    res = new Result(67891, ResultSeverity.Error, "Not enough quantities in this location");
                                    qtyAvailable = totalPartQtyAtLocation;
                                }
                            }
                            else
                            {
                                res = new Result(67893, ResultSeverity.Error, "No quantity available in this location");
                            }
                        }

                        // Even a successful issue is turned into a failure when the looked-up unit
                        // cost is zero.
                        if (res.IsSuccess && dUnitCost == 0)
                        {
                            res += new Result(1256999, ResultSeverity.Error, "No Unit Cost for this Part at this Location.");
                        }
                    }
                }
            }

            if (res.IsSuccess)
            {
                // Automatic requisitions are generated only when at least one lot was deleted or
                // changed and the named server licence is present; the result replaces res.
                if (isUpdated && this.UserInfo.HasPurchasedServerLicense("Materials Management"))
                {
                    // Need to generate auto requisitions
                    IStockLotInfo slot = (IStockLotInfo)ServerApplication.NewComponent("Welririx.Inventory.StockLotInfo", this.UserInfo);
                    res = slot.GenerateAutoRequisition(this.StockInformation.StockArea.StockAreaKey, this.StockInformation.Part.PartKey);

                }
            }

            QtyAvailable = qtyAvailable; 
            // Unit cost is returned per order unit. Example: a cost of 0.50 per part with 12 parts
            // per UOI returns 6.00.
            UnitCost = dUnitCost * Convert.ToDecimal(partQtyPerOrderUOM);
            StkKey = StkInvKey;
            TransNo = transNumber;
            
            return res;
        }


        #endregion
    }
}
