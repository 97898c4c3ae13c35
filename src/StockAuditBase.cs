using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Inventory;
using Welririx;



namespace Welririx.Inventory
{
    /// <summary>
    /// The state of a stock audit, stored as its one letter in STATUS. Pending is stored as blank; a new row
    /// takes the schema default "O", the open audit in progress.
    /// </summary>
    public enum Status
    {
        Pending = 'P',
        In_Progress = 'O',
        Calculate_Later = 'L',
        Completed = 'C',
        Recounted = 'R',
        Closed = 'X'
    }

    public interface IStockAuditBase : Welririx.Core.Business.IComponent {
        int AuditKey { get; set; }
        double CountQuantity { get; set; }
        IStockArea StockArea { get; set; }
        IStockInformation StockInformation { get; set; }
        double CalculatedQuantityAtAuditDateTime { get; set; }
        DateTime CompletedDateTime { get; set; }
        double QuantityOnHand { get; set; }
        Status Status { get; set; }
    }

    /// <summary>
    /// This object class provides access to the Welririx object Stock Audit.  
    /// <remarks>
    /// This auto generated class provides the base implementation for the <see cref="StockAudit"/>. 
    /// This class isn't intended to be used directly in code, use <see cref="StockAudit"/> instead.
    /// </remarks>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StockAuditBase : Welririx.Core.Business.Component, IStockAuditBase
    {
        /// <summary>
        /// A static reference to the <see cref="SchemaTable"/> containing the schema definition of the Stock Audit object.
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        /// <summary>
        /// The underlying data store which contains all the fields of the stock audit object. 
        /// </summary>
        private StockAuditBaseData _stockAuditBaseData = new StockAuditBaseData();


        /// <summary>
        /// Creates a new instance of the Stock Audit.  
        /// </summary>		
        public StockAuditBase()
        {
            m_sTableName = "PRTADT";
            KeyColumns.Add(new DBRef( m_sTableName, "ADTNO"));
            
            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new intance using the specified serialization info and streaming context.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Stream context.</param>
        public StockAuditBase(SerializationInfo info,StreamingContext context):base(info,context)
        {
            m_sTableName = "PRTADT";
            KeyColumns.Add(new DBRef( m_sTableName, "ADTNO"));
            
            SetDefaultValues();
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.AuditKey"/> also known as the "ADTNO" column.
        /// <remarks>
        /// Defined by the Database as 'Primary Key' (All applications require a Primary Key.)  
        /// </remarks>
        /// </summary>
        /// <value>
        /// This is an <b>int</b> data type.
        /// The maximum length is 4 byte(s). 
        /// </value>
        public virtual int AuditKey
        {
            get
            {
                return _stockAuditBaseData.ADTNO;
            }
            set
            {

                bool trigger = false;
                bool changed = false;


                if (_stockAuditBaseData.ADTNO != value)
                {
                    _stockAuditBaseData.SetDirty("ADTNO");
                    changed = true;
                    // Update status flags
                    IsValid = false;
                    IsLoaded = false;

                    trigger = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("ADTNO");
                    _stockAuditBaseData.ADTNO = NullDefault.IntDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("ADTNO");
                    _stockAuditBaseData.ADTNO = value;
                }

                if (trigger)
                {
                    NotifyParent();
                }

                if (changed)
                {
                    
                	InternalOnPropertyChanged("ADTNO", _stockAuditBaseData.ADTNO);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.CalculatedQuantityAtAuditDateTime"/> also known as the "QTYATADTTM" column.
        /// <remarks>
        /// For system use only.
        /// </remarks>
        /// </summary>
        /// <value>
        /// This is an <b>double</b> data type.
        /// The maximum length is 8 byte(s). 
        /// </value>
        public virtual double CalculatedQuantityAtAuditDateTime
        {
            get
            {
                if (CanAutoLoad("QTYATADTTM"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.QTYATADTTM;
            }
            set
            {

                if (CanAutoLoad("QTYATADTTM"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.QTYATADTTM != value)
                {
                    _stockAuditBaseData.SetDirty("QTYATADTTM");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("QTYATADTTM");
                    _stockAuditBaseData.QTYATADTTM = NullDefault.DoubleDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("QTYATADTTM");
                    _stockAuditBaseData.QTYATADTTM = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("QTYATADTTM", _stockAuditBaseData.QTYATADTTM);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.Comments"/> also known as the "COMMENTS" column.
        /// </summary>
        /// <value>
        /// This is an <b>string</b> data type.
        /// The maximum length is unlimited byte(s). 
        /// </value>
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.COMMENTS;
            }
            set
            {

                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.COMMENTS != value)
                {
                    _stockAuditBaseData.SetDirty("COMMENTS");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("COMMENTS");
                    _stockAuditBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("COMMENTS");
                    _stockAuditBaseData.COMMENTS = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("COMMENTS", _stockAuditBaseData.COMMENTS);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.CompletedBy"/> also known as the "COMPBY" column.
        /// </summary>
        /// <value>
        /// This is an <b>IEmployee</b> data type.
        /// The maximum length is 12 byte(s). 
        /// </value>
        public virtual IEmployee CompletedBy
        {
            get
            {
                if (CanAutoLoad("COMPBY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent component = null;


                if (_stockAuditBaseData.COMPBY == NullDefault.StringDefault)
                {
                    _stockAuditBaseData.COMPBY = " ";
                    _stockAuditBaseData.SetNotNull("COMPBY");
                }


                result = GetChild("Welririx.Resources.Employee", "CompletedBy", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IEmployeeBase)(IEmployee) component).EmployeeID = _stockAuditBaseData.COMPBY;
                }
                else if(component != null)
                {
                    _stockAuditBaseData.COMPBY = ((IEmployeeBase)(IEmployee) component).EmployeeID;
                    InternalOnPropertyChanged("COMPBY", _stockAuditBaseData.COMPBY);
                }
                return (IEmployee) component;
            }
            set
            {

                if (CanAutoLoad("COMPBY"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (((value == null) && (_stockAuditBaseData.COMPBY != NullDefault.StringDefault))
                    || ((value != null) && (_stockAuditBaseData.COMPBY != ((IEmployeeBase)value).EmployeeID)))
                {
                    _stockAuditBaseData.SetDirty("COMPBY");
                    changed = true;
                }


                if (value == null
                    || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "CompletedBy");
                    _stockAuditBaseData.COMPBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "CompletedBy", (IComponent)value);
                    _stockAuditBaseData.COMPBY = ((IEmployeeBase) value).EmployeeID;
                }
            
                _stockAuditBaseData.SetNotNull("COMPBY");


#line default


                if (changed)
                {
                    
                	InternalOnPropertyChanged("COMPBY", _stockAuditBaseData.COMPBY);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.CompletedDateTime"/> also known as the "COMPDTTM" column.
        /// </summary>
        /// <value>
        /// This is an <b>DateTime</b> data type.
        /// </value>
        public virtual DateTime CompletedDateTime
        {
            get
            {
                if (CanAutoLoad("COMPDTTM"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.COMPDTTM;
            }
            set
            {

                if (CanAutoLoad("COMPDTTM"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.COMPDTTM != value)
                {
                    _stockAuditBaseData.SetDirty("COMPDTTM");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("COMPDTTM");
                    _stockAuditBaseData.COMPDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("COMPDTTM");
                    _stockAuditBaseData.COMPDTTM = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("COMPDTTM", _stockAuditBaseData.COMPDTTM);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.CompletionHours"/> also known as the "HRS" column.
        /// </summary>
        /// <value>
        /// This is an <b>double</b> data type.
        /// The maximum length is 8 byte(s). 
        /// </value>
        public virtual double CompletionHours
        {
            get
            {
                if (CanAutoLoad("HRS"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.HRS;
            }
            set
            {

                if (CanAutoLoad("HRS"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.HRS != value)
                {
                    _stockAuditBaseData.SetDirty("HRS");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("HRS");
                    _stockAuditBaseData.HRS = NullDefault.DoubleDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("HRS");
                    _stockAuditBaseData.HRS = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("HRS", _stockAuditBaseData.HRS);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.CountQuantity"/> also known as the "CTQTY" column.
        /// <remarks>
        /// Quantity counted during physical inventory.
        /// </remarks>
        /// </summary>
        /// <value>
        /// This is an <b>double</b> data type.
        /// The maximum length is 8 byte(s). 
        /// </value>
        public virtual double CountQuantity
        {
            get
            {
                if (CanAutoLoad("CTQTY"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.CTQTY;
            }
            set
            {

                if (CanAutoLoad("CTQTY"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.CTQTY != value)
                {
                    _stockAuditBaseData.SetDirty("CTQTY");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("CTQTY");
                    _stockAuditBaseData.CTQTY = NullDefault.DoubleDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("CTQTY");
                    _stockAuditBaseData.CTQTY = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("CTQTY", _stockAuditBaseData.CTQTY);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.QuantityOnHand"/> also known as the "ADDQTY" column.
        /// <remarks>
        /// Current quantity on hand maintained via a daily process.
        /// </remarks>
        /// </summary>
        /// <value>
        /// This is an <b>double</b> data type.
        /// The maximum length is 8 byte(s). 
        /// </value>
        public virtual double QuantityOnHand
        {
            get
            {
                if (CanAutoLoad("ADDQTY"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.ADDQTY;
            }
            set
            {

                if (CanAutoLoad("ADDQTY"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.ADDQTY != value)
                {
                    _stockAuditBaseData.SetDirty("ADDQTY");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("ADDQTY");
                    _stockAuditBaseData.ADDQTY = NullDefault.DoubleDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("ADDQTY");
                    _stockAuditBaseData.ADDQTY = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("ADDQTY", _stockAuditBaseData.ADDQTY);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.ScheduledDate"/> also known as the "SCHEDDATE" column.
        /// </summary>
        /// <value>
        /// This is an <b>DateTime</b> data type.
        /// </value>
        public virtual DateTime ScheduledDate
        {
            get
            {
                if (CanAutoLoad("SCHEDDATE"))
                {
                    LoadByKey();
                }

                return _stockAuditBaseData.SCHEDDATE;
            }
            set
            {

                if (CanAutoLoad("SCHEDDATE"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (_stockAuditBaseData.SCHEDDATE != value)
                {
                    _stockAuditBaseData.SetDirty("SCHEDDATE");
                    changed = true;
                }

#line default

                if (Component.IsEmptyValue(value))
                {
                    _stockAuditBaseData.SetNull("SCHEDDATE");
                    _stockAuditBaseData.SCHEDDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("SCHEDDATE");
                    _stockAuditBaseData.SCHEDDATE = value;
                }



                if (changed)
                {
                    
                	InternalOnPropertyChanged("SCHEDDATE", _stockAuditBaseData.SCHEDDATE);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.Status"/> also known as the "STATUS" column.
        /// </summary>
        /// <value>
        /// This is an <b>Status</b> data type.
        /// The maximum length is 1 byte(s). 
        /// </value>
        public virtual Status Status
        {
            get
            {
                if (CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }

                string status = _stockAuditBaseData.STATUS;
                if(status.Length == 0)
                {
                    return Status.Pending;
                }
                return (Status)status[0];
            }
            set
            {
                bool changed = false;


                if (CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }


                if (_stockAuditBaseData.STATUS != ((char)value).ToString())
                {
                    _stockAuditBaseData.SetDirty("STATUS");
                    changed = true;
                }

#line default

                if (value == Status.Pending)
                {
                    _stockAuditBaseData.SetNull("STATUS");
                    _stockAuditBaseData.STATUS = NullDefault.StringDefault;
                }
                else
                {
                    _stockAuditBaseData.SetNotNull("STATUS");
                    _stockAuditBaseData.STATUS = ((char)value).ToString();
                }


                if (changed)
                {
                    
                	InternalOnPropertyChanged("STATUS", _stockAuditBaseData.STATUS);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.StockArea"/> also known as the "STKAREAKEY" column.
        /// <remarks>
        /// Defines the specific location(s) within a warehouse where stock is stored.  Individual stock locations may be defined for a single stock key.  In addition individual locations may contain multiple stock keys.  Inventory can be assigned to these locations.  These locations may be used for tracking purposes only.
        /// </remarks>
        /// </summary>
        /// <value>
        /// This is an <b>IStockArea</b> data type.
        /// The maximum length is 4 byte(s). 
        /// </value>
        public virtual IStockArea StockArea
        {
            get
            {
                if (CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent component = null;


                if (_stockAuditBaseData.STKAREAKEY == NullDefault.IntDefault)
                {
                    _stockAuditBaseData.STKAREAKEY = 1;
                    _stockAuditBaseData.SetNotNull("STKAREAKEY");
                }


                result = GetChild("Welririx.Inventory.StockArea", "StockArea", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IStockAreaBase)(IStockArea) component).StockAreaKey = _stockAuditBaseData.STKAREAKEY;
                }
                else if(component != null)
                {
                    _stockAuditBaseData.STKAREAKEY = ((IStockAreaBase)(IStockArea) component).StockAreaKey;
                    InternalOnPropertyChanged("STKAREAKEY", _stockAuditBaseData.STKAREAKEY);
                }
                return (IStockArea) component;
            }
            set
            {

                if (CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (((value == null) && (_stockAuditBaseData.STKAREAKEY != NullDefault.IntDefault))
                    || ((value != null) && (_stockAuditBaseData.STKAREAKEY != ((IStockAreaBase)value).StockAreaKey)))
                {
                    _stockAuditBaseData.SetDirty("STKAREAKEY");
                    changed = true;
                }


                if (value == null
                    || ((IStockAreaBase)value).StockAreaKey == 0)
                {
                    RemoveChild("Welririx.Inventory.StockArea", "StockArea");
                    _stockAuditBaseData.STKAREAKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.StockArea", "StockArea", (IComponent)value);
                    _stockAuditBaseData.STKAREAKEY = ((IStockAreaBase) value).StockAreaKey;
                }
            
                _stockAuditBaseData.SetNotNull("STKAREAKEY");


#line default


                if (changed)
                {
                    
                	InternalOnPropertyChanged("STKAREAKEY", _stockAuditBaseData.STKAREAKEY);

                }


            }
        }

        /// <summary>
        /// Gets or sets the value of <see cref="StockAuditBase.StockInformation"/> also known as the "STKKEY" column.
        /// </summary>
        /// <value>
        /// This is an <b>IStockInformation</b> data type.
        /// The maximum length is 4 byte(s). 
        /// </value>
        public virtual IStockInformation StockInformation
        {
            get
            {
                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent component = null;


                if (_stockAuditBaseData.STKKEY == NullDefault.IntDefault)
                {
                    _stockAuditBaseData.STKKEY = 1;
                    _stockAuditBaseData.SetNotNull("STKKEY");
                }


                result = GetChild("Welririx.Inventory.StockInformation", "StockInformation", ref component, true);
                if (result[0].Code == 30L)
                {
                    ((IStockInformationBase)(IStockInformation) component).StockInformationKey = _stockAuditBaseData.STKKEY;
                }
                else if(component != null)
                {
                    _stockAuditBaseData.STKKEY = ((IStockInformationBase)(IStockInformation) component).StockInformationKey;
                    InternalOnPropertyChanged("STKKEY", _stockAuditBaseData.STKKEY);
                }
                return (IStockInformation) component;
            }
            set
            {

                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }

                bool changed = false;


                if (((value == null) && (_stockAuditBaseData.STKKEY != NullDefault.IntDefault))
                    || ((value != null) && (_stockAuditBaseData.STKKEY != ((IStockInformationBase)value).StockInformationKey)))
                {
                    _stockAuditBaseData.SetDirty("STKKEY");
                    changed = true;
                }


                if (value == null
                    || ((IStockInformationBase)value).StockInformationKey == 0)
                {
                    RemoveChild("Welririx.Inventory.StockInformation", "StockInformation");
                    _stockAuditBaseData.STKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.StockInformation", "StockInformation", (IComponent)value);
                    _stockAuditBaseData.STKKEY = ((IStockInformationBase) value).StockInformationKey;
                }
            
                _stockAuditBaseData.SetNotNull("STKKEY");


#line default


                if (changed)
                {
                    
                	InternalOnPropertyChanged("STKKEY", _stockAuditBaseData.STKKEY);

                }


            }
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// Gets the system license.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

        /// <summary>
        /// Gets the underlying data store for stock audit, which contains all the fields of the stock audit.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AllCalling)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _stockAuditBaseData;
            }
        }

        /// <summary>
        /// Check required properties.
        /// </summary>
        /// <returns>
        /// A reference to the <see cref="Result"/> object. <b>Success</b> if all required fields 
        /// are not empty, <b>Failure</b> otherwise.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result tmpResult = Result.Success;

            result = base.CheckAllRequired();
      
            if (IsNull("ADTNO")
                && (ComponentStatus != ComponentProcessStatus.New))
            {
                result = result.Add(new Result(2706000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{"AuditKey","StockAudit"})));
            }

            if (IsNull("STATUS"))
            {
                result = result.Add(new Result(2706002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{"Status","StockAudit"})));
            }

            return result;
        }
        
        /// <summary>
        /// Check all child components. Make sure they are valid records.
        /// </summary>
        /// <returns>
        /// A reference to the <see cref="Result"/> object. <b>Success</b> if all children are valid 
        /// records in the database.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tmpResult = Result.Success;

            result = base.CheckChildrenInDatabase();
      
            if (CompletedBy != null)
            {
                tmpResult = CompletedBy.CheckInDatabase();
                if (!tmpResult.IsSuccess)
                {
                    result = result.Add(new Result(2706001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"CompletedBy"})));
                    result = result.Add(tmpResult);
                }
                else if (IsDirty("COMPBY") && !CompletedBy.IsEffective && CompletedBy.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, 
                                                   LoadLocalString("Component_ErrorNotEffective", new string[]{"CompletedBy"})));
                }
                else
                {
                	CompletedBy = CompletedBy;
                }
            }

            if (StockArea != null)
            {
                tmpResult = StockArea.CheckInDatabase();
                if (!tmpResult.IsSuccess)
                {
                    result = result.Add(new Result(2706004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"StockArea"})));
                    result = result.Add(tmpResult);
                }
                else if (IsDirty("STKAREAKEY") && !StockArea.IsEffective && StockArea.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, 
                                                   LoadLocalString("Component_ErrorNotEffective", new string[]{"StockArea"})));
                }
                else
                {
                	StockArea = StockArea;
                }
            }

            if (StockInformation != null)
            {
                tmpResult = StockInformation.CheckInDatabase();
                if (!tmpResult.IsSuccess)
                {
                    result = result.Add(new Result(2706006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"StockInformation"})));
                    result = result.Add(tmpResult);
                }
                else if (IsDirty("STKKEY") && !StockInformation.IsEffective && StockInformation.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, 
                                                   LoadLocalString("Component_ErrorNotEffective", new string[]{"StockInformation"})));
                }
                else
                {
                	StockInformation = StockInformation;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Gets the data value of the specified data component by using string name.
        /// </summary>
        /// <param name="name">
        /// The name of the data.
        /// </param>
        /// <returns>          
        /// A reference to the <see cref="object"/> object. The data object of the 
        /// specified column name.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.ADDBY;
					break;
				case "ADDDTTM":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.ADDDTTM;
					break;
				case "ADDQTY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.ADDQTY;
					break;
				case "ADTNO":
				    
					value = _stockAuditBaseData.ADTNO;
					break;
				case "COMMENTS":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
				    
					value = _stockAuditBaseData.COMMENTS_SEARCH;
					break;
				case "COMPBY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.COMPBY;
					break;
				case "COMPDTTM":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.COMPDTTM;
					break;
				case "CTQTY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.CTQTY;
					break;
				case "HRS":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.HRS;
					break;
				case "MODBY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.MODBY;
					break;
				case "MODDTTM":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.MODDTTM;
					break;
				case "QTYATADTTM":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.QTYATADTTM;
					break;
				case "SCHEDDATE":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.SCHEDDATE;
					break;
				case "STATUS":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.STATUS;
					break;
				case "STKAREAKEY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.STKAREAKEY;
					break;
				case "STKKEY":
				    
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _stockAuditBaseData.STKKEY;
					break; 
                default :
                    value = base.GetDataValue(name);
                    break;
            }

            return value;
        }
        
        /// <summary>
        /// Gets foreign key relationships for Stock Audit PRTADT table.
        /// </summary>
        /// <param name="oFKRelationships">RelationPool to store the foreign key relationships.</param>
        /// <returns>
        /// A reference to the Result object. <b>Success</b> if get all foreign keys relationships successfully; 
        /// <b>Failure</b> otherwise.
        /// </returns>
        /// <remarks>
		/// Auto generated
        /// </remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if(!(oFKRelationships.ContainsKey("FK_PRTADT_COMPBY1")))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PRTADT_COMPBY";
                relationship.FromProdFamAndTable = "Inventory.PRTADT";
                relationship.FromKey = "COMPBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "StockAudits";
                oFKRelationships.Add("FK_PRTADT_COMPBY1", relationship);
            }
            if(!(oFKRelationships.ContainsKey("FK_PRTADT_STKAREAKEY1")))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PRTADT_STKAREAKEY";
                relationship.FromProdFamAndTable = "Inventory.PRTADT";
                relationship.FromKey = "STKAREAKEY";
                relationship.ToProdFamAndTable = "Inventory.PRTAREA";
                relationship.ToKey = "STKAREAKEY";
                relationship.CommonID = "StockAudits";
                oFKRelationships.Add("FK_PRTADT_STKAREAKEY1", relationship);
            }
            if(!(oFKRelationships.ContainsKey("FK_PRTADT_STKKEY1")))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PRTADT_STKKEY";
                relationship.FromProdFamAndTable = "Inventory.PRTADT";
                relationship.FromKey = "STKKEY";
                relationship.ToProdFamAndTable = "Inventory.PRTSTK";
                relationship.ToKey = "STKKEY";
                relationship.CommonID = "StockAudits";
                oFKRelationships.Add("FK_PRTADT_STKKEY1", relationship);
            }
            return result;

        }
        /// <summary>
        /// Gets "static" schema table of Stock Audit PRTADT table.
        /// The generated schema table which uses the name PRTADT will become both
        /// the View name as well as the HM class associated with the SQL View.
        /// </summary>
        /// <param name="oTable">DetailTable to store schema info.</param>
        /// <returns>
        /// A reference to the Result object. <b>Success</b> if get schema table info successfully; 
        /// <b>Failure</b> otherwise.
        /// </returns>
        /// <remarks>
        /// Auto generated
        /// </remarks>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTADT";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "StockAudit";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.StockAudit";
                        oTable.TableType = TableType.BusinessTable;
                        SchemaColumn column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "ADTNO";
                        column.CommonID = "AuditKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_PRTADT";
                        oTable.PrimaryKeyColl.Add("ADTNO");
                        oTable.Columns.Add("ADTNO", column);
                        column = new SchemaColumn();
                        column.Name = "QTYATADTTM";
                        column.CommonID = "CalculatedQuantityAtAuditDateTime";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("QTYATADTTM", column);
                        column = new SchemaColumn();
                        column.Name = "COMMENTS";
                        column.CommonID = "Comments";
                        column.DataType = "L";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", column);
                        column = new SchemaColumn();
                        column.Name = "COMMENTS_SEARCH";
                        column.CommonID = "";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 2000;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", column);
                        column = new SchemaColumn();
                        column.Name = "COMPBY";
                        column.CommonID = "CompletedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 12;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = " ";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("COMPBY", column);
                        column = new SchemaColumn();
                        column.Name = "COMPDTTM";
                        column.CommonID = "CompletedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "HRS";
                        column.CommonID = "CompletionHours";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("HRS", column);
                        column = new SchemaColumn();
                        column.Name = "CTQTY";
                        column.CommonID = "CountQuantity";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CTQTY", column);
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "ADDQTY";
                        column.CommonID = "QuantityOnHand";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "0";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDQTY", column);
                        column = new SchemaColumn();
                        column.Name = "SCHEDDATE";
                        column.CommonID = "ScheduledDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDATE", column);
                        column = new SchemaColumn();
                        column.Name = "STATUS";
                        column.CommonID = "Status";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 2;
                        column.ShowSearchOrder = 2;
                        column.DefaultValue = "O";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("STATUS", column);
                        column = new SchemaColumn();
                        column.Name = "STKAREAKEY";
                        column.CommonID = "StockArea";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "Inventory.PRTAREA";
                        column.FKeyAsCommonID = "Inventory.StockArea";
                        column.FKeyColName = "STKAREAKEY";
                        oTable.Columns.Add("STKAREAKEY", column);
                        column = new SchemaColumn();
                        column.Name = "STKKEY";
                        column.CommonID = "StockInformation";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "Inventory.PRTSTK";
                        column.FKeyAsCommonID = "Inventory.StockInformation";
                        column.FKeyColName = "STKKEY";
                        oTable.Columns.Add("STKKEY", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// This method returns the table name of the component class that corresponds
        /// to the specified foreign key common id.  If no corresponding table is found
        /// null is returned.
        /// </summary>
        /// <param name="sFKCommonID">The foreign key common id you wish to find</param>
        /// <returns>The corresponding table name or null if none is found</returns>
        /// <remarks>
	    /// Auto generated
        /// </remarks>
        public static string GetTableNameOfChildCollection (string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Get the "none-static" version Schema Table.
        /// </summary>
        /// <param name="oTable">
        /// A schema table which contains the schema information of the business object.
        /// </param>
        /// <returns>
        /// A reference to the <see cref="Result"/> object. <b>Success</b> if get specified 
        /// schema table successfully; <b>Failure</b> otherwise.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        /// <summary>
        /// Set the data value of the data component by using string name.
        /// </summary>
        /// <param name="name">
        /// The name of the data.
        /// </param>
        /// <param name="value">
        /// The value of the data.
        /// </param>
        /// <returns>          
        /// A reference to the <see cref="Result"/> object. <b>Success</b> if set 
        /// data successfully; <b>Failure</b> otherwise.
        /// </returns>
        public override Result SetDataValue(string name, Object value)
        {
            Result result = Result.Success;

            switch(name.ToUpper())
            {
                case "ADDBY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.ADDBY)
                        {
                            _stockAuditBaseData.SetDirty("ADDBY");
                            _stockAuditBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _stockAuditBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("ADDBY");
                        else
                            _stockAuditBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "ADDDTTM":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != _stockAuditBaseData.ADDDTTM)
                        {
                            _stockAuditBaseData.SetDirty("ADDDTTM");
                            _stockAuditBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _stockAuditBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("ADDDTTM");
                        else
                            _stockAuditBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));

                    break;
                case "ADDQTY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Double)
                    {
                        if (((System.Double)value) != _stockAuditBaseData.ADDQTY)
                        {
                            _stockAuditBaseData.SetDirty("ADDQTY");
                            _stockAuditBaseData.ADDQTY = (System.Double)value;
                            InternalOnPropertyChanged("ADDQTY", _stockAuditBaseData.ADDQTY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("ADDQTY");
                        else
                            _stockAuditBaseData.SetNotNull("ADDQTY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Double",System.Convert.ToString(value)}));

                    break;
                case "ADTNO":
                
                    if (value is System.Int32)
                    {
                        if (((System.Int32)value) != _stockAuditBaseData.ADTNO)
                        {
                            _stockAuditBaseData.SetDirty("ADTNO");
                            // Update Valid Flag
                            IsValid = false;
                            IsLoaded = false;

                            _stockAuditBaseData.ADTNO = (System.Int32)value;
                            NotifyParent();

                            InternalOnPropertyChanged("ADTNO", _stockAuditBaseData.ADTNO);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("ADTNO");
                        else
                            _stockAuditBaseData.SetNotNull("ADTNO");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));

                    break;
                case "COMMENTS":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.COMMENTS)
                        {
                            _stockAuditBaseData.SetDirty("COMMENTS");
                            _stockAuditBaseData.COMMENTS = (System.String)value;
                            InternalOnPropertyChanged("COMMENTS", _stockAuditBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("COMMENTS");
                        else
                            _stockAuditBaseData.SetNotNull("COMMENTS");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "COMMENTS_SEARCH":
                
                    if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.COMMENTS_SEARCH)
                        {
                            _stockAuditBaseData.SetDirty("COMMENTS_SEARCH");
                            _stockAuditBaseData.COMMENTS_SEARCH = (System.String)value;
                            InternalOnPropertyChanged("COMMENTS", _stockAuditBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _stockAuditBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "COMPBY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.COMPBY)
                        {
                            _stockAuditBaseData.SetDirty("COMPBY");
                            _stockAuditBaseData.COMPBY = (System.String)value;
                            InternalOnPropertyChanged("COMPBY", _stockAuditBaseData.COMPBY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("COMPBY");
                        else
                            _stockAuditBaseData.SetNotNull("COMPBY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "COMPDTTM":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != _stockAuditBaseData.COMPDTTM)
                        {
                            _stockAuditBaseData.SetDirty("COMPDTTM");
                            _stockAuditBaseData.COMPDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("COMPDTTM", _stockAuditBaseData.COMPDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("COMPDTTM");
                        else
                            _stockAuditBaseData.SetNotNull("COMPDTTM");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));

                    break;
                case "CTQTY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Double)
                    {
                        if (((System.Double)value) != _stockAuditBaseData.CTQTY)
                        {
                            _stockAuditBaseData.SetDirty("CTQTY");
                            _stockAuditBaseData.CTQTY = (System.Double)value;
                            InternalOnPropertyChanged("CTQTY", _stockAuditBaseData.CTQTY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("CTQTY");
                        else
                            _stockAuditBaseData.SetNotNull("CTQTY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Double",System.Convert.ToString(value)}));

                    break;
                case "HRS":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Double)
                    {
                        if (((System.Double)value) != _stockAuditBaseData.HRS)
                        {
                            _stockAuditBaseData.SetDirty("HRS");
                            _stockAuditBaseData.HRS = (System.Double)value;
                            InternalOnPropertyChanged("HRS", _stockAuditBaseData.HRS);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("HRS");
                        else
                            _stockAuditBaseData.SetNotNull("HRS");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Double",System.Convert.ToString(value)}));

                    break;
                case "MODBY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.MODBY)
                        {
                            _stockAuditBaseData.SetDirty("MODBY");
                            _stockAuditBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _stockAuditBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("MODBY");
                        else
                            _stockAuditBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "MODDTTM":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != _stockAuditBaseData.MODDTTM)
                        {
                            _stockAuditBaseData.SetDirty("MODDTTM");
                            _stockAuditBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _stockAuditBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("MODDTTM");
                        else
                            _stockAuditBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));

                    break;
                case "QTYATADTTM":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Double)
                    {
                        if (((System.Double)value) != _stockAuditBaseData.QTYATADTTM)
                        {
                            _stockAuditBaseData.SetDirty("QTYATADTTM");
                            _stockAuditBaseData.QTYATADTTM = (System.Double)value;
                            InternalOnPropertyChanged("QTYATADTTM", _stockAuditBaseData.QTYATADTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("QTYATADTTM");
                        else
                            _stockAuditBaseData.SetNotNull("QTYATADTTM");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Double",System.Convert.ToString(value)}));

                    break;
                case "SCHEDDATE":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != _stockAuditBaseData.SCHEDDATE)
                        {
                            _stockAuditBaseData.SetDirty("SCHEDDATE");
                            _stockAuditBaseData.SCHEDDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("SCHEDDATE", _stockAuditBaseData.SCHEDDATE);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("SCHEDDATE");
                        else
                            _stockAuditBaseData.SetNotNull("SCHEDDATE");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));

                    break;
                case "STATUS":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is Status)
                        base.SetProperty("Status", value);
                    else if (value is System.String)
                    {
                        if (((System.String)value) != _stockAuditBaseData.STATUS)
                        {
                            _stockAuditBaseData.SetDirty("STATUS");
                            _stockAuditBaseData.STATUS = (System.String)value;
                            InternalOnPropertyChanged("STATUS", _stockAuditBaseData.STATUS);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("STATUS");
                        else
                            _stockAuditBaseData.SetNotNull("STATUS");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));

                    break;
                case "STKAREAKEY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if (((System.Int32)value) != _stockAuditBaseData.STKAREAKEY)
                        {
                            _stockAuditBaseData.SetDirty("STKAREAKEY");
                            _stockAuditBaseData.STKAREAKEY = (System.Int32)value;
                            InternalOnPropertyChanged("STKAREAKEY", _stockAuditBaseData.STKAREAKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("STKAREAKEY");
                        else
                            _stockAuditBaseData.SetNotNull("STKAREAKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));

                    break;
                case "STKKEY":
                
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if (((System.Int32)value) != _stockAuditBaseData.STKKEY)
                        {
                            _stockAuditBaseData.SetDirty("STKKEY");
                            _stockAuditBaseData.STKKEY = (System.Int32)value;
                            InternalOnPropertyChanged("STKKEY", _stockAuditBaseData.STKKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        	_stockAuditBaseData.SetNull("STKKEY");
                        else
                            _stockAuditBaseData.SetNotNull("STKKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));

                    break;
                default :
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        /// <summary>
        /// Sets the "Data Store" to its default values.
        /// </summary>
        /// <remarks>
        /// Auto generated
        /// </remarks>
        public override void SetDefaultValues()
        {
            _stockAuditBaseData.ADDBY = NullDefault.StringDefault;
            _stockAuditBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _stockAuditBaseData.ADDQTY = (double)0;
            _stockAuditBaseData.ADTNO = NullDefault.IntDefault;
            _stockAuditBaseData.COMMENTS = NullDefault.StringDefault;
            _stockAuditBaseData.COMPBY = NullDefault.StringDefault;
            _stockAuditBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _stockAuditBaseData.CTQTY = NullDefault.DoubleDefault;
            _stockAuditBaseData.HRS = NullDefault.DoubleDefault;
            _stockAuditBaseData.MODBY = NullDefault.StringDefault;
            _stockAuditBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _stockAuditBaseData.QTYATADTTM = NullDefault.DoubleDefault;
            _stockAuditBaseData.SCHEDDATE = NullDefault.DateTimeDefault;
            _stockAuditBaseData.STATUS = "O";
            _stockAuditBaseData.STKAREAKEY = NullDefault.IntDefault;
            _stockAuditBaseData.STKKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

        #region NestedTypeDefinitions
        /// <summary>
        /// This object class provides the data store for Stock Audit's data.  
        /// <remarks>
        /// This auto generated class provides the underlying data store for the <see cref="StockAudit"/> object. 
        /// </remarks>
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class StockAuditBaseData : ComponentData<StockAuditBase.StockAuditBaseData>
        {
			
			#region Data Fields
            /// <summary>
			/// Data is mapped to the column with name, AddedBy, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String ADDBY;
            /// <summary>
			/// Data is mapped to the column with name, AddedDateTime, as defined in the database.
			/// The underlying data type for this field is <b>DateTime</b>.
            /// </summary>
			public System.DateTime ADDDTTM;
            /// <summary>
			/// Data is mapped to the column with name, QuantityOnHand, as defined in the database.
			/// The underlying data type for this field is <b>Double</b>.
            /// </summary>
			public System.Double ADDQTY;
            /// <summary>
			/// Data is mapped to the column with name, AuditKey, as defined in the database.
			/// The underlying data type for this field is <b>Int32</b>.
            /// </summary>
			public System.Int32 ADTNO;
            /// <summary>
			/// Data is mapped to the column with name, Comments, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String COMMENTS;
            /// <summary>
			/// Data is mapped to the column with name, COMMENTS_SEARCH, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String COMMENTS_SEARCH;
            /// <summary>
			/// Data is mapped to the column with name, CompletedBy, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String COMPBY;
            /// <summary>
			/// Data is mapped to the column with name, CompletedDateTime, as defined in the database.
			/// The underlying data type for this field is <b>DateTime</b>.
            /// </summary>
			public System.DateTime COMPDTTM;
            /// <summary>
			/// Data is mapped to the column with name, CountQuantity, as defined in the database.
			/// The underlying data type for this field is <b>Double</b>.
            /// </summary>
			public System.Double CTQTY;
            /// <summary>
			/// Data is mapped to the column with name, CompletionHours, as defined in the database.
			/// The underlying data type for this field is <b>Double</b>.
            /// </summary>
			public System.Double HRS;
            /// <summary>
			/// Data is mapped to the column with name, LastModifiedBy, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String MODBY;
            /// <summary>
			/// Data is mapped to the column with name, LastModifiedDateTime, as defined in the database.
			/// The underlying data type for this field is <b>DateTime</b>.
            /// </summary>
			public System.DateTime MODDTTM;
            /// <summary>
			/// Data is mapped to the column with name, CalculatedQuantityAtAuditDateTime, as defined in the database.
			/// The underlying data type for this field is <b>Double</b>.
            /// </summary>
			public System.Double QTYATADTTM;
            /// <summary>
			/// Data is mapped to the column with name, ScheduledDate, as defined in the database.
			/// The underlying data type for this field is <b>DateTime</b>.
            /// </summary>
			public System.DateTime SCHEDDATE;
            /// <summary>
			/// Data is mapped to the column with name, Status, as defined in the database.
			/// The underlying data type for this field is <b>String</b>.
            /// </summary>
			public System.String STATUS;
            /// <summary>
			/// Data is mapped to the column with name, StockArea, as defined in the database.
			/// The underlying data type for this field is <b>Int32</b>.
            /// </summary>
			public System.Int32 STKAREAKEY;
            /// <summary>
			/// Data is mapped to the column with name, StockInformation, as defined in the database.
			/// The underlying data type for this field is <b>Int32</b>.
            /// </summary>
			public System.Int32 STKKEY;
			
			#endregion

			/// <summary>
			/// The Constructor for StockAuditBaseData.
			/// </summary>
			public StockAuditBaseData() : base(17)
			{
			}

            /// <summary>
            /// Gets the the column index of the Stock Audit data column that 
            /// matches the specified data column name.
            /// </summary>
            /// <param name="name">
            /// The name of the data.
            /// </param>
            /// <returns>
            /// A <b>int</b> object that is the index number of the data value 
            /// in the underlying data store or collection or -1 if no data column 
            /// matches the name specified.        
            /// </returns>
            public override int GetColumnIndex(string name )
            {
                int retVal = -1 ;

                switch( name.ToUpper() )
                {
                    case "ADDBY":
				        retVal = 0;
					    break;
                    case "ADDDTTM":
				        retVal = 1;
					    break;
                    case "ADDQTY":
				        retVal = 2;
					    break;
                    case "ADTNO":
				        retVal = 3;
					    break;
                    case "COMMENTS":
				        retVal = 4;
					    break;
                    case "COMMENTS_SEARCH":
				        retVal = 5;
					    break;
                    case "COMPBY":
				        retVal = 6;
					    break;
                    case "COMPDTTM":
				        retVal = 7;
					    break;
                    case "CTQTY":
				        retVal = 8;
					    break;
                    case "HRS":
				        retVal = 9;
					    break;
                    case "MODBY":
				        retVal = 10;
					    break;
                    case "MODDTTM":
				        retVal = 11;
					    break;
                    case "QTYATADTTM":
				        retVal = 12;
					    break;
                    case "SCHEDDATE":
				        retVal = 13;
					    break;
                    case "STATUS":
				        retVal = 14;
					    break;
                    case "STKAREAKEY":
				        retVal = 15;
					    break;
                    case "STKKEY":
				        retVal = 16;
					    break;
                }

                return retVal;
            }

            /// <summary>
            /// Copies the data values from one Stock Audit underlying data store to another. 
            /// </summary>
            /// <param name="from">
            /// The underlying data store from which the data values will be copied.
            /// </param>
            /// <param name="to">
            /// The underlying data store to which the data values will be copied.
            /// </param>
            protected override void Copy(
                StockAuditBase.StockAuditBaseData from,
                StockAuditBase.StockAuditBaseData to
            )
            {
			    to.ADDBY = from.ADDBY;
			    to.ADDDTTM = from.ADDDTTM;
			    to.ADDQTY = from.ADDQTY;
			    to.ADTNO = from.ADTNO;
			    to.COMMENTS = from.COMMENTS;
			    to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
			    to.COMPBY = from.COMPBY;
			    to.COMPDTTM = from.COMPDTTM;
			    to.CTQTY = from.CTQTY;
			    to.HRS = from.HRS;
			    to.MODBY = from.MODBY;
			    to.MODDTTM = from.MODDTTM;
			    to.QTYATADTTM = from.QTYATADTTM;
			    to.SCHEDDATE = from.SCHEDDATE;
			    to.STATUS = from.STATUS;
			    to.STKAREAKEY = from.STKAREAKEY;
			    to.STKKEY = from.STKKEY;
            }
        }
        private static object m_SchemaTableSync = new object();
        #endregion

    }
}
