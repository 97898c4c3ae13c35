/*
 * Maps one PRTTRNRV row to a business component whose column values live in a private data object,
 * which the typed properties and the name-based GetDataValue and SetDataValue both read and write.
 * The properties load the row lazily by its TRNNO key, keep per-column dirty and null flags, and
 * raise change notifications. The reference properties FromTransactionNumber, ReturnedBy and
 * TransactionNumber_Reference resolve related components through GetChild and keep the stored key
 * column and that child in step. Static members describe the table: a schema built once and
 * shared, and the foreign-key relations added to a caller's pool. CheckChildrenInDatabase confirms
 * that each referenced component exists and is effective, then passes it back through its setter
 * to resync the key.
 */
namespace Welririx.Inventory
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.Resources;

    /// <summary>
    /// Contract for this record type on top of ITransactionCore. It adds only the
    /// FromTransactionNumber reference, whose getter and setter in the class below keep the FRTRNNO
    /// column in step with the referenced component.
    /// </summary>
    public interface IReturnFromReserveTransactionBase : ITransactionCore {
        IPartReserveTransaction FromTransactionNumber { get; set; }
    }



	/// <summary>
	/// Abstract base for a PRTTRNRV row. It owns the column values in
	/// _returnFromReserveTransactionBaseData and identifies the row by TRNNO alone. On top of those
	/// fields it adds lazy loading, dirty and null tracking and child resolution, using the members
	/// inherited from TransactionCore. Its properties are virtual, so subclasses can override them.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReturnFromReserveTransactionBase : TransactionCore, IReturnFromReserveTransactionBase
	{
		#region Private interface

		/// <summary>
		/// Lock object used only by GetSchemaTable, so that concurrent first calls build the shared
		/// schema once.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Schema shared by every instance and subclass. It stays null until the first
		/// GetSchemaTable call, and this class assigns it only once.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		#endregion


		/// <summary>
		/// Sets the table name before building the TRNNO key reference from it, then registers two
		/// parent linkages: FRTRNNO to TRNNO of PRTTRNV, and TRNNO to TRNNO of PRTSKTN. Field
		/// initializers run before the base constructor, so the data object already exists when
		/// SetDefaultValues fills it here.
		/// </summary>
		public ReturnFromReserveTransactionBase()
		: base()
		{
			this.m_sTableName = "PRTTRNRV";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));

			this.ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNV"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path that repeats the table, key and linkage setup of the parameterless
		/// constructor after the base has consumed info and context. SetDefaultValues runs last, so
		/// the column fields declared in this class start from their null defaults here as well.
		/// </summary>
		public ReturnFromReserveTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
		{
			this.m_sTableName = "PRTTRNRV";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));

			this.ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNV"));
			this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			this.SetDefaultValues();
		}


		#region IReturnFromReserveTransactionBase interface



		/// <summary>
		/// Long-text comment column. Both the getter and the setter first trigger a lazy load by
		/// key whenever CanAutoLoad allows it for COMMENTS.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
					this.LoadByKey();

				return this._returnFromReserveTransactionBaseData.COMMENTS;
			}
			set
			{
				// Ensure that we have loaded the data already prior to this point.
				// The reason why we must affect a load at this point is in order to ensure that
				// the load is OVERRIDDEN at some point. If we do it later, we may find that we
				// lose the data we have just inserted.
				if (this.CanAutoLoad("COMMENTS"))
					this.LoadByKey();

				// The dirty test compares the raw incoming value with the stored one, before the
				// empty-value normalisation below is applied.
				bool valueChanged = false;

				if (this._returnFromReserveTransactionBaseData.COMMENTS != value)
				{
					this._returnFromReserveTransactionBaseData.SetDirty("COMMENTS");
					valueChanged = true;
				}

				// When the framework judges the value empty, NullDefault.StringDefault is stored
				// and the column is flagged null. Listeners are then notified with that default
				// rather than with the value passed in.
				if (Component.IsEmptyValue(value))
				{
					this._returnFromReserveTransactionBaseData.SetNull("COMMENTS");
					this._returnFromReserveTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._returnFromReserveTransactionBaseData.SetNotNull("COMMENTS");
					this._returnFromReserveTransactionBaseData.COMMENTS = value;
				}

				// The notification fires only when the comparison above found a difference, so
				// setting the same value again leaves listeners alone.
				if (valueChanged)
					// Notify anything listening that we have changed.
					this.InternalOnPropertyChanged("COMMENTS", this._returnFromReserveTransactionBaseData.COMMENTS);
			}
		}


		/// <summary>
		/// Reference to the part reserve transaction that this return comes from. Its number is
		/// held in FRTRNNO and resolved through GetChild using the moniker of the related
		/// component.
		/// </summary>
		public virtual IPartReserveTransaction FromTransactionNumber
		{
			get
			{
				if (this.CanAutoLoad("FRTRNNO"))
					this.LoadByKey();

				Result ret = null;
				Welririx.Core.Business.IComponent child = null;

				// A null-default FRTRNNO is replaced by 1 and flagged not null before the lookup.
				// Merely reading this property can therefore change the stored value, without
				// marking it dirty.
				if (this._returnFromReserveTransactionBaseData.FRTRNNO == NullDefault.IntDefault)
				{
					this._returnFromReserveTransactionBaseData.FRTRNNO = 1;
					this._returnFromReserveTransactionBaseData.SetNotNull("FRTRNNO");
				}

				// GetChild fills child by ref for this moniker and property name. child may still
				// be null afterwards, and the checks below allow for that.
				ret = this.GetChild("Welririx.Inventory.PartReserveTransaction", "FromTransactionNumber", ref child, true);

				// When the first result code is 30, the record's FRTRNNO is pushed into the child.
				// Otherwise a non-null child's number wins and is copied back into FRTRNNO with a
				// change notification. Indexing ret[0] relies on GetChild returning at least one
				// result entry.
				if (ret[0].Code == 30L)
					((IPartReserveTransactionBase)(IPartReserveTransaction)child).TransactionNumber = this._returnFromReserveTransactionBaseData.FRTRNNO;
				else if (child != null)
				{
					this._returnFromReserveTransactionBaseData.FRTRNNO = ((IPartReserveTransactionBase)(IPartReserveTransaction)child).TransactionNumber;
					this.InternalOnPropertyChanged("FRTRNNO", this._returnFromReserveTransactionBaseData.FRTRNNO);
				}
				// Returns null when no child was resolved.
				return (IPartReserveTransaction)child;
			}
			set
			{
				if (this.CanAutoLoad("FRTRNNO"))
					this.LoadByKey();

				bool valueChanged = false;

				// Counts as a change when a null value meets a stored FRTRNNO other than the int
				// null default, or when a non-null value carries a different TransactionNumber.
				if ((value == null && this._returnFromReserveTransactionBaseData.FRTRNNO != NullDefault.IntDefault) ||
					(value != null && this._returnFromReserveTransactionBaseData.FRTRNNO != ((IPartReserveTransactionBase)value).TransactionNumber))
				{
					this._returnFromReserveTransactionBaseData.SetDirty("FRTRNNO");
					valueChanged = true;
				}

				// A null reference, or one numbered 0, detaches the child and stores 1 instead of
				// the null default. Example: with 5 stored, a value numbered 0 marks FRTRNNO
				// dirty, removes the child, stores 1 and notifies listeners with 1.
				if (value == null || ((IPartReserveTransactionBase)value).TransactionNumber == 0)
				{
					this.RemoveChild("Welririx.Inventory.PartReserveTransaction", "FromTransactionNumber");
					this._returnFromReserveTransactionBaseData.FRTRNNO = 1;
				}
				else
				{
					// Otherwise the child is registered under this property name and its number is
					// copied into FRTRNNO.
					this.SetChild("Welririx.Inventory.PartReserveTransaction", "FromTransactionNumber", value);
					this._returnFromReserveTransactionBaseData.FRTRNNO = ((IPartReserveTransactionBase)value).TransactionNumber;
				}
				// Both branches store either 1 or a real number, so FRTRNNO is flagged not null on
				// every path.
				this._returnFromReserveTransactionBaseData.SetNotNull("FRTRNNO");
				if (valueChanged)
					// Notify anything listening that we have changed.
					this.InternalOnPropertyChanged("FRTRNNO", this._returnFromReserveTransactionBaseData.FRTRNNO);
		   }
		}



		/// <summary>
		/// Employee who made the return, held as an employee ID string in RETEMP. It follows the
		/// same load, lookup and sync steps as FromTransactionNumber.
		/// </summary>
		public virtual IEmployee ReturnedBy
		{
			get
			{
				if (this.CanAutoLoad("RETEMP"))
					this.LoadByKey();

				Result ret = null;
				Welririx.Core.Business.IComponent child = null;

				// A null-default RETEMP becomes a single space, which is also the schema's default
				// text for this column, and is flagged not null before the lookup.
				if (this._returnFromReserveTransactionBaseData.RETEMP == NullDefault.StringDefault)
				{
					this._returnFromReserveTransactionBaseData.RETEMP = " ";
					this._returnFromReserveTransactionBaseData.SetNotNull("RETEMP");
				}

				ret = this.GetChild("Welririx.Resources.Employee", "ReturnedBy", ref child, true);

				// Result code 30 pushes RETEMP into the child's EmployeeID. Any other result with
				// a resolved child copies the child's EmployeeID back and raises a change for
				// RETEMP.
				if (ret[0].Code == 30L)
					((IEmployeeBase)(IEmployee)child).EmployeeID = this._returnFromReserveTransactionBaseData.RETEMP;
				else if (child != null)
				{
					this._returnFromReserveTransactionBaseData.RETEMP = ((IEmployeeBase)(IEmployee)child).EmployeeID;
					this.InternalOnPropertyChanged("RETEMP", this._returnFromReserveTransactionBaseData.RETEMP);
				}
				return (IEmployee)child;
			}
			set
			{
				if (this.CanAutoLoad("RETEMP"))
					this.LoadByKey();

				bool valueChanged = false;

				// The change test mirrors FromTransactionNumber but compares EmployeeID strings by
				// value.
				if ((value == null && this._returnFromReserveTransactionBaseData.RETEMP != NullDefault.StringDefault) ||
					(value != null && this._returnFromReserveTransactionBaseData.RETEMP != ((IEmployeeBase)value).EmployeeID))
				{
					this._returnFromReserveTransactionBaseData.SetDirty("RETEMP");
					valueChanged = true;
				}

				// Only an exactly empty EmployeeID detaches the child, and the detached state
				// stores a single space. An ID consisting of one space is registered as a child
				// like any other.
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "ReturnedBy");
					this._returnFromReserveTransactionBaseData.RETEMP = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "ReturnedBy", value);
					this._returnFromReserveTransactionBaseData.RETEMP = ((IEmployeeBase)value).EmployeeID;
				}
				// RETEMP is flagged not null on every path, including after a detach.
				this._returnFromReserveTransactionBaseData.SetNotNull("RETEMP");
				if (valueChanged)
					// Notify anything listening that we have changed.
					this.InternalOnPropertyChanged("RETEMP", this._returnFromReserveTransactionBaseData.RETEMP);
		   }
		}



		/// <summary>
		/// Primary key of the row. Unlike the other columns, the getter reads TRNNO directly
		/// without a lazy load.
		/// </summary>
		public virtual int TransactionNumber
		{
			get { return this._returnFromReserveTransactionBaseData.TRNNO; }
			set
			{
				bool valueChanged = false;
				bool fireValueChanged = false;

				// A different key clears IsValid and IsLoaded, so data loaded for the old key is
				// no longer treated as loaded for this row.
				if (this._returnFromReserveTransactionBaseData.TRNNO != value)
				{
					this._returnFromReserveTransactionBaseData.SetDirty("TRNNO");
					fireValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}

				// An empty value is stored as the int null default and flagged null, rather than
				// kept as given.
				if (Component.IsEmptyValue(value))
				{
					this._returnFromReserveTransactionBaseData.SetNull("TRNNO");
					this._returnFromReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					this._returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
					this._returnFromReserveTransactionBaseData.TRNNO = value;
				}

				// NotifyParent runs only when the key actually changed, and it runs before the
				// property-changed notification.
				if (valueChanged)
					this.NotifyParent();

				if (fireValueChanged)
					// Notify anything listening that we have changed.
					this.InternalOnPropertyChanged("TRNNO", this._returnFromReserveTransactionBaseData.TRNNO);
			}
		}


		/// <summary>
		/// Reference view of the same TRNNO key as a transaction listing component. Unlike the
		/// other references it never lazy-loads first. Because it shares TRNNO with
		/// TransactionNumber, both its getter and its setter can change the primary key.
		/// </summary>
		public virtual ITransactionListing TransactionNumber_Reference
		{
			get
			{
				Result ret = null;
				Welririx.Core.Business.IComponent child = null;

				// Reading with a null-default key sets TRNNO to 1 and flags it not null, without
				// clearing IsLoaded or notifying the parent.
				if (this._returnFromReserveTransactionBaseData.TRNNO == NullDefault.IntDefault)
				{
					this._returnFromReserveTransactionBaseData.TRNNO = 1;
					this._returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
				}

				ret = this.GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref child, true);

				// Result code 30 pushes TRNNO into the listing. Otherwise a resolved listing's
				// number overwrites TRNNO and raises a change, again without the IsValid and
				// IsLoaded reset that the setter performs.
				if (ret[0].Code == 30L)
					((ITransactionListingBase)child).TransactionNumber = this._returnFromReserveTransactionBaseData.TRNNO;
				else if (child != null)
				{
					this._returnFromReserveTransactionBaseData.TRNNO = ((ITransactionListingBase)child).TransactionNumber;
					this.InternalOnPropertyChanged("TRNNO", this._returnFromReserveTransactionBaseData.TRNNO);
				}
				return (ITransactionListing)child;
			}
			set
			{
				bool valueChanged = false;
				bool fireValueChanged = false;

				// A change here has the same effects as changing TransactionNumber: the dirty flag
				// is set, IsValid and IsLoaded are cleared, then NotifyParent and a change
				// notification follow.
				if ((value == null && this._returnFromReserveTransactionBaseData.TRNNO != NullDefault.IntDefault) ||
					(value != null && this._returnFromReserveTransactionBaseData.TRNNO != ((ITransactionListingBase)value).TransactionNumber))
				{
					this._returnFromReserveTransactionBaseData.SetDirty("TRNNO");
					fireValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}

				// A null listing, or one numbered 0, is removed and the key set to 1. Otherwise
				// the listing is registered and its number becomes the key.
				if (value == null || ((ITransactionListingBase)value).TransactionNumber == 0)
				{
					this.RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
					this._returnFromReserveTransactionBaseData.TRNNO = 1;
				}
				else
				{
					this.SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
					this._returnFromReserveTransactionBaseData.TRNNO = ((ITransactionListingBase)value).TransactionNumber;
				}
				this._returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
				if (valueChanged)
					this.NotifyParent();

				if (fireValueChanged)
					// Notify anything listening that we have changed.
					this.InternalOnPropertyChanged("TRNNO", this._returnFromReserveTransactionBaseData.TRNNO);
		   }
		}

		#endregion
		/// <summary>
		/// Puts every mapped column except COMMENTS_SEARCH at the null default of its type, then
		/// lets the base reset its own state. Both constructors call it as their last step.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._returnFromReserveTransactionBaseData.ADDBY = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._returnFromReserveTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
			this._returnFromReserveTransactionBaseData.MODBY = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._returnFromReserveTransactionBaseData.PRTKEY = NullDefault.IntDefault;
			this._returnFromReserveTransactionBaseData.RETEMP = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			this._returnFromReserveTransactionBaseData.STKKEY = NullDefault.IntDefault;
			this._returnFromReserveTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			this._returnFromReserveTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.TRNLOC = NullDefault.StringDefault;
			this._returnFromReserveTransactionBaseData.TRNNO = NullDefault.IntDefault;
			this._returnFromReserveTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
	  		base.SetDefaultValues();
		}



		/// <summary>
		/// Plain field holder for the 16 columns. The 16 passed to the base matches the field count
		/// and the indexes 0 to 15 returned by GetColumnIndex. Field names are the column names,
		/// which GetDataValue and SetDataValue also use as their switch labels.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReturnFromReserveTransactionBaseData : ComponentData<ReturnFromReserveTransactionBaseData>
		{
			public string ADDBY;

			public System.DateTime ADDDTTM;

			public string COMMENTS;

			/// <summary>
			/// Companion column to COMMENTS with no typed property in this class. It is reached
			/// through GetDataValue and SetDataValue, which both skip the lazy load for it.
			/// </summary>
			public string COMMENTS_SEARCH;

			public int FRTRNNO;

			public string MODBY;

			public System.DateTime MODDTTM;

			public int PRTKEY;

			public string RETEMP;

			public int STKAREAKEY;

			public int STKKEY;

			public System.DateTime TRNDTTM;

			public string TRNEMP;

			public string TRNLOC;

			public int TRNNO;

			public double TRNQTY;

			public ReturnFromReserveTransactionBaseData() : base(16) {
			}

			/// <summary>
			/// Maps a column name to its slot case-insensitively through ToUpper, with slots in
			/// alphabetical order. An unknown name returns -1, and a null name throws on ToUpper.
			/// Example: "trnno" becomes "TRNNO" and yields 14.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int ret = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : ret = 0;
							break;
				case "ADDDTTM" : ret = 1;
							break;
				case "COMMENTS" : ret = 2;
							break;
				case "COMMENTS_SEARCH" : ret = 3;
							break;
				case "FRTRNNO" : ret = 4;
							break;
				case "MODBY" : ret = 5;
							break;
				case "MODDTTM" : ret = 6;
							break;
				case "PRTKEY" : ret = 7;
							break;
				case "RETEMP" : ret = 8;
							break;
				case "STKAREAKEY" : ret = 9;
							break;
				case "STKKEY" : ret = 10;
							break;
				case "TRNDTTM" : ret = 11;
							break;
				case "TRNEMP" : ret = 12;
							break;
				case "TRNLOC" : ret = 13;
							break;
				case "TRNNO" : ret = 14;
							break;
				case "TRNQTY" : ret = 15;
							break;
				}
				return ret;
			}
			/// <summary>
			/// Copies all 16 fields from one data object to another. Strings and DateTime values
			/// are immutable, so the target shares no mutable state with the source.
			/// </summary>
			protected override void Copy(ReturnFromReserveTransactionBaseData from, ReturnFromReserveTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.FRTRNNO = from.FRTRNNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTKEY = from.PRTKEY;
				to.RETEMP = from.RETEMP;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKKEY = from.STKKEY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
				to.TRNLOC = from.TRNLOC;
				to.TRNNO = from.TRNNO;
				to.TRNQTY = from.TRNQTY;
			}

		}

		/// <summary>
		/// The single data object for this instance, created by a field initializer so that it
		/// exists before any constructor body runs.
		/// </summary>
		private ReturnFromReserveTransactionBaseData _returnFromReserveTransactionBaseData = new ReturnFromReserveTransactionBaseData();

		#region Welririx.Core.Business.IComponent (Framework Implementation)

		/// <summary><p>Underlying License for component</p></summary>
		public override string SystemLicense
		{
			get
			{
				// Constant license name that does not depend on instance state.
				return "Inventory Control";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.InheritFromTable)]
		public override IComponentData UnderlyingDataStore
		{
			// Hands out the live data object itself. Its fields are public, so writes made through
			// it bypass the property setters, their dirty flags and their notifications.
			get { return this._returnFromReserveTransactionBaseData; }
		}

		#endregion

		#region Schema Table Accessors
		/// <summary><p>Returns child collection ProdFamAndTable for the given FK commonid in target parent.</p></summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null whatever the argument.
			return null;
		}

		/// <summary>
		/// Adds this table's seven foreign-key relations to the caller's pool. Each is stored under
		/// a key ending in 1, while its Name lacks that suffix. A key already present is left
		/// alone, so repeated calls add nothing new, and the method returns Success in every case.
		/// A null pool throws on ContainsKey.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result ret = Result.Success;
			Welririx.Core.Data.CRelation  oRelation;
			// Link back to the part reserve transaction. Its CommonID is singular, while the six
			// relations below use the plural form.
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_FRTRNNO1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_FRTRNNO";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "FRTRNNO";
				oRelation.ToProdFamAndTable = "Inventory.PRTTRNV";
				oRelation.ToKey = "TRNNO";
				oRelation.CommonID = "ReturnFromReserveTransaction";
				oFKRelationships.Add("FK_PRTTRNRV_FRTRNNO1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_PRTKEY1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_PRTKEY";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "PRTKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTCAT";
				oRelation.ToKey = "PRTKEY";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_PRTKEY1", oRelation);
			}
			// RETEMP and TRNEMP both point at EMPID in the employee table, so they are kept as
			// separate relations under different keys.
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_RETEMP1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_RETEMP";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "RETEMP";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_RETEMP1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_STKAREAKEY1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_STKAREAKEY";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "STKAREAKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTAREA";
				oRelation.ToKey = "STKAREAKEY";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_STKAREAKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_STKKEY1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_STKKEY";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "STKKEY";
				oRelation.ToProdFamAndTable = "Inventory.PRTSTK";
				oRelation.ToKey = "STKKEY";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_STKKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_TRNEMP1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_TRNEMP";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "TRNEMP";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_TRNEMP1", oRelation);
			}
			// TRNLOC links to the CODE column of the transaction location table, not to a column
			// of the same name.
			if (!oFKRelationships.ContainsKey("FK_PRTTRNRV_TRNLOC1"))
			{
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTTRNRV_TRNLOC";
				oRelation.FromProdFamAndTable = "Inventory.PRTTRNRV";
				oRelation.FromKey = "TRNLOC";
				oRelation.ToProdFamAndTable = "Inventory.PRTTRLOC";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ReturnFromReserveTransactions";
				oFKRelationships.Add("FK_PRTTRNRV_TRNLOC1", oRelation);
			}
			return ret;
		}

		/// <summary>
		/// Builds the schema description once and returns the shared instance on every call. The
		/// null test is repeated inside the lock, so two threads that both saw null still build it
		/// only once. Every caller receives the same object, so any change made to it is seen by
		/// every instance.
		/// </summary>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result ret = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// oTable is filled completely, and the cache field is assigned only after
						// every column has been added.
						oTable = new SchemaTable();
						oTable.Name = "PRTTRNRV";
						oTable.Owner = "Inventory";
						oTable.CommonID = "ReturnFromReserveTransaction";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.ReturnFromReserveTransaction";
						oTable.TableType = TableType.Inventory;

						SchemaColumn newCol;

						// Each column is added under its own name. The order here does not follow
						// GetColumnIndex: for example, TRNQTY sits between PRTKEY and RETEMP, so
						// code should not assume the two orders match.
						newCol = new SchemaColumn();
						newCol.Name = "ADDBY";
						newCol.CommonID = "AddedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "ADDDTTM";
						newCol.CommonID = "AddedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "GETDATE()";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "COMMENTS";
						newCol.CommonID = "Comments";
						newCol.DataType = "L";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "COMMENTS_SEARCH";
						newCol.CommonID = "";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 2000;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", newCol);

						// FRTRNNO records its foreign key both as a table name and as a component
						// moniker. Its default of 1 matches the value that the
						// FromTransactionNumber getter and setter store in place of a null or 0
						// reference.
						newCol = new SchemaColumn();
						newCol.Name = "FRTRNNO";
						newCol.CommonID = "FromTransactionNumber";
						newCol.DataType = "I";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "1";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Inventory.PRTTRNV";
						newCol.FKeyAsCommonID = "Inventory.PartReserveTransaction";
						newCol.FKeyColName = "TRNNO";
						oTable.Columns.Add("FRTRNNO", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODBY";
						newCol.CommonID = "LastModifiedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 30;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "MODDTTM";
						newCol.CommonID = "LastModifiedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "PRTKEY";
						newCol.CommonID = "Part";
						newCol.DataType = "I";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "1";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Inventory.PRTCAT";
						newCol.FKeyAsCommonID = "Inventory.PartCatalog";
						newCol.FKeyColName = "PRTKEY";
						oTable.Columns.Add("PRTKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "TRNQTY";
						newCol.CommonID = "Quantity";
						newCol.DataType = "F";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("TRNQTY", newCol);

						// RETEMP's default of a single space matches what the ReturnedBy getter
						// and setter store when no employee is set.
						newCol = new SchemaColumn();
						newCol.Name = "RETEMP";
						newCol.CommonID = "ReturnedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 12;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = " ";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Resources.EMPLOYEE";
						newCol.FKeyAsCommonID = "Resources.Employee";
						newCol.FKeyColName = "EMPID";
						oTable.Columns.Add("RETEMP", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "STKAREAKEY";
						newCol.CommonID = "StockArea";
						newCol.DataType = "I";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "1";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Inventory.PRTAREA";
						newCol.FKeyAsCommonID = "Inventory.StockArea";
						newCol.FKeyColName = "STKAREAKEY";
						oTable.Columns.Add("STKAREAKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "STKKEY";
						newCol.CommonID = "StockInformation";
						newCol.DataType = "I";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "1";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Inventory.PRTSTK";
						newCol.FKeyAsCommonID = "Inventory.StockInformation";
						newCol.FKeyColName = "STKKEY";
						oTable.Columns.Add("STKKEY", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "TRNEMP";
						newCol.CommonID = "TransactionBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 12;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = " ";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Resources.EMPLOYEE";
						newCol.FKeyAsCommonID = "Resources.Employee";
						newCol.FKeyColName = "EMPID";
						oTable.Columns.Add("TRNEMP", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "TRNDTTM";
						newCol.CommonID = "TransactionDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						oTable.Columns.Add("TRNDTTM", newCol);

						newCol = new SchemaColumn();
						newCol.Name = "TRNLOC";
						newCol.CommonID = "TransactionLocation";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 10;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = " ";
						newCol.HasCheckConstraint = false;
						newCol.FKey = "Inventory.PRTTRLOC";
						newCol.FKeyAsCommonID = "Inventory.PartTransLocation";
						newCol.FKeyColName = "CODE";
						oTable.Columns.Add("TRNLOC", newCol);

						// TRNNO is the only primary key column. It is registered both on the
						// column and in PrimaryKeyColl, matching the single key the constructors
						// add to KeyColumns.
						newCol = new SchemaColumn();
						newCol.Name = "TRNNO";
						newCol.CommonID = "TransactionNumber";
						newCol.DataType = "I";
						newCol.ParentObject = oTable;
						newCol.Length = 0;
						newCol.UseSearchOrder = 0;
						newCol.ShowSearchOrder = 0;
						newCol.DefaultValue = "";
						newCol.HasCheckConstraint = false;
						newCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("TRNNO");
						oTable.Columns.Add("TRNNO", newCol);

						m_SchemaTable = oTable;
					}
				}
			}
			// A thread that found the table already built skips the lock and reads it here.
			oTable = m_SchemaTable;

			return ret;
		}
		/// <summary>
		/// Instance hook that starts from the shared static schema. Only when that call succeeds
		/// does it append the parent class columns through AppendParentClassColumnsToSchema.
		/// </summary>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result ret = Result.Success;

			oTable = null;
			ret = ReturnFromReserveTransactionBase.GetSchemaTable(out oTable);

			if (ret.IsSuccess)
				ret = this.AppendParentClassColumnsToSchema(ref oTable);

			return ret;
		}
		#endregion

		#region All Set/Get Data methods


        /// <summary><p>Gets raw data from underlying structure by string name</p></summary>
        /// <param name="name">Property to retrieve</param>
        public override object GetDataValue(string name)
        {
			// Names are matched case-insensitively, and unknown ones go to the base class. Each
			// known column except COMMENTS_SEARCH and TRNNO first triggers a lazy load when
			// CanAutoLoad allows it. Values come back boxed and raw, without the sentinel
			// replacement the reference getters apply.
			object ret = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.ADDDTTM;
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					ret = this._returnFromReserveTransactionBaseData.COMMENTS_SEARCH;
					break;
				case "FRTRNNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.FRTRNNO;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.MODDTTM;
					break;
				case "PRTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.PRTKEY;
					break;
				case "RETEMP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.RETEMP;
					break;
				case "STKAREAKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.STKKEY;
					break;
				case "TRNDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.TRNDTTM;
					break;
				case "TRNEMP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.TRNEMP;
					break;
				case "TRNLOC":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.TRNLOC;
					break;
				// The key is read without loading, as in the TransactionNumber getter.
				case "TRNNO":
					ret = this._returnFromReserveTransactionBaseData.TRNNO;
					break;
				case "TRNQTY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					ret = this._returnFromReserveTransactionBaseData.TRNQTY;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
		   return ret;
        }

        /// <summary><p>Sets data in underlying structure without firing onpropertychange events or notifying parents, therefore ensures no recursion can take place.</p></summary>
        /// <param name="name">The property to retrieve</param>
        /// <param name="value">The value to set</param>
        public override Result SetDataValue(string name, object value)
        {
			// A changed value is still reported through InternalOnPropertyChanged, and a TRNNO
			// change also calls NotifyParent. Each case requires the exact boxed type. A wrong
			// type, including null, leaves the field untouched and returns error 28011 instead of
			// throwing. Example: SetDataValue("TRNQTY", 5) passes a boxed int, fails the double
			// test and returns that error.
			Result ret = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					// Unlike the typed properties, this stores the value as given even when it is
					// empty; emptiness only sets the null flag. That flag is updated whether or
					// not the value changed.
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.ADDBY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("ADDBY");
							this._returnFromReserveTransactionBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", this._returnFromReserveTransactionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("ADDBY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("ADDBY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._returnFromReserveTransactionBaseData.ADDDTTM)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("ADDDTTM");
							this._returnFromReserveTransactionBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", this._returnFromReserveTransactionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("ADDDTTM");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("ADDDTTM");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.COMMENTS)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("COMMENTS");
							this._returnFromReserveTransactionBaseData.COMMENTS = (string) value;
							this.InternalOnPropertyChanged("COMMENTS", this._returnFromReserveTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("COMMENTS");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("COMMENTS");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				// COMMENTS_SEARCH is written without a lazy load, and its change notification
				// carries the COMMENTS name and value.
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.COMMENTS_SEARCH)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							this._returnFromReserveTransactionBaseData.COMMENTS_SEARCH = (string) value;
							this.InternalOnPropertyChanged("COMMENTS", this._returnFromReserveTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("COMMENTS_SEARCH");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				// Writing FRTRNNO here changes only the stored number. The registered child and
				// the sentinel rules of FromTransactionNumber are not applied.
				case "FRTRNNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._returnFromReserveTransactionBaseData.FRTRNNO)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("FRTRNNO");
							this._returnFromReserveTransactionBaseData.FRTRNNO = (int) value;
							this.InternalOnPropertyChanged("FRTRNNO", this._returnFromReserveTransactionBaseData.FRTRNNO);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("FRTRNNO");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("FRTRNNO");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.MODBY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("MODBY");
							this._returnFromReserveTransactionBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", this._returnFromReserveTransactionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("MODBY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("MODBY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._returnFromReserveTransactionBaseData.MODDTTM)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("MODDTTM");
							this._returnFromReserveTransactionBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", this._returnFromReserveTransactionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("MODDTTM");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("MODDTTM");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PRTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._returnFromReserveTransactionBaseData.PRTKEY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("PRTKEY");
							this._returnFromReserveTransactionBaseData.PRTKEY = (int) value;
							this.InternalOnPropertyChanged("PRTKEY", this._returnFromReserveTransactionBaseData.PRTKEY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("PRTKEY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("PRTKEY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				// As with FRTRNNO, this writes only the RETEMP string and leaves the ReturnedBy
				// child untouched.
				case "RETEMP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.RETEMP)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("RETEMP");
							this._returnFromReserveTransactionBaseData.RETEMP = (string) value;
							this.InternalOnPropertyChanged("RETEMP", this._returnFromReserveTransactionBaseData.RETEMP);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("RETEMP");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("RETEMP");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "STKAREAKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._returnFromReserveTransactionBaseData.STKAREAKEY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("STKAREAKEY");
							this._returnFromReserveTransactionBaseData.STKAREAKEY = (int) value;
							this.InternalOnPropertyChanged("STKAREAKEY", this._returnFromReserveTransactionBaseData.STKAREAKEY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("STKAREAKEY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("STKAREAKEY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "STKKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._returnFromReserveTransactionBaseData.STKKEY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("STKKEY");
							this._returnFromReserveTransactionBaseData.STKKEY = (int) value;
							this.InternalOnPropertyChanged("STKKEY", this._returnFromReserveTransactionBaseData.STKKEY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("STKKEY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("STKKEY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "TRNDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._returnFromReserveTransactionBaseData.TRNDTTM)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("TRNDTTM");
							this._returnFromReserveTransactionBaseData.TRNDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("TRNDTTM", this._returnFromReserveTransactionBaseData.TRNDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("TRNDTTM");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("TRNDTTM");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "TRNEMP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.TRNEMP)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("TRNEMP");
							this._returnFromReserveTransactionBaseData.TRNEMP = (string) value;
							this.InternalOnPropertyChanged("TRNEMP", this._returnFromReserveTransactionBaseData.TRNEMP);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("TRNEMP");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("TRNEMP");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "TRNLOC":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._returnFromReserveTransactionBaseData.TRNLOC)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("TRNLOC");
							this._returnFromReserveTransactionBaseData.TRNLOC = (string) value;
							this.InternalOnPropertyChanged("TRNLOC", this._returnFromReserveTransactionBaseData.TRNLOC);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("TRNLOC");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("TRNLOC");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				// The key case skips the lazy load. On a change it clears IsValid and IsLoaded,
				// stores the value, then calls NotifyParent before raising the change, the same
				// order the TransactionNumber setter uses.
				case "TRNNO":
					if (value is int)
					{
						if ((int)value != this._returnFromReserveTransactionBaseData.TRNNO)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("TRNNO");
							this.IsValid = false;
							this.IsLoaded = false;
							this._returnFromReserveTransactionBaseData.TRNNO = (int) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("TRNNO", this._returnFromReserveTransactionBaseData.TRNNO);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("TRNNO");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("TRNNO");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				// Only a boxed double is accepted, so boxed ints or decimals fail the type test.
				case "TRNQTY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is double)
					{
						if ((double)value != this._returnFromReserveTransactionBaseData.TRNQTY)
						{
							this._returnFromReserveTransactionBaseData.SetDirty("TRNQTY");
							this._returnFromReserveTransactionBaseData.TRNQTY = (double) value;
							this.InternalOnPropertyChanged("TRNQTY", this._returnFromReserveTransactionBaseData.TRNQTY);
						}
						if (Component.IsEmptyValue(value))
							this._returnFromReserveTransactionBaseData.SetNull("TRNQTY");
						else
							this._returnFromReserveTransactionBaseData.SetNotNull("TRNQTY");
					}
					else
						ret = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				// Names not handled here are passed to the base class implementation.
				default:
					ret = base.SetDataValue(name, value);
					break;
			}
			return ret;
        }

        #endregion

		#region Validation (AllRequiredSet, ChildrenInDB)

		/// <summary>
		/// Adds no checks of its own; the result is whatever the base returns.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result finalResult = Result.Success;

			finalResult = base.CheckAllRequired();
			return finalResult;
		}

		/// <summary>
		/// Starts from the base result, then checks each of the three references in turn. Errors
		/// are appended to finalResult, so later checks still run after a failure.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result finalResult = Result.Success;
			Result tempResult = Result.Success;

			finalResult = base.CheckChildrenInDatabase();
			// Each use of FromTransactionNumber re-runs its getter, which may load, call GetChild
			// again and replace a null-default FRTRNNO with 1.
			if (this.FromTransactionNumber != null)
			{
				// A failed existence check adds a critical error with code 2716000, followed by
				// the child's own result.
				tempResult = this.FromTransactionNumber.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					finalResult = finalResult.Add(new Result(2716000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "FromTransactionNumber")));
					finalResult = finalResult.Add(tempResult);
				}
				else if (this.IsDirty("FRTRNNO") && !this.FromTransactionNumber.IsEffective && ((IReadOnlyComponent)this.FromTransactionNumber).IsLoaded)
				{
					// The not-effective error is raised only when FRTRNNO is dirty, the child is
					// loaded and it reports IsEffective as false. An unchanged reference to a
					// record that is not effective passes this check.
					finalResult = finalResult.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "FromTransactionNumber")));
				}
				else
				{
					// Passing the child back through the setter registers it with SetChild, or
					// removes it if its number is 0. It also copies that number into FRTRNNO and
					// flags it not null.
					this.FromTransactionNumber = this.FromTransactionNumber;
				}
			}
			// The same three-way check for the returning employee, with its own error code and the
			// RETEMP dirty flag.
			if (this.ReturnedBy != null)
			{
				tempResult = this.ReturnedBy.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					finalResult = finalResult.Add(new Result(2716001, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "ReturnedBy")));
					finalResult = finalResult.Add(tempResult);
				}
				else if (this.IsDirty("RETEMP") && !this.ReturnedBy.IsEffective && ((IReadOnlyComponent)this.ReturnedBy).IsLoaded)
				{
					finalResult = finalResult.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "ReturnedBy")));
				}
				else
				{
					this.ReturnedBy = this.ReturnedBy;
				}
			}
			// The key reference is checked last. Re-assigning it in the else branch goes through
			// the TransactionNumber_Reference setter, so that setter's key rules apply, including
			// clearing IsValid and IsLoaded when the number differs.
			if (this.TransactionNumber_Reference != null)
			{
				tempResult = this.TransactionNumber_Reference.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					finalResult = finalResult.Add(new Result(2716003, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "TransactionNumber_Reference")));
					finalResult = finalResult.Add(tempResult);
				}
				else if (this.IsDirty("TRNNO") && !this.TransactionNumber_Reference.IsEffective && ((IReadOnlyComponent)this.TransactionNumber_Reference).IsLoaded)
				{
					finalResult = finalResult.Add(new Result(2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "TransactionNumber_Reference")));
				}
				else
				{
					this.TransactionNumber_Reference = this.TransactionNumber_Reference;
				}
			}
			return finalResult;
		}

		#endregion

	}
}
