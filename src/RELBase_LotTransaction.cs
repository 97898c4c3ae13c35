using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface ILotTransactionCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        Int32 StockInformation { get; set; }
        Int32 StockLotKey { get; set; }
        Int32 TransactionNumber { get; set; }
    }

    public interface ILotTransactionCollection : ILotTransactionCollectionBase { }

    #region Concrete Collection Classes
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LotTransactionCollectionBase : LinkComponentCollection, ILotTransactionCollectionBase
    {
        #region Variables
        private LotTransactionBase.LotTransactionBaseData _lotTransactionBaseData = new LotTransactionBase.LotTransactionBaseData();
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public LotTransactionCollectionBase()
        {
            m_sTableName = "PRTLTTN";
            KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "STKLOTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
            ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));

            SetDefaultValues();
        }
        /// <summary>
        /// Constructor that is used to create a business object from serialized data
        /// </summary>
        public LotTransactionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTLTTN";
            KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "STKLOTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
            ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));

            SetDefaultValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the database moniker of the type of component contained.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Inventory.LotTransaction"; }
        }
        /// <summary>
        /// StockInformation (Not Nullable)
        /// </summary>
        public virtual Int32 StockInformation
        {
            get { return (_lotTransactionBaseData.STKKEY); }
            set
            {
                bool bValue = false;
                bool bChanged = false;
                if ( _lotTransactionBaseData.STKKEY != value )
                {
                    _lotTransactionBaseData.SetDirty("STKKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bValue = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _lotTransactionBaseData.SetNull("STKKEY");
                    _lotTransactionBaseData.STKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _lotTransactionBaseData.SetNotNull("STKKEY");
                    _lotTransactionBaseData.STKKEY = value;
                }
                if ( bValue )
                {
                    NotifyParent();
                }
                if ( bChanged )
                {
                    InternalOnPropertyChanged("STKKEY", _lotTransactionBaseData.STKKEY);
                }
            }
        }
        /// <summary>
        /// StockLotKey (Not Nullable)
        /// </summary>
        public virtual Int32 StockLotKey
        {
            get { return (_lotTransactionBaseData.STKLOTKEY); }
            set
            {
                bool bValue = false;
                bool bChanged = false;
                if ( _lotTransactionBaseData.STKLOTKEY != value )
                {
                    _lotTransactionBaseData.SetDirty("STKLOTKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bValue = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _lotTransactionBaseData.SetNull("STKLOTKEY");
                    _lotTransactionBaseData.STKLOTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _lotTransactionBaseData.SetNotNull("STKLOTKEY");
                    _lotTransactionBaseData.STKLOTKEY = value;
                }
                if ( bValue )
                {
                    NotifyParent();
                }
                if ( bChanged )
                {
                    InternalOnPropertyChanged("STKLOTKEY", _lotTransactionBaseData.STKLOTKEY);
                }
            }
        }
        /// <summary>
        /// TransactionNumber (Not Nullable)
        /// </summary>
        public virtual Int32 TransactionNumber
        {
            get { return (_lotTransactionBaseData.TRNNO); }
            set
            {
                bool bValue = false;
                bool bChanged = false;
                if ( _lotTransactionBaseData.TRNNO != value )
                {
                    _lotTransactionBaseData.SetDirty("TRNNO");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bValue = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _lotTransactionBaseData.SetNull("TRNNO");
                    _lotTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _lotTransactionBaseData.SetNotNull("TRNNO");
                    _lotTransactionBaseData.TRNNO = value;
                }
                if ( bValue )
                {
                    NotifyParent();
                }
                if ( bChanged )
                {
                    InternalOnPropertyChanged("TRNNO", _lotTransactionBaseData.TRNNO);
                }
            }
        }
        /// <summary>
        /// Gets the license module that is required to generate the schema
        /// </summary>
        public override string SystemLicense
        {
            get { return "Inventory Control"; }
        }
        /// <summary>
        /// Returns the underlying data object that is contained in this component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _lotTransactionBaseData; }
        }
        #endregion

        #region Methods

        #region Methods - Overrides

        #region Methods - Overrides - GetDataValue
        /// <summary>
        /// Returns the value of a field when the field name is given. Allows for dynamic
        /// data retrieval.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch ( name.ToUpper() )
            {
                case "STKKEY":
                    oReturnValue = _lotTransactionBaseData.STKKEY;
                    break;
                case "STKLOTKEY":
                    oReturnValue = _lotTransactionBaseData.STKLOTKEY;
                    break;
                case "TRNNO":
                    oReturnValue = _lotTransactionBaseData.TRNNO;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        #endregion

        #region Methods - Overrides - GetSchemaTable
        /// <summary>
        /// Retrieves the schema table for this collection
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LotTransactionBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Retrieves the schema table for this Component
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LotTransactionBase.GetSchemaTable(out oTable);
        }
        #endregion

        #region Methods - Overrides - SetDataValue
        /// <summary>
        /// Assigns the value of a field when the field name and value are given. Allows
        /// for dynamic data assignment.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch ( name.ToUpper() )
            {
                case "STKKEY":
                    if ( value is Int32 )
                    {
                        if ( ((Int32?)(int)value) != _lotTransactionBaseData.STKKEY )
                        {
                            _lotTransactionBaseData.SetDirty("STKKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _lotTransactionBaseData.STKKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("STKKEY", _lotTransactionBaseData.STKKEY);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _lotTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            _lotTransactionBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Halt, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "STKLOTKEY":
                    if ( value is Int32 )
                    {
                        if ( ((Int32?)(int)value) != _lotTransactionBaseData.STKLOTKEY )
                        {
                            _lotTransactionBaseData.SetDirty("STKLOTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _lotTransactionBaseData.STKLOTKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("STKLOTKEY", _lotTransactionBaseData.STKLOTKEY);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _lotTransactionBaseData.SetNull("STKLOTKEY");
                        }
                        else
                        {
                            _lotTransactionBaseData.SetNotNull("STKLOTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Halt, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "TRNNO":
                    if ( value is Int32 )
                    {
                        if ( ((Int32?)(int)value) != _lotTransactionBaseData.TRNNO )
                        {
                            _lotTransactionBaseData.SetDirty("TRNNO");
                            IsValid = false;
                            IsLoaded = false;
                            _lotTransactionBaseData.TRNNO = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRNNO", _lotTransactionBaseData.TRNNO);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _lotTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _lotTransactionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Halt, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion

        #region Methods - Overrides - Set Default Values
        /// <summary>
        /// Sets the default values of this Object
        /// </summary>
        public override void SetDefaultValues()
        {
            _lotTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _lotTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _lotTransactionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _lotTransactionBaseData.MODBY = NullDefault.StringDefault;
            _lotTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _lotTransactionBaseData.QTY = NullDefault.DoubleDefault;
            _lotTransactionBaseData.QTYRETURN = NullDefault.DoubleDefault;
            _lotTransactionBaseData.STKKEY = NullDefault.IntDefault;
            _lotTransactionBaseData.STKLOTKEY = NullDefault.IntDefault;
            _lotTransactionBaseData.TRNNO = NullDefault.IntDefault;
            _lotTransactionBaseData.TRNTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion

        #endregion

        #endregion
    }
    [Serializable]
    public class LotTransactionCollection : LotTransactionCollectionBase, ILotTransactionCollection
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public LotTransactionCollection()
        {
        }
        /// <summary>
        /// Constructor that is used to create a business object from serialized data
        /// </summary>
        public LotTransactionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
    #endregion
}
