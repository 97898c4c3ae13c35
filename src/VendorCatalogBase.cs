using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Inventory{
    public interface IVendorCatalogBase : Welririx.Core.Business.IComponent {
        int VendorCatalogKey { get; set; }
        decimal LastCost { get; set; }
        IPartCatalog Part { get; set; }
        IVendor Vendor { get; set; }
        IVendorDiscountCollection VendorDiscounts { get; }
        string VendorPartNumber { get; set; }
        IManufacturerCrossReferenceCollection VendorParts { get; }
        DateTime LastPurchaseDate { get; set; }
        double LastPurchaseQuantity { get; set; }
        IUnitOfMeasure PurchaseUnitOfMeasure { get; set; }
        double QuantityPerUnitOfPurchase { get; set; }
    }

[GeneratedCode("Example Vendor - Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class VendorCatalogBase : Welririx.Core.Business.Component
	, IVendorCatalogBase
{
	protected static SchemaTable		m_SchemaTable;
	[GeneratedCode("Example Vendor - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class VendorCatalogBaseData : ComponentData<VendorCatalogBaseData>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string COMMENTS;
		public string COMMENTS_SEARCH;
		public short DELETED;
		public short LEADTM;
		public decimal LSTCST;
		public DateTime LSTPURDATE;
		public double LSTQTY;
		public double MINPURQTY;
		public string MODBY;
		public DateTime MODDTTM;
		public string PRIMEVEN;
		public int PRTKEY;
		public string PURCHUM;
		public double QTYPERUOP;
		public int VENDCATKEY;
		public int VENDKEY;
		public string VENDPRTDSC;
		public string VENDPRTNO;
		public string VENISMFG;
		public string WARR;
		public short WARRPER;

		public VendorCatalogBaseData() : base(23)
		{}

		public override int GetColumnIndex(string name)
		{
			int i = -1;
			string s = name.ToUpper();
			switch (s)
			{
				case "ADDBY":
					i = 0;
					break;
				case "ADDDTTM":
					i = 1;
					break;
				case "COMMENTS":
					i = 2;
					break;
				case "COMMENTS_SEARCH":
					i = 3;
					break;
				case "DELETED":
					i = 4;
					break;
				case "LEADTM":
					i = 5;
					break;
				case "LSTCST":
					i = 6;
					break;
				case "LSTPURDATE":
					i = 7;
					break;
				case "LSTQTY":
					i = 8;
					break;
				case "MINPURQTY":
					i = 9;
					break;
				case "MODBY":
					i = 10;
					break;
				case "MODDTTM":
					i = 11;
					break;
				case "PRIMEVEN":
					i = 12;
					break;
				case "PRTKEY":
					i = 13;
					break;
				case "PURCHUM":
					i = 14;
					break;
				case "QTYPERUOP":
					i = 15;
					break;
				case "VENDCATKEY":
					i = 16;
					break;
				case "VENDKEY":
					i = 17;
					break;
				case "VENDPRTDSC":
					i = 18;
					break;
				case "VENDPRTNO":
					i = 19;
					break;
				case "VENISMFG":
					i = 20;
					break;
				case "WARR":
					i = 21;
					break;
				case "WARRPER":
					i = 22;
					break;
			}
			return i;
		}

		protected override void Copy(VendorCatalogBaseData from, VendorCatalogBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.COMMENTS = from.COMMENTS;
			to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
			to.DELETED = from.DELETED;
			to.LEADTM = from.LEADTM;
			to.LSTCST = from.LSTCST;
			to.LSTPURDATE = from.LSTPURDATE;
			to.LSTQTY = from.LSTQTY;
			to.MINPURQTY = from.MINPURQTY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.PRIMEVEN = from.PRIMEVEN;
			to.PRTKEY = from.PRTKEY;
			to.PURCHUM = from.PURCHUM;
			to.QTYPERUOP = from.QTYPERUOP;
			to.VENDCATKEY = from.VENDCATKEY;
			to.VENDKEY = from.VENDKEY;
			to.VENDPRTDSC = from.VENDPRTDSC;
			to.VENDPRTNO = from.VENDPRTNO;
			to.VENISMFG = from.VENISMFG;
			to.WARR = from.WARR;
			to.WARRPER = from.WARRPER;
		}
	}

	private VendorCatalogBaseData _vendorCatalogBaseData = new VendorCatalogBaseData();


	public VendorCatalogBase()
	{
		m_sTableName = "PRTVENCT";
		KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
		IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "VENDPRTNO"));
		ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
		
		SetDefaultValues();
	}

	public VendorCatalogBase(SerializationInfo info, StreamingContext context)
	: base(info, context)
	{
		m_sTableName = "PRTVENCT";
		KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
		IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "VENDPRTNO"));
		ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
		
		SetDefaultValues();
	}

	public virtual string			AdditionalWarrantyInformation
	{
		get
		{ 
			if (CanAutoLoad("WARR"))
				LoadByKey();

			return _vendorCatalogBaseData.WARR; 
		}

		set
		{ 
			if (CanAutoLoad("WARR"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.WARR != value)
			{
				_vendorCatalogBaseData.SetDirty("WARR");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("WARR");
				_vendorCatalogBaseData.WARR = NullDefault.StringDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("WARR");
				_vendorCatalogBaseData.WARR = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("WARR", _vendorCatalogBaseData.WARR);
		}
	}


	public virtual string			Comments
	{
		get
		{ 
			if (CanAutoLoad("COMMENTS"))
				LoadByKey();

			return _vendorCatalogBaseData.COMMENTS; 
		}

		set
		{ 
			if (CanAutoLoad("COMMENTS"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.COMMENTS != value)
			{
				_vendorCatalogBaseData.SetDirty("COMMENTS");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("COMMENTS");
				_vendorCatalogBaseData.COMMENTS = NullDefault.StringDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("COMMENTS");
				_vendorCatalogBaseData.COMMENTS = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("COMMENTS", _vendorCatalogBaseData.COMMENTS);
		}
	}


	public virtual short			IsDeleted
	{
		get
		{ 
			if (CanAutoLoad("DELETED"))
				LoadByKey();

			return _vendorCatalogBaseData.DELETED; 
		}

		set
		{ 
			if (CanAutoLoad("DELETED"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.DELETED != value)
			{
				_vendorCatalogBaseData.SetDirty("DELETED");
				bUpdated = true;

				IsValid = false;
						if (IsEmptyValue(value))
							VendorCatalogKey = NullDefault.IntDefault;

			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("DELETED");
				_vendorCatalogBaseData.DELETED = NullDefault.ShortDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("DELETED");
				_vendorCatalogBaseData.DELETED = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("DELETED", _vendorCatalogBaseData.DELETED);
		}
	}


	public virtual bool				IsManufacturer
	{
		get
		{ 
			if (CanAutoLoad("VENISMFG"))
				LoadByKey();

			return (_vendorCatalogBaseData.VENISMFG == "Y"); 
		}

		set
		{ 
			if (CanAutoLoad("VENISMFG"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.VENISMFG != (value == true ? "Y" : "N"))
			{
				_vendorCatalogBaseData.SetDirty("VENISMFG");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("VENISMFG");
				_vendorCatalogBaseData.VENISMFG = "N";
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("VENISMFG");
				_vendorCatalogBaseData.VENISMFG = value==true ? "Y" : "N";
				}
			if (bUpdated)
				InternalOnPropertyChanged("VENISMFG", _vendorCatalogBaseData.VENISMFG);
		}
	}


	public virtual bool				IsPrimaryVendor
	{
		get
		{ 
			if (CanAutoLoad("PRIMEVEN"))
				LoadByKey();

			return (_vendorCatalogBaseData.PRIMEVEN == "Y"); 
		}

		set
		{ 
			if (CanAutoLoad("PRIMEVEN"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.PRIMEVEN != (value == true ? "Y" : "N"))
			{
				_vendorCatalogBaseData.SetDirty("PRIMEVEN");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("PRIMEVEN");
				_vendorCatalogBaseData.PRIMEVEN = "N";
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("PRIMEVEN");
				_vendorCatalogBaseData.PRIMEVEN = value==true ? "Y" : "N";
				}
			if (bUpdated)
				InternalOnPropertyChanged("PRIMEVEN", _vendorCatalogBaseData.PRIMEVEN);
		}
	}


	public virtual decimal			LastCost
	{
		get
		{ 
			if (CanAutoLoad("LSTCST"))
				LoadByKey();

			return _vendorCatalogBaseData.LSTCST; 
		}

		set
		{ 
			if (CanAutoLoad("LSTCST"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.LSTCST != value)
			{
				_vendorCatalogBaseData.SetDirty("LSTCST");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("LSTCST");
				_vendorCatalogBaseData.LSTCST = NullDefault.DecimalDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("LSTCST");
				_vendorCatalogBaseData.LSTCST = Math.Round(value, 4);
				}
			if (bUpdated)
				InternalOnPropertyChanged("LSTCST", _vendorCatalogBaseData.LSTCST);
		}
	}


	public virtual DateTime			LastPurchaseDate
	{
		get
		{ 
			if (CanAutoLoad("LSTPURDATE"))
				LoadByKey();

			return _vendorCatalogBaseData.LSTPURDATE; 
		}

		set
		{ 
			if (CanAutoLoad("LSTPURDATE"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.LSTPURDATE != value)
			{
				_vendorCatalogBaseData.SetDirty("LSTPURDATE");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("LSTPURDATE");
				_vendorCatalogBaseData.LSTPURDATE = NullDefault.DateTimeDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("LSTPURDATE");
				_vendorCatalogBaseData.LSTPURDATE = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("LSTPURDATE", _vendorCatalogBaseData.LSTPURDATE);
		}
	}


	public virtual double			LastPurchaseQuantity
	{
		get
		{ 
			if (CanAutoLoad("LSTQTY"))
				LoadByKey();

			return _vendorCatalogBaseData.LSTQTY; 
		}

		set
		{ 
			if (CanAutoLoad("LSTQTY"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.LSTQTY != value)
			{
				_vendorCatalogBaseData.SetDirty("LSTQTY");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("LSTQTY");
				_vendorCatalogBaseData.LSTQTY = NullDefault.DoubleDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("LSTQTY");
				_vendorCatalogBaseData.LSTQTY = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("LSTQTY", _vendorCatalogBaseData.LSTQTY);
		}
	}


	public virtual short			LeadTime
	{
		get
		{ 
			if (CanAutoLoad("LEADTM"))
				LoadByKey();

			return _vendorCatalogBaseData.LEADTM; 
		}

		set
		{ 
			if (CanAutoLoad("LEADTM"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.LEADTM != value)
			{
				_vendorCatalogBaseData.SetDirty("LEADTM");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("LEADTM");
				_vendorCatalogBaseData.LEADTM = NullDefault.ShortDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("LEADTM");
				_vendorCatalogBaseData.LEADTM = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("LEADTM", _vendorCatalogBaseData.LEADTM);
		}
	}


	public virtual double			MinimumPurchaseQuantity
	{
		get
		{ 
			if (CanAutoLoad("MINPURQTY"))
				LoadByKey();

			return _vendorCatalogBaseData.MINPURQTY; 
		}

		set
		{ 
			if (CanAutoLoad("MINPURQTY"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.MINPURQTY != value)
			{
				_vendorCatalogBaseData.SetDirty("MINPURQTY");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("MINPURQTY");
				_vendorCatalogBaseData.MINPURQTY = NullDefault.DoubleDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("MINPURQTY");
				_vendorCatalogBaseData.MINPURQTY = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("MINPURQTY", _vendorCatalogBaseData.MINPURQTY);
		}
	}


	public virtual IPartCatalog		Part
	{
		get
		{ 
			if (CanAutoLoad("PRTKEY"))
				LoadByKey();

			Result oResult = null;
			IComponent oChild = null;

			if (_vendorCatalogBaseData.PRTKEY == NullDefault.IntDefault)
			{
				_vendorCatalogBaseData.PRTKEY = 1;
				_vendorCatalogBaseData.SetNotNull("PRTKEY");
			}

			oResult = GetChild("Welririx.Inventory.PartCatalog", "Part", 
								ref oChild, true) ; 
			if (oResult[0].Code == (Int64)ResultValue.RECORD_INSTANTIATED_FROM_SET )
			{
				((IPartCatalogBase)((IPartCatalog)oChild)).PartKey =  
														_vendorCatalogBaseData.PRTKEY;
			}
			else if (oChild != null)
			{
				_vendorCatalogBaseData.PRTKEY = 
									((IPartCatalogBase)((IPartCatalog)oChild)).PartKey;
				InternalOnPropertyChanged("PRTKEY", _vendorCatalogBaseData.PRTKEY);
			}

			return ((IPartCatalog)oChild) ; 
		}

		set
		{ 
			if (CanAutoLoad("PRTKEY"))
				LoadByKey();

			var bUpdated = false; 
			if (value == null && _vendorCatalogBaseData.PRTKEY != NullDefault.IntDefault 
					|| value != null && _vendorCatalogBaseData.PRTKEY != ((IPartCatalogBase)value).PartKey)
			{
				_vendorCatalogBaseData.SetDirty("PRTKEY");
				bUpdated = true;
			}

			if (value == null || ((IPartCatalogBase)value).PartKey == 0)
			{
				RemoveChild("Welririx.Inventory.PartCatalog", "Part"); 
				_vendorCatalogBaseData.PRTKEY = 1; 
			}
			else
			{
				SetChild("Welririx.Inventory.PartCatalog", "Part", value); 
				_vendorCatalogBaseData.PRTKEY = ((IPartCatalogBase)value).PartKey;
			}
			_vendorCatalogBaseData.SetNotNull("PRTKEY");
			if (bUpdated)
				InternalOnPropertyChanged("PRTKEY", _vendorCatalogBaseData.PRTKEY);
		}
	}


	public virtual IUnitOfMeasure	PurchaseUnitOfMeasure
	{
		get
		{ 
			if (CanAutoLoad("PURCHUM"))
				LoadByKey();

			Result oResult = null;
			IComponent oChild = null;

			if (_vendorCatalogBaseData.PURCHUM == NullDefault.StringDefault)
			{
				_vendorCatalogBaseData.PURCHUM = " ";
				_vendorCatalogBaseData.SetNotNull("PURCHUM");
			}

			oResult = GetChild("Welririx.Inventory.UnitOfMeasure", "PurchaseUnitOfMeasure", 
								ref oChild, true) ; 
			if (oResult[0].Code == (Int64)ResultValue.RECORD_INSTANTIATED_FROM_SET )
			{
				((IUnitOfMeasure)oChild).Code =  
														_vendorCatalogBaseData.PURCHUM;
			}
			else if (oChild != null)
			{
				_vendorCatalogBaseData.PURCHUM = 
									((IUnitOfMeasure)oChild).Code;
				InternalOnPropertyChanged("PURCHUM", _vendorCatalogBaseData.PURCHUM);
			}

			return ((IUnitOfMeasure)oChild) ; 
		}

		set
		{ 
			if (CanAutoLoad("PURCHUM"))
				LoadByKey();

			var bUpdated = false; 
			if (value == null && _vendorCatalogBaseData.PURCHUM != NullDefault.StringDefault 
					|| value != null && _vendorCatalogBaseData.PURCHUM != ((IComponentCode)value).Code)
			{
				_vendorCatalogBaseData.SetDirty("PURCHUM");
				bUpdated = true;
			}

			if (value == null || ((IComponentCode)value).Code == "")
			{
				RemoveChild("Welririx.Inventory.UnitOfMeasure", "PurchaseUnitOfMeasure"); 
				_vendorCatalogBaseData.PURCHUM = " "; 
			}
			else
			{
				SetChild("Welririx.Inventory.UnitOfMeasure", "PurchaseUnitOfMeasure", value); 
				_vendorCatalogBaseData.PURCHUM = ((IComponentCode)value).Code;
			}
			_vendorCatalogBaseData.SetNotNull("PURCHUM");
			if (bUpdated)
				InternalOnPropertyChanged("PURCHUM", _vendorCatalogBaseData.PURCHUM);
		}
	}


	public virtual double			QuantityPerUnitOfPurchase
	{
		get
		{ 
			if (CanAutoLoad("QTYPERUOP"))
				LoadByKey();

			return _vendorCatalogBaseData.QTYPERUOP; 
		}

		set
		{ 
			if (CanAutoLoad("QTYPERUOP"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.QTYPERUOP != value)
			{
				_vendorCatalogBaseData.SetDirty("QTYPERUOP");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("QTYPERUOP");
				_vendorCatalogBaseData.QTYPERUOP = NullDefault.DoubleDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("QTYPERUOP");
				_vendorCatalogBaseData.QTYPERUOP = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("QTYPERUOP", _vendorCatalogBaseData.QTYPERUOP);
		}
	}


	public virtual IVendor			Vendor
	{
		get
		{ 
			if (CanAutoLoad("VENDKEY"))
				LoadByKey();

			Result oResult = null;
			IComponent oChild = null;

			if (_vendorCatalogBaseData.VENDKEY == NullDefault.IntDefault)
			{
				_vendorCatalogBaseData.VENDKEY = 1;
				_vendorCatalogBaseData.SetNotNull("VENDKEY");
			}

			oResult = GetChild("Welririx.Resources.Vendor", "Vendor", 
								ref oChild, true) ; 
			if (oResult[0].Code == (Int64)ResultValue.RECORD_INSTANTIATED_FROM_SET )
			{
				((IVendorBase)((IVendor)oChild)).VendorKey =  
														_vendorCatalogBaseData.VENDKEY;
			}
			else if (oChild != null)
			{
				_vendorCatalogBaseData.VENDKEY = 
									((IVendorBase)((IVendor)oChild)).VendorKey;
				InternalOnPropertyChanged("VENDKEY", _vendorCatalogBaseData.VENDKEY);
			}

			return ((IVendor)oChild) ; 
		}

		set
		{ 
			if (CanAutoLoad("VENDKEY"))
				LoadByKey();

			var bUpdated = false; 
			if (value == null && _vendorCatalogBaseData.VENDKEY != NullDefault.IntDefault 
					|| value != null && _vendorCatalogBaseData.VENDKEY != ((IVendorBase)value).VendorKey)
			{
				_vendorCatalogBaseData.SetDirty("VENDKEY");
				bUpdated = true;

				IsValid = false;
					if (IsEmptyValue(value))
						VendorCatalogKey = NullDefault.IntDefault;

			}

			if (value == null || ((IVendorBase)value).VendorKey == 0)
			{
				RemoveChild("Welririx.Resources.Vendor", "Vendor"); 
				_vendorCatalogBaseData.VENDKEY = 1; 
			}
			else
			{
				SetChild("Welririx.Resources.Vendor", "Vendor", value); 
				_vendorCatalogBaseData.VENDKEY = ((IVendorBase)value).VendorKey;
			}
			_vendorCatalogBaseData.SetNotNull("VENDKEY");
			if (bUpdated)
				InternalOnPropertyChanged("VENDKEY", _vendorCatalogBaseData.VENDKEY);
		}
	}


	public virtual int				VendorCatalogKey
	{
		get
		{
			return _vendorCatalogBaseData.VENDCATKEY; 
		}

		set
		{ 
			
			bool bNotify = false;
			bool bUpdated = false;
			if (_vendorCatalogBaseData.VENDCATKEY != value)
			{
				_vendorCatalogBaseData.SetDirty("VENDCATKEY");
				bUpdated = true;

				IsValid = false;
				IsLoaded = false; // Need to retrieve data from database again

				bNotify = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("VENDCATKEY");
				_vendorCatalogBaseData.VENDCATKEY = NullDefault.IntDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("VENDCATKEY");
				_vendorCatalogBaseData.VENDCATKEY = value;
				}
			if (bNotify)
				NotifyParent();
			if (bUpdated)
				InternalOnPropertyChanged("VENDCATKEY", _vendorCatalogBaseData.VENDCATKEY);
		}
	}


	public virtual IVendorDiscountCollection VendorDiscounts
	{
		get
		{ 
			IComponent oChild;
			Result oResult;

			oResult = GetChild("Welririx.Inventory.VendorDiscountCollection", "VendorDiscounts", 
								out oChild) ; 
			if (oResult[0].Code == (Int64)ResultValue.RECORD_INSTANTIATED_FROM_SET )
				{
					((IVendorDiscountCollectionBase)((IVendorDiscountCollection)oChild)).VendorCatalog = 
														_vendorCatalogBaseData.VENDCATKEY;
				}

			return ((IVendorDiscountCollection)oChild) ; 
		}
	}


	public virtual string			VendorPartNumber
	{
		get
		{ 
			if (CanAutoLoad("VENDPRTNO"))
				LoadByKey();

			return _vendorCatalogBaseData.VENDPRTNO; 
		}

		set
		{ 
			if (CanAutoLoad("VENDPRTNO"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.VENDPRTNO != value)
			{
				_vendorCatalogBaseData.SetDirty("VENDPRTNO");
				bUpdated = true;

				IsValid = false;
						if (IsEmptyValue(value))
							VendorCatalogKey = NullDefault.IntDefault;

			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("VENDPRTNO");
				_vendorCatalogBaseData.VENDPRTNO = NullDefault.StringDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("VENDPRTNO");
				_vendorCatalogBaseData.VENDPRTNO = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("VENDPRTNO", _vendorCatalogBaseData.VENDPRTNO);
		}
	}


	public virtual string			VendorPartNumberDescription
	{
		get
		{ 
			if (CanAutoLoad("VENDPRTDSC"))
				LoadByKey();

			return _vendorCatalogBaseData.VENDPRTDSC; 
		}

		set
		{ 
			if (CanAutoLoad("VENDPRTDSC"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.VENDPRTDSC != value)
			{
				_vendorCatalogBaseData.SetDirty("VENDPRTDSC");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("VENDPRTDSC");
				_vendorCatalogBaseData.VENDPRTDSC = NullDefault.StringDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("VENDPRTDSC");
				_vendorCatalogBaseData.VENDPRTDSC = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("VENDPRTDSC", _vendorCatalogBaseData.VENDPRTDSC);
		}
	}


	public virtual IManufacturerCrossReferenceCollection VendorParts
	{
		get
		{ 
			IComponent oChild;
			Result oResult;

			oResult = GetChild("Welririx.Inventory.ManufacturerCrossReferenceCollection", "VendorParts", 
								out oChild) ; 
			if (oResult[0].Code == (Int64)ResultValue.RECORD_INSTANTIATED_FROM_SET )
				{
					((IManufacturerCrossReferenceCollectionBase)((IManufacturerCrossReferenceCollection)oChild)).VendorCatalog = 
														_vendorCatalogBaseData.VENDCATKEY;
				}

			return ((IManufacturerCrossReferenceCollection)oChild) ; 
		}
	}


	public virtual short			WarrantyPeriod
	{
		get
		{ 
			if (CanAutoLoad("WARRPER"))
				LoadByKey();

			return _vendorCatalogBaseData.WARRPER; 
		}

		set
		{ 
			if (CanAutoLoad("WARRPER"))
				LoadByKey();

			bool bUpdated = false;
			if (_vendorCatalogBaseData.WARRPER != value)
			{
				_vendorCatalogBaseData.SetDirty("WARRPER");
				bUpdated = true;
			}
			if (IsEmptyValue(value))
				{
				_vendorCatalogBaseData.SetNull("WARRPER");
				_vendorCatalogBaseData.WARRPER = NullDefault.ShortDefault;
				}
			else
				{
				_vendorCatalogBaseData.SetNotNull("WARRPER");
				_vendorCatalogBaseData.WARRPER = value;
				}
			if (bUpdated)
				InternalOnPropertyChanged("WARRPER", _vendorCatalogBaseData.WARRPER);
		}
	}


	/// <summary>
	/// Property to return license of the Component that is being put on the cart
	/// </summary>
	public override string SystemLicense
	{
		get
		{
			return "Inventory Control";
		}
	}

	[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{ 
			return _vendorCatalogBaseData;
		}
	}

	protected override Result CheckAllRequired()
	{
		Result rtn = Result.Success;
		Result oResult = Result.Success;

		rtn = base.CheckAllRequired();
		//Workaround to force check the IsManufacturer property if the value has changed
		//case for the Vendor Catalog form if at least one vendor catalog's part part is an IsManufacturer,
		//the other catalog items Part should also be IsManufacturer
		IsManufacturer = IsManufacturer;
		IsPrimaryVendor = IsPrimaryVendor;

		if (IsNull("VENDCATKEY") && ComponentStatus != ComponentProcessStatus.RETRIEVING)
		{
			rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_REQUIRE_PROPERTY ,
				ResultSeverity.ERROR,
				LoadLocalString("Component_ErrorRequired",
								"VendorCatalogKey","VendorCatalog")));
		}

		if (IsNull("VENDPRTNO"))
		{
			rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_REQUIRE_PROPERTY ,
				ResultSeverity.ERROR,
				LoadLocalString("Component_ErrorRequired",
								"VendorPartNumber","VendorCatalog")));
		}

		return rtn;
	}

	protected override Result CheckChildrenInDatabase()
	{
		Result rtn = Result.Success;
		Result oResult = Result.Success;


		//* Check Part is in database... if it exists
		rtn = base.CheckChildrenInDatabase();
		if (Part != null)
		{
			oResult = Part.CheckInDatabase();
			if (oResult.IsSuccess == false)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_INVALID,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorInvalidRecord","Part")));
				rtn = rtn.Add(oResult);
			}
			else if (IsDirty("PRTKEY") && !Part.IsEffective && Part.IsLoaded)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_NOT_EFFECTIVE_PROPERTY,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorNotEffective","Part")));
			}
			else
				Part = Part; // trick to load component from database on need basis
		}

		//* Check PurchaseUnitOfMeasure is in database... if it exists
		if (PurchaseUnitOfMeasure != null)
		{
			oResult = PurchaseUnitOfMeasure.CheckInDatabase();
			if (oResult.IsSuccess == false)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_INVALID,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorInvalidRecord","PurchaseUnitOfMeasure")));
				rtn = rtn.Add(oResult);
			}
			else if (IsDirty("PURCHUM") && !PurchaseUnitOfMeasure.IsEffective && PurchaseUnitOfMeasure.IsLoaded)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_NOT_EFFECTIVE_PROPERTY,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorNotEffective","PurchaseUnitOfMeasure")));
			}
			else
				PurchaseUnitOfMeasure = PurchaseUnitOfMeasure; // trick to load component from database on need basis
		}

		//* Check Vendor is in database... if it exists
		if (Vendor != null)
		{
			oResult = Vendor.CheckInDatabase();
			if (oResult.IsSuccess == false)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_INVALID,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorInvalidRecord","Vendor")));
				rtn = rtn.Add(oResult);
			}
			else if (IsDirty("VENDKEY") && !Vendor.IsEffective && Vendor.IsLoaded)
			{
				rtn = rtn.Add(new Result((Int64)ResultValue.VALIDATE_COMPONENT_NOT_EFFECTIVE_PROPERTY,
					ResultSeverity.ERROR,
					LoadLocalString("Component_ErrorNotEffective","Vendor")));
			}
			else
				Vendor = Vendor; // trick to load component from database on need basis
		}


		return rtn;
	}

	public override object GetDataValue(string name)
	{
		object o;
		string s = name.ToUpper();
		switch (s)
		{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.ADDDTTM;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				o = _vendorCatalogBaseData.COMMENTS_SEARCH;
				break;
			case "DELETED":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.DELETED;
				break;
			case "LEADTM":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.LEADTM;
				break;
			case "LSTCST":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.LSTCST;
				break;
			case "LSTPURDATE":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.LSTPURDATE;
				break;
			case "LSTQTY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.LSTQTY;
				break;
			case "MINPURQTY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.MINPURQTY;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.MODDTTM;
				break;
			case "PRIMEVEN":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.PRIMEVEN;
				break;
			case "PRTKEY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.PRTKEY;
				break;
			case "PURCHUM":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.PURCHUM;
				break;
			case "QTYPERUOP":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.QTYPERUOP;
				break;
			case "VENDCATKEY":
				o = _vendorCatalogBaseData.VENDCATKEY;
				break;
			case "VENDKEY":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.VENDKEY;
				break;
			case "VENDPRTDSC":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.VENDPRTDSC;
				break;
			case "VENDPRTNO":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.VENDPRTNO;
				break;
			case "VENISMFG":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.VENISMFG;
				break;
			case "WARR":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.WARR;
				break;
			case "WARRPER":
				if (CanAutoLoad(name))
					LoadByKey();

				o = _vendorCatalogBaseData.WARRPER;
				break;
			default:
				o = base.GetDataValue(name);
				break;
		}
		return o;
	}

	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result rtn = Result.Success;

		if(oFKRelationships.ContainsKey("FK_PRTVENCT_PRTKEY1") == false)
		{
			//need to create the Foreign key for this column.
			CRelation oRelation = new CRelation();
			oRelation.Name               = "FK_PRTVENCT_PRTKEY";
			oRelation.FromProdFamAndTable= "Inventory.PRTVENCT";
			oRelation.FromKey            = "PRTKEY";
			oRelation.ToProdFamAndTable  = "Inventory.PRTCAT";
			oRelation.ToKey              = "PRTKEY";
			oRelation.CommonID           = "VendorCatalogs";
			oFKRelationships.Add("FK_PRTVENCT_PRTKEY1", oRelation);
		}
		if(oFKRelationships.ContainsKey("FK_PRTVENCT_PURCHUM1") == false)
		{
			//need to create the Foreign key for this column.
			CRelation oRelation = new CRelation();
			oRelation.Name               = "FK_PRTVENCT_PURCHUM";
			oRelation.FromProdFamAndTable= "Inventory.PRTVENCT";
			oRelation.FromKey            = "PURCHUM";
			oRelation.ToProdFamAndTable  = "Inventory.INVENTORYUOM";
			oRelation.ToKey              = "CODE";
			oRelation.CommonID           = "VendorCatalogs";
			oFKRelationships.Add("FK_PRTVENCT_PURCHUM1", oRelation);
		}
		if(oFKRelationships.ContainsKey("FK_PRTVENCT_VENDKEY1") == false)
		{
			//need to create the Foreign key for this column.
			CRelation oRelation = new CRelation();
			oRelation.Name               = "FK_PRTVENCT_VENDKEY";
			oRelation.FromProdFamAndTable= "Inventory.PRTVENCT";
			oRelation.FromKey            = "VENDKEY";
			oRelation.ToProdFamAndTable  = "Resources.VEND";
			oRelation.ToKey              = "VENDKEY";
			oRelation.CommonID           = "VendorCatalogs";
			oFKRelationships.Add("FK_PRTVENCT_VENDKEY1", oRelation);
		}
		return rtn;
	}

	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		Result rtn = Result.Success;

		if(m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if(m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "PRTVENCT";
					oTable.Owner = "Inventory";
					oTable.CommonID = "VendorCatalog";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.VendorCatalog";
					oTable.TableType = TableType.STANDARD_TABLE; 

					SchemaColumn oColumn;
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)30;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "WARR";
					oColumn.CommonID = "AdditionalWarrantyInformation";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)500;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("WARR", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "L";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS_SEARCH";
					oColumn.CommonID = "";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)2000;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "DELETED";
					oColumn.CommonID = "IsDeleted";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add ("IsDeleted");
					oTable.Columns.Add("DELETED", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "VENISMFG";
					oColumn.CommonID = "IsManufacturer";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)1;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("VENISMFG", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PRIMEVEN";
					oColumn.CommonID = "IsPrimaryVendor";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)1;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("PRIMEVEN", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LSTCST";
					oColumn.CommonID = "LastCost";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("LSTCST", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)30;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LSTPURDATE";
					oColumn.CommonID = "LastPurchaseDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("LSTPURDATE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LSTQTY";
					oColumn.CommonID = "LastPurchaseQuantity";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("LSTQTY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LEADTM";
					oColumn.CommonID = "LeadTime";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("LEADTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MINPURQTY";
					oColumn.CommonID = "MinimumPurchaseQuantity";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MINPURQTY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PRTKEY";
					oColumn.CommonID = "Part";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)4;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey =			"Inventory.PRTCAT";
					oColumn.FKeyAsCommonID =	"Inventory.PartCatalog";
					oColumn.FKeyColName =	"PRTKEY";
					oTable.Columns.Add("PRTKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "PURCHUM";
					oColumn.CommonID = "PurchaseUnitOfMeasure";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)10;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey =			"Inventory.INVENTORYUOM";
					oColumn.FKeyAsCommonID =	"Inventory.UnitOfMeasure";
					oColumn.FKeyColName =	"CODE";
					oTable.Columns.Add("PURCHUM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "QTYPERUOP";
					oColumn.CommonID = "QuantityPerUnitOfPurchase";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("QTYPERUOP", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "VENDKEY";
					oColumn.CommonID = "Vendor";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)3;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey =			"Resources.VEND";
					oColumn.FKeyAsCommonID =	"Resources.Vendor";
					oColumn.FKeyColName =	"VENDKEY";
					oColumn.Key =	"UNIQUE";
					oTable.UniqueConstraintColl.Add ("Vendor");
					oTable.Columns.Add("VENDKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "VENDCATKEY";
					oColumn.CommonID = "VendorCatalogKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key =	"PRIMARY";
					oColumn.RefTable =	"ZEQ_PRTVENCT";
					oTable.PrimaryKeyColl.Add ("VENDCATKEY");
					oTable.Columns.Add("VENDCATKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "VENDPRTNO";
					oColumn.CommonID = "VendorPartNumber";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)20;
					oColumn.UseSearchOrder = (short)1;
					oColumn.ShowSearchOrder = (short)1;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key =	"UNIQUE";
					oTable.UniqueConstraintColl.Add ("VendorPartNumber");
					oTable.Columns.Add("VENDPRTNO", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "VENDPRTDSC";
					oColumn.CommonID = "VendorPartNumberDescription";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)300;
					oColumn.UseSearchOrder = (short)2;
					oColumn.ShowSearchOrder = (short)2;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("VENDPRTDSC", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "WARRPER";
					oColumn.CommonID = "WarrantyPeriod";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = (short)0;
					oColumn.UseSearchOrder = (short)0;
					oColumn.ShowSearchOrder = (short)0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("WARRPER", oColumn);
					
					m_SchemaTable = oTable;
				}
			}
		}

		oTable = m_SchemaTable;
		return rtn;
	}

	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		if (sFKCommonID.CompareTo("VendorParts") == 0)
		{
				return "Inventory.ManufacturerCrossReference";
		}
		if (sFKCommonID.CompareTo("VendorDiscounts") == 0)
		{
				return "Inventory.VendorDiscount";
		}
		return null;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result rtn = Result.Success;
		oTable = null;

		rtn = GetSchemaTable(out oTable);

		if (rtn.IsSuccess)
			rtn = AppendParentClassColumnsToSchema(ref oTable);

		return(rtn);
	}

	public override Result SetDataValue(string name, object value)
	{
		Result oResult = Result.Success;
		string s = name.ToUpper();
		switch(s)
		{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.ADDBY)
					{
						_vendorCatalogBaseData.SetDirty("ADDBY");
						_vendorCatalogBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _vendorCatalogBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("ADDBY");
					else
						_vendorCatalogBaseData.SetNotNull("ADDBY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is DateTime)
				{
					if ((DateTime)value != _vendorCatalogBaseData.ADDDTTM)
					{
						_vendorCatalogBaseData.SetDirty("ADDDTTM");
						_vendorCatalogBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _vendorCatalogBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("ADDDTTM");
					else
						_vendorCatalogBaseData.SetNotNull("ADDDTTM");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.DateTime",
										Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.COMMENTS)
					{
						_vendorCatalogBaseData.SetDirty("COMMENTS");
						_vendorCatalogBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _vendorCatalogBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("COMMENTS");
					else
						_vendorCatalogBaseData.SetNotNull("COMMENTS");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.COMMENTS_SEARCH)
					{
						_vendorCatalogBaseData.SetDirty("COMMENTS_SEARCH");
						_vendorCatalogBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _vendorCatalogBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("COMMENTS_SEARCH");
					else
						_vendorCatalogBaseData.SetNotNull("COMMENTS_SEARCH");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "DELETED":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Int16)
				{
					if ((Int16)value != _vendorCatalogBaseData.DELETED)
					{
						_vendorCatalogBaseData.SetDirty("DELETED");
						IsValid = false;
						_vendorCatalogBaseData.DELETED = (Int16)value;
						InternalOnPropertyChanged("DELETED", _vendorCatalogBaseData.DELETED);
						if (IsEmptyValue(value))
							SetDataValue("VENDCATKEY", NullDefault.IntDefault);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("DELETED");
					else
						_vendorCatalogBaseData.SetNotNull("DELETED");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int16",
										Convert.ToString(value)));
				}
				break;
			case "LEADTM":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Int16)
				{
					if ((Int16)value != _vendorCatalogBaseData.LEADTM)
					{
						_vendorCatalogBaseData.SetDirty("LEADTM");
						_vendorCatalogBaseData.LEADTM = (Int16)value;
						InternalOnPropertyChanged("LEADTM", _vendorCatalogBaseData.LEADTM);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("LEADTM");
					else
						_vendorCatalogBaseData.SetNotNull("LEADTM");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int16",
										Convert.ToString(value)));
				}
				break;
			case "LSTCST":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Decimal)
				{
					if ((Decimal)value != _vendorCatalogBaseData.LSTCST)
					{
						_vendorCatalogBaseData.SetDirty("LSTCST");
						_vendorCatalogBaseData.LSTCST = Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("LSTCST", _vendorCatalogBaseData.LSTCST);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("LSTCST");
					else
						_vendorCatalogBaseData.SetNotNull("LSTCST");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Decimal",
										Convert.ToString(value)));
				}
				break;
			case "LSTPURDATE":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is DateTime)
				{
					if ((DateTime)value != _vendorCatalogBaseData.LSTPURDATE)
					{
						_vendorCatalogBaseData.SetDirty("LSTPURDATE");
						_vendorCatalogBaseData.LSTPURDATE = (DateTime)value;
						InternalOnPropertyChanged("LSTPURDATE", _vendorCatalogBaseData.LSTPURDATE);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("LSTPURDATE");
					else
						_vendorCatalogBaseData.SetNotNull("LSTPURDATE");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.DateTime",
										Convert.ToString(value)));
				}
				break;
			case "LSTQTY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Double)
				{
					if ((Double)value != _vendorCatalogBaseData.LSTQTY)
					{
						_vendorCatalogBaseData.SetDirty("LSTQTY");
						_vendorCatalogBaseData.LSTQTY = (Double)value;
						InternalOnPropertyChanged("LSTQTY", _vendorCatalogBaseData.LSTQTY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("LSTQTY");
					else
						_vendorCatalogBaseData.SetNotNull("LSTQTY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Double",
										Convert.ToString(value)));
				}
				break;
			case "MINPURQTY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Double)
				{
					if ((Double)value != _vendorCatalogBaseData.MINPURQTY)
					{
						_vendorCatalogBaseData.SetDirty("MINPURQTY");
						_vendorCatalogBaseData.MINPURQTY = (Double)value;
						InternalOnPropertyChanged("MINPURQTY", _vendorCatalogBaseData.MINPURQTY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("MINPURQTY");
					else
						_vendorCatalogBaseData.SetNotNull("MINPURQTY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Double",
										Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.MODBY)
					{
						_vendorCatalogBaseData.SetDirty("MODBY");
						_vendorCatalogBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _vendorCatalogBaseData.MODBY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("MODBY");
					else
						_vendorCatalogBaseData.SetNotNull("MODBY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is DateTime)
				{
					if ((DateTime)value != _vendorCatalogBaseData.MODDTTM)
					{
						_vendorCatalogBaseData.SetDirty("MODDTTM");
						_vendorCatalogBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _vendorCatalogBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("MODDTTM");
					else
						_vendorCatalogBaseData.SetNotNull("MODDTTM");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.DateTime",
										Convert.ToString(value)));
				}
				break;
			case "PRIMEVEN":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.PRIMEVEN)
					{
						_vendorCatalogBaseData.SetDirty("PRIMEVEN");
						_vendorCatalogBaseData.PRIMEVEN = (string)value;
						InternalOnPropertyChanged("PRIMEVEN", _vendorCatalogBaseData.PRIMEVEN);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("PRIMEVEN");
					else
						_vendorCatalogBaseData.SetNotNull("PRIMEVEN");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "PRTKEY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Int32)
				{
					if ((Int32)value != _vendorCatalogBaseData.PRTKEY)
					{
						_vendorCatalogBaseData.SetDirty("PRTKEY");
						_vendorCatalogBaseData.PRTKEY = (Int32)value;
						InternalOnPropertyChanged("PRTKEY", _vendorCatalogBaseData.PRTKEY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("PRTKEY");
					else
						_vendorCatalogBaseData.SetNotNull("PRTKEY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int32",
										Convert.ToString(value)));
				}
				break;
			case "PURCHUM":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.PURCHUM)
					{
						_vendorCatalogBaseData.SetDirty("PURCHUM");
						_vendorCatalogBaseData.PURCHUM = (string)value;
						InternalOnPropertyChanged("PURCHUM", _vendorCatalogBaseData.PURCHUM);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("PURCHUM");
					else
						_vendorCatalogBaseData.SetNotNull("PURCHUM");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "QTYPERUOP":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Double)
				{
					if ((Double)value != _vendorCatalogBaseData.QTYPERUOP)
					{
						_vendorCatalogBaseData.SetDirty("QTYPERUOP");
						_vendorCatalogBaseData.QTYPERUOP = (Double)value;
						InternalOnPropertyChanged("QTYPERUOP", _vendorCatalogBaseData.QTYPERUOP);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("QTYPERUOP");
					else
						_vendorCatalogBaseData.SetNotNull("QTYPERUOP");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Double",
										Convert.ToString(value)));
				}
				break;
			case "VENDCATKEY":
				if (value is Int32)
				{
					if ((Int32)value != _vendorCatalogBaseData.VENDCATKEY)
					{
						_vendorCatalogBaseData.SetDirty("VENDCATKEY");
						IsValid = false;
						IsLoaded = false;
						_vendorCatalogBaseData.VENDCATKEY = (Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("VENDCATKEY", _vendorCatalogBaseData.VENDCATKEY);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("VENDCATKEY");
					else
						_vendorCatalogBaseData.SetNotNull("VENDCATKEY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int32",
										Convert.ToString(value)));
				}
				break;
			case "VENDKEY":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Int32)
				{
					if ((Int32)value != _vendorCatalogBaseData.VENDKEY)
					{
						_vendorCatalogBaseData.SetDirty("VENDKEY");
						IsValid = false;
						_vendorCatalogBaseData.VENDKEY = (Int32)value;
						InternalOnPropertyChanged("VENDKEY", _vendorCatalogBaseData.VENDKEY);
						if (IsEmptyValue(value))
							SetDataValue("VENDCATKEY", NullDefault.IntDefault);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("VENDKEY");
					else
						_vendorCatalogBaseData.SetNotNull("VENDKEY");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int32",
										Convert.ToString(value)));
				}
				break;
			case "VENDPRTDSC":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.VENDPRTDSC)
					{
						_vendorCatalogBaseData.SetDirty("VENDPRTDSC");
						_vendorCatalogBaseData.VENDPRTDSC = (string)value;
						InternalOnPropertyChanged("VENDPRTDSC", _vendorCatalogBaseData.VENDPRTDSC);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("VENDPRTDSC");
					else
						_vendorCatalogBaseData.SetNotNull("VENDPRTDSC");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "VENDPRTNO":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.VENDPRTNO)
					{
						_vendorCatalogBaseData.SetDirty("VENDPRTNO");
						IsValid = false;
						_vendorCatalogBaseData.VENDPRTNO = (string)value;
						InternalOnPropertyChanged("VENDPRTNO", _vendorCatalogBaseData.VENDPRTNO);
						if (IsEmptyValue(value))
							SetDataValue("VENDCATKEY", NullDefault.IntDefault);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("VENDPRTNO");
					else
						_vendorCatalogBaseData.SetNotNull("VENDPRTNO");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "VENISMFG":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.VENISMFG)
					{
						_vendorCatalogBaseData.SetDirty("VENISMFG");
						_vendorCatalogBaseData.VENISMFG = (string)value;
						InternalOnPropertyChanged("VENISMFG", _vendorCatalogBaseData.VENISMFG);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("VENISMFG");
					else
						_vendorCatalogBaseData.SetNotNull("VENISMFG");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "WARR":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is string)
				{
					if ((string)value != _vendorCatalogBaseData.WARR)
					{
						_vendorCatalogBaseData.SetDirty("WARR");
						_vendorCatalogBaseData.WARR = (string)value;
						InternalOnPropertyChanged("WARR", _vendorCatalogBaseData.WARR);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("WARR");
					else
						_vendorCatalogBaseData.SetNotNull("WARR");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.String",
										Convert.ToString(value)));
				}
				break;
			case "WARRPER":
				if (CanAutoLoad(name))
					LoadByKey();

				if (value is Int16)
				{
					if ((Int16)value != _vendorCatalogBaseData.WARRPER)
					{
						_vendorCatalogBaseData.SetDirty("WARRPER");
						_vendorCatalogBaseData.WARRPER = (Int16)value;
						InternalOnPropertyChanged("WARRPER", _vendorCatalogBaseData.WARRPER);
					}
					if (IsEmptyValue(value))
						_vendorCatalogBaseData.SetNull("WARRPER");
					else
						_vendorCatalogBaseData.SetNotNull("WARRPER");
				}
				else
				{
					oResult = new Result((Int64)ResultValue.VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE,
						ResultSeverity.ERROR,
						LoadLocalString("Component_ErrorInvalidValue",
										name, "System.Int16",
										Convert.ToString(value)));
				}
				break;
			default:
				oResult = base.SetDataValue(name, value);
				break;
		}
		return oResult;
	}

	public override void SetDefaultValues()
	{
		_vendorCatalogBaseData.ADDBY = NullDefault.StringDefault;
		_vendorCatalogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_vendorCatalogBaseData.COMMENTS = NullDefault.StringDefault;
		_vendorCatalogBaseData.DELETED = 0;
		_vendorCatalogBaseData.LEADTM = NullDefault.ShortDefault;
		_vendorCatalogBaseData.LSTCST = NullDefault.DecimalDefault;
		_vendorCatalogBaseData.LSTPURDATE = NullDefault.DateTimeDefault;
		_vendorCatalogBaseData.LSTQTY = NullDefault.DoubleDefault;
		_vendorCatalogBaseData.MINPURQTY = NullDefault.DoubleDefault;
		_vendorCatalogBaseData.MODBY = NullDefault.StringDefault;
		_vendorCatalogBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_vendorCatalogBaseData.PRIMEVEN = "N";
		_vendorCatalogBaseData.PRTKEY = NullDefault.IntDefault;
		_vendorCatalogBaseData.PURCHUM = NullDefault.StringDefault;
		_vendorCatalogBaseData.QTYPERUOP = NullDefault.DoubleDefault;
		_vendorCatalogBaseData.VENDCATKEY = NullDefault.IntDefault;
		_vendorCatalogBaseData.VENDKEY = NullDefault.IntDefault;
		_vendorCatalogBaseData.VENDPRTDSC = NullDefault.StringDefault;
		_vendorCatalogBaseData.VENDPRTNO = NullDefault.StringDefault;
		_vendorCatalogBaseData.VENISMFG = "N";
		_vendorCatalogBaseData.WARR = NullDefault.StringDefault;
		_vendorCatalogBaseData.WARRPER = NullDefault.ShortDefault;
		base.SetDefaultValues();
	}

	private static object m_SchemaTableSync = new Object();

}
}
