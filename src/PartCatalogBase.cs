using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartCatalogBase : Welririx.Core.Business.IComponent {
        short IsDeleted { get; set; }
        IKitPartCollection KitParts { get; }
        IPartSubstituteCollection SubstituteParts { get; }
        IPartSubstituteCollection PartsSubstitutedFor { get; }
        int PartKey { get; set; }
        IManufacturerCatalogCollection ManufacturerCatalogs { get; }
        IPartCatalogAttachmentsCollection PartCatalogAttachments { get; }
        IVendorCatalogCollection VendorCatalogs { get; }
        bool IsSerialized { get; set; }
        bool IsTrackedByLotNumber { get; set; }
        bool IsKit { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PartCatalogBase
        : Component, IPartCatalogBase
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private PartCatalogBaseData _partCatalogBaseData = new PartCatalogBaseData();
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class PartCatalogBaseData
            : ComponentData<PartCatalogBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public decimal BILLCST;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string CSTMETHOD;
            public short DELETED;
            public string HAZMATL;
            public int LEADTIME;
            public string LEDGER;
            public DateTime LSTPURDATE;
            public string MODBY;
            public DateTime MODDTTM;
            public string OBJECT;
            public int POCOMPCNT;
            public string PRTAKIT;
            public string PRTCLASS;
            public string PRTCRITICL;
            public string PRTDESC;
            public int PRTKEY;
            public string PRTLOTTRCK;
            public string PRTNO;
            public string PRTONCNTCT;
            public string PRTSERIAL;
            public string PRTSTKED;
            public double QTYPERUOS;
            public double QTYPERWT;
            public string SHELFLIFE;
            public string STKUM;
            public string SUBCLASS;
            public string WTMEAS;

            public PartCatalogBaseData()
                : base(31)
            {
            } // PartCatalogBaseData


            public override int GetColumnIndex(string name)
            {
                int retIndex = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retIndex = 0;
                        break;

                    case "ADDDTTM":
                        retIndex = 1;
                        break;

                    case "BILLCST":
                        retIndex = 2;
                        break;

                    case "COMMENTS":
                        retIndex = 3;
                        break;

                    case "COMMENTS_SEARCH":
                        retIndex = 4;
                        break;

                    case "CSTMETHOD":
                        retIndex = 5;
                        break;

                    case "DELETED":
                        retIndex = 6;
                        break;

                    case "HAZMATL":
                        retIndex = 7;
                        break;

                    case "LEADTIME":
                        retIndex = 8;
                        break;

                    case "LEDGER":
                        retIndex = 9;
                        break;

                    case "LSTPURDATE":
                        retIndex = 10;
                        break;

                    case "MODBY":
                        retIndex = 11;
                        break;

                    case "MODDTTM":
                        retIndex = 12;
                        break;

                    case "OBJECT":
                        retIndex = 13;
                        break;

                    case "POCOMPCNT":
                        retIndex = 14;
                        break;

                    case "PRTAKIT":
                        retIndex = 15;
                        break;

                    case "PRTCLASS":
                        retIndex = 16;
                        break;

                    case "PRTCRITICL":
                        retIndex = 17;
                        break;

                    case "PRTDESC":
                        retIndex = 18;
                        break;

                    case "PRTKEY":
                        retIndex = 19;
                        break;

                    case "PRTLOTTRCK":
                        retIndex = 20;
                        break;

                    case "PRTNO":
                        retIndex = 21;
                        break;

                    case "PRTONCNTCT":
                        retIndex = 22;
                        break;

                    case "PRTSERIAL":
                        retIndex = 23;
                        break;

                    case "PRTSTKED":
                        retIndex = 24;
                        break;

                    case "QTYPERUOS":
                        retIndex = 25;
                        break;

                    case "QTYPERWT":
                        retIndex = 26;
                        break;

                    case "SHELFLIFE":
                        retIndex = 27;
                        break;

                    case "STKUM":
                        retIndex = 28;
                        break;

                    case "SUBCLASS":
                        retIndex = 29;
                        break;

                    case "WTMEAS":
                        retIndex = 30;
                        break;
                } // switch

                return retIndex;
            } // GetColumnIndex


            protected override void Copy(PartCatalogBaseData from, PartCatalogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BILLCST = from.BILLCST;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CSTMETHOD = from.CSTMETHOD;
                to.DELETED = from.DELETED;
                to.HAZMATL = from.HAZMATL;
                to.LEADTIME = from.LEADTIME;
                to.LEDGER = from.LEDGER;
                to.LSTPURDATE = from.LSTPURDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBJECT = from.OBJECT;
                to.POCOMPCNT = from.POCOMPCNT;
                to.PRTAKIT = from.PRTAKIT;
                to.PRTCLASS = from.PRTCLASS;
                to.PRTCRITICL = from.PRTCRITICL;
                to.PRTDESC = from.PRTDESC;
                to.PRTKEY = from.PRTKEY;
                to.PRTLOTTRCK = from.PRTLOTTRCK;
                to.PRTNO = from.PRTNO;
                to.PRTONCNTCT = from.PRTONCNTCT;
                to.PRTSERIAL = from.PRTSERIAL;
                to.PRTSTKED = from.PRTSTKED;
                to.QTYPERUOS = from.QTYPERUOS;
                to.QTYPERWT = from.QTYPERWT;
                to.SHELFLIFE = from.SHELFLIFE;
                to.STKUM = from.STKUM;
                to.SUBCLASS = from.SUBCLASS;
                to.WTMEAS = from.WTMEAS;
            } // Copy

        } // PartCatalogBaseData


        public PartCatalogBase()
            : base()
        {
            m_sTableName = "PRTCAT";
            KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
            IDColumns.Add(new DBRef(m_sTableName, "PRTNO"));
            SetDefaultValues();
        } // PartCatalogBase


        public PartCatalogBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PRTCAT";
            KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
            IDColumns.Add(new DBRef(m_sTableName, "PRTNO"));
            SetDefaultValues();
        } // PartCatalogBase


        public virtual IAssociatedPartCollection AssociatedAssets
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.AssetManagement.AssociatedPartCollection", "AssociatedAssets", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IAssociatedPartCollectionBase)((IAssociatedPartCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IAssociatedPartCollection)cResult);
            } // get
        } // AssociatedAssets


        

        public virtual int AverageLeadTime
        {
            get
            {
                if (CanAutoLoad("LEADTIME"))
                    LoadByKey();
                return _partCatalogBaseData.LEADTIME;
            } // get
            set
            {
                if (CanAutoLoad("LEADTIME"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.LEADTIME != value)
                {
                    _partCatalogBaseData.SetDirty("LEADTIME");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("LEADTIME");
                    _partCatalogBaseData.LEADTIME = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("LEADTIME");
                    _partCatalogBaseData.LEADTIME = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("LEADTIME", _partCatalogBaseData.LEADTIME);
            } // set
        } // AverageLeadTime


        

        public virtual decimal BillCost
        {
            get
            {
                if (CanAutoLoad("BILLCST"))
                    LoadByKey();
                return _partCatalogBaseData.BILLCST;
            } // get
            set
            {
                if (CanAutoLoad("BILLCST"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.BILLCST != value)
                {
                    _partCatalogBaseData.SetDirty("BILLCST");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("BILLCST");
                    _partCatalogBaseData.BILLCST = Welririx.Core.Business.NullDefault.DecimalDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("BILLCST");
                    _partCatalogBaseData.BILLCST = System.Math.Round(value, 4);
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("BILLCST", _partCatalogBaseData.BILLCST);
            } // set
        } // BillCost


        

        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                return _partCatalogBaseData.COMMENTS;
            } // get
            set
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.COMMENTS != value)
                {
                    _partCatalogBaseData.SetDirty("COMMENTS");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("COMMENTS");
                    _partCatalogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("COMMENTS");
                    _partCatalogBaseData.COMMENTS = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("COMMENTS", _partCatalogBaseData.COMMENTS);
            } // set
        } // Comments


        

        public virtual string CostingMethod
        {
            get
            {
                if (CanAutoLoad("CSTMETHOD"))
                    LoadByKey();
                return _partCatalogBaseData.CSTMETHOD;
            } // get
            set
            {
                if (CanAutoLoad("CSTMETHOD"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.CSTMETHOD != value)
                {
                    _partCatalogBaseData.SetDirty("CSTMETHOD");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("CSTMETHOD");
                    _partCatalogBaseData.CSTMETHOD = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("CSTMETHOD");
                    _partCatalogBaseData.CSTMETHOD = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("CSTMETHOD", _partCatalogBaseData.CSTMETHOD);
            } // set
        } // CostingMethod


        

        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("PRTDESC"))
                    LoadByKey();
                return _partCatalogBaseData.PRTDESC;
            } // get
            set
            {
                if (CanAutoLoad("PRTDESC"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTDESC != value)
                {
                    _partCatalogBaseData.SetDirty("PRTDESC");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTDESC");
                    _partCatalogBaseData.PRTDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTDESC");
                    _partCatalogBaseData.PRTDESC = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTDESC", _partCatalogBaseData.PRTDESC);
            } // set
        } // Description


        

        public virtual IPartHazardCode HazardousMaterial
        {
            get
            {
                if (CanAutoLoad("HAZMATL"))
                    LoadByKey();
                Result cResult = null;
                
                IPartHazardCode cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.HAZMATL == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.HAZMATL = " ";
                    _partCatalogBaseData.SetNotNull("HAZMATL");
                } // if HAZMATL

                cResult = GetChild("Welririx.Inventory.PartHazardCode", "HazardousMaterial", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartHazardCode)cNewCode)).Code = _partCatalogBaseData.HAZMATL;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.HAZMATL = ((IComponentCode)((IPartHazardCode)cNewCode)).Code;
                    InternalOnPropertyChanged("HAZMATL", _partCatalogBaseData.HAZMATL); 
                }
                cReturn = (IPartHazardCode)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("HAZMATL"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.HAZMATL != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.HAZMATL != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("HAZMATL");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartHazardCode", "HazardousMaterial");
                    _partCatalogBaseData.HAZMATL = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartHazardCode", "HazardousMaterial", (IComponent)value);
                    _partCatalogBaseData.HAZMATL = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("HAZMATL");

                if (propertyChanged)
                    InternalOnPropertyChanged("HAZMATL", _partCatalogBaseData.HAZMATL);

            } // set
        } // HazardousMaterial


        

        public virtual bool IsCritical
        {
            get
            {
                if (CanAutoLoad("PRTCRITICL"))
                    LoadByKey();
                return _partCatalogBaseData.PRTCRITICL == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTCRITICL"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTCRITICL != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTCRITICL");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTCRITICL");
                    _partCatalogBaseData.PRTCRITICL = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTCRITICL");
                    _partCatalogBaseData.PRTCRITICL = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTCRITICL", _partCatalogBaseData.PRTCRITICL);
            } // set
        } // IsCritical


        

        public virtual short IsDeleted
        {
            get
            {
                if (CanAutoLoad("DELETED"))
                    LoadByKey();
                return _partCatalogBaseData.DELETED;
            } // get
            set
            {
                if (CanAutoLoad("DELETED"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.DELETED != value)
                {
                    _partCatalogBaseData.SetDirty("DELETED");
                    
                    propertyChanged = true;
                    
                    // We need to reset the state (as if it just got serialised).
                    IsValid = false;
                    
                    // If the primary key was set to empty.
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        PartKey = Welririx.Core.Business.NullDefault.IntDefault;
                    } // if value
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("DELETED");
                    _partCatalogBaseData.DELETED = Welririx.Core.Business.NullDefault.ShortDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("DELETED");
                    _partCatalogBaseData.DELETED = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("DELETED", _partCatalogBaseData.DELETED);
            } // set
        } // IsDeleted


        

        public virtual bool IsKit
        {
            get
            {
                if (CanAutoLoad("PRTAKIT"))
                    LoadByKey();
                return _partCatalogBaseData.PRTAKIT == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTAKIT"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTAKIT != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTAKIT");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTAKIT");
                    _partCatalogBaseData.PRTAKIT = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTAKIT");
                    _partCatalogBaseData.PRTAKIT = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTAKIT", _partCatalogBaseData.PRTAKIT);
            } // set
        } // IsKit


        

        public virtual bool IsOnContract
        {
            get
            {
                if (CanAutoLoad("PRTONCNTCT"))
                    LoadByKey();
                return _partCatalogBaseData.PRTONCNTCT == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTONCNTCT"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTONCNTCT != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTONCNTCT");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTONCNTCT");
                    _partCatalogBaseData.PRTONCNTCT = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTONCNTCT");
                    _partCatalogBaseData.PRTONCNTCT = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTONCNTCT", _partCatalogBaseData.PRTONCNTCT);
            } // set
        } // IsOnContract


        

        public virtual bool IsSerialized
        {
            get
            {
                if (CanAutoLoad("PRTSERIAL"))
                    LoadByKey();
                return _partCatalogBaseData.PRTSERIAL == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTSERIAL"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTSERIAL != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTSERIAL");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTSERIAL");
                    _partCatalogBaseData.PRTSERIAL = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTSERIAL");
                    _partCatalogBaseData.PRTSERIAL = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTSERIAL", _partCatalogBaseData.PRTSERIAL);
            } // set
        } // IsSerialized


        

        public virtual bool IsStocked
        {
            get
            {
                if (CanAutoLoad("PRTSTKED"))
                    LoadByKey();
                return _partCatalogBaseData.PRTSTKED == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTSTKED"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTSTKED != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTSTKED");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTSTKED");
                    _partCatalogBaseData.PRTSTKED = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTSTKED");
                    _partCatalogBaseData.PRTSTKED = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTSTKED", _partCatalogBaseData.PRTSTKED);
            } // set
        } // IsStocked


        

        public virtual bool IsTrackedByLotNumber
        {
            get
            {
                if (CanAutoLoad("PRTLOTTRCK"))
                    LoadByKey();
                return _partCatalogBaseData.PRTLOTTRCK == "Y";
            } // get
            set
            {
                if (CanAutoLoad("PRTLOTTRCK"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTLOTTRCK != (value ? "Y" : "N"))
                {
                    _partCatalogBaseData.SetDirty("PRTLOTTRCK");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTLOTTRCK");
                    _partCatalogBaseData.PRTLOTTRCK = "N";
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTLOTTRCK");
                    _partCatalogBaseData.PRTLOTTRCK = (value ? "Y" : "N");
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTLOTTRCK", _partCatalogBaseData.PRTLOTTRCK);
            } // set
        } // IsTrackedByLotNumber


        public virtual IKitPartCollection KitParts
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.KitPartCollection", "KitParts", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IKitPartCollectionBase)((IKitPartCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IKitPartCollection)cResult);
            } // get
        } // KitParts


        

        public virtual System.DateTime LastPurchasedDate
        {
            get
            {
                if (CanAutoLoad("LSTPURDATE"))
                    LoadByKey();
                return _partCatalogBaseData.LSTPURDATE;
            } // get
            set
            {
                if (CanAutoLoad("LSTPURDATE"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.LSTPURDATE != value)
                {
                    _partCatalogBaseData.SetDirty("LSTPURDATE");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("LSTPURDATE");
                    _partCatalogBaseData.LSTPURDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("LSTPURDATE");
                    _partCatalogBaseData.LSTPURDATE = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("LSTPURDATE", _partCatalogBaseData.LSTPURDATE);
            } // set
        } // LastPurchasedDate


        public virtual IManufacturerCatalogCollection ManufacturerCatalogs
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.ManufacturerCatalogCollection", "ManufacturerCatalogs", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IManufacturerCatalogCollectionBase)((IManufacturerCatalogCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IManufacturerCatalogCollection)cResult);
            } // get
        } // ManufacturerCatalogs


        

        public virtual int NumberOfCompletedPurchaseOrders
        {
            get
            {
                if (CanAutoLoad("POCOMPCNT"))
                    LoadByKey();
                return _partCatalogBaseData.POCOMPCNT;
            } // get
            set
            {
                if (CanAutoLoad("POCOMPCNT"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.POCOMPCNT != value)
                {
                    _partCatalogBaseData.SetDirty("POCOMPCNT");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("POCOMPCNT");
                    _partCatalogBaseData.POCOMPCNT = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("POCOMPCNT");
                    _partCatalogBaseData.POCOMPCNT = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("POCOMPCNT", _partCatalogBaseData.POCOMPCNT);
            } // set
        } // NumberOfCompletedPurchaseOrders


        public virtual IKitPartCollection ParentKitParts
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.KitPartCollection", "ParentKitParts", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IKitPartCollectionBase)((IKitPartCollection)cResult)).Kit = _partCatalogBaseData.PRTKEY;

                return ((IKitPartCollection)cResult);
            } // get
        } // ParentKitParts


        public virtual IPartCatalogAttachmentsCollection PartCatalogAttachments
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.PartCatalogAttachmentsCollection", "PartCatalogAttachments", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IPartCatalogAttachmentsCollectionBase)((IPartCatalogAttachmentsCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IPartCatalogAttachmentsCollection)cResult);
            } // get
        } // PartCatalogAttachments


        

        public virtual IPartClassification PartClassification
        {
            get
            {
                if (CanAutoLoad("PRTCLASS"))
                    LoadByKey();
                Result cResult = null;
                
                IPartClassification cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.PRTCLASS == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.PRTCLASS = " ";
                    _partCatalogBaseData.SetNotNull("PRTCLASS");
                } // if PRTCLASS

                cResult = GetChild("Welririx.Inventory.PartClassification", "PartClassification", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartClassification)cNewCode)).Code = _partCatalogBaseData.PRTCLASS;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.PRTCLASS = ((IComponentCode)((IPartClassification)cNewCode)).Code;
                    InternalOnPropertyChanged("PRTCLASS", _partCatalogBaseData.PRTCLASS); 
                }
                cReturn = (IPartClassification)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("PRTCLASS"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.PRTCLASS != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.PRTCLASS != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("PRTCLASS");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartClassification", "PartClassification");
                    _partCatalogBaseData.PRTCLASS = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartClassification", "PartClassification", (IComponent)value);
                    _partCatalogBaseData.PRTCLASS = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("PRTCLASS");

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTCLASS", _partCatalogBaseData.PRTCLASS);

            } // set
        } // PartClassification


        

        public virtual int PartKey
        {
            get
            {
                return _partCatalogBaseData.PRTKEY;
            } // get
            set
            {
                bool notifyParent = false;
                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTKEY != value)
                {
                    _partCatalogBaseData.SetDirty("PRTKEY");
                    propertyChanged = true;
                    
                    // We need to reset the state (as if it just got serialised).
                    IsValid = false;
                    IsLoaded = false;
                    
                    notifyParent = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTKEY");
                    _partCatalogBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTKEY");
                    _partCatalogBaseData.PRTKEY = value;
                }

                if (notifyParent)
                    NotifyParent();
                if (propertyChanged)
                    InternalOnPropertyChanged("PRTKEY", _partCatalogBaseData.PRTKEY);
            } // set
        } // PartKey


        

        public virtual IPartLedgerCode PartLedger
        {
            get
            {
                if (CanAutoLoad("LEDGER"))
                    LoadByKey();
                Result cResult = null;
                
                IPartLedgerCode cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.LEDGER == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.LEDGER = " ";
                    _partCatalogBaseData.SetNotNull("LEDGER");
                } // if LEDGER

                cResult = GetChild("Welririx.Inventory.PartLedgerCode", "PartLedger", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartLedgerCode)cNewCode)).Code = _partCatalogBaseData.LEDGER;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.LEDGER = ((IComponentCode)((IPartLedgerCode)cNewCode)).Code;
                    InternalOnPropertyChanged("LEDGER", _partCatalogBaseData.LEDGER); 
                }
                cReturn = (IPartLedgerCode)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("LEDGER"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.LEDGER != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.LEDGER != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("LEDGER");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartLedgerCode", "PartLedger");
                    _partCatalogBaseData.LEDGER = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartLedgerCode", "PartLedger", (IComponent)value);
                    _partCatalogBaseData.LEDGER = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("LEDGER");

                if (propertyChanged)
                    InternalOnPropertyChanged("LEDGER", _partCatalogBaseData.LEDGER);

            } // set
        } // PartLedger


        

        public virtual string PartNumber
        {
            get
            {
                if (CanAutoLoad("PRTNO"))
                    LoadByKey();
                return _partCatalogBaseData.PRTNO;
            } // get
            set
            {
                if (CanAutoLoad("PRTNO"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.PRTNO != value)
                {
                    _partCatalogBaseData.SetDirty("PRTNO");
                    
                    propertyChanged = true;
                    
                    // We need to reset the state (as if it just got serialised).
                    IsValid = false;
                    
                    // If the primary key was set to empty.
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        PartKey = Welririx.Core.Business.NullDefault.IntDefault;
                    } // if value
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("PRTNO");
                    _partCatalogBaseData.PRTNO = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("PRTNO");
                    _partCatalogBaseData.PRTNO = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("PRTNO", _partCatalogBaseData.PRTNO);
            } // set
        } // PartNumber


        

        public virtual IPartObjectCode PartObject
        {
            get
            {
                if (CanAutoLoad("OBJECT"))
                    LoadByKey();
                Result cResult = null;
                
                IPartObjectCode cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.OBJECT == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.OBJECT = " ";
                    _partCatalogBaseData.SetNotNull("OBJECT");
                } // if OBJECT

                cResult = GetChild("Welririx.Inventory.PartObjectCode", "PartObject", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartObjectCode)cNewCode)).Code = _partCatalogBaseData.OBJECT;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.OBJECT = ((IComponentCode)((IPartObjectCode)cNewCode)).Code;
                    InternalOnPropertyChanged("OBJECT", _partCatalogBaseData.OBJECT); 
                }
                cReturn = (IPartObjectCode)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("OBJECT"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.OBJECT != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.OBJECT != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("OBJECT");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartObjectCode", "PartObject");
                    _partCatalogBaseData.OBJECT = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartObjectCode", "PartObject", (IComponent)value);
                    _partCatalogBaseData.OBJECT = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("OBJECT");

                if (propertyChanged)
                    InternalOnPropertyChanged("OBJECT", _partCatalogBaseData.OBJECT);

            } // set
        } // PartObject


        public virtual IPartSubstituteCollection PartsSubstitutedFor
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.PartSubstituteCollection", "PartsSubstitutedFor", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IPartSubstituteCollectionBase)((IPartSubstituteCollection)cResult)).Substitute = _partCatalogBaseData.PRTKEY;

                return ((IPartSubstituteCollection)cResult);
            } // get
        } // PartsSubstitutedFor


        public virtual IStockInformationCollection PartStockInformation
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.StockInformationCollection", "PartStockInformation", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IStockInformationCollectionBase)((IStockInformationCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IStockInformationCollection)cResult);
            } // get
        } // PartStockInformation


        

        public virtual double QuantityPerStockUnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("QTYPERUOS"))
                    LoadByKey();
                return _partCatalogBaseData.QTYPERUOS;
            } // get
            set
            {
                if (CanAutoLoad("QTYPERUOS"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.QTYPERUOS != value)
                {
                    _partCatalogBaseData.SetDirty("QTYPERUOS");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("QTYPERUOS");
                    _partCatalogBaseData.QTYPERUOS = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("QTYPERUOS");
                    _partCatalogBaseData.QTYPERUOS = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("QTYPERUOS", _partCatalogBaseData.QTYPERUOS);
            } // set
        } // QuantityPerStockUnitOfMeasure


        

        public virtual double QuantityPerWeightUnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("QTYPERWT"))
                    LoadByKey();
                return _partCatalogBaseData.QTYPERWT;
            } // get
            set
            {
                if (CanAutoLoad("QTYPERWT"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_partCatalogBaseData.QTYPERWT != value)
                {
                    _partCatalogBaseData.SetDirty("QTYPERWT");
                    propertyChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _partCatalogBaseData.SetNull("QTYPERWT");
                    _partCatalogBaseData.QTYPERWT = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else
                {
                    _partCatalogBaseData.SetNotNull("QTYPERWT");
                    _partCatalogBaseData.QTYPERWT = value;
                }

                if (propertyChanged)
                    InternalOnPropertyChanged("QTYPERWT", _partCatalogBaseData.QTYPERWT);
            } // set
        } // QuantityPerWeightUnitOfMeasure


        

        public virtual IPartShelfLife ShelfLife
        {
            get
            {
                if (CanAutoLoad("SHELFLIFE"))
                    LoadByKey();
                Result cResult = null;
                
                IPartShelfLife cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.SHELFLIFE == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.SHELFLIFE = " ";
                    _partCatalogBaseData.SetNotNull("SHELFLIFE");
                } // if SHELFLIFE

                cResult = GetChild("Welririx.Inventory.PartShelfLife", "ShelfLife", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartShelfLife)cNewCode)).Code = _partCatalogBaseData.SHELFLIFE;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.SHELFLIFE = ((IComponentCode)((IPartShelfLife)cNewCode)).Code;
                    InternalOnPropertyChanged("SHELFLIFE", _partCatalogBaseData.SHELFLIFE); 
                }
                cReturn = (IPartShelfLife)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("SHELFLIFE"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.SHELFLIFE != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.SHELFLIFE != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("SHELFLIFE");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartShelfLife", "ShelfLife");
                    _partCatalogBaseData.SHELFLIFE = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartShelfLife", "ShelfLife", (IComponent)value);
                    _partCatalogBaseData.SHELFLIFE = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("SHELFLIFE");

                if (propertyChanged)
                    InternalOnPropertyChanged("SHELFLIFE", _partCatalogBaseData.SHELFLIFE);

            } // set
        } // ShelfLife


        

        public virtual IUnitOfMeasure StockUnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("STKUM"))
                    LoadByKey();
                Result cResult = null;
                
                IUnitOfMeasure cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.STKUM == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.STKUM = " ";
                    _partCatalogBaseData.SetNotNull("STKUM");
                } // if STKUM

                cResult = GetChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IUnitOfMeasure)cNewCode)).Code = _partCatalogBaseData.STKUM;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.STKUM = ((IComponentCode)((IUnitOfMeasure)cNewCode)).Code;
                    InternalOnPropertyChanged("STKUM", _partCatalogBaseData.STKUM); 
                }
                cReturn = (IUnitOfMeasure)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("STKUM"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.STKUM != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.STKUM != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("STKUM");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure");
                    _partCatalogBaseData.STKUM = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure", (IComponent)value);
                    _partCatalogBaseData.STKUM = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("STKUM");

                if (propertyChanged)
                    InternalOnPropertyChanged("STKUM", _partCatalogBaseData.STKUM);

            } // set
        } // StockUnitOfMeasure


        

        public virtual IPartSubClassification SubClass
        {
            get
            {
                if (CanAutoLoad("SUBCLASS"))
                    LoadByKey();
                Result cResult = null;
                
                IPartSubClassification cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.SUBCLASS == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.SUBCLASS = " ";
                    _partCatalogBaseData.SetNotNull("SUBCLASS");
                } // if SUBCLASS

                cResult = GetChild("Welririx.Inventory.PartSubClassification", "SubClass", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IPartSubClassification)cNewCode)).Code = _partCatalogBaseData.SUBCLASS;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.SUBCLASS = ((IComponentCode)((IPartSubClassification)cNewCode)).Code;
                    InternalOnPropertyChanged("SUBCLASS", _partCatalogBaseData.SUBCLASS); 
                }
                cReturn = (IPartSubClassification)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("SUBCLASS"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.SUBCLASS != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.SUBCLASS != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("SUBCLASS");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.PartSubClassification", "SubClass");
                    _partCatalogBaseData.SUBCLASS = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.PartSubClassification", "SubClass", (IComponent)value);
                    _partCatalogBaseData.SUBCLASS = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("SUBCLASS");

                if (propertyChanged)
                    InternalOnPropertyChanged("SUBCLASS", _partCatalogBaseData.SUBCLASS);

            } // set
        } // SubClass


        public virtual IPartSubstituteCollection SubstituteParts
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.PartSubstituteCollection", "SubstituteParts", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IPartSubstituteCollectionBase)((IPartSubstituteCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IPartSubstituteCollection)cResult);
            } // get
        } // SubstituteParts


        public virtual IVendorCatalogCollection VendorCatalogs
        {
            get
            {
                IComponent cResult = null;
                Result oResult = this.GetChild("Welririx.Inventory.VendorCatalogCollection", "VendorCatalogs", out cResult);
                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) // auto create new instance
                    ((IVendorCatalogCollectionBase)((IVendorCatalogCollection)cResult)).Part = _partCatalogBaseData.PRTKEY;

                return ((IVendorCatalogCollection)cResult);
            } // get
        } // VendorCatalogs


        

        public virtual IUnitOfMeasure WeightUnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("WTMEAS"))
                    LoadByKey();
                Result cResult = null;
                
                IUnitOfMeasure cReturn = null;
                IComponent cNewCode = null;
                
                if (_partCatalogBaseData.WTMEAS == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _partCatalogBaseData.WTMEAS = " ";
                    _partCatalogBaseData.SetNotNull("WTMEAS");
                } // if WTMEAS

                cResult = GetChild("Welririx.Inventory.UnitOfMeasure", "WeightUnitOfMeasure", ref cNewCode, true);
                if (cResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((IComponentCode)((IUnitOfMeasure)cNewCode)).Code = _partCatalogBaseData.WTMEAS;
                }
                else if (cNewCode != null) // if already there or just created above
                {
                    _partCatalogBaseData.WTMEAS = ((IComponentCode)((IUnitOfMeasure)cNewCode)).Code;
                    InternalOnPropertyChanged("WTMEAS", _partCatalogBaseData.WTMEAS); 
                }
                cReturn = (IUnitOfMeasure)cNewCode;
                return cReturn;
            } // get
            set
            {
                if (CanAutoLoad("WTMEAS"))
                    LoadByKey();

                bool propertyChanged = false;

                if ((value == null && _partCatalogBaseData.WTMEAS != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _partCatalogBaseData.WTMEAS != ((IComponentCode)value).Code))
                {
                    _partCatalogBaseData.SetDirty("WTMEAS");
                    propertyChanged = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.Inventory.UnitOfMeasure", "WeightUnitOfMeasure");
                    _partCatalogBaseData.WTMEAS = " ";
                }
                else
                {
                    SetChild("Welririx.Inventory.UnitOfMeasure", "WeightUnitOfMeasure", (IComponent)value);
                    _partCatalogBaseData.WTMEAS = ((IComponentCode)value).Code;
                }

                _partCatalogBaseData.SetNotNull("WTMEAS");

                if (propertyChanged)
                    InternalOnPropertyChanged("WTMEAS", _partCatalogBaseData.WTMEAS);

            } // set
        } // WeightUnitOfMeasure


        public override string SystemLicense
        {
            get
            {
                return "Work Management|Inventory Control";
            } // SystemLicense
        } // SystemLicense


        [ClientVisibility(ClientVisibility.VisibilityLevel.Native)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _partCatalogBaseData;
            }
        } // UnderlyingDataStore


        protected override Welririx.Core.Result CheckAllRequired()
        {
            Result oResult = Welririx.Core.Result.Success;
            Result cResult = Welririx.Core.Result.Success;
            

            oResult = base.CheckAllRequired();

            IsCritical = IsCritical;
            IsKit = IsKit;
            IsOnContract = IsOnContract;
            IsStocked = IsStocked;
            IsTrackedByLotNumber = IsTrackedByLotNumber;
            if ((IsNull("PRTKEY")) && (ComponentStatus != ComponentProcessStatus.Deleting))  // there is no nullness for PartKey in the object layer if it is a keyed table
                oResult = oResult.Add(new Result(1077006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"PartKey", "PartCatalog"})));
            if (IsNull("PRTNO"))
                oResult = oResult.Add(new Result(1077008, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"PartNumber", "PartCatalog"})));
            return oResult;
        } // CheckAllRequired


        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result oResult = Welririx.Core.Result.Success;
            Result cResult = Welririx.Core.Result.Success;
            

            oResult = base.CheckChildrenInDatabase();

            
            if (HazardousMaterial != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)HazardousMaterial).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"HazardousMaterial"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("HAZMATL")
                         && ((IComponent)HazardousMaterial).IsEffective == false
                         && ((IReadOnlyComponent)HazardousMaterial).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"HazardousMaterial"})));
                else
                    HazardousMaterial = this.HazardousMaterial;
                
            }

            if (PartClassification != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)PartClassification).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PartClassification"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("PRTCLASS")
                         && ((IComponent)PartClassification).IsEffective == false
                         && ((IReadOnlyComponent)PartClassification).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PartClassification"})));
                else
                    PartClassification = this.PartClassification;
                
            }

            if (PartLedger != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)PartLedger).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PartLedger"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("LEDGER")
                         && ((IComponent)PartLedger).IsEffective == false
                         && ((IReadOnlyComponent)PartLedger).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PartLedger"})));
                else
                    PartLedger = this.PartLedger;
                
            }

            if (PartObject != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)PartObject).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PartObject"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("OBJECT")
                         && ((IComponent)PartObject).IsEffective == false
                         && ((IReadOnlyComponent)PartObject).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PartObject"})));
                else
                    PartObject = this.PartObject;
                
            }

            if (ShelfLife != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)ShelfLife).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ShelfLife"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("SHELFLIFE")
                         && ((IComponent)ShelfLife).IsEffective == false
                         && ((IReadOnlyComponent)ShelfLife).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ShelfLife"})));
                else
                    ShelfLife = this.ShelfLife;
                
            }

            if (StockUnitOfMeasure != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)StockUnitOfMeasure).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StockUnitOfMeasure"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("STKUM")
                         && ((IComponent)StockUnitOfMeasure).IsEffective == false
                         && ((IReadOnlyComponent)StockUnitOfMeasure).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"StockUnitOfMeasure"})));
                else
                    StockUnitOfMeasure = this.StockUnitOfMeasure;
                
            }

            if (SubClass != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)SubClass).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077014, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"SubClass"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("SUBCLASS")
                         && ((IComponent)SubClass).IsEffective == false
                         && ((IReadOnlyComponent)SubClass).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"SubClass"})));
                else
                    SubClass = this.SubClass;
                
            }

            if (WeightUnitOfMeasure != null) // if Auto code object initialized, I intentionally used null test here, not True/False
            {
                cResult = ((IComponent)WeightUnitOfMeasure).CheckInDatabase();
                if (!cResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1077015, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"WeightUnitOfMeasure"})));
                    oResult = oResult.Add(cResult);
                }
                else if (IsDirty("WTMEAS")
                         && ((IComponent)WeightUnitOfMeasure).IsEffective == false
                         && ((IReadOnlyComponent)WeightUnitOfMeasure).IsLoaded == true)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"WeightUnitOfMeasure"})));
                else
                    WeightUnitOfMeasure = this.WeightUnitOfMeasure;
                
            }

            return oResult;
        } // CheckChildrenInDatabase


        public override object GetDataValue(string name)
        {
            object ret = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.ADDDTTM;
                    break;

                case "BILLCST":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.BILLCST;
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.COMMENTS;
                    break;

                case "COMMENTS_SEARCH":
                    ret = _partCatalogBaseData.COMMENTS_SEARCH;
                    break;

                case "CSTMETHOD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.CSTMETHOD;
                    break;

                case "DELETED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.DELETED;
                    break;

                case "HAZMATL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.HAZMATL;
                    break;

                case "LEADTIME":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.LEADTIME;
                    break;

                case "LEDGER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.LEDGER;
                    break;

                case "LSTPURDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.LSTPURDATE;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.MODDTTM;
                    break;

                case "OBJECT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.OBJECT;
                    break;

                case "POCOMPCNT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.POCOMPCNT;
                    break;

                case "PRTAKIT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTAKIT;
                    break;

                case "PRTCLASS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTCLASS;
                    break;

                case "PRTCRITICL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTCRITICL;
                    break;

                case "PRTDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTDESC;
                    break;

                case "PRTKEY":
                    ret = _partCatalogBaseData.PRTKEY;
                    break;

                case "PRTLOTTRCK":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTLOTTRCK;
                    break;

                case "PRTNO":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTNO;
                    break;

                case "PRTONCNTCT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTONCNTCT;
                    break;

                case "PRTSERIAL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTSERIAL;
                    break;

                case "PRTSTKED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.PRTSTKED;
                    break;

                case "QTYPERUOS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.QTYPERUOS;
                    break;

                case "QTYPERWT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.QTYPERWT;
                    break;

                case "SHELFLIFE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.SHELFLIFE;
                    break;

                case "STKUM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.STKUM;
                    break;

                case "SUBCLASS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.SUBCLASS;
                    break;

                case "WTMEAS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    ret = _partCatalogBaseData.WTMEAS;
                    break;

                default:
                    ret = base.GetDataValue(name);
                    break;
            } // switch

            return ret;
        } // GetDataValue


        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Welririx.Core.Result.Success;

            if (oFKRelationships.ContainsKey("FK_PRTCAT_HAZMATL1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_HAZMATL";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "HAZMATL";
                oRelation.ToProdFamAndTable = "Inventory.PRTHAZARD";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_HAZMATL1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_PRTCLASS1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_PRTCLASS";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "PRTCLASS";
                oRelation.ToProdFamAndTable = "Inventory.PRTCLASS";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_PRTCLASS1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_LEDGER1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_LEDGER";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "LEDGER";
                oRelation.ToProdFamAndTable = "Inventory.PRTLEDGER";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_LEDGER1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_OBJECT1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_OBJECT";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "OBJECT";
                oRelation.ToProdFamAndTable = "Inventory.PRTOBJECT";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_OBJECT1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_SHELFLIFE1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_SHELFLIFE";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "SHELFLIFE";
                oRelation.ToProdFamAndTable = "Inventory.PRTSHELF";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_SHELFLIFE1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_STKUM1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_STKUM";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "STKUM";
                oRelation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_STKUM1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_SUBCLASS1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_SUBCLASS";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "SUBCLASS";
                oRelation.ToProdFamAndTable = "Inventory.PRTSUBCLASS";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_SUBCLASS1", oRelation);
            }

            if (oFKRelationships.ContainsKey("FK_PRTCAT_WTMEAS1") == false)
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PRTCAT_WTMEAS";
                oRelation.FromProdFamAndTable = "Inventory.PRTCAT";
                oRelation.FromKey = "WTMEAS";
                oRelation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PartCatalogs";
                oFKRelationships.Add("FK_PRTCAT_WTMEAS1", oRelation);
            }

            return oResult;
        } // GetFKRelationships


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            SchemaColumn oSchemaColumn;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        
                        oTable = new SchemaTable();
                        oTable.Name = "PRTCAT";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "PartCatalog";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.PartCatalog";
                        oTable.TableType = TableType.StandardTable;                        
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
                        oSchemaColumn.Name = "LEADTIME";
                        oSchemaColumn.CommonID = "AverageLeadTime";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("LEADTIME", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "BILLCST";
                        oSchemaColumn.CommonID = "BillCost";
                        oSchemaColumn.DataType = "C";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("BILLCST", oSchemaColumn);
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
                        oSchemaColumn.Name = "CSTMETHOD";
                        oSchemaColumn.CommonID = "CostingMethod";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 4;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("CSTMETHOD", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTDESC";
                        oSchemaColumn.CommonID = "Description";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 300;
                        oSchemaColumn.UseSearchOrder = 2;
                        oSchemaColumn.ShowSearchOrder = 2;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("PRTDESC", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "HAZMATL";
                        oSchemaColumn.CommonID = "HazardousMaterial";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTHAZARD";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartHazardCode";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("HAZMATL", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTCRITICL";
                        oSchemaColumn.CommonID = "IsCritical";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTCRITICL", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DELETED";
                        oSchemaColumn.CommonID = "IsDeleted";
                        oSchemaColumn.DataType = "S";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "0";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "UNIQUE";
                        
                        oTable.UniqueConstraintColl.Add("IsDeleted");
                        oTable.Columns.Add("DELETED", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTAKIT";
                        oSchemaColumn.CommonID = "IsKit";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTAKIT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTONCNTCT";
                        oSchemaColumn.CommonID = "IsOnContract";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTONCNTCT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTSERIAL";
                        oSchemaColumn.CommonID = "IsSerialized";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTSERIAL", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTSTKED";
                        oSchemaColumn.CommonID = "IsStocked";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTSTKED", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTLOTTRCK";
                        oSchemaColumn.CommonID = "IsTrackedByLotNumber";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("PRTLOTTRCK", oSchemaColumn);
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
                        oSchemaColumn.Name = "LSTPURDATE";
                        oSchemaColumn.CommonID = "LastPurchasedDate";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("LSTPURDATE", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "POCOMPCNT";
                        oSchemaColumn.CommonID = "NumberOfCompletedPurchaseOrders";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("POCOMPCNT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTCLASS";
                        oSchemaColumn.CommonID = "PartClassification";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTCLASS";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartClassification";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("PRTCLASS", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTKEY";
                        oSchemaColumn.CommonID = "PartKey";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "PRIMARY";
                        oSchemaColumn.RefTable = "ZEQ_PRTCAT";
                        
                        oTable.PrimaryKeyColl.Add("PRTKEY");
                        oTable.Columns.Add("PRTKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "LEDGER";
                        oSchemaColumn.CommonID = "PartLedger";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTLEDGER";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartLedgerCode";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("LEDGER", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "PRTNO";
                        oSchemaColumn.CommonID = "PartNumber";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 20;
                        oSchemaColumn.UseSearchOrder = 1;
                        oSchemaColumn.ShowSearchOrder = 1;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "UNIQUE";
                        
                        oTable.UniqueConstraintColl.Add("PartNumber");
                        oTable.Columns.Add("PRTNO", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "OBJECT";
                        oSchemaColumn.CommonID = "PartObject";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTOBJECT";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartObjectCode";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("OBJECT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "QTYPERUOS";
                        oSchemaColumn.CommonID = "QuantityPerStockUnitOfMeasure";
                        oSchemaColumn.DataType = "F";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("QTYPERUOS", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "QTYPERWT";
                        oSchemaColumn.CommonID = "QuantityPerWeightUnitOfMeasure";
                        oSchemaColumn.DataType = "F";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("QTYPERWT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "SHELFLIFE";
                        oSchemaColumn.CommonID = "ShelfLife";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTSHELF";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartShelfLife";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("SHELFLIFE", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "STKUM";
                        oSchemaColumn.CommonID = "StockUnitOfMeasure";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.INVENTORYUOM";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.UnitOfMeasure";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("STKUM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "SUBCLASS";
                        oSchemaColumn.CommonID = "SubClass";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.PRTSUBCLASS";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.PartSubClassification";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("SUBCLASS", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "WTMEAS";
                        oSchemaColumn.CommonID = "WeightUnitOfMeasure";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Inventory.INVENTORYUOM";
                        oSchemaColumn.FKeyAsCommonID = "Inventory.UnitOfMeasure";
                        oSchemaColumn.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("WTMEAS", oSchemaColumn);
                        m_SchemaTable = oTable;
                    }
                } // lock
            }
            oTable = m_SchemaTable;

            return oResult;
        } // GetSchemaTable


        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("AssociatedAssets") == 0)
                return "AssetManagement.AssociatedPart";
            else if (sFKCommonID.CompareTo("ParentKitParts") == 0)
                return "Inventory.KitPart";
            else if (sFKCommonID.CompareTo("KitParts") == 0)
                return "Inventory.KitPart";
            else if (sFKCommonID.CompareTo("ManufacturerCatalogs") == 0)
                return "Inventory.ManufacturerCatalog";
            else if (sFKCommonID.CompareTo("PartCatalogAttachments") == 0)
                return "Inventory.PartCatalogAttachments";
            else if (sFKCommonID.CompareTo("SubstituteParts") == 0)
                return "Inventory.PartSubstitute";
            else if (sFKCommonID.CompareTo("PartsSubstitutedFor") == 0)
                return "Inventory.PartSubstitute";
            else if (sFKCommonID.CompareTo("PartStockInformation") == 0)
                return "Inventory.StockInformation";
            else if (sFKCommonID.CompareTo("VendorCatalogs") == 0)
                return "Inventory.VendorCatalog";
            return null;
        } // GetTableNameOfChildCollection


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        } // GetTheSchemaTable


        public override Result SetDataValue(string name, object value)
        {
            Result ret = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.ADDBY)
                        {
                            _partCatalogBaseData.SetDirty("ADDBY");
                            _partCatalogBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _partCatalogBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("ADDBY");
                        else
                            _partCatalogBaseData.SetNotNull("ADDBY");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _partCatalogBaseData.ADDDTTM)
                        {
                            _partCatalogBaseData.SetDirty("ADDDTTM");
                            _partCatalogBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _partCatalogBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("ADDDTTM");
                        else
                            _partCatalogBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
                    break;

                case "BILLCST":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Decimal)
                    {
                        if ((System.Decimal)value != _partCatalogBaseData.BILLCST)
                        {
                            _partCatalogBaseData.SetDirty("BILLCST");
                            _partCatalogBaseData.BILLCST = System.Math.Round((System.Decimal)value, 4);
                            InternalOnPropertyChanged("BILLCST", _partCatalogBaseData.BILLCST);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("BILLCST");
                        else
                            _partCatalogBaseData.SetNotNull("BILLCST");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Decimal).ToString(), System.Convert.ToString(value) }));
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.COMMENTS)
                        {
                            _partCatalogBaseData.SetDirty("COMMENTS");
                            _partCatalogBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _partCatalogBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("COMMENTS");
                        else
                            _partCatalogBaseData.SetNotNull("COMMENTS");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.COMMENTS_SEARCH )
                        {
                            _partCatalogBaseData.SetDirty("COMMENTS_SEARCH");
                            _partCatalogBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _partCatalogBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _partCatalogBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "CSTMETHOD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.CSTMETHOD)
                        {
                            _partCatalogBaseData.SetDirty("CSTMETHOD");
                            _partCatalogBaseData.CSTMETHOD = (string)value;
                            InternalOnPropertyChanged("CSTMETHOD", _partCatalogBaseData.CSTMETHOD);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("CSTMETHOD");
                        else
                            _partCatalogBaseData.SetNotNull("CSTMETHOD");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "DELETED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int16)
                    {
                        if ((System.Int16)value != _partCatalogBaseData.DELETED)
                        {
                            _partCatalogBaseData.SetDirty("DELETED");
                            
                            // We need to reset the state (as if it just got serialised).
                            IsValid = false;
                            
                            _partCatalogBaseData.DELETED = (System.Int16)value;
                            InternalOnPropertyChanged("DELETED", _partCatalogBaseData.DELETED);
                            
                            // If the primary key was set to empty.
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("PRTKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            } // if value
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("DELETED");
                        else
                            _partCatalogBaseData.SetNotNull("DELETED");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int16).ToString(), System.Convert.ToString(value) }));
                    break;

                case "HAZMATL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.HAZMATL)
                        {
                            _partCatalogBaseData.SetDirty("HAZMATL");
                            _partCatalogBaseData.HAZMATL = (string)value;
                            InternalOnPropertyChanged("HAZMATL", _partCatalogBaseData.HAZMATL);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("HAZMATL");
                        else
                            _partCatalogBaseData.SetNotNull("HAZMATL");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "LEADTIME":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _partCatalogBaseData.LEADTIME)
                        {
                            _partCatalogBaseData.SetDirty("LEADTIME");
                            _partCatalogBaseData.LEADTIME = (System.Int32)value;
                            InternalOnPropertyChanged("LEADTIME", _partCatalogBaseData.LEADTIME);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("LEADTIME");
                        else
                            _partCatalogBaseData.SetNotNull("LEADTIME");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), System.Convert.ToString(value) }));
                    break;

                case "LEDGER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.LEDGER)
                        {
                            _partCatalogBaseData.SetDirty("LEDGER");
                            _partCatalogBaseData.LEDGER = (string)value;
                            InternalOnPropertyChanged("LEDGER", _partCatalogBaseData.LEDGER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("LEDGER");
                        else
                            _partCatalogBaseData.SetNotNull("LEDGER");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "LSTPURDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _partCatalogBaseData.LSTPURDATE)
                        {
                            _partCatalogBaseData.SetDirty("LSTPURDATE");
                            _partCatalogBaseData.LSTPURDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("LSTPURDATE", _partCatalogBaseData.LSTPURDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("LSTPURDATE");
                        else
                            _partCatalogBaseData.SetNotNull("LSTPURDATE");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.MODBY)
                        {
                            _partCatalogBaseData.SetDirty("MODBY");
                            _partCatalogBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _partCatalogBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("MODBY");
                        else
                            _partCatalogBaseData.SetNotNull("MODBY");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _partCatalogBaseData.MODDTTM)
                        {
                            _partCatalogBaseData.SetDirty("MODDTTM");
                            _partCatalogBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _partCatalogBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("MODDTTM");
                        else
                            _partCatalogBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
                    break;

                case "OBJECT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.OBJECT)
                        {
                            _partCatalogBaseData.SetDirty("OBJECT");
                            _partCatalogBaseData.OBJECT = (string)value;
                            InternalOnPropertyChanged("OBJECT", _partCatalogBaseData.OBJECT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("OBJECT");
                        else
                            _partCatalogBaseData.SetNotNull("OBJECT");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "POCOMPCNT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _partCatalogBaseData.POCOMPCNT)
                        {
                            _partCatalogBaseData.SetDirty("POCOMPCNT");
                            _partCatalogBaseData.POCOMPCNT = (System.Int32)value;
                            InternalOnPropertyChanged("POCOMPCNT", _partCatalogBaseData.POCOMPCNT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("POCOMPCNT");
                        else
                            _partCatalogBaseData.SetNotNull("POCOMPCNT");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTAKIT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTAKIT)
                        {
                            _partCatalogBaseData.SetDirty("PRTAKIT");
                            _partCatalogBaseData.PRTAKIT = (string)value;
                            InternalOnPropertyChanged("PRTAKIT", _partCatalogBaseData.PRTAKIT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTAKIT");
                        else
                            _partCatalogBaseData.SetNotNull("PRTAKIT");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTCLASS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTCLASS)
                        {
                            _partCatalogBaseData.SetDirty("PRTCLASS");
                            _partCatalogBaseData.PRTCLASS = (string)value;
                            InternalOnPropertyChanged("PRTCLASS", _partCatalogBaseData.PRTCLASS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTCLASS");
                        else
                            _partCatalogBaseData.SetNotNull("PRTCLASS");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTCRITICL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTCRITICL)
                        {
                            _partCatalogBaseData.SetDirty("PRTCRITICL");
                            _partCatalogBaseData.PRTCRITICL = (string)value;
                            InternalOnPropertyChanged("PRTCRITICL", _partCatalogBaseData.PRTCRITICL);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTCRITICL");
                        else
                            _partCatalogBaseData.SetNotNull("PRTCRITICL");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTDESC)
                        {
                            _partCatalogBaseData.SetDirty("PRTDESC");
                            _partCatalogBaseData.PRTDESC = (string)value;
                            InternalOnPropertyChanged("PRTDESC", _partCatalogBaseData.PRTDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTDESC");
                        else
                            _partCatalogBaseData.SetNotNull("PRTDESC");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _partCatalogBaseData.PRTKEY)
                        {
                            _partCatalogBaseData.SetDirty("PRTKEY");
                            
                            // We need to reset the state (as if it just got serialised).
                            IsValid = false;
                            IsLoaded = false;
                            
                            _partCatalogBaseData.PRTKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PRTKEY", _partCatalogBaseData.PRTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTKEY");
                        else
                            _partCatalogBaseData.SetNotNull("PRTKEY");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTLOTTRCK":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTLOTTRCK)
                        {
                            _partCatalogBaseData.SetDirty("PRTLOTTRCK");
                            _partCatalogBaseData.PRTLOTTRCK = (string)value;
                            InternalOnPropertyChanged("PRTLOTTRCK", _partCatalogBaseData.PRTLOTTRCK);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTLOTTRCK");
                        else
                            _partCatalogBaseData.SetNotNull("PRTLOTTRCK");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTNO":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTNO)
                        {
                            _partCatalogBaseData.SetDirty("PRTNO");
                            
                            // We need to reset the state (as if it just got serialised).
                            IsValid = false;
                            
                            _partCatalogBaseData.PRTNO = (string)value;
                            InternalOnPropertyChanged("PRTNO", _partCatalogBaseData.PRTNO);
                            
                            // If the primary key was set to empty.
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("PRTKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            } // if value
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTNO");
                        else
                            _partCatalogBaseData.SetNotNull("PRTNO");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTONCNTCT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTONCNTCT)
                        {
                            _partCatalogBaseData.SetDirty("PRTONCNTCT");
                            _partCatalogBaseData.PRTONCNTCT = (string)value;
                            InternalOnPropertyChanged("PRTONCNTCT", _partCatalogBaseData.PRTONCNTCT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTONCNTCT");
                        else
                            _partCatalogBaseData.SetNotNull("PRTONCNTCT");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTSERIAL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTSERIAL)
                        {
                            _partCatalogBaseData.SetDirty("PRTSERIAL");
                            _partCatalogBaseData.PRTSERIAL = (string)value;
                            InternalOnPropertyChanged("PRTSERIAL", _partCatalogBaseData.PRTSERIAL);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTSERIAL");
                        else
                            _partCatalogBaseData.SetNotNull("PRTSERIAL");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "PRTSTKED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.PRTSTKED)
                        {
                            _partCatalogBaseData.SetDirty("PRTSTKED");
                            _partCatalogBaseData.PRTSTKED = (string)value;
                            InternalOnPropertyChanged("PRTSTKED", _partCatalogBaseData.PRTSTKED);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("PRTSTKED");
                        else
                            _partCatalogBaseData.SetNotNull("PRTSTKED");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "QTYPERUOS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Double)
                    {
                        if ((System.Double)value != _partCatalogBaseData.QTYPERUOS)
                        {
                            _partCatalogBaseData.SetDirty("QTYPERUOS");
                            _partCatalogBaseData.QTYPERUOS = (System.Double)value;
                            InternalOnPropertyChanged("QTYPERUOS", _partCatalogBaseData.QTYPERUOS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("QTYPERUOS");
                        else
                            _partCatalogBaseData.SetNotNull("QTYPERUOS");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Double).ToString(), System.Convert.ToString(value) }));
                    break;

                case "QTYPERWT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Double)
                    {
                        if ((System.Double)value != _partCatalogBaseData.QTYPERWT)
                        {
                            _partCatalogBaseData.SetDirty("QTYPERWT");
                            _partCatalogBaseData.QTYPERWT = (System.Double)value;
                            InternalOnPropertyChanged("QTYPERWT", _partCatalogBaseData.QTYPERWT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("QTYPERWT");
                        else
                            _partCatalogBaseData.SetNotNull("QTYPERWT");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Double).ToString(), System.Convert.ToString(value) }));
                    break;

                case "SHELFLIFE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.SHELFLIFE)
                        {
                            _partCatalogBaseData.SetDirty("SHELFLIFE");
                            _partCatalogBaseData.SHELFLIFE = (string)value;
                            InternalOnPropertyChanged("SHELFLIFE", _partCatalogBaseData.SHELFLIFE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("SHELFLIFE");
                        else
                            _partCatalogBaseData.SetNotNull("SHELFLIFE");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "STKUM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.STKUM)
                        {
                            _partCatalogBaseData.SetDirty("STKUM");
                            _partCatalogBaseData.STKUM = (string)value;
                            InternalOnPropertyChanged("STKUM", _partCatalogBaseData.STKUM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("STKUM");
                        else
                            _partCatalogBaseData.SetNotNull("STKUM");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "SUBCLASS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.SUBCLASS)
                        {
                            _partCatalogBaseData.SetDirty("SUBCLASS");
                            _partCatalogBaseData.SUBCLASS = (string)value;
                            InternalOnPropertyChanged("SUBCLASS", _partCatalogBaseData.SUBCLASS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("SUBCLASS");
                        else
                            _partCatalogBaseData.SetNotNull("SUBCLASS");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                case "WTMEAS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _partCatalogBaseData.WTMEAS)
                        {
                            _partCatalogBaseData.SetDirty("WTMEAS");
                            _partCatalogBaseData.WTMEAS = (string)value;
                            InternalOnPropertyChanged("WTMEAS", _partCatalogBaseData.WTMEAS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _partCatalogBaseData.SetNull("WTMEAS");
                        else
                            _partCatalogBaseData.SetNotNull("WTMEAS");
                    }
                    else
                        ret = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).ToString(), System.Convert.ToString(value) }));
                    break;

                default:
                    ret = base.SetDataValue(name, value);
                    break;
            } // switch

            return ret;
        } // SetDataValue


        public override void SetDefaultValues()
        {
            _partCatalogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            
            _partCatalogBaseData.BILLCST = Welririx.Core.Business.NullDefault.DecimalDefault;
            
            _partCatalogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.CSTMETHOD = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.DELETED = 0;
            
            _partCatalogBaseData.HAZMATL = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.LEADTIME = Welririx.Core.Business.NullDefault.IntDefault;
            
            _partCatalogBaseData.LEDGER = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.LSTPURDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            
            _partCatalogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            
            _partCatalogBaseData.OBJECT = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.POCOMPCNT = Welririx.Core.Business.NullDefault.IntDefault;
            
            _partCatalogBaseData.PRTAKIT = "N";
            
            _partCatalogBaseData.PRTCLASS = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.PRTCRITICL = "N";
            
            _partCatalogBaseData.PRTDESC = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            
            _partCatalogBaseData.PRTLOTTRCK = "N";
            
            _partCatalogBaseData.PRTNO = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.PRTONCNTCT = "N";
            
            _partCatalogBaseData.PRTSERIAL = "N";
            
            _partCatalogBaseData.PRTSTKED = "N";
            
            _partCatalogBaseData.QTYPERUOS = Welririx.Core.Business.NullDefault.DoubleDefault;
            
            _partCatalogBaseData.QTYPERWT = Welririx.Core.Business.NullDefault.DoubleDefault;
            
            _partCatalogBaseData.SHELFLIFE = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.STKUM = Welririx.Core.Business.NullDefault.StringDefault;
            
            _partCatalogBaseData.SUBCLASS = Welririx.Core.Business.NullDefault.StringDefault;

            _partCatalogBaseData.WTMEAS = Welririx.Core.Business.NullDefault.StringDefault;
            
            base.SetDefaultValues();
        } // SetDefaultValues

    } // PartCatalogBase
} // Welririx.Inventory
