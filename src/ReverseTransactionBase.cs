using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IReverseTransactionBase : ITransactionCore {
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        int TransactionNumber { get; set; }
    }

	/// <summary>
	/// The ReverseTransactionBase component is the base class for ReverseTransaction which represents a reversal of a given stock transaction. 
	/// </summary>	
	/// <remarks>Generated on 6/3/2015 9:57:24 AM</remarks>
	/// <exclude/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReverseTransactionBase : Welririx.Inventory.TransactionCore, Welririx.Inventory.IReverseTransactionBase
	{
		private static object m_SchemaTableSync = new Object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// The underlaying data store.
		///</summary>
		private ReverseTransactionBaseData _reverseTransactionBaseData = new ReverseTransactionBaseData();

		/// <summary>Constructs a new ReverseTransactionBase object.</summary>
		public ReverseTransactionBase()
		{
			m_sTableName = "PRTTRNREV";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}

		/// <summary>Constructs a new ReverseTransactionBase object.</summary>
		public ReverseTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTTRNREV";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
			SetDefaultValues();
		}
		#region Properties

		/// <summary>
		/// Comments
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _reverseTransactionBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				// Raise event only if the value has changed
				bool valueChanged = false;
				if (_reverseTransactionBaseData.COMMENTS != value)
				{
					_reverseTransactionBaseData.SetDirty("COMMENTS");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reverseTransactionBaseData.SetNull("COMMENTS");
					_reverseTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reverseTransactionBaseData.SetNotNull("COMMENTS");
					_reverseTransactionBaseData.COMMENTS = value;
				}
				// Raise the change event
				if (valueChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reverseTransactionBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Destination Budget Key
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
					LoadByKey();
				// snippet_GetChildComponent[s]
				Result oChildresult = null;
				Welririx.Core.Business.IComponent child = null;
				if (_reverseTransactionBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					_reverseTransactionBaseData.DSTBGTKEY = 1;
					_reverseTransactionBaseData.SetNotNull("DSTBGTKEY");
				}
				oChildresult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", out child, true);
				if (oChildresult[0].Code == 30L) // LOWVALUE 
				{
					((Welririx.Resources.IBudgetNumberBase)(child)).BudgetNumberKey = _reverseTransactionBaseData.DSTBGTKEY;
				}
				else
				{
					if (child != null)
					{
						_reverseTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)(child)).BudgetNumberKey;
						InternalOnPropertyChanged("DSTBGTKEY", _reverseTransactionBaseData.DSTBGTKEY);
					}
				}
				return (Welririx.Resources.IBudgetNumber)(child);
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
					LoadByKey();
				// snippet_SetChildComponent[s]
				// Raise event only if the value has changed
				bool valueChanged = false;
				if ((value == null && _reverseTransactionBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && _reverseTransactionBaseData.DSTBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					_reverseTransactionBaseData.SetDirty("DSTBGTKEY");
					valueChanged = true;
				}
				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_reverseTransactionBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (Welririx.Core.Business.IComponent)value);
					_reverseTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_reverseTransactionBaseData.SetNotNull("DSTBGTKEY");
				// Raise the change event
				if (valueChanged)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _reverseTransactionBaseData.DSTBGTKEY);
				}
			}
		}

		/// <summary>
		/// Reason
		/// </summary>
		public virtual Welririx.Inventory.IPartTransReason Reason
		{
			get
			{
				if (CanAutoLoad("REAS"))
					LoadByKey();
				// snippet_GetChildComponent[s]
				Result oChildresult = null;
				Welririx.Core.Business.IComponent child = null;
				if (_reverseTransactionBaseData.REAS == NullDefault.StringDefault)
				{
					_reverseTransactionBaseData.REAS = " ";
					_reverseTransactionBaseData.SetNotNull("REAS");
				}
				oChildresult = GetChild("Welririx.Inventory.PartTransReason", "Reason", out child, true);
				if (oChildresult[0].Code == 30L) // LOWVALUE 
				{
					((Welririx.Core.Business.IComponentCode)(child)).Code = _reverseTransactionBaseData.REAS;
				}
				else
				{
					if (child != null)
					{
						_reverseTransactionBaseData.REAS = ((Welririx.Core.Business.IComponentCode)(child)).Code;
						InternalOnPropertyChanged("REAS", _reverseTransactionBaseData.REAS);
					}
				}
				return (Welririx.Inventory.IPartTransReason)(child);
			}
			set
			{
				if (CanAutoLoad("REAS"))
					LoadByKey();
				// snippet_SetChildComponent[s]
				// Raise event only if the value has changed
				bool valueChanged = false;
				if ((value == null && _reverseTransactionBaseData.REAS != NullDefault.StringDefault) || (value != null && _reverseTransactionBaseData.REAS != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_reverseTransactionBaseData.SetDirty("REAS");
					valueChanged = true;
				}
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.Inventory.PartTransReason", "Reason");
					_reverseTransactionBaseData.REAS = " ";
				}
				else
				{
					SetChild("Welririx.Inventory.PartTransReason", "Reason", (Welririx.Core.Business.IComponent)value);
					_reverseTransactionBaseData.REAS = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_reverseTransactionBaseData.SetNotNull("REAS");
				// Raise the change event
				if (valueChanged)
				{
					InternalOnPropertyChanged("REAS", _reverseTransactionBaseData.REAS);
				}
			}
		}

		/// <summary>
		/// Reverse Transaction Number
		/// </summary>
		public virtual Welririx.Inventory.ITransactionListing ReverseTransactionNumber
		{
			get
			{
				if (CanAutoLoad("REVTRNNO"))
					LoadByKey();
				// snippet_GetChildComponent[s]
				Result oChildresult = null;
				Welririx.Core.Business.IComponent child = null;
				if (_reverseTransactionBaseData.REVTRNNO == NullDefault.IntDefault)
				{
					_reverseTransactionBaseData.REVTRNNO = 1;
					_reverseTransactionBaseData.SetNotNull("REVTRNNO");
				}
				oChildresult = GetChild("Welririx.Inventory.TransactionListing", "ReverseTransactionNumber", out child, true);
				if (oChildresult[0].Code == 30L) // LOWVALUE 
				{
					((Welririx.Inventory.ITransactionListingBase)(child)).TransactionNumber = _reverseTransactionBaseData.REVTRNNO;
				}
				else
				{
					if (child != null)
					{
						_reverseTransactionBaseData.REVTRNNO = ((Welririx.Inventory.ITransactionListingBase)(child)).TransactionNumber;
						InternalOnPropertyChanged("REVTRNNO", _reverseTransactionBaseData.REVTRNNO);
					}
				}
				return (Welririx.Inventory.ITransactionListing)(child);
			}
			set
			{
				if (CanAutoLoad("REVTRNNO"))
					LoadByKey();
				// snippet_SetChildComponent[s]
				// Raise event only if the value has changed
				bool valueChanged = false;
				if ((value == null && _reverseTransactionBaseData.REVTRNNO != NullDefault.IntDefault) || (value != null && _reverseTransactionBaseData.REVTRNNO != ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber))
				{
					_reverseTransactionBaseData.SetDirty("REVTRNNO");
					valueChanged = true;
				}
				if (value == null || ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.TransactionListing", "ReverseTransactionNumber");
					_reverseTransactionBaseData.REVTRNNO = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.TransactionListing", "ReverseTransactionNumber", (Welririx.Core.Business.IComponent)value);
					_reverseTransactionBaseData.REVTRNNO = ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber;
				}
				_reverseTransactionBaseData.SetNotNull("REVTRNNO");
				// Raise the change event
				if (valueChanged)
				{
					InternalOnPropertyChanged("REVTRNNO", _reverseTransactionBaseData.REVTRNNO);
				}
			}
		}

		/// <summary>
		/// Source Budget Key
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
					LoadByKey();
				// snippet_GetChildComponent[s]
				Result oChildresult = null;
				Welririx.Core.Business.IComponent child = null;
				if (_reverseTransactionBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					_reverseTransactionBaseData.SRCBGTKEY = 1;
					_reverseTransactionBaseData.SetNotNull("SRCBGTKEY");
				}
				oChildresult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", out child, true);
				if (oChildresult[0].Code == 30L) // LOWVALUE 
				{
					((Welririx.Resources.IBudgetNumberBase)(child)).BudgetNumberKey = _reverseTransactionBaseData.SRCBGTKEY;
				}
				else
				{
					if (child != null)
					{
						_reverseTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)(child)).BudgetNumberKey;
						InternalOnPropertyChanged("SRCBGTKEY", _reverseTransactionBaseData.SRCBGTKEY);
					}
				}
				return (Welririx.Resources.IBudgetNumber)(child);
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
					LoadByKey();
				// snippet_SetChildComponent[s]
				// Raise event only if the value has changed
				bool valueChanged = false;
				if ((value == null && _reverseTransactionBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && _reverseTransactionBaseData.SRCBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					_reverseTransactionBaseData.SetDirty("SRCBGTKEY");
					valueChanged = true;
				}
				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_reverseTransactionBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (Welririx.Core.Business.IComponent)value);
					_reverseTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_reverseTransactionBaseData.SetNotNull("SRCBGTKEY");
				// Raise the change event
				if (valueChanged)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _reverseTransactionBaseData.SRCBGTKEY);
				}
			}
		}

		/// <summary>
		/// Transaction Number
		/// </summary>
		public virtual int TransactionNumber
		{
			get
			{
				return _reverseTransactionBaseData.TRNNO;
			}
			set
			{
				// Noify the parent if we're Dirty
				bool valueChanged = false;
				bool IsKeyChanged = false;
				if (_reverseTransactionBaseData.TRNNO != value)
				{
					_reverseTransactionBaseData.SetDirty("TRNNO");
					IsKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reverseTransactionBaseData.SetNull("TRNNO");
					_reverseTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					_reverseTransactionBaseData.SetNotNull("TRNNO");
					_reverseTransactionBaseData.TRNNO = value;
				}
				// Raise the notification
				if (valueChanged)
				{
					NotifyParent();
				}

				// Raise the change event
				if (IsKeyChanged)
				{
					InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
				}
			}
		}

		/// <summary>
		/// Transaction Number
		/// </summary>
		public virtual Welririx.Inventory.ITransactionListing TransactionNumber_Reference
		{
			get
			{
				// snippet_GetChildComponent[s]
				Result oChildresult = null;
				Welririx.Core.Business.IComponent child = null;
				if (_reverseTransactionBaseData.TRNNO == NullDefault.IntDefault)
				{
					_reverseTransactionBaseData.TRNNO = 1;
					_reverseTransactionBaseData.SetNotNull("TRNNO");
				}
				oChildresult = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", out child, true);
				if (oChildresult[0].Code == 30L) // LOWVALUE 
				{
					((Welririx.Inventory.ITransactionListingBase)(child)).TransactionNumber = _reverseTransactionBaseData.TRNNO;
				}
				else
				{
					if (child != null)
					{
						_reverseTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListingBase)(child)).TransactionNumber;
						InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
					}
				}
				return (Welririx.Inventory.ITransactionListing)(child);
			}
			set
			{
				// snippet_SetChildComponent[s]
				// Noify the parent if we're Dirty
				bool valueChanged = false;
				bool IsKeyChanged = false;
				if ((value == null && _reverseTransactionBaseData.TRNNO != NullDefault.IntDefault) || (value != null && _reverseTransactionBaseData.TRNNO != ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber))
				{
					_reverseTransactionBaseData.SetDirty("TRNNO");
					IsKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}
				if (value == null || ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
					_reverseTransactionBaseData.TRNNO = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", (Welririx.Core.Business.IComponent)value);
					_reverseTransactionBaseData.TRNNO = ((Welririx.Inventory.ITransactionListingBase)value).TransactionNumber;
				}
				_reverseTransactionBaseData.SetNotNull("TRNNO");
				// Raise the notification
				if (valueChanged)
				{
					NotifyParent();
				}
				// Raise the change event
				if (IsKeyChanged)
				{
					InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
				}
			}
		}

		/// <summary>
		/// Returns "Inventory Control"
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		/// <summary>
		/// The underlaying data used to store the properties for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reverseTransactionBaseData;
			}
		}

		#endregion Properties
	
		#region Class Methods

		protected override Result CheckAllRequired()
		{
			Result returnValue = Result.Success;

			// Now call up
			returnValue = base.CheckAllRequired();

			return returnValue;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result returnValue = Result.Success;
			Result childResult = Result.Success;

			//Check the existence of Parent
			returnValue = base.CheckChildrenInDatabase(); // first do the parent

			// First check all one-to-one FK network
			if (this.DestinationBudgetKey != null) // check that it exists in database if it is assigned
			{
				childResult = this.DestinationBudgetKey.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(6327000L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DestinationBudgetKey" })));
					returnValue = returnValue.Add(childResult);
				}
				else if (IsDirty("DSTBGTKEY") && !this.DestinationBudgetKey.IsEffective && ((IReadOnlyComponent)this.DestinationBudgetKey).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetKey" })));
				}
				else
				{
					this.DestinationBudgetKey = this.DestinationBudgetKey;
				}
			}
			if (this.Reason != null) // check that it exists in database if it is assigned
			{
				childResult = this.Reason.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(6327001L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Reason" })));
					returnValue = returnValue.Add(childResult);
				}
				else if (IsDirty("REAS") && !this.Reason.IsEffective && ((IReadOnlyComponent)this.Reason).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] { "Reason" })));
				}
				else
				{
					this.Reason = this.Reason;
				}
			}
			if (this.ReverseTransactionNumber != null) // check that it exists in database if it is assigned
			{
				childResult = this.ReverseTransactionNumber.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(6327003L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReverseTransactionNumber" })));
					returnValue = returnValue.Add(childResult);
				}
				else if (IsDirty("REVTRNNO") && !this.ReverseTransactionNumber.IsEffective && ((IReadOnlyComponent)this.ReverseTransactionNumber).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReverseTransactionNumber" })));
				}
				else
				{
					this.ReverseTransactionNumber = this.ReverseTransactionNumber;
				}
			}
			if (this.SourceBudgetKey != null) // check that it exists in database if it is assigned
			{
				childResult = this.SourceBudgetKey.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(6327004L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SourceBudgetKey" })));
					returnValue = returnValue.Add(childResult);
				}
				else if (IsDirty("SRCBGTKEY") && !this.SourceBudgetKey.IsEffective && ((IReadOnlyComponent)this.SourceBudgetKey).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetKey" })));
				}
				else
				{
					this.SourceBudgetKey = this.SourceBudgetKey;
				}
			}
			if (this.TransactionNumber_Reference != null) // check that it exists in database if it is assigned
			{
				childResult = this.TransactionNumber_Reference.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(6327006L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TransactionNumber_Reference" })));
					returnValue = returnValue.Add(childResult);
				}
				else if (IsDirty("TRNNO") && !this.TransactionNumber_Reference.IsEffective && ((IReadOnlyComponent)this.TransactionNumber_Reference).IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] { "TransactionNumber_Reference" })));
				}
				else
				{
					this.TransactionNumber_Reference = this.TransactionNumber_Reference;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the value of the property corresponding to the given data member.
		/// </summary>
		/// <param name="name">A data member name.</param>
		/// <returns>The value of the property corresponding to name.</returns>
		public override System.Object GetDataValue(System.String name)
		{
			System.Object returnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.ADDDTTM;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnValue = _reverseTransactionBaseData.COMMENTS_SEARCH;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.DSTBGTNO;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.MODDTTM;
					break;
				case "REAS":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.REAS;
					break;
				case "REVTRNNO":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.REVTRNNO;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.SRCBGTNO;
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.STKKEY;
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.TRNDTTM;
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reverseTransactionBaseData.TRNEMP;
					break;
				case "TRNNO":
					returnValue = _reverseTransactionBaseData.TRNNO;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the foreign keys currently defined for ReverseTransaction. Relationships are added to the supplied RelationPool parameter.
		/// </summary>
		/// <param name="oFKRelationships">Pool of relationships to add to.</param>
		/// <returns>If the output Result parameter indicates IsSuccess, the operation was completed successfully.</returns> 
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_DSTBGTKEY1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_DSTBGTKEY";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "DSTBGTKEY";
				newRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				newRel.ToKey = "BUDGETNUMBERKEY";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_DSTBGTKEY1", newRel); // Destination Budget Key
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_REAS1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_REAS";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "REAS";
				newRel.ToProdFamAndTable = "Inventory.PRTTRREAS";
				newRel.ToKey = "CODE";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_REAS1", newRel); // Reason
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_REVTRNNO1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_REVTRNNO";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "REVTRNNO";
				newRel.ToProdFamAndTable = "Inventory.PRTSKTN";
				newRel.ToKey = "TRNNO";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_REVTRNNO1", newRel); // Reverse Transaction Number
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_SRCBGTKEY1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_SRCBGTKEY";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "SRCBGTKEY";
				newRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				newRel.ToKey = "BUDGETNUMBERKEY";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_SRCBGTKEY1", newRel); // Source Budget Key
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_STKAREAKEY1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_STKAREAKEY";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "STKAREAKEY";
				newRel.ToProdFamAndTable = "Inventory.PRTAREA";
				newRel.ToKey = "STKAREAKEY";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_STKAREAKEY1", newRel); // Stock Area
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_STKKEY1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_STKKEY";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "STKKEY";
				newRel.ToProdFamAndTable = "Inventory.PRTSTK";
				newRel.ToKey = "STKKEY";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_STKKEY1", newRel); // Stock Information
			}
			if (!oFKRelationships.ContainsKey("FK_PRTTRNREV_TRNEMP1"))
			{
				Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
				newRel.Name = "FK_PRTTRNREV_TRNEMP";
				newRel.FromProdFamAndTable = "Inventory.PRTTRNREV";
				newRel.FromKey = "TRNEMP";
				newRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				newRel.ToKey = "EMPID";
				newRel.CommonID = "ReverseTransactions";
				oFKRelationships.Add("FK_PRTTRNREV_TRNEMP1", newRel); // Transaction By
			}

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			// The if-else structure below is to address the "double-lock check" problem
			// in a small measure: the subsequent use of the local variable is merely
			// for aesthetic purposes. Any processor optimizations that may result
			// in (m_SchemaTable == null) being true 2nd time around is definitely big-time
			// wishful thinking.
			if (m_SchemaTable != null)
				oTable = m_SchemaTable;
			else
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable != null)
						oTable = m_SchemaTable;
					else
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTTRNREV";
						oTable.Owner = "Inventory";
						oTable.CommonID = "ReverseTransaction";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.ReverseTransaction";
						oTable.TableType = Welririx.Core.Data.TableType.TABLE;
						SchemaColumn oSchemaColumn;
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "COMMENTS";
						oSchemaColumn.CommonID = "Comments";
						oSchemaColumn.DataType = "L";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "COMMENTS_SEARCH";
						oSchemaColumn.CommonID = "";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 2000;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DSTBGTKEY";
						oSchemaColumn.CommonID = "DestinationBudgetKey";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Resources.BUDGETNUMBER";
						oSchemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oSchemaColumn.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DSTBGTNO";
						oSchemaColumn.CommonID = "DestinationBudgetNumber";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 24;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DSTBGTNO", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "REAS";
						oSchemaColumn.CommonID = "Reason";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 10;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = " ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTTRREAS";
						oSchemaColumn.FKeyAsCommonID = "Inventory.PartTransReason";
						oSchemaColumn.FKeyColName = "CODE";
						oTable.Columns.Add("REAS", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "REVTRNNO";
						oSchemaColumn.CommonID = "ReverseTransactionNumber";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTSKTN";
						oSchemaColumn.FKeyAsCommonID = "Inventory.TransactionListing";
						oSchemaColumn.FKeyColName = "TRNNO";
						oTable.Columns.Add("REVTRNNO", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SRCBGTKEY";
						oSchemaColumn.CommonID = "SourceBudgetKey";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Resources.BUDGETNUMBER";
						oSchemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oSchemaColumn.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SRCBGTNO";
						oSchemaColumn.CommonID = "SourceBudgetNumber";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 24;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SRCBGTNO", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "STKAREAKEY";
						oSchemaColumn.CommonID = "StockArea";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTAREA";
						oSchemaColumn.FKeyAsCommonID = "Inventory.StockArea";
						oSchemaColumn.FKeyColName = "STKAREAKEY";
						oTable.Columns.Add("STKAREAKEY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "STKKEY";
						oSchemaColumn.CommonID = "StockInformation";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Inventory.PRTSTK";
						oSchemaColumn.FKeyAsCommonID = "Inventory.StockInformation";
						oSchemaColumn.FKeyColName = "STKKEY";
						oTable.Columns.Add("STKKEY", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "TRNEMP";
						oSchemaColumn.CommonID = "TransactionBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 12;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = " ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Resources.EMPLOYEE";
						oSchemaColumn.FKeyAsCommonID = "Resources.Employee";
						oSchemaColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("TRNEMP", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "TRNDTTM";
						oSchemaColumn.CommonID = "TransactionDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TRNDTTM", oSchemaColumn);
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "TRNNO";
						oSchemaColumn.CommonID = "TransactionNumber";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("TRNNO");
						oTable.Columns.Add("TRNNO", oSchemaColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			return oResult;
		}

		public static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Get the schema for the current table..
			oResult = ReverseTransactionBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Append the parent columns on to the schema
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value of the property corresponding to the given data member name.
		/// </summary>
		/// <param name="name">A data member name.</param>
		/// <param name="value">The new value of the property.</param>
		public override Result SetDataValue(System.String name, System.Object value)
		{
			Result returnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.ADDBY)
						{
							_reverseTransactionBaseData.SetDirty("ADDBY");
							_reverseTransactionBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _reverseTransactionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reverseTransactionBaseData.ADDDTTM)
						{
							_reverseTransactionBaseData.SetDirty("ADDDTTM");
							_reverseTransactionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reverseTransactionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.COMMENTS)
						{
							_reverseTransactionBaseData.SetDirty("COMMENTS");
							_reverseTransactionBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _reverseTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.COMMENTS_SEARCH)
						{
							_reverseTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							_reverseTransactionBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _reverseTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reverseTransactionBaseData.DSTBGTKEY)
						{
							_reverseTransactionBaseData.SetDirty("DSTBGTKEY");
							_reverseTransactionBaseData.DSTBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _reverseTransactionBaseData.DSTBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.DSTBGTNO)
						{
							_reverseTransactionBaseData.SetDirty("DSTBGTNO");
							_reverseTransactionBaseData.DSTBGTNO = (System.String)value;
							InternalOnPropertyChanged("DSTBGTNO", _reverseTransactionBaseData.DSTBGTNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("DSTBGTNO");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.MODBY)
						{
							_reverseTransactionBaseData.SetDirty("MODBY");
							_reverseTransactionBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _reverseTransactionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reverseTransactionBaseData.MODDTTM)
						{
							_reverseTransactionBaseData.SetDirty("MODDTTM");
							_reverseTransactionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reverseTransactionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "REAS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.REAS)
						{
							_reverseTransactionBaseData.SetDirty("REAS");
							_reverseTransactionBaseData.REAS = (System.String)value;
							InternalOnPropertyChanged("REAS", _reverseTransactionBaseData.REAS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("REAS");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("REAS");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "REVTRNNO":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reverseTransactionBaseData.REVTRNNO)
						{
							_reverseTransactionBaseData.SetDirty("REVTRNNO");
							_reverseTransactionBaseData.REVTRNNO = (System.Int32)value;
							InternalOnPropertyChanged("REVTRNNO", _reverseTransactionBaseData.REVTRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("REVTRNNO");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("REVTRNNO");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reverseTransactionBaseData.SRCBGTKEY)
						{
							_reverseTransactionBaseData.SetDirty("SRCBGTKEY");
							_reverseTransactionBaseData.SRCBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _reverseTransactionBaseData.SRCBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.SRCBGTNO)
						{
							_reverseTransactionBaseData.SetDirty("SRCBGTNO");
							_reverseTransactionBaseData.SRCBGTNO = (System.String)value;
							InternalOnPropertyChanged("SRCBGTNO", _reverseTransactionBaseData.SRCBGTNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("SRCBGTNO");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reverseTransactionBaseData.STKAREAKEY)
						{
							_reverseTransactionBaseData.SetDirty("STKAREAKEY");
							_reverseTransactionBaseData.STKAREAKEY = (System.Int32)value;
							InternalOnPropertyChanged("STKAREAKEY", _reverseTransactionBaseData.STKAREAKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "STKKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reverseTransactionBaseData.STKKEY)
						{
							_reverseTransactionBaseData.SetDirty("STKKEY");
							_reverseTransactionBaseData.STKKEY = (System.Int32)value;
							InternalOnPropertyChanged("STKKEY", _reverseTransactionBaseData.STKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("STKKEY");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "TRNDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reverseTransactionBaseData.TRNDTTM)
						{
							_reverseTransactionBaseData.SetDirty("TRNDTTM");
							_reverseTransactionBaseData.TRNDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("TRNDTTM", _reverseTransactionBaseData.TRNDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("TRNDTTM");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("TRNDTTM");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "TRNEMP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((System.String)value != _reverseTransactionBaseData.TRNEMP)
						{
							_reverseTransactionBaseData.SetDirty("TRNEMP");
							_reverseTransactionBaseData.TRNEMP = (System.String)value;
							InternalOnPropertyChanged("TRNEMP", _reverseTransactionBaseData.TRNEMP);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("TRNEMP");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "TRNNO":
					if (value is System.Int32)
					{
						// Noify the parent if we're Dirty
						if (_reverseTransactionBaseData.TRNNO != (System.Int32)value)
						{
							_reverseTransactionBaseData.SetDirty("TRNNO");
							IsValid = false;
							IsLoaded = false;

							_reverseTransactionBaseData.TRNNO = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reverseTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_reverseTransactionBaseData.SetNotNull("TRNNO");
						}
					}
					else
					{
						returnValue = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Reverts all properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reverseTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_reverseTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reverseTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_reverseTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_reverseTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
			_reverseTransactionBaseData.MODBY = NullDefault.StringDefault;
			_reverseTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reverseTransactionBaseData.REAS = NullDefault.StringDefault;
			_reverseTransactionBaseData.REVTRNNO = NullDefault.IntDefault;
			_reverseTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_reverseTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
			_reverseTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_reverseTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_reverseTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_reverseTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_reverseTransactionBaseData.TRNNO = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion Class Methods

		#region ReverseTransactionBaseData

		/// <summary>
		/// The ReverseTransactionBaseData object provides storage for all data properties exposed by the component.
		/// </summary>	
		/// <remarks>Generated on 6/3/2015 9:57:24 AM</remarks>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
		public class ReverseTransactionBaseData : Welririx.Core.Business.ComponentData<ReverseTransactionBaseData>
		{
			/// <summary>Constructs a new ReverseTransactionBaseData object.</summary>
			public ReverseTransactionBaseData() : base(17) {}
			/// <summary>AddedBy</summary>
			public System.String ADDBY;
			/// <summary>AddedDateTime</summary>
			public System.DateTime ADDDTTM;
			/// <summary>Comments</summary>
			public System.String COMMENTS;
			/// <summary>Comments search text</summary>
			public System.String COMMENTS_SEARCH;
			/// <summary>Destination Budget Key</summary>
			public System.Int32 DSTBGTKEY;
			/// <summary>Destination Budget Number</summary>
			public System.String DSTBGTNO;
			/// <summary>LastModifiedBy</summary>
			public System.String MODBY;
			/// <summary>LastModifiedDateTime</summary>
			public System.DateTime MODDTTM;
			/// <summary>Reason</summary>
			public System.String REAS;
			/// <summary>Reverse Transaction Number</summary>
			public System.Int32 REVTRNNO;
			/// <summary>Source Budget Key</summary>
			public System.Int32 SRCBGTKEY;
			/// <summary>Source Budget Number</summary>
			public System.String SRCBGTNO;
			/// <summary>Stock Area</summary>
			public System.Int32 STKAREAKEY;
			/// <summary>Stock Information</summary>
			public System.Int32 STKKEY;
			/// <summary>Transaction Date and Time</summary>
			public System.DateTime TRNDTTM;
			/// <summary>Transaction By</summary>
			public System.String TRNEMP;
			/// <summary>Transaction Number</summary>
			public System.Int32 TRNNO;


			/// <summary>
			/// This method should be overriden on any inherited ComponentData classes.
			/// To get the column index of the property related to the column;  and to not 
			/// use reflection to do so (for performance reasons), on the implementation,
			/// these should only be coded into the method, and not be C&amp;P into the 
			/// constructor of the calling class.
			/// </summary>
			/// <param name="name">Name of the property</param>
			/// <returns>The column index of the property.</returns>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "COMMENTS":
						returnValue = 2;
						break;
					case "COMMENTS_SEARCH":
						returnValue = 3;
						break;
					case "DSTBGTKEY":
						returnValue = 4;
						break;
					case "DSTBGTNO":
						returnValue = 5;
						break;
					case "MODBY":
						returnValue = 6;
						break;
					case "MODDTTM":
						returnValue = 7;
						break;
					case "REAS":
						returnValue = 8;
						break;
					case "REVTRNNO":
						returnValue = 9;
						break;
					case "SRCBGTKEY":
						returnValue = 10;
						break;
					case "SRCBGTNO":
						returnValue = 11;
						break;
					case "STKAREAKEY":
						returnValue = 12;
						break;
					case "STKKEY":
						returnValue = 13;
						break;
					case "TRNDTTM":
						returnValue = 14;
						break;
					case "TRNEMP":
						returnValue = 15;
						break;
					case "TRNNO":
						returnValue = 16;
						break;
				}
				return returnValue;
			}

			protected override void Copy(ReverseTransactionBaseData from, ReverseTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REAS = from.REAS;
				to.REVTRNNO = from.REVTRNNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STKKEY = from.STKKEY;
				to.TRNDTTM = from.TRNDTTM;
				to.TRNEMP = from.TRNEMP;
				to.TRNNO = from.TRNNO;
			}
		}

		#endregion // ReverseTransactionBaseData
	}
}
