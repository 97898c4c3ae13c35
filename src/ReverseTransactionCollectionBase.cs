using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


/******************************************************************************
 * ReverseTransactionCollectionBase Component AUTO GENERATED on 4/22/2016 3:50:12 PM
 * ----------------------------------------------------------------------------							  
 * This framework object provides access to and from the underlying Reverse Transaction table.
 * It can be used as a collection, where each framework object represents a row 
 * in the underlying table.
 *
 * THIS LIBRARY SHOULD NEVER BE MODIFIED!   All changes should be made to the child
 * class file, whose path and name are defined in ChildMoniker, ie: ReverseTransactionCollection.cs 
 * All changes should be made to that file, as this file is constantly regenerated!
 ******************************************************************************/
namespace Welririx.Inventory
{
    public interface IReverseTransactionCollectionBase : ITransactionCoreCollection { }

	#region Constructors
	#endregion

	#region Destructors
	#endregion

	#region Inner Classes, Structs, and Enums
	#endregion

	#region Collection Class Definition

	[System.CodeDom.Compiler.GeneratedCode("Contoso Builder - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]

	public class ReverseTransactionCollectionBase : TransactionCoreCollection, IReverseTransactionCollectionBase, ITransactionCoreCollection, IReadOnlyComponent
	{
		private ReverseTransactionBase.ReverseTransactionBaseData _reverseTransactionBaseData = new ReverseTransactionBase.ReverseTransactionBaseData();

		#region Construction
		/// <summary>
		/// Constructs the collection.
		/// </summary>
		public ReverseTransactionCollectionBase() : base()
		{
			//CAREFUL!   Set the value of m_sTableName once set at this level, postpone setting it for all levels below!
			m_sTableName = "PRTTRNREV";
			//CAREFUL AT THIS LEVEL!   Add any links that occur at the level of this collection!
			//Add the primary key of the database
			KeyColumns.Add(new DBRef( m_sTableName, "TRNNO" ));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            // Set Default Values of Properties
            SetDefaultValues();
		}

        protected override string ChildMoniker { get { return "Welririx.Inventory.ReverseTransaction"; } }

        #endregion

        #region Serialization
		public ReverseTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			//CAREFUL AT THIS LEVEL!   Set the value of m_sTableName once set at this level, postpone setting it for all levels below!
			m_sTableName = "PRTTRNREV";
			//Add the primary key of the database
			KeyColumns.Add(new DBRef( m_sTableName, "TRNNO" ));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            // Set Default Values of Properties
            SetDefaultValues();
        }
        #endregion

        #region Properties

        public virtual int DestinationBudgetKey 
        {
            get { if (CanAutoLoad("DSTBGTKEY")) LoadByKey(); return _reverseTransactionBaseData.DSTBGTKEY; }
            set { 
                if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.DSTBGTKEY != value) {
                    _reverseTransactionBaseData.SetDirty("DSTBGTKEY");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("DSTBGTKEY");
                    _reverseTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("DSTBGTKEY");
                    _reverseTransactionBaseData.DSTBGTKEY = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("DSTBGTKEY", _reverseTransactionBaseData.DSTBGTKEY);
                }
        }

        public virtual string Reason 
        {
            get { if (CanAutoLoad("REAS")) LoadByKey(); return _reverseTransactionBaseData.REAS; }
            set { 
                if (CanAutoLoad("REAS")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.REAS != value) {
                    _reverseTransactionBaseData.SetDirty("REAS");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("REAS");
                    _reverseTransactionBaseData.REAS = NullDefault.StringDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("REAS");
                    _reverseTransactionBaseData.REAS = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("REAS", _reverseTransactionBaseData.REAS);
                }
        }

        public virtual int SourceBudgetKey 
        {
            get { if (CanAutoLoad("SRCBGTKEY")) LoadByKey(); return _reverseTransactionBaseData.SRCBGTKEY; }
            set { 
                if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.SRCBGTKEY != value) {
                    _reverseTransactionBaseData.SetDirty("SRCBGTKEY");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("SRCBGTKEY");
                    _reverseTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("SRCBGTKEY");
                    _reverseTransactionBaseData.SRCBGTKEY = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("SRCBGTKEY", _reverseTransactionBaseData.SRCBGTKEY);
                }
        }

        public virtual int StockArea 
        {
            get { if (CanAutoLoad("STKAREAKEY")) LoadByKey(); return _reverseTransactionBaseData.STKAREAKEY; }
            set { 
                if (CanAutoLoad("STKAREAKEY")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.STKAREAKEY != value) {
                    _reverseTransactionBaseData.SetDirty("STKAREAKEY");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("STKAREAKEY");
                    _reverseTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("STKAREAKEY");
                    _reverseTransactionBaseData.STKAREAKEY = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("STKAREAKEY", _reverseTransactionBaseData.STKAREAKEY);
                }
        }

        public virtual int StockInformation 
        {
            get { if (CanAutoLoad("STKKEY")) LoadByKey(); return _reverseTransactionBaseData.STKKEY; }
            set { 
                if (CanAutoLoad("STKKEY")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.STKKEY != value) {
                    _reverseTransactionBaseData.SetDirty("STKKEY");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("STKKEY");
                    _reverseTransactionBaseData.STKKEY = NullDefault.IntDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("STKKEY");
                    _reverseTransactionBaseData.STKKEY = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("STKKEY", _reverseTransactionBaseData.STKKEY);
                }
        }

        public virtual string TransactionBy 
        {
            get { if (CanAutoLoad("TRNEMP")) LoadByKey(); return _reverseTransactionBaseData.TRNEMP; }
            set { 
                if (CanAutoLoad("TRNEMP")) LoadByKey();
                bool dirty = false;;
                if (_reverseTransactionBaseData.TRNEMP != value) {
                    _reverseTransactionBaseData.SetDirty("TRNEMP");
                    dirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("TRNEMP");
                    _reverseTransactionBaseData.TRNEMP = NullDefault.StringDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("TRNEMP");
                    _reverseTransactionBaseData.TRNEMP = value;
                }
                if (dirty)
                    InternalOnPropertyChanged("TRNEMP", _reverseTransactionBaseData.TRNEMP);
                }
        }

        public virtual int TransactionNumber 
        {
            get { return _reverseTransactionBaseData.TRNNO; }
            set { 
                bool notify = false;
                bool dirty = false;;
                if (_reverseTransactionBaseData.TRNNO != value) {
                    _reverseTransactionBaseData.SetDirty("TRNNO");
                    dirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _reverseTransactionBaseData.SetNull("TRNNO");
                    _reverseTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else {
                    _reverseTransactionBaseData.SetNotNull("TRNNO");
                    _reverseTransactionBaseData.TRNNO = value;
                }
                if (notify) NotifyParent();
                if (dirty)
                    InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
                }
        }

        public override String SystemLicense { get { return "Inventory Control"; } }
        [ClientVisibility(ClientVisibility.VisibilityLevel.BusinessLogic)]
        public override IComponentData UnderlyingDataStore { get { return _reverseTransactionBaseData; } }
		#endregion

		#region Methods

		public override object GetDataValue(String name)
		{
			switch (name.ToUpper())
			{
				case "DSTBGTKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.DSTBGTKEY;
                    }
				case "REAS":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.REAS;
                    }
				case "SRCBGTKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.SRCBGTKEY;
                    }
				case "STKAREAKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.STKAREAKEY;
                    }
				case "STKKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.STKKEY;
                    }
				case "TRNEMP":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        return _reverseTransactionBaseData.TRNEMP;
                    }
				case "TRNNO":
                    {
                        return _reverseTransactionBaseData.TRNNO;
                    }
				default: return base.GetDataValue(name);
			}
        }


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return ReverseTransactionBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null; 
			return ReverseTransactionBase.GetSchemaTable(out oTable);
		}

        public override Result SetDataValue(String name, object value)
		{
            Result result = Result.Success;

			switch (name.ToUpper())
            {
				case "DSTBGTKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reverseTransactionBaseData.DSTBGTKEY)
                        {
                            _reverseTransactionBaseData.SetDirty("DSTBGTKEY");
                            _reverseTransactionBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _reverseTransactionBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("DSTBGTKEY");
                        else 
                            _reverseTransactionBaseData.SetNotNull("DSTBGTKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                break;
                }
				case "REAS":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reverseTransactionBaseData.REAS)
                        {
                            _reverseTransactionBaseData.SetDirty("REAS");
                            _reverseTransactionBaseData.REAS = (string)value;
                            InternalOnPropertyChanged("REAS", _reverseTransactionBaseData.REAS);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("REAS");
                        else 
                            _reverseTransactionBaseData.SetNotNull("REAS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                break;
                }
				case "SRCBGTKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reverseTransactionBaseData.SRCBGTKEY)
                        {
                            _reverseTransactionBaseData.SetDirty("SRCBGTKEY");
                            _reverseTransactionBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _reverseTransactionBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("SRCBGTKEY");
                        else 
                            _reverseTransactionBaseData.SetNotNull("SRCBGTKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                break;
                }
				case "STKAREAKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reverseTransactionBaseData.STKAREAKEY)
                        {
                            _reverseTransactionBaseData.SetDirty("STKAREAKEY");
                            _reverseTransactionBaseData.STKAREAKEY = (int)value;
                            InternalOnPropertyChanged("STKAREAKEY", _reverseTransactionBaseData.STKAREAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("STKAREAKEY");
                        else 
                            _reverseTransactionBaseData.SetNotNull("STKAREAKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                break;
                }
				case "STKKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reverseTransactionBaseData.STKKEY)
                        {
                            _reverseTransactionBaseData.SetDirty("STKKEY");
                            _reverseTransactionBaseData.STKKEY = (int)value;
                            InternalOnPropertyChanged("STKKEY", _reverseTransactionBaseData.STKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("STKKEY");
                        else 
                            _reverseTransactionBaseData.SetNotNull("STKKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                break;
                }
				case "TRNEMP":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reverseTransactionBaseData.TRNEMP)
                        {
                            _reverseTransactionBaseData.SetDirty("TRNEMP");
                            _reverseTransactionBaseData.TRNEMP = (string)value;
                            InternalOnPropertyChanged("TRNEMP", _reverseTransactionBaseData.TRNEMP);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("TRNEMP");
                        else 
                            _reverseTransactionBaseData.SetNotNull("TRNEMP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                break;
                }
				case "TRNNO":
                {
                    if (value is int)
                    {
                        if ((int)value != _reverseTransactionBaseData.TRNNO)
                        {
                            _reverseTransactionBaseData.SetDirty("TRNNO");
                            IsValid = false;
                            IsLoaded = false;
                            _reverseTransactionBaseData.TRNNO = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRNNO", _reverseTransactionBaseData.TRNNO);
                        }
                        if (Component.IsEmptyValue(value))
                            _reverseTransactionBaseData.SetNull("TRNNO");
                        else 
                            _reverseTransactionBaseData.SetNotNull("TRNNO");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                break;
                }
				default:
					result = base.SetDataValue(name, value);
					break;
            }
			return result;
		}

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
        #endregion

    }
    #endregion

} //end of root namespace declaration
