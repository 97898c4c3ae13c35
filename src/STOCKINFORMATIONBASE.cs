using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.CodeDom.Compiler;


namespace Welririx.Inventory
{
    public interface IStockInformationBase : Welririx.Core.Business.IComponent {
        int StockInformationKey { get; set; }
        decimal AverageCost { get; set; }
        decimal LastReceivedCost { get; set; }
        IPartCatalog Part { get; set; }
        bool PrimaryLocation { get; set; }
        double ReorderLevel { get; set; }
        IStockArea StockArea { get; set; }
        IStockLocation StockLocation { get; set; }
        String CostingMethod { get; set; }
        Int16 IsDeleted { get; set; }
        decimal AreaAverageCost { get; set; }
        DateTime LastReceivedDate { get; set; }
        DateTime LastCountDate { get; set; }
        DateTime LastIssueDate { get; set; }
        double LastIssueQuantity { get; set; }
        double LastReceivedQuantity { get; set; }
        double QuantityPerUOI { get; set; }
        IAuditDefinition AuditDefinition { get; set; }
        double QuantityReserved { get; set; }
    }

	/// <summary>
	/// StockInformationBase - auto-generated base component for the PRTSTK table.
	/// </summary>
	[GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")] 
	public abstract class StockInformationBase : Welririx.Core.Business.Component, IStockInformationBase
	{
		#region Contructors
		/// <summary>
		/// Public default constructor.
		/// </summary>
        public StockInformationBase() : base()
		{
            m_sTableName = "PRTSTK";
			KeyColumns.Add(new DBRef( m_sTableName, "STKKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "DELETED" ));
			IDColumns.Add(new DBRef( m_sTableName, "PRTKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "STKAREAKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "STKLOCKEY" ));
            ParentLinkages.Add(new DBParentLinkage("ADTKEY", "ADTKEY", "PRTADTDF"));
            ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
            ParentLinkages.Add(new DBParentLinkage("STKLOCKEY", "STKLOCKEY", "PRTLOC"));
            SetDefaultValues();
		}

		/// <summary>
		/// Public constructor to create this object from a serialization stream.
		/// </summary>
		public StockInformationBase(SerializationInfo info, StreamingContext context) : 
				base(info, context) 
		{
            m_sTableName = "PRTSTK";
			KeyColumns.Add(new DBRef( m_sTableName, "STKKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "DELETED" ));
			IDColumns.Add(new DBRef( m_sTableName, "PRTKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "STKAREAKEY" ));
			IDColumns.Add(new DBRef( m_sTableName, "STKLOCKEY" ));
            ParentLinkages.Add(new DBParentLinkage("ADTKEY", "ADTKEY", "PRTADTDF"));
            ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            ParentLinkages.Add(new DBParentLinkage("STKAREAKEY", "STKAREAKEY", "PRTAREA"));
            ParentLinkages.Add(new DBParentLinkage("STKLOCKEY", "STKLOCKEY", "PRTLOC"));
            SetDefaultValues();
		}
		#endregion Constructors

        #region Data Storage
        /// <summary>
		/// This property shadows the data storage object for this component.
		/// </summary>
        private StockInformationBaseData _stockInformationBaseData = new StockInformationBaseData();
        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateToModule)]
        public override IComponentData UnderlyingDataStore
		{
            get { return _stockInformationBaseData; }
        }

        /// <summary>
		/// This class holds the column values of the component.
		/// </summary>
        [GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class StockInformationBaseData : ComponentData<StockInformationBaseData>
        {
            public String ADDBY;
	        public DateTime ADDDTTM;
	        public int ADTKEY;
	        public decimal AREAAVGCST;
	        public String AUTOREQ;
	        public decimal AVERAGECST;
	        public Int16 BIDPERIOD;
	        public String CANORD;
	        public decimal CARRYCST;
	        public String CSTMETHOD;
	        public Int16 DELETED;
	        public double ESTYRUSG;
	        public String HTUM;
	        public String ISSUM;
	        public String LEDGER;
	        public DateTime LSTCTDATE;
	        public DateTime LSTISSDATE;
	        public double LSTISSQTY;
	        public decimal LSTRECDCST;
	        public DateTime LSTRECDDT;
	        public double LSTRECDQTY;
	        public double MAXQTY;
	        public String MODBY;
	        public DateTime MODDTTM;
	        public DateTime NXTCTDATE;
	        public Int16 ORDLEVFAC;
	        public Int16 POLEAD;
	        public String PRIMLOC;
	        public int PRTKEY;
	        public double QTYPERHT;
	        public double QTYPERUOI;
	        public double QTYRSVD;
	        public double REORDLEV;
	        public double REORDQTY;
	        public double SDEXLEV;
	        public double SDEXQTY;
	        public DateTime SDFROM;
	        public DateTime SDTO;
	        public int STKAREAKEY;
	        public int STKKEY;
	        public int STKLOCKEY;

            /// <summary>
            /// Return the number of values stored for this data object.
            /// </summary>
            public StockInformationBaseData() : base(41)
            {
            }

            /// <summary>
            /// Return the index of a column by name
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;

                    case "ADDDTTM":
                        index = 1;
                        break;

                    case "ADTKEY":
                        index = 2;
                        break;

                    case "AREAAVGCST":
                        index = 3;
                        break;

                    case "AUTOREQ":
                        index = 4;
                        break;

                    case "AVERAGECST":
                        index = 5;
                        break;

                    case "BIDPERIOD":
                        index = 6;
                        break;

                    case "CANORD":
                        index = 7;
                        break;

                    case "CARRYCST":
                        index = 8;
                        break;

                    case "CSTMETHOD":
                        index = 9;
                        break;

                    case "DELETED":
                        index = 10;
                        break;

                    case "ESTYRUSG":
                        index = 11;
                        break;

                    case "HTUM":
                        index = 12;
                        break;

                    case "ISSUM":
                        index = 13;
                        break;

                    case "LEDGER":
                        index = 14;
                        break;

                    case "LSTCTDATE":
                        index = 15;
                        break;

                    case "LSTISSDATE":
                        index = 16;
                        break;

                    case "LSTISSQTY":
                        index = 17;
                        break;

                    case "LSTRECDCST":
                        index = 18;
                        break;

                    case "LSTRECDDT":
                        index = 19;
                        break;

                    case "LSTRECDQTY":
                        index = 20;
                        break;

                    case "MAXQTY":
                        index = 21;
                        break;

                    case "MODBY":
                        index = 22;
                        break;

                    case "MODDTTM":
                        index = 23;
                        break;

                    case "NXTCTDATE":
                        index = 24;
                        break;

                    case "ORDLEVFAC":
                        index = 25;
                        break;

                    case "POLEAD":
                        index = 26;
                        break;

                    case "PRIMLOC":
                        index = 27;
                        break;

                    case "PRTKEY":
                        index = 28;
                        break;

                    case "QTYPERHT":
                        index = 29;
                        break;

                    case "QTYPERUOI":
                        index = 30;
                        break;

                    case "QTYRSVD":
                        index = 31;
                        break;

                    case "REORDLEV":
                        index = 32;
                        break;

                    case "REORDQTY":
                        index = 33;
                        break;

                    case "SDEXLEV":
                        index = 34;
                        break;

                    case "SDEXQTY":
                        index = 35;
                        break;

                    case "SDFROM":
                        index = 36;
                        break;

                    case "SDTO":
                        index = 37;
                        break;

                    case "STKAREAKEY":
                        index = 38;
                        break;

                    case "STKKEY":
                        index = 39;
                        break;

                    case "STKLOCKEY":
                        index = 40;
                        break;
                }

                return index;
            }

            protected override void Copy(StockInformationBaseData from, StockInformationBaseData to)
            {
                to.ADDBY = from.ADDBY;
	            to.ADDDTTM = from.ADDDTTM;
	            to.ADTKEY = from.ADTKEY;
	            to.AREAAVGCST = from.AREAAVGCST;
	            to.AUTOREQ = from.AUTOREQ;
	            to.AVERAGECST = from.AVERAGECST;
	            to.BIDPERIOD = from.BIDPERIOD;
	            to.CANORD = from.CANORD;
	            to.CARRYCST = from.CARRYCST;
	            to.CSTMETHOD = from.CSTMETHOD;
	            to.DELETED = from.DELETED;
	            to.ESTYRUSG = from.ESTYRUSG;
	            to.HTUM = from.HTUM;
	            to.ISSUM = from.ISSUM;
	            to.LEDGER = from.LEDGER;
	            to.LSTCTDATE = from.LSTCTDATE;
	            to.LSTISSDATE = from.LSTISSDATE;
	            to.LSTISSQTY = from.LSTISSQTY;
	            to.LSTRECDCST = from.LSTRECDCST;
	            to.LSTRECDDT = from.LSTRECDDT;
	            to.LSTRECDQTY = from.LSTRECDQTY;
	            to.MAXQTY = from.MAXQTY;
	            to.MODBY = from.MODBY;
	            to.MODDTTM = from.MODDTTM;
	            to.NXTCTDATE = from.NXTCTDATE;
	            to.ORDLEVFAC = from.ORDLEVFAC;
	            to.POLEAD = from.POLEAD;
	            to.PRIMLOC = from.PRIMLOC;
	            to.PRTKEY = from.PRTKEY;
	            to.QTYPERHT = from.QTYPERHT;
	            to.QTYPERUOI = from.QTYPERUOI;
	            to.QTYRSVD = from.QTYRSVD;
	            to.REORDLEV = from.REORDLEV;
	            to.REORDQTY = from.REORDQTY;
	            to.SDEXLEV = from.SDEXLEV;
	            to.SDEXQTY = from.SDEXQTY;
	            to.SDFROM = from.SDFROM;
	            to.SDTO = from.SDTO;
	            to.STKAREAKEY = from.STKAREAKEY;
	            to.STKKEY = from.STKKEY;
	            to.STKLOCKEY = from.STKLOCKEY;
            }
        }
        #endregion

        #region Internal Properties
		/// <summary>
		///Average cost of the area the location is located in
		/// </summary>
		public virtual decimal AreaAverageCost
		{
			get
			{
				if (CanAutoLoad("AREAAVGCST"))
					LoadByKey();
				return _stockInformationBaseData.AREAAVGCST;
			}
			set
			{
				if (CanAutoLoad("AREAAVGCST"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.AREAAVGCST != value)
				{
					_stockInformationBaseData.SetDirty("AREAAVGCST");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("AREAAVGCST");
					_stockInformationBaseData.AREAAVGCST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("AREAAVGCST");
					_stockInformationBaseData.AREAAVGCST = Math.Round(value, 4);
				}
 				if (lbDirty)
					InternalOnPropertyChanged("AREAAVGCST", _stockInformationBaseData.AREAAVGCST);
			}
		}

		/// <summary>
		///Reference to Audit Definition selected for the Stock Location
		/// </summary>
		public virtual IAuditDefinition AuditDefinition
		{
			get
			{
				if (CanAutoLoad("ADTKEY"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.ADTKEY == NullDefault.IntDefault) 
				{
					_stockInformationBaseData.ADTKEY = 1;
					_stockInformationBaseData.SetNotNull("ADTKEY");
				}
				poResult = GetChild("Welririx.Inventory.AuditDefinition", "AuditDefinition", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((IAuditDefinitionBase)(Welririx.Inventory.IAuditDefinition)poComponent).AuditDefinitionKey = _stockInformationBaseData.ADTKEY; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.ADTKEY = ((IAuditDefinitionBase)(Welririx.Inventory.IAuditDefinition)poComponent).AuditDefinitionKey; 
					InternalOnPropertyChanged("ADTKEY", _stockInformationBaseData.ADTKEY); 
				} 
				return (Welririx.Inventory.IAuditDefinition)poComponent;
			}
			set
			{
				if (CanAutoLoad("ADTKEY"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.ADTKEY != NullDefault.IntDefault)) || ((value != null) && (_stockInformationBaseData.ADTKEY != value.AuditDefinitionKey)))
				{
					_stockInformationBaseData.SetDirty("ADTKEY");
					lbDirty = true;
				}
 				if ((value == null) || (value.AuditDefinitionKey == 0))
				{
					RemoveChild("Welririx.Inventory.AuditDefinition", "AuditDefinition");
					_stockInformationBaseData.ADTKEY = 1;
				}
				else
				{
 					SetChild("Welririx.Inventory.AuditDefinition", "AuditDefinition", value);
					_stockInformationBaseData.ADTKEY = value.AuditDefinitionKey; 
				}
                _stockInformationBaseData.SetNotNull("ADTKEY");
                if (lbDirty)
					InternalOnPropertyChanged("ADTKEY", _stockInformationBaseData.ADTKEY);
			}
		}

		/// <summary>
		///Indicates whether stock location is managed via a requisition type reorder system rather than direct purchase order
		/// </summary>
		public virtual bool AutoRequisitioned
		{
			get
			{
				if (CanAutoLoad("AUTOREQ"))
					LoadByKey();
				return _stockInformationBaseData.AUTOREQ == "Y";
			}
			set
			{
				if (CanAutoLoad("AUTOREQ"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.AUTOREQ != (value ? "Y" : "N"))
				{
					_stockInformationBaseData.SetDirty("AUTOREQ");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))	
				{
					_stockInformationBaseData.SetNull("AUTOREQ");
					_stockInformationBaseData.AUTOREQ = "N";
				}
				else
				{
					_stockInformationBaseData.SetNotNull("AUTOREQ");
					_stockInformationBaseData.AUTOREQ = value ? "Y" : "N";
				}					
				if (lbDirty)
					InternalOnPropertyChanged("AUTOREQ", _stockInformationBaseData.AUTOREQ);
			}
		}

		/// <summary>
		///Average cost of the Stock (Yearly average)
		/// </summary>
		public virtual decimal AverageCost
		{
			get
			{
				if (CanAutoLoad("AVERAGECST"))
					LoadByKey();
				return _stockInformationBaseData.AVERAGECST;
			}
			set
			{
				if (CanAutoLoad("AVERAGECST"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.AVERAGECST != value)
				{
					_stockInformationBaseData.SetDirty("AVERAGECST");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("AVERAGECST");
					_stockInformationBaseData.AVERAGECST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("AVERAGECST");
					_stockInformationBaseData.AVERAGECST = Math.Round(value, 4);
				}
 				if (lbDirty)
					InternalOnPropertyChanged("AVERAGECST", _stockInformationBaseData.AVERAGECST);
			}
		}

		/// <summary>
		///Years Usage used to calculate Reorder Level
		/// </summary>
		public virtual Int16 BidPeriod
		{
			get
			{
				if (CanAutoLoad("BIDPERIOD"))
					LoadByKey();
				return _stockInformationBaseData.BIDPERIOD;
			}
			set
			{
				if (CanAutoLoad("BIDPERIOD"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.BIDPERIOD != value)
				{
					_stockInformationBaseData.SetDirty("BIDPERIOD");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("BIDPERIOD");
					_stockInformationBaseData.BIDPERIOD = NullDefault.ShortDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("BIDPERIOD");
					_stockInformationBaseData.BIDPERIOD = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("BIDPERIOD", _stockInformationBaseData.BIDPERIOD);
			}
		}

		/// <summary>
		///Indicates whether item can be ordered by supply purchase orders
		/// </summary>
		public virtual bool CanBeOrdered
		{
			get
			{
				if (CanAutoLoad("CANORD"))
					LoadByKey();
				return _stockInformationBaseData.CANORD == "Y";
			}
			set
			{
				if (CanAutoLoad("CANORD"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.CANORD != (value ? "Y" : "N"))
				{
					_stockInformationBaseData.SetDirty("CANORD");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))	
				{
					_stockInformationBaseData.SetNull("CANORD");
					_stockInformationBaseData.CANORD = "N";
				}
				else
				{
					_stockInformationBaseData.SetNotNull("CANORD");
					_stockInformationBaseData.CANORD = value ? "Y" : "N";
				}					
				if (lbDirty)
					InternalOnPropertyChanged("CANORD", _stockInformationBaseData.CANORD);
			}
		}

		/// <summary>
		///Annual storage cost (i.e. rent, security costs etc.) expressed as a percentage
		/// </summary>
		public virtual decimal CarryCost
		{
			get
			{
				if (CanAutoLoad("CARRYCST"))
					LoadByKey();
				return _stockInformationBaseData.CARRYCST;
			}
			set
			{
				if (CanAutoLoad("CARRYCST"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.CARRYCST != value)
				{
					_stockInformationBaseData.SetDirty("CARRYCST");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("CARRYCST");
					_stockInformationBaseData.CARRYCST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("CARRYCST");
					_stockInformationBaseData.CARRYCST = Math.Round(value, 4);
				}
 				if (lbDirty)
					InternalOnPropertyChanged("CARRYCST", _stockInformationBaseData.CARRYCST);
			}
		}

		/// <summary>
		///Indicates which costing method will be used when issuing the stock
		/// </summary>
		public virtual String CostingMethod
		{
			get
			{
				if (CanAutoLoad("CSTMETHOD"))
					LoadByKey();
				return _stockInformationBaseData.CSTMETHOD;
			}
			set
			{
				if (CanAutoLoad("CSTMETHOD"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.CSTMETHOD != value)
				{
					_stockInformationBaseData.SetDirty("CSTMETHOD");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("CSTMETHOD");
					_stockInformationBaseData.CSTMETHOD = NullDefault.StringDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("CSTMETHOD");
					_stockInformationBaseData.CSTMETHOD = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("CSTMETHOD", _stockInformationBaseData.CSTMETHOD);
			}
		}

		/// <summary>
		///Estimated annual stock usage.
		/// </summary>
		public virtual double EstimatedYearlyUsage
		{
			get
			{
				if (CanAutoLoad("ESTYRUSG"))
					LoadByKey();
				return _stockInformationBaseData.ESTYRUSG;
			}
			set
			{
				if (CanAutoLoad("ESTYRUSG"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.ESTYRUSG != value)
				{
					_stockInformationBaseData.SetDirty("ESTYRUSG");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("ESTYRUSG");
					_stockInformationBaseData.ESTYRUSG = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("ESTYRUSG");
					_stockInformationBaseData.ESTYRUSG = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("ESTYRUSG", _stockInformationBaseData.ESTYRUSG);
			}
		}

		/// <summary>
		///HeightUnitOfMeasure associated with a stock location
		/// </summary>
		public virtual IUnitOfMeasure HeightUnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("HTUM"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.HTUM == NullDefault.StringDefault) 
				{
					_stockInformationBaseData.HTUM = " ";
					_stockInformationBaseData.SetNotNull("HTUM");
				}
				poResult = GetChild("Welririx.Inventory.UnitOfMeasure", "HeightUnitOfMeasure", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IUnitOfMeasure)poComponent).Code = _stockInformationBaseData.HTUM; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.HTUM = ((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IUnitOfMeasure)poComponent).Code; 
					InternalOnPropertyChanged("HTUM", _stockInformationBaseData.HTUM); 
				} 
				return (Welririx.Inventory.IUnitOfMeasure)poComponent;
			}
			set
			{
				if (CanAutoLoad("HTUM"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.HTUM != NullDefault.StringDefault)) || ((value != null) && (_stockInformationBaseData.HTUM != value.Code)))
				{
					_stockInformationBaseData.SetDirty("HTUM");
					lbDirty = true;
				}
 				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "HeightUnitOfMeasure");
					_stockInformationBaseData.HTUM = " ";
				}
				else
				{
 					SetChild("Welririx.Inventory.UnitOfMeasure", "HeightUnitOfMeasure", value);
					_stockInformationBaseData.HTUM = value.Code; 
				}
                _stockInformationBaseData.SetNotNull("HTUM");
                if (lbDirty)
					InternalOnPropertyChanged("HTUM", _stockInformationBaseData.HTUM);
			}
		}

		/// <summary>
		///Logical delete indicator
		/// </summary>
		public virtual Int16 IsDeleted
		{
			get
			{
				if (CanAutoLoad("DELETED"))
					LoadByKey();
				return _stockInformationBaseData.DELETED;
			}
			set
			{
				if (CanAutoLoad("DELETED"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.DELETED != value)
				{
					_stockInformationBaseData.SetDirty("DELETED");
					lbDirty = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						StockInformationKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("DELETED");
					_stockInformationBaseData.DELETED = NullDefault.ShortDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("DELETED");
					_stockInformationBaseData.DELETED = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("DELETED", _stockInformationBaseData.DELETED);
			}
		}

		/// <summary>
		///Specifies the Unit of Measure in which the Stock will be issued
		/// </summary>
		public virtual IUnitOfMeasure IssueUnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("ISSUM"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.ISSUM == NullDefault.StringDefault) 
				{
					_stockInformationBaseData.ISSUM = " ";
					_stockInformationBaseData.SetNotNull("ISSUM");
				}
				poResult = GetChild("Welririx.Inventory.UnitOfMeasure", "IssueUnitOfMeasure", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IUnitOfMeasure)poComponent).Code = _stockInformationBaseData.ISSUM; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.ISSUM = ((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IUnitOfMeasure)poComponent).Code; 
					InternalOnPropertyChanged("ISSUM", _stockInformationBaseData.ISSUM); 
				} 
				return (Welririx.Inventory.IUnitOfMeasure)poComponent;
			}
			set
			{
				if (CanAutoLoad("ISSUM"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.ISSUM != NullDefault.StringDefault)) || ((value != null) && (_stockInformationBaseData.ISSUM != value.Code)))
				{
					_stockInformationBaseData.SetDirty("ISSUM");
					lbDirty = true;
				}
 				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "IssueUnitOfMeasure");
					_stockInformationBaseData.ISSUM = " ";
				}
				else
				{
 					SetChild("Welririx.Inventory.UnitOfMeasure", "IssueUnitOfMeasure", value);
					_stockInformationBaseData.ISSUM = value.Code; 
				}
                _stockInformationBaseData.SetNotNull("ISSUM");
                if (lbDirty)
					InternalOnPropertyChanged("ISSUM", _stockInformationBaseData.ISSUM);
			}
		}

		/// <summary>
		///Date last counted
		/// </summary>
		public virtual DateTime LastCountDate
		{
			get
			{
				if (CanAutoLoad("LSTCTDATE"))
					LoadByKey();
				return _stockInformationBaseData.LSTCTDATE;
			}
			set
			{
				if (CanAutoLoad("LSTCTDATE"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTCTDATE != value)
				{
					_stockInformationBaseData.SetDirty("LSTCTDATE");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTCTDATE");
					_stockInformationBaseData.LSTCTDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTCTDATE");
					_stockInformationBaseData.LSTCTDATE = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTCTDATE", _stockInformationBaseData.LSTCTDATE);
			}
		}

		/// <summary>
		///Date last issued
		/// </summary>
		public virtual DateTime LastIssueDate
		{
			get
			{
				if (CanAutoLoad("LSTISSDATE"))
					LoadByKey();
				return _stockInformationBaseData.LSTISSDATE;
			}
			set
			{
				if (CanAutoLoad("LSTISSDATE"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTISSDATE != value)
				{
					_stockInformationBaseData.SetDirty("LSTISSDATE");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTISSDATE");
					_stockInformationBaseData.LSTISSDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTISSDATE");
					_stockInformationBaseData.LSTISSDATE = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTISSDATE", _stockInformationBaseData.LSTISSDATE);
			}
		}

		/// <summary>
		///Quantity last issued
		/// </summary>
		public virtual double LastIssueQuantity
		{
			get
			{
				if (CanAutoLoad("LSTISSQTY"))
					LoadByKey();
				return _stockInformationBaseData.LSTISSQTY;
			}
			set
			{
				if (CanAutoLoad("LSTISSQTY"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTISSQTY != value)
				{
					_stockInformationBaseData.SetDirty("LSTISSQTY");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTISSQTY");
					_stockInformationBaseData.LSTISSQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTISSQTY");
					_stockInformationBaseData.LSTISSQTY = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTISSQTY", _stockInformationBaseData.LSTISSQTY);
			}
		}

		/// <summary>
		///Cost last received
		/// </summary>
		public virtual decimal LastReceivedCost
		{
			get
			{
				if (CanAutoLoad("LSTRECDCST"))
					LoadByKey();
				return _stockInformationBaseData.LSTRECDCST;
			}
			set
			{
				if (CanAutoLoad("LSTRECDCST"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTRECDCST != value)
				{
					_stockInformationBaseData.SetDirty("LSTRECDCST");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTRECDCST");
					_stockInformationBaseData.LSTRECDCST = NullDefault.DecimalDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTRECDCST");
					_stockInformationBaseData.LSTRECDCST = Math.Round(value, 4);
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTRECDCST", _stockInformationBaseData.LSTRECDCST);
			}
		}

		/// <summary>
		///Date last receive
		/// </summary>
		public virtual DateTime LastReceivedDate
		{
			get
			{
				if (CanAutoLoad("LSTRECDDT"))
					LoadByKey();
				return _stockInformationBaseData.LSTRECDDT;
			}
			set
			{
				if (CanAutoLoad("LSTRECDDT"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTRECDDT != value)
				{
					_stockInformationBaseData.SetDirty("LSTRECDDT");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTRECDDT");
					_stockInformationBaseData.LSTRECDDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTRECDDT");
					_stockInformationBaseData.LSTRECDDT = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTRECDDT", _stockInformationBaseData.LSTRECDDT);
			}
		}

		/// <summary>
		///Quantity last received
		/// </summary>
		public virtual double LastReceivedQuantity
		{
			get
			{
				if (CanAutoLoad("LSTRECDQTY"))
					LoadByKey();
				return _stockInformationBaseData.LSTRECDQTY;
			}
			set
			{
				if (CanAutoLoad("LSTRECDQTY"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.LSTRECDQTY != value)
				{
					_stockInformationBaseData.SetDirty("LSTRECDQTY");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("LSTRECDQTY");
					_stockInformationBaseData.LSTRECDQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("LSTRECDQTY");
					_stockInformationBaseData.LSTRECDQTY = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("LSTRECDQTY", _stockInformationBaseData.LSTRECDQTY);
			}
		}

		/// <summary>
		///Represents part location lot stock location collection
		/// </summary>
		public virtual IStockLotInfoCollection LocationLotStockInformation
		{
			get
			{
				IComponent poComponent = null;
				Result poResult = GetChild("Welririx.Inventory.StockLotInfoCollection", "LocationLotStockInformation", out poComponent);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((IStockLotInfoCollectionBase)(Welririx.Inventory.IStockLotInfoCollection)poComponent).StockInformation = _stockInformationBaseData.STKKEY;
				}
				return (Welririx.Inventory.IStockLotInfoCollection)poComponent;
			}
		}

		/// <summary>
		///Represents stock Lot transaction collection
		/// </summary>
		public virtual ILotTransactionCollection LotStockInformation
		{
			get
			{
				IComponent poComponent = null;
				Result poResult = GetChild("Welririx.Inventory.LotTransactionCollection", "LotStockInformation", out poComponent);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((ILotTransactionCollectionBase)(Welririx.Inventory.ILotTransactionCollection)poComponent).StockInformation = _stockInformationBaseData.STKKEY;
				}
				return (Welririx.Inventory.ILotTransactionCollection)poComponent;
			}
		}

		/// <summary>
		///Maximum quantity that can be held in stock at one location (or area)
		/// </summary>
		public virtual double MaximumQuantityOnHand
		{
			get
			{
				if (CanAutoLoad("MAXQTY"))
					LoadByKey();
				return _stockInformationBaseData.MAXQTY;
			}
			set
			{
				if (CanAutoLoad("MAXQTY"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.MAXQTY != value)
				{
					_stockInformationBaseData.SetDirty("MAXQTY");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("MAXQTY");
					_stockInformationBaseData.MAXQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("MAXQTY");
					_stockInformationBaseData.MAXQTY = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("MAXQTY", _stockInformationBaseData.MAXQTY);
			}
		}

		/// <summary>
		///Date stock scheduled to be next counted
		/// </summary>
		public virtual DateTime NextCountDate
		{
			get
			{
				if (CanAutoLoad("NXTCTDATE"))
					LoadByKey();
				return _stockInformationBaseData.NXTCTDATE;
			}
			set
			{
				if (CanAutoLoad("NXTCTDATE"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.NXTCTDATE != value)
				{
					_stockInformationBaseData.SetDirty("NXTCTDATE");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("NXTCTDATE");
					_stockInformationBaseData.NXTCTDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("NXTCTDATE");
					_stockInformationBaseData.NXTCTDATE = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("NXTCTDATE", _stockInformationBaseData.NXTCTDATE);
			}
		}

		/// <summary>
		///Reference to a parts catalogue
		/// </summary>
		public virtual IPartCatalog Part
		{
			get
			{
				if (CanAutoLoad("PRTKEY"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.PRTKEY == NullDefault.IntDefault) 
				{
					_stockInformationBaseData.PRTKEY = 1;
					_stockInformationBaseData.SetNotNull("PRTKEY");
				}
				poResult = GetChild("Welririx.Inventory.PartCatalog", "Part", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((IPartCatalogBase)(Welririx.Inventory.IPartCatalog)poComponent).PartKey = _stockInformationBaseData.PRTKEY; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.PRTKEY = ((IPartCatalogBase)(Welririx.Inventory.IPartCatalog)poComponent).PartKey; 
					InternalOnPropertyChanged("PRTKEY", _stockInformationBaseData.PRTKEY); 
				} 
				return (Welririx.Inventory.IPartCatalog)poComponent;
			}
			set
			{
				if (CanAutoLoad("PRTKEY"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.PRTKEY != NullDefault.IntDefault)) || ((value != null) && (_stockInformationBaseData.PRTKEY != value.PartKey)))
				{
					_stockInformationBaseData.SetDirty("PRTKEY");
					lbDirty = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						StockInformationKey = NullDefault.IntDefault;
				}
 				if ((value == null) || (value.PartKey == 0))
				{
					RemoveChild("Welririx.Inventory.PartCatalog", "Part");
					_stockInformationBaseData.PRTKEY = 1;
				}
				else
				{
 					SetChild("Welririx.Inventory.PartCatalog", "Part", value);
					_stockInformationBaseData.PRTKEY = value.PartKey; 
				}
                _stockInformationBaseData.SetNotNull("PRTKEY");
                if (lbDirty)
					InternalOnPropertyChanged("PRTKEY", _stockInformationBaseData.PRTKEY);
			}
		}

		/// <summary>
		///Ledger code that the Stock Location belongs
		/// </summary>
		public virtual IPartLedgerCode PartLedger
		{
			get
			{
				if (CanAutoLoad("LEDGER"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.LEDGER == NullDefault.StringDefault) 
				{
					_stockInformationBaseData.LEDGER = " ";
					_stockInformationBaseData.SetNotNull("LEDGER");
				}
				poResult = GetChild("Welririx.Inventory.PartLedgerCode", "PartLedger", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IPartLedgerCode)poComponent).Code = _stockInformationBaseData.LEDGER; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.LEDGER = ((Welririx.Core.Business.IComponentCode)(Welririx.Inventory.IPartLedgerCode)poComponent).Code; 
					InternalOnPropertyChanged("LEDGER", _stockInformationBaseData.LEDGER); 
				} 
				return (Welririx.Inventory.IPartLedgerCode)poComponent;
			}
			set
			{
				if (CanAutoLoad("LEDGER"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.LEDGER != NullDefault.StringDefault)) || ((value != null) && (_stockInformationBaseData.LEDGER != value.Code)))
				{
					_stockInformationBaseData.SetDirty("LEDGER");
					lbDirty = true;
				}
 				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.Inventory.PartLedgerCode", "PartLedger");
					_stockInformationBaseData.LEDGER = " ";
				}
				else
				{
 					SetChild("Welririx.Inventory.PartLedgerCode", "PartLedger", value);
					_stockInformationBaseData.LEDGER = value.Code; 
				}
                _stockInformationBaseData.SetNotNull("LEDGER");
                if (lbDirty)
					InternalOnPropertyChanged("LEDGER", _stockInformationBaseData.LEDGER);
			}
		}

		/// <summary>
		///Indicates whether this stock location is the primary location for this stock item across all binlocations
		/// </summary>
		public virtual bool PrimaryLocation
		{
			get
			{
				if (CanAutoLoad("PRIMLOC"))
					LoadByKey();
				return _stockInformationBaseData.PRIMLOC == "Y";
			}
			set
			{
				if (CanAutoLoad("PRIMLOC"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.PRIMLOC != (value ? "Y" : "N"))
				{
					_stockInformationBaseData.SetDirty("PRIMLOC");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))	
				{
					_stockInformationBaseData.SetNull("PRIMLOC");
					_stockInformationBaseData.PRIMLOC = "N";
				}
				else
				{
					_stockInformationBaseData.SetNotNull("PRIMLOC");
					_stockInformationBaseData.PRIMLOC = value ? "Y" : "N";
				}					
				if (lbDirty)
					InternalOnPropertyChanged("PRIMLOC", _stockInformationBaseData.PRIMLOC);
			}
		}

		/// <summary>
		///Lead time for supply purchase orders (days)
		/// </summary>
		public virtual Int16 PurchaseOrderLeadTime
		{
			get
			{
				if (CanAutoLoad("POLEAD"))
					LoadByKey();
				return _stockInformationBaseData.POLEAD;
			}
			set
			{
				if (CanAutoLoad("POLEAD"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.POLEAD != value)
				{
					_stockInformationBaseData.SetDirty("POLEAD");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("POLEAD");
					_stockInformationBaseData.POLEAD = NullDefault.ShortDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("POLEAD");
					_stockInformationBaseData.POLEAD = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("POLEAD", _stockInformationBaseData.POLEAD);
			}
		}

		/// <summary>
		///Quantity held per height unit of measure issue
		/// </summary>
		public virtual double QuantityPerHeight
		{
			get
			{
				if (CanAutoLoad("QTYPERHT"))
					LoadByKey();
				return _stockInformationBaseData.QTYPERHT;
			}
			set
			{
				if (CanAutoLoad("QTYPERHT"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.QTYPERHT != value)
				{
					_stockInformationBaseData.SetDirty("QTYPERHT");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("QTYPERHT");
					_stockInformationBaseData.QTYPERHT = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("QTYPERHT");
					_stockInformationBaseData.QTYPERHT = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("QTYPERHT", _stockInformationBaseData.QTYPERHT);
			}
		}

		/// <summary>
		///Quantity held per issue unit of measure
		/// </summary>
		public virtual double QuantityPerUOI
		{
			get
			{
				if (CanAutoLoad("QTYPERUOI"))
					LoadByKey();
				return _stockInformationBaseData.QTYPERUOI;
			}
			set
			{
				if (CanAutoLoad("QTYPERUOI"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.QTYPERUOI != value)
				{
					_stockInformationBaseData.SetDirty("QTYPERUOI");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("QTYPERUOI");
					_stockInformationBaseData.QTYPERUOI = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("QTYPERUOI");
					_stockInformationBaseData.QTYPERUOI = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("QTYPERUOI", _stockInformationBaseData.QTYPERUOI);
			}
		}

		/// <summary>
		///Quantity Reserved for this Stock Location
		/// </summary>
		public virtual double QuantityReserved
		{
			get
			{
				if (CanAutoLoad("QTYRSVD"))
					LoadByKey();
				return _stockInformationBaseData.QTYRSVD;
			}
			set
			{
				if (CanAutoLoad("QTYRSVD"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.QTYRSVD != value)
				{
					_stockInformationBaseData.SetDirty("QTYRSVD");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("QTYRSVD");
					_stockInformationBaseData.QTYRSVD = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("QTYRSVD");
					_stockInformationBaseData.QTYRSVD = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("QTYRSVD", _stockInformationBaseData.QTYRSVD);
			}
		}

		/// <summary>
		///Reorder Level
		/// </summary>
		public virtual double ReorderLevel
		{
			get
			{
				if (CanAutoLoad("REORDLEV"))
					LoadByKey();
				return _stockInformationBaseData.REORDLEV;
			}
			set
			{
				if (CanAutoLoad("REORDLEV"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.REORDLEV != value)
				{
					_stockInformationBaseData.SetDirty("REORDLEV");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("REORDLEV");
					_stockInformationBaseData.REORDLEV = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("REORDLEV");
					_stockInformationBaseData.REORDLEV = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("REORDLEV", _stockInformationBaseData.REORDLEV);
			}
		}

		/// <summary>
		///Indicates the standard deviation by which the Reorder Level must be multiplied to arrive at safety stock
		/// </summary>
		public virtual Int16 ReorderLevelConfidenceFactor
		{
			get
			{
				if (CanAutoLoad("ORDLEVFAC"))
					LoadByKey();
				return _stockInformationBaseData.ORDLEVFAC;
			}
			set
			{
				if (CanAutoLoad("ORDLEVFAC"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.ORDLEVFAC != value)
				{
					_stockInformationBaseData.SetDirty("ORDLEVFAC");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("ORDLEVFAC");
					_stockInformationBaseData.ORDLEVFAC = NullDefault.ShortDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("ORDLEVFAC");
					_stockInformationBaseData.ORDLEVFAC = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("ORDLEVFAC", _stockInformationBaseData.ORDLEVFAC);
			}
		}

		/// <summary>
		///Reorder Quantity
		/// </summary>
		public virtual double ReorderQuantity
		{
			get
			{
				if (CanAutoLoad("REORDQTY"))
					LoadByKey();
				return _stockInformationBaseData.REORDQTY;
			}
			set
			{
				if (CanAutoLoad("REORDQTY"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.REORDQTY != value)
				{
					_stockInformationBaseData.SetDirty("REORDQTY");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("REORDQTY");
					_stockInformationBaseData.REORDQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("REORDQTY");
					_stockInformationBaseData.REORDQTY = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("REORDQTY", _stockInformationBaseData.REORDQTY);
			}
		}

		/// <summary>
		///Quantity by which the Reorder Level is increased during seasonal peak (highly seasonal stock items only)
		/// </summary>
		public virtual double SeasonalDemandExtraLevel
		{
			get
			{
				if (CanAutoLoad("SDEXLEV"))
					LoadByKey();
				return _stockInformationBaseData.SDEXLEV;
			}
			set
			{
				if (CanAutoLoad("SDEXLEV"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.SDEXLEV != value)
				{
					_stockInformationBaseData.SetDirty("SDEXLEV");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("SDEXLEV");
					_stockInformationBaseData.SDEXLEV = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("SDEXLEV");
					_stockInformationBaseData.SDEXLEV = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("SDEXLEV", _stockInformationBaseData.SDEXLEV);
			}
		}

		/// <summary>
		///Quantity to be subtracted from Reorder Level to calculate the dynamic reorder level for the next re-division
		/// </summary>
		public virtual double SeasonalDemandExtraQty
		{
			get
			{
				if (CanAutoLoad("SDEXQTY"))
					LoadByKey();
				return _stockInformationBaseData.SDEXQTY;
			}
			set
			{
				if (CanAutoLoad("SDEXQTY"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.SDEXQTY != value)
				{
					_stockInformationBaseData.SetDirty("SDEXQTY");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("SDEXQTY");
					_stockInformationBaseData.SDEXQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("SDEXQTY");
					_stockInformationBaseData.SDEXQTY = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("SDEXQTY", _stockInformationBaseData.SDEXQTY);
			}
		}

		/// <summary>
		///Date from which the divided stock has to be held
		/// </summary>
		public virtual DateTime SeasonalDemandFrom
		{
			get
			{
				if (CanAutoLoad("SDFROM"))
					LoadByKey();
				return _stockInformationBaseData.SDFROM;
			}
			set
			{
				if (CanAutoLoad("SDFROM"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.SDFROM != value)
				{
					_stockInformationBaseData.SetDirty("SDFROM");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("SDFROM");
					_stockInformationBaseData.SDFROM = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("SDFROM");
					_stockInformationBaseData.SDFROM = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("SDFROM", _stockInformationBaseData.SDFROM);
			}
		}

		/// <summary>
		///Date to which the divided stock has to be held
		/// </summary>
		public virtual DateTime SeasonalDemandTo
		{
			get
			{
				if (CanAutoLoad("SDTO"))
					LoadByKey();
				return _stockInformationBaseData.SDTO;
			}
			set
			{
				if (CanAutoLoad("SDTO"))
					LoadByKey();
				bool lbDirty = false;
				if (_stockInformationBaseData.SDTO != value)
				{
					_stockInformationBaseData.SetDirty("SDTO");
					lbDirty = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("SDTO");
					_stockInformationBaseData.SDTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("SDTO");
					_stockInformationBaseData.SDTO = value;
				}
 				if (lbDirty)
					InternalOnPropertyChanged("SDTO", _stockInformationBaseData.SDTO);
			}
		}

		/// <summary>
		///Specifies the stock area that stock location belongs to
		/// </summary>
		public virtual IStockArea StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.STKAREAKEY == NullDefault.IntDefault) 
				{
					_stockInformationBaseData.STKAREAKEY = 1;
					_stockInformationBaseData.SetNotNull("STKAREAKEY");
				}
				poResult = GetChild("Welririx.Inventory.StockArea", "StockArea", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((IStockAreaBase)(Welririx.Inventory.IStockArea)poComponent).StockAreaKey = _stockInformationBaseData.STKAREAKEY; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.STKAREAKEY = ((IStockAreaBase)(Welririx.Inventory.IStockArea)poComponent).StockAreaKey; 
					InternalOnPropertyChanged("STKAREAKEY", _stockInformationBaseData.STKAREAKEY); 
				} 
				return (Welririx.Inventory.IStockArea)poComponent;
			}
			set
			{
				if (CanAutoLoad("STKAREAKEY"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.STKAREAKEY != NullDefault.IntDefault)) || ((value != null) && (_stockInformationBaseData.STKAREAKEY != value.StockAreaKey)))
				{
					_stockInformationBaseData.SetDirty("STKAREAKEY");
					lbDirty = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						StockInformationKey = NullDefault.IntDefault;
				}
 				if ((value == null) || (value.StockAreaKey == 0))
				{
					RemoveChild("Welririx.Inventory.StockArea", "StockArea");
					_stockInformationBaseData.STKAREAKEY = 1;
				}
				else
				{
 					SetChild("Welririx.Inventory.StockArea", "StockArea", value);
					_stockInformationBaseData.STKAREAKEY = value.StockAreaKey; 
				}
                _stockInformationBaseData.SetNotNull("STKAREAKEY");
                if (lbDirty)
					InternalOnPropertyChanged("STKAREAKEY", _stockInformationBaseData.STKAREAKEY);
			}
		}

		/// <summary>
		///Unique number of a stock item held at a stock location
		/// </summary>
		public virtual int StockInformationKey
		{
			get
			{
				return _stockInformationBaseData.STKKEY;
			}
			set
			{
				bool lbNotifyParent = false;
				bool lbDirty = false;
				if (_stockInformationBaseData.STKKEY != value)
				{
					_stockInformationBaseData.SetDirty("STKKEY");
					lbDirty = true;
					IsValid = false;
					IsLoaded = false;
					lbNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))			
				{
					_stockInformationBaseData.SetNull("STKKEY");
					_stockInformationBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockInformationBaseData.SetNotNull("STKKEY");
					_stockInformationBaseData.STKKEY = value;
				}
 				if (lbNotifyParent)
					NotifyParent();
 				if (lbDirty)
					InternalOnPropertyChanged("STKKEY", _stockInformationBaseData.STKKEY);
			}
		}

		/// <summary>
		///A stock location is a component that represents an area within a bin [can be promoted to a bin location with bin no].
		/// </summary>
		public virtual IStockLocation StockLocation
		{
			get
			{
				if (CanAutoLoad("STKLOCKEY"))
					LoadByKey();
				Result poResult = null;
				IComponent poComponent = null; 
				if (_stockInformationBaseData.STKLOCKEY == NullDefault.IntDefault) 
				{
					_stockInformationBaseData.STKLOCKEY = 1;
					_stockInformationBaseData.SetNotNull("STKLOCKEY");
				}
				poResult = GetChild("Welririx.Inventory.StockLocation", "StockLocation", ref poComponent, true);
				if(poResult[0].Code == (long) ResultCode.COMPONENT_NULL) 
				{
					((IStockLocationBase)(Welririx.Inventory.IStockLocation)poComponent).StockLocationKey = _stockInformationBaseData.STKLOCKEY; 
				}
				else if (poComponent != null) 
				{ 
					_stockInformationBaseData.STKLOCKEY = ((IStockLocationBase)(Welririx.Inventory.IStockLocation)poComponent).StockLocationKey; 
					InternalOnPropertyChanged("STKLOCKEY", _stockInformationBaseData.STKLOCKEY); 
				} 
				return (Welririx.Inventory.IStockLocation)poComponent;
			}
			set
			{
				if (CanAutoLoad("STKLOCKEY"))
					LoadByKey();
				bool lbDirty = false;
				if (((value == null) && (_stockInformationBaseData.STKLOCKEY != NullDefault.IntDefault)) || ((value != null) && (_stockInformationBaseData.STKLOCKEY != value.StockLocationKey)))
				{
					_stockInformationBaseData.SetDirty("STKLOCKEY");
					lbDirty = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						StockInformationKey = NullDefault.IntDefault;
				}
 				if ((value == null) || (value.StockLocationKey == 0))
				{
					RemoveChild("Welririx.Inventory.StockLocation", "StockLocation");
					_stockInformationBaseData.STKLOCKEY = 1;
				}
				else
				{
 					SetChild("Welririx.Inventory.StockLocation", "StockLocation", value);
					_stockInformationBaseData.STKLOCKEY = value.StockLocationKey; 
				}
                _stockInformationBaseData.SetNotNull("STKLOCKEY");
                if (lbDirty)
					InternalOnPropertyChanged("STKLOCKEY", _stockInformationBaseData.STKLOCKEY);
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		///Defines the system license that this component requires
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}
		#endregion

        #region CheckAllRequired
		/// <summary>
		/// This method is used to check for missing required fields.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result poResult = Welririx.Core.Result.Success; 

			poResult = base.CheckAllRequired();

			// Ensure that the tag is loaded before do the 'Required' check.
			this.AutoRequisitioned = this.AutoRequisitioned;
			// Ensure that the tag is loaded before do the 'Required' check.
			this.CanBeOrdered = this.CanBeOrdered;

			if (this.IsNull("CSTMETHOD"))
			{
				// Required field {0} in component {1} is null.
				poResult = poResult.Add(new Welririx.Core.Result(1081003L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[] { "CostingMethod","StockInformation"})));
			}
			// Ensure that the tag is loaded before do the 'Required' check.
			this.PrimaryLocation = this.PrimaryLocation;

			if ((this.IsNull("STKKEY")) && (base.ComponentStatus != ComponentProcessStatus.New))
			{
				// Required field {0} in component {1} is null.
				poResult = poResult.Add(new Welririx.Core.Result(1081012L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[] { "StockInformationKey","StockInformation"})));
			}

			return poResult;
		}
		#endregion CheckAllRequired

		#region CheckChildrenInDatabase
		/// <summary>
		/// Used to check for created or deleted child components exist in the database.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result theReturn = Welririx.Core.Result.Success;
			Welririx.Core.Result dbCheck = Welririx.Core.Result.Success;

			theReturn = base.CheckChildrenInDatabase();

			#region AuditDefinition
			if (this.AuditDefinition != null)
			{
				dbCheck = ((IComponent)this.AuditDefinition).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081000L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AuditDefinition"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("ADTKEY") == true && ((IComponent)this.AuditDefinition).IsEffective == false && ((IReadOnlyComponent)this.AuditDefinition).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "AuditDefinition" }) ));
					}
					else
					{
						this.AuditDefinition = this.AuditDefinition;
					}
				}
			}
			#endregion AuditDefinition

			#region HeightUnitOfMeasure
			if (this.HeightUnitOfMeasure != null)
			{
				dbCheck = ((IComponent)this.HeightUnitOfMeasure).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081004L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "HeightUnitOfMeasure"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("HTUM") == true && ((IComponent)this.HeightUnitOfMeasure).IsEffective == false && ((IReadOnlyComponent)this.HeightUnitOfMeasure).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "HeightUnitOfMeasure" }) ));
					}
					else
					{
						this.HeightUnitOfMeasure = this.HeightUnitOfMeasure;
					}
				}
			}
			#endregion HeightUnitOfMeasure


			#region IssueUnitOfMeasure
			if (this.IssueUnitOfMeasure != null)
			{
				dbCheck = ((IComponent)this.IssueUnitOfMeasure).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081005L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "IssueUnitOfMeasure"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("ISSUM") == true && ((IComponent)this.IssueUnitOfMeasure).IsEffective == false && ((IReadOnlyComponent)this.IssueUnitOfMeasure).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "IssueUnitOfMeasure" }) ));
					}
					else
					{
						this.IssueUnitOfMeasure = this.IssueUnitOfMeasure;
					}
				}
			}
			#endregion IssueUnitOfMeasure


			#region Part
			if (this.Part != null)
			{
				dbCheck = ((IComponent)this.Part).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081009L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Part"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("PRTKEY") == true && ((IComponent)this.Part).IsEffective == false && ((IReadOnlyComponent)this.Part).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "Part" }) ));
					}
					else
					{
						this.Part = this.Part;
					}
				}
			}
			#endregion Part

			#region PartLedger
			if (this.PartLedger != null)
			{
				dbCheck = ((IComponent)this.PartLedger).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081006L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PartLedger"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("LEDGER") == true && ((IComponent)this.PartLedger).IsEffective == false && ((IReadOnlyComponent)this.PartLedger).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "PartLedger" }) ));
					}
					else
					{
						this.PartLedger = this.PartLedger;
					}
				}
			}
			#endregion PartLedger

			#region StockArea
			if (this.StockArea != null)
			{
				dbCheck = ((IComponent)this.StockArea).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "StockArea"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("STKAREAKEY") == true && ((IComponent)this.StockArea).IsEffective == false && ((IReadOnlyComponent)this.StockArea).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "StockArea" }) ));
					}
					else
					{
						this.StockArea = this.StockArea;
					}
				}
			}
			#endregion StockArea

			#region StockLocation
			if (this.StockLocation != null)
			{
				dbCheck = ((IComponent)this.StockLocation).CheckInDatabase();
				if (!dbCheck.IsSuccess)
				{
					// The {0} selected is not recognised - please check the details and re-try.
					theReturn = theReturn.Add(new Welririx.Core.Result(1081014L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "StockLocation"}) ));
					theReturn = theReturn.Add(dbCheck);
				}
				else
				{
					if (this.IsDirty("STKLOCKEY") == true && ((IComponent)this.StockLocation).IsEffective == false && ((IReadOnlyComponent)this.StockLocation).IsLoaded == true)
					{
						// Object {0} is ineffective.
						theReturn = theReturn.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "StockLocation" }) ));
					}
					else
					{
						this.StockLocation = this.StockLocation;
					}
				}
			}
			#endregion StockLocation

			return theReturn;
		}
		#endregion CheckChildrenInDatabase


		#region Schema Table
		/// <summary>
		/// This is the schema static object for this component.
		/// </summary>
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new Object();

        /// <summary>
        /// This method is used to get the schema object for this component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result poResult = Result.Success;

			if (m_SchemaTable == null)
            {
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable              		= new SchemaTable();
						// Set SchemaTable Properties.
						oTable.Name	        		= "PRTSTK";
						oTable.Owner				= "Inventory";
						oTable.CommonID				= "StockInformation";
						oTable.ProductFamily		= "Inventory";
						oTable.HasNullRec			= true;
						oTable.Moniker				= "Welririx.Inventory.StockInformation";
						oTable.TableType			= TableType.BaseTable;
							
						// Add SchemaCollumns
							
					     
						// ADDBY
						SchemaColumn loADDBY = new SchemaColumn();
						loADDBY.Name = "ADDBY";
						loADDBY.CommonID = "AddedBy";
						loADDBY.DataType = "V";
						loADDBY.ParentObject = oTable;
						loADDBY.Length = 30;
				    	loADDBY.UseSearchOrder = 0;
						loADDBY.ShowSearchOrder = 0;
						loADDBY.DefaultValue = "";
						loADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", loADDBY);
					     
						// ADDDTTM
						SchemaColumn loADDDTTM = new SchemaColumn();
						loADDDTTM.Name = "ADDDTTM";
						loADDDTTM.CommonID = "AddedDateTime";
						loADDDTTM.DataType = "T";
						loADDDTTM.ParentObject = oTable;
						loADDDTTM.Length = 0;
				    	loADDDTTM.UseSearchOrder = 0;
						loADDDTTM.ShowSearchOrder = 0;
						loADDDTTM.DefaultValue = "GETDATE()";
						loADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", loADDDTTM);
					     
						// AREAAVGCST
						SchemaColumn loAREAAVGCST = new SchemaColumn();
						loAREAAVGCST.Name = "AREAAVGCST";
						loAREAAVGCST.CommonID = "AreaAverageCost";
						loAREAAVGCST.DataType = "C";
						loAREAAVGCST.ParentObject = oTable;
						loAREAAVGCST.Length = 0;
				    	loAREAAVGCST.UseSearchOrder = 0;
						loAREAAVGCST.ShowSearchOrder = 0;
						loAREAAVGCST.DefaultValue = "";
						loAREAAVGCST.HasCheckConstraint = false;
						oTable.Columns.Add("AREAAVGCST", loAREAAVGCST);
					     
						// ADTKEY
						SchemaColumn loADTKEY = new SchemaColumn();
						loADTKEY.Name = "ADTKEY";
						loADTKEY.CommonID = "AuditDefinition";
						loADTKEY.DataType = "I";
						loADTKEY.ParentObject = oTable;
						loADTKEY.Length = 0;
				    	loADTKEY.UseSearchOrder = 0;
						loADTKEY.ShowSearchOrder = 0;
						loADTKEY.DefaultValue = "1";
						loADTKEY.HasCheckConstraint = false;
						loADTKEY.FKey = "Inventory.PRTADTDF";
						loADTKEY.FKeyAsCommonID = "Inventory.AuditDefinition";
						loADTKEY.FKeyColName = "ADTKEY";
						oTable.Columns.Add("ADTKEY", loADTKEY);
					     
						// AUTOREQ
						SchemaColumn loAUTOREQ = new SchemaColumn();
						loAUTOREQ.Name = "AUTOREQ";
						loAUTOREQ.CommonID = "AutoRequisitioned";
						loAUTOREQ.DataType = "V";
						loAUTOREQ.ParentObject = oTable;
						loAUTOREQ.Length = 1;
				    	loAUTOREQ.UseSearchOrder = 0;
						loAUTOREQ.ShowSearchOrder = 0;
						loAUTOREQ.DefaultValue = "N";
						loAUTOREQ.HasCheckConstraint = true;
						oTable.Columns.Add("AUTOREQ", loAUTOREQ);
					     
						// AVERAGECST
						SchemaColumn loAVERAGECST = new SchemaColumn();
						loAVERAGECST.Name = "AVERAGECST";
						loAVERAGECST.CommonID = "AverageCost";
						loAVERAGECST.DataType = "C";
						loAVERAGECST.ParentObject = oTable;
						loAVERAGECST.Length = 0;
				    	loAVERAGECST.UseSearchOrder = 0;
						loAVERAGECST.ShowSearchOrder = 0;
						loAVERAGECST.DefaultValue = "";
						loAVERAGECST.HasCheckConstraint = false;
						oTable.Columns.Add("AVERAGECST", loAVERAGECST);
					     
						// BIDPERIOD
						SchemaColumn loBIDPERIOD = new SchemaColumn();
						loBIDPERIOD.Name = "BIDPERIOD";
						loBIDPERIOD.CommonID = "BidPeriod";
						loBIDPERIOD.DataType = "S";
						loBIDPERIOD.ParentObject = oTable;
						loBIDPERIOD.Length = 0;
				    	loBIDPERIOD.UseSearchOrder = 0;
						loBIDPERIOD.ShowSearchOrder = 0;
						loBIDPERIOD.DefaultValue = "";
						loBIDPERIOD.HasCheckConstraint = false;
						oTable.Columns.Add("BIDPERIOD", loBIDPERIOD);
					     
						// CANORD
						SchemaColumn loCANORD = new SchemaColumn();
						loCANORD.Name = "CANORD";
						loCANORD.CommonID = "CanBeOrdered";
						loCANORD.DataType = "V";
						loCANORD.ParentObject = oTable;
						loCANORD.Length = 1;
				    	loCANORD.UseSearchOrder = 0;
						loCANORD.ShowSearchOrder = 0;
						loCANORD.DefaultValue = "N";
						loCANORD.HasCheckConstraint = true;
						oTable.Columns.Add("CANORD", loCANORD);
					     
						// CARRYCST
						SchemaColumn loCARRYCST = new SchemaColumn();
						loCARRYCST.Name = "CARRYCST";
						loCARRYCST.CommonID = "CarryCost";
						loCARRYCST.DataType = "C";
						loCARRYCST.ParentObject = oTable;
						loCARRYCST.Length = 0;
				    	loCARRYCST.UseSearchOrder = 0;
						loCARRYCST.ShowSearchOrder = 0;
						loCARRYCST.DefaultValue = "";
						loCARRYCST.HasCheckConstraint = false;
						oTable.Columns.Add("CARRYCST", loCARRYCST);
					     
						// CSTMETHOD
						SchemaColumn loCSTMETHOD = new SchemaColumn();
						loCSTMETHOD.Name = "CSTMETHOD";
						loCSTMETHOD.CommonID = "CostingMethod";
						loCSTMETHOD.DataType = "V";
						loCSTMETHOD.ParentObject = oTable;
						loCSTMETHOD.Length = 15;
				    	loCSTMETHOD.UseSearchOrder = 0;
						loCSTMETHOD.ShowSearchOrder = 0;
						loCSTMETHOD.DefaultValue = "AREAAVERAGE";
						loCSTMETHOD.HasCheckConstraint = false;
						oTable.Columns.Add("CSTMETHOD", loCSTMETHOD);
					     
						// ESTYRUSG
						SchemaColumn loESTYRUSG = new SchemaColumn();
						loESTYRUSG.Name = "ESTYRUSG";
						loESTYRUSG.CommonID = "EstimatedYearlyUsage";
						loESTYRUSG.DataType = "F";
						loESTYRUSG.ParentObject = oTable;
						loESTYRUSG.Length = 0;
				    	loESTYRUSG.UseSearchOrder = 0;
						loESTYRUSG.ShowSearchOrder = 0;
						loESTYRUSG.DefaultValue = "";
						loESTYRUSG.HasCheckConstraint = false;
						oTable.Columns.Add("ESTYRUSG", loESTYRUSG);
					     
						// HTUM
						SchemaColumn loHTUM = new SchemaColumn();
						loHTUM.Name = "HTUM";
						loHTUM.CommonID = "HeightUnitOfMeasure";
						loHTUM.DataType = "V";
						loHTUM.ParentObject = oTable;
						loHTUM.Length = 10;
				    	loHTUM.UseSearchOrder = 0;
						loHTUM.ShowSearchOrder = 0;
						loHTUM.DefaultValue = " ";
						loHTUM.HasCheckConstraint = false;
						loHTUM.FKey = "Inventory.INVENTORYUOM";
						loHTUM.FKeyAsCommonID = "Inventory.UnitOfMeasure";
						loHTUM.FKeyColName = "CODE";
						oTable.Columns.Add("HTUM", loHTUM);
					     
						// DELETED
						SchemaColumn loDELETED = new SchemaColumn();
						loDELETED.Name = "DELETED";
						loDELETED.CommonID = "IsDeleted";
						loDELETED.DataType = "S";
						loDELETED.ParentObject = oTable;
						loDELETED.Length = 0;
				    	loDELETED.UseSearchOrder = 0;
						loDELETED.ShowSearchOrder = 0;
						loDELETED.DefaultValue = "0";
						loDELETED.HasCheckConstraint = false;
						loDELETED.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("IsDeleted");
						oTable.Columns.Add("DELETED", loDELETED);
					     
						// ISSUM
						SchemaColumn loISSUM = new SchemaColumn();
						loISSUM.Name = "ISSUM";
						loISSUM.CommonID = "IssueUnitOfMeasure";
						loISSUM.DataType = "V";
						loISSUM.ParentObject = oTable;
						loISSUM.Length = 10;
				    	loISSUM.UseSearchOrder = 0;
						loISSUM.ShowSearchOrder = 0;
						loISSUM.DefaultValue = " ";
						loISSUM.HasCheckConstraint = false;
						loISSUM.FKey = "Inventory.INVENTORYUOM";
						loISSUM.FKeyAsCommonID = "Inventory.UnitOfMeasure";
						loISSUM.FKeyColName = "CODE";
						oTable.Columns.Add("ISSUM", loISSUM);
					     
						// LSTCTDATE
						SchemaColumn loLSTCTDATE = new SchemaColumn();
						loLSTCTDATE.Name = "LSTCTDATE";
						loLSTCTDATE.CommonID = "LastCountDate";
						loLSTCTDATE.DataType = "T";
						loLSTCTDATE.ParentObject = oTable;
						loLSTCTDATE.Length = 0;
				    	loLSTCTDATE.UseSearchOrder = 0;
						loLSTCTDATE.ShowSearchOrder = 0;
						loLSTCTDATE.DefaultValue = "";
						loLSTCTDATE.HasCheckConstraint = false;
						oTable.Columns.Add("LSTCTDATE", loLSTCTDATE);
					     
						// LSTISSDATE
						SchemaColumn loLSTISSDATE = new SchemaColumn();
						loLSTISSDATE.Name = "LSTISSDATE";
						loLSTISSDATE.CommonID = "LastIssueDate";
						loLSTISSDATE.DataType = "T";
						loLSTISSDATE.ParentObject = oTable;
						loLSTISSDATE.Length = 0;
				    	loLSTISSDATE.UseSearchOrder = 0;
						loLSTISSDATE.ShowSearchOrder = 0;
						loLSTISSDATE.DefaultValue = "";
						loLSTISSDATE.HasCheckConstraint = false;
						oTable.Columns.Add("LSTISSDATE", loLSTISSDATE);
					     
						// LSTISSQTY
						SchemaColumn loLSTISSQTY = new SchemaColumn();
						loLSTISSQTY.Name = "LSTISSQTY";
						loLSTISSQTY.CommonID = "LastIssueQuantity";
						loLSTISSQTY.DataType = "F";
						loLSTISSQTY.ParentObject = oTable;
						loLSTISSQTY.Length = 0;
				    	loLSTISSQTY.UseSearchOrder = 0;
						loLSTISSQTY.ShowSearchOrder = 0;
						loLSTISSQTY.DefaultValue = "";
						loLSTISSQTY.HasCheckConstraint = false;
						oTable.Columns.Add("LSTISSQTY", loLSTISSQTY);
					     
						// MODBY
						SchemaColumn loMODBY = new SchemaColumn();
						loMODBY.Name = "MODBY";
						loMODBY.CommonID = "LastModifiedBy";
						loMODBY.DataType = "V";
						loMODBY.ParentObject = oTable;
						loMODBY.Length = 30;
				    	loMODBY.UseSearchOrder = 0;
						loMODBY.ShowSearchOrder = 0;
						loMODBY.DefaultValue = "";
						loMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", loMODBY);
					     
						// MODDTTM
						SchemaColumn loMODDTTM = new SchemaColumn();
						loMODDTTM.Name = "MODDTTM";
						loMODDTTM.CommonID = "LastModifiedDateTime";
						loMODDTTM.DataType = "T";
						loMODDTTM.ParentObject = oTable;
						loMODDTTM.Length = 0;
				    	loMODDTTM.UseSearchOrder = 0;
						loMODDTTM.ShowSearchOrder = 0;
						loMODDTTM.DefaultValue = "";
						loMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", loMODDTTM);
					     
						// LSTRECDCST
						SchemaColumn loLSTRECDCST = new SchemaColumn();
						loLSTRECDCST.Name = "LSTRECDCST";
						loLSTRECDCST.CommonID = "LastReceivedCost";
						loLSTRECDCST.DataType = "C";
						loLSTRECDCST.ParentObject = oTable;
						loLSTRECDCST.Length = 0;
				    	loLSTRECDCST.UseSearchOrder = 0;
						loLSTRECDCST.ShowSearchOrder = 0;
						loLSTRECDCST.DefaultValue = "";
						loLSTRECDCST.HasCheckConstraint = false;
						oTable.Columns.Add("LSTRECDCST", loLSTRECDCST);
					     
						// LSTRECDDT
						SchemaColumn loLSTRECDDT = new SchemaColumn();
						loLSTRECDDT.Name = "LSTRECDDT";
						loLSTRECDDT.CommonID = "LastReceivedDate";
						loLSTRECDDT.DataType = "T";
						loLSTRECDDT.ParentObject = oTable;
						loLSTRECDDT.Length = 0;
				    	loLSTRECDDT.UseSearchOrder = 0;
						loLSTRECDDT.ShowSearchOrder = 0;
						loLSTRECDDT.DefaultValue = "";
						loLSTRECDDT.HasCheckConstraint = false;
						oTable.Columns.Add("LSTRECDDT", loLSTRECDDT);
					     
						// LSTRECDQTY
						SchemaColumn loLSTRECDQTY = new SchemaColumn();
						loLSTRECDQTY.Name = "LSTRECDQTY";
						loLSTRECDQTY.CommonID = "LastReceivedQuantity";
						loLSTRECDQTY.DataType = "F";
						loLSTRECDQTY.ParentObject = oTable;
						loLSTRECDQTY.Length = 0;
				    	loLSTRECDQTY.UseSearchOrder = 0;
						loLSTRECDQTY.ShowSearchOrder = 0;
						loLSTRECDQTY.DefaultValue = "";
						loLSTRECDQTY.HasCheckConstraint = false;
						oTable.Columns.Add("LSTRECDQTY", loLSTRECDQTY);
					     
						// MAXQTY
						SchemaColumn loMAXQTY = new SchemaColumn();
						loMAXQTY.Name = "MAXQTY";
						loMAXQTY.CommonID = "MaximumQuantityOnHand";
						loMAXQTY.DataType = "F";
						loMAXQTY.ParentObject = oTable;
						loMAXQTY.Length = 0;
				    	loMAXQTY.UseSearchOrder = 0;
						loMAXQTY.ShowSearchOrder = 0;
						loMAXQTY.DefaultValue = "";
						loMAXQTY.HasCheckConstraint = false;
						oTable.Columns.Add("MAXQTY", loMAXQTY);
					     
						// NXTCTDATE
						SchemaColumn loNXTCTDATE = new SchemaColumn();
						loNXTCTDATE.Name = "NXTCTDATE";
						loNXTCTDATE.CommonID = "NextCountDate";
						loNXTCTDATE.DataType = "T";
						loNXTCTDATE.ParentObject = oTable;
						loNXTCTDATE.Length = 0;
				    	loNXTCTDATE.UseSearchOrder = 0;
						loNXTCTDATE.ShowSearchOrder = 0;
						loNXTCTDATE.DefaultValue = "";
						loNXTCTDATE.HasCheckConstraint = false;
						oTable.Columns.Add("NXTCTDATE", loNXTCTDATE);
					     
						// PRTKEY
						SchemaColumn loPRTKEY = new SchemaColumn();
						loPRTKEY.Name = "PRTKEY";
						loPRTKEY.CommonID = "Part";
						loPRTKEY.DataType = "I";
						loPRTKEY.ParentObject = oTable;
						loPRTKEY.Length = 0;
				    	loPRTKEY.UseSearchOrder = 0;
						loPRTKEY.ShowSearchOrder = 0;
						loPRTKEY.DefaultValue = "1";
						loPRTKEY.HasCheckConstraint = false;
						loPRTKEY.FKey = "Inventory.PRTCAT";
						loPRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
						loPRTKEY.FKeyColName = "PRTKEY";
						loPRTKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Part");
						oTable.Columns.Add("PRTKEY", loPRTKEY);
					     
						// LEDGER
						SchemaColumn loLEDGER = new SchemaColumn();
						loLEDGER.Name = "LEDGER";
						loLEDGER.CommonID = "PartLedger";
						loLEDGER.DataType = "V";
						loLEDGER.ParentObject = oTable;
						loLEDGER.Length = 10;
				    	loLEDGER.UseSearchOrder = 0;
						loLEDGER.ShowSearchOrder = 0;
						loLEDGER.DefaultValue = " ";
						loLEDGER.HasCheckConstraint = false;
						loLEDGER.FKey = "Inventory.PRTLEDGER";
						loLEDGER.FKeyAsCommonID = "Inventory.PartLedgerCode";
						loLEDGER.FKeyColName = "CODE";
						oTable.Columns.Add("LEDGER", loLEDGER);
					     
						// PRIMLOC
						SchemaColumn loPRIMLOC = new SchemaColumn();
						loPRIMLOC.Name = "PRIMLOC";
						loPRIMLOC.CommonID = "PrimaryLocation";
						loPRIMLOC.DataType = "V";
						loPRIMLOC.ParentObject = oTable;
						loPRIMLOC.Length = 1;
				    	loPRIMLOC.UseSearchOrder = 0;
						loPRIMLOC.ShowSearchOrder = 0;
						loPRIMLOC.DefaultValue = "N";
						loPRIMLOC.HasCheckConstraint = true;
						oTable.Columns.Add("PRIMLOC", loPRIMLOC);
					     
						// POLEAD
						SchemaColumn loPOLEAD = new SchemaColumn();
						loPOLEAD.Name = "POLEAD";
						loPOLEAD.CommonID = "PurchaseOrderLeadTime";
						loPOLEAD.DataType = "S";
						loPOLEAD.ParentObject = oTable;
						loPOLEAD.Length = 0;
				    	loPOLEAD.UseSearchOrder = 0;
						loPOLEAD.ShowSearchOrder = 0;
						loPOLEAD.DefaultValue = "";
						loPOLEAD.HasCheckConstraint = false;
						oTable.Columns.Add("POLEAD", loPOLEAD);
					     
						// QTYPERHT
						SchemaColumn loQTYPERHT = new SchemaColumn();
						loQTYPERHT.Name = "QTYPERHT";
						loQTYPERHT.CommonID = "QuantityPerHeight";
						loQTYPERHT.DataType = "F";
						loQTYPERHT.ParentObject = oTable;
						loQTYPERHT.Length = 0;
				    	loQTYPERHT.UseSearchOrder = 0;
						loQTYPERHT.ShowSearchOrder = 0;
						loQTYPERHT.DefaultValue = "";
						loQTYPERHT.HasCheckConstraint = false;
						oTable.Columns.Add("QTYPERHT", loQTYPERHT);
					     
						// QTYPERUOI
						SchemaColumn loQTYPERUOI = new SchemaColumn();
						loQTYPERUOI.Name = "QTYPERUOI";
						loQTYPERUOI.CommonID = "QuantityPerUOI";
						loQTYPERUOI.DataType = "F";
						loQTYPERUOI.ParentObject = oTable;
						loQTYPERUOI.Length = 0;
				    	loQTYPERUOI.UseSearchOrder = 0;
						loQTYPERUOI.ShowSearchOrder = 0;
						loQTYPERUOI.DefaultValue = "";
						loQTYPERUOI.HasCheckConstraint = false;
						oTable.Columns.Add("QTYPERUOI", loQTYPERUOI);
					     
						// QTYRSVD
						SchemaColumn loQTYRSVD = new SchemaColumn();
						loQTYRSVD.Name = "QTYRSVD";
						loQTYRSVD.CommonID = "QuantityReserved";
						loQTYRSVD.DataType = "F";
						loQTYRSVD.ParentObject = oTable;
						loQTYRSVD.Length = 0;
				    	loQTYRSVD.UseSearchOrder = 0;
						loQTYRSVD.ShowSearchOrder = 0;
						loQTYRSVD.DefaultValue = "0";
						loQTYRSVD.HasCheckConstraint = false;
						oTable.Columns.Add("QTYRSVD", loQTYRSVD);
					     
						// REORDLEV
						SchemaColumn loREORDLEV = new SchemaColumn();
						loREORDLEV.Name = "REORDLEV";
						loREORDLEV.CommonID = "ReorderLevel";
						loREORDLEV.DataType = "F";
						loREORDLEV.ParentObject = oTable;
						loREORDLEV.Length = 0;
				    	loREORDLEV.UseSearchOrder = 0;
						loREORDLEV.ShowSearchOrder = 0;
						loREORDLEV.DefaultValue = "";
						loREORDLEV.HasCheckConstraint = false;
						oTable.Columns.Add("REORDLEV", loREORDLEV);
					     
						// ORDLEVFAC
						SchemaColumn loORDLEVFAC = new SchemaColumn();
						loORDLEVFAC.Name = "ORDLEVFAC";
						loORDLEVFAC.CommonID = "ReorderLevelConfidenceFactor";
						loORDLEVFAC.DataType = "S";
						loORDLEVFAC.ParentObject = oTable;
						loORDLEVFAC.Length = 0;
				    	loORDLEVFAC.UseSearchOrder = 0;
						loORDLEVFAC.ShowSearchOrder = 0;
						loORDLEVFAC.DefaultValue = "";
						loORDLEVFAC.HasCheckConstraint = false;
						oTable.Columns.Add("ORDLEVFAC", loORDLEVFAC);
					     
						// REORDQTY
						SchemaColumn loREORDQTY = new SchemaColumn();
						loREORDQTY.Name = "REORDQTY";
						loREORDQTY.CommonID = "ReorderQuantity";
						loREORDQTY.DataType = "F";
						loREORDQTY.ParentObject = oTable;
						loREORDQTY.Length = 0;
				    	loREORDQTY.UseSearchOrder = 0;
						loREORDQTY.ShowSearchOrder = 0;
						loREORDQTY.DefaultValue = "";
						loREORDQTY.HasCheckConstraint = false;
						oTable.Columns.Add("REORDQTY", loREORDQTY);
					     
						// SDEXLEV
						SchemaColumn loSDEXLEV = new SchemaColumn();
						loSDEXLEV.Name = "SDEXLEV";
						loSDEXLEV.CommonID = "SeasonalDemandExtraLevel";
						loSDEXLEV.DataType = "F";
						loSDEXLEV.ParentObject = oTable;
						loSDEXLEV.Length = 0;
				    	loSDEXLEV.UseSearchOrder = 0;
						loSDEXLEV.ShowSearchOrder = 0;
						loSDEXLEV.DefaultValue = "";
						loSDEXLEV.HasCheckConstraint = false;
						oTable.Columns.Add("SDEXLEV", loSDEXLEV);
					     
						// SDEXQTY
						SchemaColumn loSDEXQTY = new SchemaColumn();
						loSDEXQTY.Name = "SDEXQTY";
						loSDEXQTY.CommonID = "SeasonalDemandExtraQty";
						loSDEXQTY.DataType = "F";
						loSDEXQTY.ParentObject = oTable;
						loSDEXQTY.Length = 0;
				    	loSDEXQTY.UseSearchOrder = 0;
						loSDEXQTY.ShowSearchOrder = 0;
						loSDEXQTY.DefaultValue = "";
						loSDEXQTY.HasCheckConstraint = false;
						oTable.Columns.Add("SDEXQTY", loSDEXQTY);
					     
						// SDFROM
						SchemaColumn loSDFROM = new SchemaColumn();
						loSDFROM.Name = "SDFROM";
						loSDFROM.CommonID = "SeasonalDemandFrom";
						loSDFROM.DataType = "T";
						loSDFROM.ParentObject = oTable;
						loSDFROM.Length = 0;
				    	loSDFROM.UseSearchOrder = 0;
						loSDFROM.ShowSearchOrder = 0;
						loSDFROM.DefaultValue = "";
						loSDFROM.HasCheckConstraint = false;
						oTable.Columns.Add("SDFROM", loSDFROM);
					     
						// SDTO
						SchemaColumn loSDTO = new SchemaColumn();
						loSDTO.Name = "SDTO";
						loSDTO.CommonID = "SeasonalDemandTo";
						loSDTO.DataType = "T";
						loSDTO.ParentObject = oTable;
						loSDTO.Length = 0;
				    	loSDTO.UseSearchOrder = 0;
						loSDTO.ShowSearchOrder = 0;
						loSDTO.DefaultValue = "";
						loSDTO.HasCheckConstraint = false;
						oTable.Columns.Add("SDTO", loSDTO);
					     
						// STKAREAKEY
						SchemaColumn loSTKAREAKEY = new SchemaColumn();
						loSTKAREAKEY.Name = "STKAREAKEY";
						loSTKAREAKEY.CommonID = "StockArea";
						loSTKAREAKEY.DataType = "I";
						loSTKAREAKEY.ParentObject = oTable;
						loSTKAREAKEY.Length = 0;
				    	loSTKAREAKEY.UseSearchOrder = 0;
						loSTKAREAKEY.ShowSearchOrder = 0;
						loSTKAREAKEY.DefaultValue = "1";
						loSTKAREAKEY.HasCheckConstraint = false;
						loSTKAREAKEY.FKey = "Inventory.PRTAREA";
						loSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
						loSTKAREAKEY.FKeyColName = "STKAREAKEY";
						loSTKAREAKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("StockArea");
						oTable.Columns.Add("STKAREAKEY", loSTKAREAKEY);
					     
						// STKKEY
						SchemaColumn loSTKKEY = new SchemaColumn();
						loSTKKEY.Name = "STKKEY";
						loSTKKEY.CommonID = "StockInformationKey";
						loSTKKEY.DataType = "I";
						loSTKKEY.ParentObject = oTable;
						loSTKKEY.Length = 0;
				    	loSTKKEY.UseSearchOrder = 0;
						loSTKKEY.ShowSearchOrder = 0;
						loSTKKEY.DefaultValue = "";
						loSTKKEY.HasCheckConstraint = false;
						loSTKKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("STKKEY");
						loSTKKEY.RefTable = "ZEQ_PRTSTK";
						oTable.Columns.Add("STKKEY", loSTKKEY);
					     
						// STKLOCKEY
						SchemaColumn loSTKLOCKEY = new SchemaColumn();
						loSTKLOCKEY.Name = "STKLOCKEY";
						loSTKLOCKEY.CommonID = "StockLocation";
						loSTKLOCKEY.DataType = "I";
						loSTKLOCKEY.ParentObject = oTable;
						loSTKLOCKEY.Length = 0;
				    	loSTKLOCKEY.UseSearchOrder = 0;
						loSTKLOCKEY.ShowSearchOrder = 0;
						loSTKLOCKEY.DefaultValue = "1";
						loSTKLOCKEY.HasCheckConstraint = false;
						loSTKLOCKEY.FKey = "Inventory.PRTLOC";
						loSTKLOCKEY.FKeyAsCommonID = "Inventory.StockLocation";
						loSTKLOCKEY.FKeyColName = "STKLOCKEY";
						loSTKLOCKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("StockLocation");
						oTable.Columns.Add("STKLOCKEY", loSTKLOCKEY);
						m_SchemaTable = oTable;
					} // end if
				}
			}

			oTable = m_SchemaTable;

            return poResult;
        }
		#endregion


		#region GetFKRelationships
		/// <summary>
		/// GetFKRelationships
		/// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
			Result poResult = Result.Success;

			//Start FK
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_ADTKEY1"))
			{
				CRelation poFKRelation1 = new CRelation();
				poFKRelation1.Name = "FK_PRTSTK_ADTKEY";
				poFKRelation1.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation1.FromKey = "ADTKEY";
				poFKRelation1.ToProdFamAndTable = "Inventory.PRTADTDF";
				poFKRelation1.ToKey = "ADTKEY";
				poFKRelation1.CommonID = "AuditStockInformation";
				oFKRelationships.Add("FK_PRTSTK_ADTKEY1", poFKRelation1);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_HTUM1"))
			{
				CRelation poFKRelation2 = new CRelation();
				poFKRelation2.Name = "FK_PRTSTK_HTUM";
				poFKRelation2.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation2.FromKey = "HTUM";
				poFKRelation2.ToProdFamAndTable = "Inventory.INVENTORYUOM";
				poFKRelation2.ToKey = "CODE";
				poFKRelation2.CommonID = "StockInformationHTUM";
				oFKRelationships.Add("FK_PRTSTK_HTUM1", poFKRelation2);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_ISSUM1"))
			{
				CRelation poFKRelation3 = new CRelation();
				poFKRelation3.Name = "FK_PRTSTK_ISSUM";
				poFKRelation3.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation3.FromKey = "ISSUM";
				poFKRelation3.ToProdFamAndTable = "Inventory.INVENTORYUOM";
				poFKRelation3.ToKey = "CODE";
				poFKRelation3.CommonID = "StockInformationISSUM";
				oFKRelationships.Add("FK_PRTSTK_ISSUM1", poFKRelation3);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_PRTKEY1"))
			{
				CRelation poFKRelation4 = new CRelation();
				poFKRelation4.Name = "FK_PRTSTK_PRTKEY";
				poFKRelation4.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation4.FromKey = "PRTKEY";
				poFKRelation4.ToProdFamAndTable = "Inventory.PRTCAT";
				poFKRelation4.ToKey = "PRTKEY";
				poFKRelation4.CommonID = "PartStockInformation";
				oFKRelationships.Add("FK_PRTSTK_PRTKEY1", poFKRelation4);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_LEDGER1"))
			{
				CRelation poFKRelation5 = new CRelation();
				poFKRelation5.Name = "FK_PRTSTK_LEDGER";
				poFKRelation5.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation5.FromKey = "LEDGER";
				poFKRelation5.ToProdFamAndTable = "Inventory.PRTLEDGER";
				poFKRelation5.ToKey = "CODE";
				poFKRelation5.CommonID = "StockInformationLedger";
				oFKRelationships.Add("FK_PRTSTK_LEDGER1", poFKRelation5);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_STKAREAKEY1"))
			{
				CRelation poFKRelation6 = new CRelation();
				poFKRelation6.Name = "FK_PRTSTK_STKAREAKEY";
				poFKRelation6.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation6.FromKey = "STKAREAKEY";
				poFKRelation6.ToProdFamAndTable = "Inventory.PRTAREA";
				poFKRelation6.ToKey = "STKAREAKEY";
				poFKRelation6.CommonID = "StockAreaStockInformation";
				oFKRelationships.Add("FK_PRTSTK_STKAREAKEY1", poFKRelation6);
			}
			if(!oFKRelationships.ContainsKey("FK_PRTSTK_STKLOCKEY1"))
			{
				CRelation poFKRelation7 = new CRelation();
				poFKRelation7.Name = "FK_PRTSTK_STKLOCKEY";
				poFKRelation7.FromProdFamAndTable = "Inventory.PRTSTK";
				poFKRelation7.FromKey = "STKLOCKEY";
				poFKRelation7.ToProdFamAndTable = "Inventory.PRTLOC";
				poFKRelation7.ToKey = "STKLOCKEY";
				poFKRelation7.CommonID = "LocationStockInformation";
				oFKRelationships.Add("FK_PRTSTK_STKLOCKEY1", poFKRelation7);
			}
			//End FK
 
            return poResult;
        }

		/// <summary>
		/// Returns the table name of the child collection linked by the given foreign key common id.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("LotStockInformation") == 0)
				return "Inventory.LotTransaction";
			if (sFKCommonID.CompareTo("LocationLotStockInformation") == 0)
				return "Inventory.StockLotInfo";
			return null;
		}

		/// <summary>
		/// Gets the schema table including the columns of the parent class.
		/// </summary>
        protected override Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
        {
            Result poResult = Result.Success;

			oTable = null;

			poResult = GetSchemaTable( out oTable );

			if ( poResult.IsSuccess )
				poResult = AppendParentClassColumnsToSchema( ref oTable );

			return poResult;
		}
		#endregion

		#region Set/Get DataValue
		/// <summary>
		/// Gets the value of a named field (given by <c>name</c>).
		/// Unknown names are passed on to the base class.
		///</summary>
		public override object GetDataValue(string name)
		{
			object oField = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ADDDTTM;
					break;
				case "ADTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ADTKEY;
					break;
				case "AREAAVGCST":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.AREAAVGCST;
					break;
				case "AUTOREQ":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.AUTOREQ;
					break;
				case "AVERAGECST":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.AVERAGECST;
					break;
				case "BIDPERIOD":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.BIDPERIOD;
					break;
				case "CANORD":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.CANORD;
					break;
				case "CARRYCST":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.CARRYCST;
					break;
				case "CSTMETHOD":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.CSTMETHOD;
					break;
				case "DELETED":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.DELETED;
					break;
				case "ESTYRUSG":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ESTYRUSG;
					break;
				case "HTUM":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.HTUM;
					break;
				case "ISSUM":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ISSUM;
					break;
				case "LEDGER":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LEDGER;
					break;
				case "LSTCTDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTCTDATE;
					break;
				case "LSTISSDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTISSDATE;
					break;
				case "LSTISSQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTISSQTY;
					break;
				case "LSTRECDCST":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTRECDCST;
					break;
				case "LSTRECDDT":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTRECDDT;
					break;
				case "LSTRECDQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.LSTRECDQTY;
					break;
				case "MAXQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.MAXQTY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.MODDTTM;
					break;
				case "NXTCTDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.NXTCTDATE;
					break;
				case "ORDLEVFAC":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.ORDLEVFAC;
					break;
				case "POLEAD":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.POLEAD;
					break;
				case "PRIMLOC":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.PRIMLOC;
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.PRTKEY;
					break;
				case "QTYPERHT":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.QTYPERHT;
					break;
				case "QTYPERUOI":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.QTYPERUOI;
					break;
				case "QTYRSVD":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.QTYRSVD;
					break;
				case "REORDLEV":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.REORDLEV;
					break;
				case "REORDQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.REORDQTY;
					break;
				case "SDEXLEV":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.SDEXLEV;
					break;
				case "SDEXQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.SDEXQTY;
					break;
				case "SDFROM":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.SDFROM;
					break;
				case "SDTO":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.SDTO;
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					oField = _stockInformationBaseData.STKKEY;
					break;
				case "STKLOCKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oField = _stockInformationBaseData.STKLOCKEY;
					break;
				default:
					oField = base.GetDataValue(name);
					break;
			}
			return oField;
		}


        public override void SetDefaultValues()
        {

			#region SystemDefaultValues
			_stockInformationBaseData.ADDBY = NullDefault.StringDefault;
			_stockInformationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_stockInformationBaseData.ADTKEY = NullDefault.IntDefault;
			_stockInformationBaseData.AREAAVGCST = NullDefault.DecimalDefault;
			_stockInformationBaseData.AUTOREQ = "N";
			_stockInformationBaseData.AVERAGECST = NullDefault.DecimalDefault;
			_stockInformationBaseData.BIDPERIOD = NullDefault.ShortDefault;
			_stockInformationBaseData.CANORD = "N";
			_stockInformationBaseData.CARRYCST = NullDefault.DecimalDefault;
			_stockInformationBaseData.CSTMETHOD = "AREAAVERAGE";
			_stockInformationBaseData.DELETED = 0;
			_stockInformationBaseData.ESTYRUSG = NullDefault.DoubleDefault;
			_stockInformationBaseData.HTUM = NullDefault.StringDefault;
			_stockInformationBaseData.ISSUM = NullDefault.StringDefault;
			_stockInformationBaseData.LEDGER = NullDefault.StringDefault;
			_stockInformationBaseData.LSTCTDATE = NullDefault.DateTimeDefault;
			_stockInformationBaseData.LSTISSDATE = NullDefault.DateTimeDefault;
			_stockInformationBaseData.LSTISSQTY = NullDefault.DoubleDefault;
			_stockInformationBaseData.LSTRECDCST = NullDefault.DecimalDefault;
			_stockInformationBaseData.LSTRECDDT = NullDefault.DateTimeDefault;
			_stockInformationBaseData.LSTRECDQTY = NullDefault.DoubleDefault;
			_stockInformationBaseData.MAXQTY = NullDefault.DoubleDefault;
			_stockInformationBaseData.MODBY = NullDefault.StringDefault;
			_stockInformationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_stockInformationBaseData.NXTCTDATE = NullDefault.DateTimeDefault;
			_stockInformationBaseData.ORDLEVFAC = NullDefault.ShortDefault;
			_stockInformationBaseData.POLEAD = NullDefault.ShortDefault;
			_stockInformationBaseData.PRIMLOC = "N";
			_stockInformationBaseData.PRTKEY = NullDefault.IntDefault;
			_stockInformationBaseData.QTYPERHT = NullDefault.DoubleDefault;
			_stockInformationBaseData.QTYPERUOI = NullDefault.DoubleDefault;
			_stockInformationBaseData.QTYRSVD = 0.0D;
			_stockInformationBaseData.REORDLEV = NullDefault.DoubleDefault;
			_stockInformationBaseData.REORDQTY = NullDefault.DoubleDefault;
			_stockInformationBaseData.SDEXLEV = NullDefault.DoubleDefault;
			_stockInformationBaseData.SDEXQTY = NullDefault.DoubleDefault;
			_stockInformationBaseData.SDFROM = NullDefault.DateTimeDefault;
			_stockInformationBaseData.SDTO = NullDefault.DateTimeDefault;
			_stockInformationBaseData.STKAREAKEY = NullDefault.IntDefault;
			_stockInformationBaseData.STKKEY = NullDefault.IntDefault;
			_stockInformationBaseData.STKLOCKEY = NullDefault.IntDefault;
			#endregion SystemDefaultValues

            base.SetDefaultValues();
		}


		/// <summary>
		/// This method is used to set a value for a given property in this component.
		/// It is mainly used by the query object in order to map the correct value to the correct column/property in this object.
		/// </summary>
        public override Result SetDataValue(String name, Object value)
		{
            Result rsResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.ADDBY)
						{
							_stockInformationBaseData.SetDirty("ADDBY");
							_stockInformationBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _stockInformationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ADDBY");
						else
							_stockInformationBaseData.SetNotNull("ADDBY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.ADDDTTM)
						{
							_stockInformationBaseData.SetDirty("ADDDTTM");
							_stockInformationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _stockInformationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ADDDTTM");
						else
							_stockInformationBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ADTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _stockInformationBaseData.ADTKEY)
						{
							_stockInformationBaseData.SetDirty("ADTKEY");
							_stockInformationBaseData.ADTKEY = (Int32)value;
							InternalOnPropertyChanged("ADTKEY", _stockInformationBaseData.ADTKEY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ADTKEY");
						else
							_stockInformationBaseData.SetNotNull("ADTKEY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int32", Convert.ToString(value) }));
					}
					break;
				case "AREAAVGCST":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Decimal)
					{
						if ((Decimal)value != _stockInformationBaseData.AREAAVGCST)
						{
							_stockInformationBaseData.SetDirty("AREAAVGCST");
							_stockInformationBaseData.AREAAVGCST = (Decimal)Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("AREAAVGCST", _stockInformationBaseData.AREAAVGCST);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("AREAAVGCST");
						else
							_stockInformationBaseData.SetNotNull("AREAAVGCST");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "AUTOREQ":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.AUTOREQ)
						{
							_stockInformationBaseData.SetDirty("AUTOREQ");
							_stockInformationBaseData.AUTOREQ = (String)value;
							InternalOnPropertyChanged("AUTOREQ", _stockInformationBaseData.AUTOREQ);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("AUTOREQ");
						else
							_stockInformationBaseData.SetNotNull("AUTOREQ");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "AVERAGECST":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Decimal)
					{
						if ((Decimal)value != _stockInformationBaseData.AVERAGECST)
						{
							_stockInformationBaseData.SetDirty("AVERAGECST");
							_stockInformationBaseData.AVERAGECST = (Decimal)Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("AVERAGECST", _stockInformationBaseData.AVERAGECST);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("AVERAGECST");
						else
							_stockInformationBaseData.SetNotNull("AVERAGECST");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "BIDPERIOD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int16)
					{
						if ((Int16)value != _stockInformationBaseData.BIDPERIOD)
						{
							_stockInformationBaseData.SetDirty("BIDPERIOD");
							_stockInformationBaseData.BIDPERIOD = (Int16)value;
							InternalOnPropertyChanged("BIDPERIOD", _stockInformationBaseData.BIDPERIOD);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("BIDPERIOD");
						else
							_stockInformationBaseData.SetNotNull("BIDPERIOD");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int16", Convert.ToString(value) }));
					}
					break;
				case "CANORD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.CANORD)
						{
							_stockInformationBaseData.SetDirty("CANORD");
							_stockInformationBaseData.CANORD = (String)value;
							InternalOnPropertyChanged("CANORD", _stockInformationBaseData.CANORD);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("CANORD");
						else
							_stockInformationBaseData.SetNotNull("CANORD");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "CARRYCST":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Decimal)
					{
						if ((Decimal)value != _stockInformationBaseData.CARRYCST)
						{
							_stockInformationBaseData.SetDirty("CARRYCST");
							_stockInformationBaseData.CARRYCST = (Decimal)Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("CARRYCST", _stockInformationBaseData.CARRYCST);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("CARRYCST");
						else
							_stockInformationBaseData.SetNotNull("CARRYCST");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "CSTMETHOD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.CSTMETHOD)
						{
							_stockInformationBaseData.SetDirty("CSTMETHOD");
							_stockInformationBaseData.CSTMETHOD = (String)value;
							InternalOnPropertyChanged("CSTMETHOD", _stockInformationBaseData.CSTMETHOD);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("CSTMETHOD");
						else
							_stockInformationBaseData.SetNotNull("CSTMETHOD");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "DELETED":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int16)
					{
						if ((Int16)value != _stockInformationBaseData.DELETED)
						{
							_stockInformationBaseData.SetDirty("DELETED");
							IsValid = false;
							_stockInformationBaseData.DELETED = (Int16)value;
							InternalOnPropertyChanged("DELETED", _stockInformationBaseData.DELETED);
							if (Component.IsEmptyValue(value))
								SetDataValue("STKKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("DELETED");
						else
							_stockInformationBaseData.SetNotNull("DELETED");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int16", Convert.ToString(value) }));
					}
					break;
				case "ESTYRUSG":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.ESTYRUSG)
						{
							_stockInformationBaseData.SetDirty("ESTYRUSG");
							_stockInformationBaseData.ESTYRUSG = (Double)value;
							InternalOnPropertyChanged("ESTYRUSG", _stockInformationBaseData.ESTYRUSG);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ESTYRUSG");
						else
							_stockInformationBaseData.SetNotNull("ESTYRUSG");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "HTUM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.HTUM)
						{
							_stockInformationBaseData.SetDirty("HTUM");
							_stockInformationBaseData.HTUM = (String)value;
							InternalOnPropertyChanged("HTUM", _stockInformationBaseData.HTUM);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("HTUM");
						else
							_stockInformationBaseData.SetNotNull("HTUM");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "ISSUM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.ISSUM)
						{
							_stockInformationBaseData.SetDirty("ISSUM");
							_stockInformationBaseData.ISSUM = (String)value;
							InternalOnPropertyChanged("ISSUM", _stockInformationBaseData.ISSUM);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ISSUM");
						else
							_stockInformationBaseData.SetNotNull("ISSUM");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "LEDGER":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.LEDGER)
						{
							_stockInformationBaseData.SetDirty("LEDGER");
							_stockInformationBaseData.LEDGER = (String)value;
							InternalOnPropertyChanged("LEDGER", _stockInformationBaseData.LEDGER);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LEDGER");
						else
							_stockInformationBaseData.SetNotNull("LEDGER");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "LSTCTDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.LSTCTDATE)
						{
							_stockInformationBaseData.SetDirty("LSTCTDATE");
							_stockInformationBaseData.LSTCTDATE = (DateTime)value;
							InternalOnPropertyChanged("LSTCTDATE", _stockInformationBaseData.LSTCTDATE);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTCTDATE");
						else
							_stockInformationBaseData.SetNotNull("LSTCTDATE");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "LSTISSDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.LSTISSDATE)
						{
							_stockInformationBaseData.SetDirty("LSTISSDATE");
							_stockInformationBaseData.LSTISSDATE = (DateTime)value;
							InternalOnPropertyChanged("LSTISSDATE", _stockInformationBaseData.LSTISSDATE);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTISSDATE");
						else
							_stockInformationBaseData.SetNotNull("LSTISSDATE");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "LSTISSQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.LSTISSQTY)
						{
							_stockInformationBaseData.SetDirty("LSTISSQTY");
							_stockInformationBaseData.LSTISSQTY = (Double)value;
							InternalOnPropertyChanged("LSTISSQTY", _stockInformationBaseData.LSTISSQTY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTISSQTY");
						else
							_stockInformationBaseData.SetNotNull("LSTISSQTY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "LSTRECDCST":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Decimal)
					{
						if ((Decimal)value != _stockInformationBaseData.LSTRECDCST)
						{
							_stockInformationBaseData.SetDirty("LSTRECDCST");
							_stockInformationBaseData.LSTRECDCST = (Decimal)Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("LSTRECDCST", _stockInformationBaseData.LSTRECDCST);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTRECDCST");
						else
							_stockInformationBaseData.SetNotNull("LSTRECDCST");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "LSTRECDDT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.LSTRECDDT)
						{
							_stockInformationBaseData.SetDirty("LSTRECDDT");
							_stockInformationBaseData.LSTRECDDT = (DateTime)value;
							InternalOnPropertyChanged("LSTRECDDT", _stockInformationBaseData.LSTRECDDT);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTRECDDT");
						else
							_stockInformationBaseData.SetNotNull("LSTRECDDT");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "LSTRECDQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.LSTRECDQTY)
						{
							_stockInformationBaseData.SetDirty("LSTRECDQTY");
							_stockInformationBaseData.LSTRECDQTY = (Double)value;
							InternalOnPropertyChanged("LSTRECDQTY", _stockInformationBaseData.LSTRECDQTY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("LSTRECDQTY");
						else
							_stockInformationBaseData.SetNotNull("LSTRECDQTY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "MAXQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.MAXQTY)
						{
							_stockInformationBaseData.SetDirty("MAXQTY");
							_stockInformationBaseData.MAXQTY = (Double)value;
							InternalOnPropertyChanged("MAXQTY", _stockInformationBaseData.MAXQTY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("MAXQTY");
						else
							_stockInformationBaseData.SetNotNull("MAXQTY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.MODBY)
						{
							_stockInformationBaseData.SetDirty("MODBY");
							_stockInformationBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _stockInformationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("MODBY");
						else
							_stockInformationBaseData.SetNotNull("MODBY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.MODDTTM)
						{
							_stockInformationBaseData.SetDirty("MODDTTM");
							_stockInformationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _stockInformationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("MODDTTM");
						else
							_stockInformationBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "NXTCTDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.NXTCTDATE)
						{
							_stockInformationBaseData.SetDirty("NXTCTDATE");
							_stockInformationBaseData.NXTCTDATE = (DateTime)value;
							InternalOnPropertyChanged("NXTCTDATE", _stockInformationBaseData.NXTCTDATE);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("NXTCTDATE");
						else
							_stockInformationBaseData.SetNotNull("NXTCTDATE");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ORDLEVFAC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int16)
					{
						if ((Int16)value != _stockInformationBaseData.ORDLEVFAC)
						{
							_stockInformationBaseData.SetDirty("ORDLEVFAC");
							_stockInformationBaseData.ORDLEVFAC = (Int16)value;
							InternalOnPropertyChanged("ORDLEVFAC", _stockInformationBaseData.ORDLEVFAC);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("ORDLEVFAC");
						else
							_stockInformationBaseData.SetNotNull("ORDLEVFAC");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int16", Convert.ToString(value) }));
					}
					break;
				case "POLEAD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int16)
					{
						if ((Int16)value != _stockInformationBaseData.POLEAD)
						{
							_stockInformationBaseData.SetDirty("POLEAD");
							_stockInformationBaseData.POLEAD = (Int16)value;
							InternalOnPropertyChanged("POLEAD", _stockInformationBaseData.POLEAD);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("POLEAD");
						else
							_stockInformationBaseData.SetNotNull("POLEAD");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int16", Convert.ToString(value) }));
					}
					break;
				case "PRIMLOC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((String)value != _stockInformationBaseData.PRIMLOC)
						{
							_stockInformationBaseData.SetDirty("PRIMLOC");
							_stockInformationBaseData.PRIMLOC = (String)value;
							InternalOnPropertyChanged("PRIMLOC", _stockInformationBaseData.PRIMLOC);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("PRIMLOC");
						else
							_stockInformationBaseData.SetNotNull("PRIMLOC");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.String", Convert.ToString(value) }));
					}
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _stockInformationBaseData.PRTKEY)
						{
							_stockInformationBaseData.SetDirty("PRTKEY");
							IsValid = false;
							_stockInformationBaseData.PRTKEY = (Int32)value;
							InternalOnPropertyChanged("PRTKEY", _stockInformationBaseData.PRTKEY);
							if (Component.IsEmptyValue(value))
								SetDataValue("STKKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("PRTKEY");
						else
							_stockInformationBaseData.SetNotNull("PRTKEY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int32", Convert.ToString(value) }));
					}
					break;
				case "QTYPERHT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.QTYPERHT)
						{
							_stockInformationBaseData.SetDirty("QTYPERHT");
							_stockInformationBaseData.QTYPERHT = (Double)value;
							InternalOnPropertyChanged("QTYPERHT", _stockInformationBaseData.QTYPERHT);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("QTYPERHT");
						else
							_stockInformationBaseData.SetNotNull("QTYPERHT");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "QTYPERUOI":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.QTYPERUOI)
						{
							_stockInformationBaseData.SetDirty("QTYPERUOI");
							_stockInformationBaseData.QTYPERUOI = (Double)value;
							InternalOnPropertyChanged("QTYPERUOI", _stockInformationBaseData.QTYPERUOI);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("QTYPERUOI");
						else
							_stockInformationBaseData.SetNotNull("QTYPERUOI");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "QTYRSVD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.QTYRSVD)
						{
							_stockInformationBaseData.SetDirty("QTYRSVD");
							_stockInformationBaseData.QTYRSVD = (Double)value;
							InternalOnPropertyChanged("QTYRSVD", _stockInformationBaseData.QTYRSVD);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("QTYRSVD");
						else
							_stockInformationBaseData.SetNotNull("QTYRSVD");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "REORDLEV":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.REORDLEV)
						{
							_stockInformationBaseData.SetDirty("REORDLEV");
							_stockInformationBaseData.REORDLEV = (Double)value;
							InternalOnPropertyChanged("REORDLEV", _stockInformationBaseData.REORDLEV);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("REORDLEV");
						else
							_stockInformationBaseData.SetNotNull("REORDLEV");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "REORDQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.REORDQTY)
						{
							_stockInformationBaseData.SetDirty("REORDQTY");
							_stockInformationBaseData.REORDQTY = (Double)value;
							InternalOnPropertyChanged("REORDQTY", _stockInformationBaseData.REORDQTY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("REORDQTY");
						else
							_stockInformationBaseData.SetNotNull("REORDQTY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "SDEXLEV":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.SDEXLEV)
						{
							_stockInformationBaseData.SetDirty("SDEXLEV");
							_stockInformationBaseData.SDEXLEV = (Double)value;
							InternalOnPropertyChanged("SDEXLEV", _stockInformationBaseData.SDEXLEV);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("SDEXLEV");
						else
							_stockInformationBaseData.SetNotNull("SDEXLEV");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "SDEXQTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Double)
					{
						if ((Double)value != _stockInformationBaseData.SDEXQTY)
						{
							_stockInformationBaseData.SetDirty("SDEXQTY");
							_stockInformationBaseData.SDEXQTY = (Double)value;
							InternalOnPropertyChanged("SDEXQTY", _stockInformationBaseData.SDEXQTY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("SDEXQTY");
						else
							_stockInformationBaseData.SetNotNull("SDEXQTY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Double", Convert.ToString(value) }));
					}
					break;
				case "SDFROM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.SDFROM)
						{
							_stockInformationBaseData.SetDirty("SDFROM");
							_stockInformationBaseData.SDFROM = (DateTime)value;
							InternalOnPropertyChanged("SDFROM", _stockInformationBaseData.SDFROM);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("SDFROM");
						else
							_stockInformationBaseData.SetNotNull("SDFROM");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "SDTO":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _stockInformationBaseData.SDTO)
						{
							_stockInformationBaseData.SetDirty("SDTO");
							_stockInformationBaseData.SDTO = (DateTime)value;
							InternalOnPropertyChanged("SDTO", _stockInformationBaseData.SDTO);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("SDTO");
						else
							_stockInformationBaseData.SetNotNull("SDTO");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "STKAREAKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _stockInformationBaseData.STKAREAKEY)
						{
							_stockInformationBaseData.SetDirty("STKAREAKEY");
							IsValid = false;
							_stockInformationBaseData.STKAREAKEY = (Int32)value;
							InternalOnPropertyChanged("STKAREAKEY", _stockInformationBaseData.STKAREAKEY);
							if (Component.IsEmptyValue(value))
								SetDataValue("STKKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("STKAREAKEY");
						else
							_stockInformationBaseData.SetNotNull("STKAREAKEY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int32", Convert.ToString(value) }));
					}
					break;
				case "STKKEY":
					if (value is Int32)
					{
						if ((Int32)value != _stockInformationBaseData.STKKEY)
						{
							_stockInformationBaseData.SetDirty("STKKEY");
							IsValid = false;
							IsLoaded = false;
							_stockInformationBaseData.STKKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("STKKEY", _stockInformationBaseData.STKKEY);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("STKKEY");
						else
							_stockInformationBaseData.SetNotNull("STKKEY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int32", Convert.ToString(value) }));
					}
					break;
				case "STKLOCKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _stockInformationBaseData.STKLOCKEY)
						{
							_stockInformationBaseData.SetDirty("STKLOCKEY");
							IsValid = false;
							_stockInformationBaseData.STKLOCKEY = (Int32)value;
							InternalOnPropertyChanged("STKLOCKEY", _stockInformationBaseData.STKLOCKEY);
							if (Component.IsEmptyValue(value))
								SetDataValue("STKKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
							_stockInformationBaseData.SetNull("STKLOCKEY");
						else
							_stockInformationBaseData.SetNotNull("STKLOCKEY");
					}
					else
					{
						rsResult = new Result((long)ResultCode.INVALID_VALUE, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] { (String)name, (String)"System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					rsResult = base.SetDataValue(name, value);
					break;
			}

            return rsResult;
		}
		#endregion Set/Get DataValue

	}
}
