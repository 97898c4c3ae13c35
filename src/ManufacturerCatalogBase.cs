using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Resources;
using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    /// <summary>The ordinal of each column of ManufacturerCatalogBaseData.</summary>
    public enum ManufacturerCatalogBaseColumns { ADDBY, ADDDTTM, COMMENTS, COMMENTS_SEARCH, DELETED, MFGCATKEY, MFGKEY, MFGPRTDESC, MFGPRTNO, MODBY, MODDTTM, PRTKEY, WARR, WARRPER }

    public interface IManufacturerCatalogBase : Welririx.Core.Business.IComponent {
        System.Int32 ManufacturerCatalogKey { get; set; }
        string Description { get; set; }
        IManufacturer Manufacturer { get; set; }
        string ManufacturerPartNumber { get; set; }
        Welririx.Inventory.IManufacturerCrossReferenceCollection ManufacturerParts { get; }
        IPartCatalog Part { get; set; }
    }

	/// <summary>
	/// <include file='IncludeDoc.xml' path='//member[@name="T:Welririx.Inventory.ManufacturerCatalogBase"]/class/*'/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Component Builder Rev 8.4.0.0","8.4.0.0")]
	public abstract partial class ManufacturerCatalogBase : Welririx.Core.Business.Component, Welririx.Inventory.IManufacturerCatalogBase
	{
		public ManufacturerCatalogBase() : base()
		{
            m_sTableName = "PRTMFGCT";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new DBRef(m_sTableName, "MFGPRTNO"));
			ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		}
		
		public ManufacturerCatalogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            m_sTableName = "PRTMFGCT";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			IDColumns.Add(new DBRef(m_sTableName, "MFGPRTNO"));
			ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		}
		
		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.AdditionalWarrantyInformation"]/*'/>
		public virtual string AdditionalWarrantyInformation 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "WARR" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.WARR;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "WARR" ) )
                    LoadByKey();
                bool bChanged = false;
                
  				if ( _manufacturerCatalogBaseData.WARR != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "WARR" );
					bChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "WARR" );	
					_manufacturerCatalogBaseData.WARR = NullDefault.StringDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "WARR" );	
					_manufacturerCatalogBaseData.WARR = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "WARR", _manufacturerCatalogBaseData.WARR );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.Comments"]/*'/>
		public virtual string Comments 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "COMMENTS" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.COMMENTS;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "COMMENTS" ) )
                    LoadByKey();
                bool bChanged = false;
                
  				if ( _manufacturerCatalogBaseData.COMMENTS != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "COMMENTS" );
					bChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "COMMENTS" );	
					_manufacturerCatalogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "COMMENTS" );	
					_manufacturerCatalogBaseData.COMMENTS = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "COMMENTS", _manufacturerCatalogBaseData.COMMENTS );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.Description"]/*'/>
		public virtual string Description 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "MFGPRTDESC" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.MFGPRTDESC;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "MFGPRTDESC" ) )
                    LoadByKey();
                bool bChanged = false;
                
  				if ( _manufacturerCatalogBaseData.MFGPRTDESC != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "MFGPRTDESC" );
					bChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "MFGPRTDESC" );	
					_manufacturerCatalogBaseData.MFGPRTDESC = NullDefault.StringDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "MFGPRTDESC" );	
					_manufacturerCatalogBaseData.MFGPRTDESC = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "MFGPRTDESC", _manufacturerCatalogBaseData.MFGPRTDESC );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.IsDeleted"]/*'/>
		public virtual System.Int16 IsDeleted 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "DELETED" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.DELETED;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "DELETED" ) )
                    LoadByKey();
                bool bChanged = false;
                
				if ( _manufacturerCatalogBaseData.DELETED != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "DELETED" );
					bChanged = true;
                    IsValid = false;
                    if ( IsEmptyValue( value ) )
                        ManufacturerCatalogKey = NullDefault.IntDefault;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "DELETED" );	
					_manufacturerCatalogBaseData.DELETED = NullDefault.ShortDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "DELETED" );	
					_manufacturerCatalogBaseData.DELETED = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "DELETED", _manufacturerCatalogBaseData.DELETED );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.Manufacturer"]/*'/>
        [NDependIgnoreLongMethod]
		public virtual IManufacturer Manufacturer 
		{
			get
			{
                //lazy load checking
                if ( CanAutoLoad( "MFGKEY" ) )
                    LoadByKey();
				IComponent oComp = null;
				Result res = null;
				
				if ( _manufacturerCatalogBaseData.MFGKEY == NullDefault.IntDefault )
				{
					_manufacturerCatalogBaseData.MFGKEY = 1;
					_manufacturerCatalogBaseData.SetNotNull( "MFGKEY" );
				}
				res = GetChild( "Welririx.Resources.Manufacturer", "Manufacturer", ref oComp, true );
				if ( res[0].Code == Codes.Component_NotFoundInDB )
				{
					( (IManufacturerBase)(IManufacturer)oComp ).ManufacturerKey = _manufacturerCatalogBaseData.MFGKEY;
				}
                else if ( oComp != null )
				{
					_manufacturerCatalogBaseData.MFGKEY = ( (IManufacturerBase)(IManufacturer)oComp ).ManufacturerKey;
					InternalOnPropertyChanged( "MFGKEY", _manufacturerCatalogBaseData.MFGKEY );
				}
				return (IManufacturer)oComp;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "MFGKEY" ) )
                    LoadByKey();
				bool bChanged = false;
				
				if ( ( value == null && _manufacturerCatalogBaseData.MFGKEY != NullDefault.IntDefault )
					|| ( value != null && _manufacturerCatalogBaseData.MFGKEY != ( (IManufacturerBase)value ).ManufacturerKey ) )
				{
					_manufacturerCatalogBaseData.SetDirty( "MFGKEY" );
					bChanged = true;
				}
				if ( value == null || ( (IManufacturerBase)value ).ManufacturerKey == 0 )
				{
					RemoveChild( "Welririx.Resources.Manufacturer", "Manufacturer" );
					_manufacturerCatalogBaseData.MFGKEY = 1;
				}
                else
				{
					SetChild( "Welririx.Resources.Manufacturer", "Manufacturer", value );
					_manufacturerCatalogBaseData.MFGKEY = ( (IManufacturerBase)value ).ManufacturerKey;
				}
				_manufacturerCatalogBaseData.SetNotNull( "MFGKEY" );
				if ( bChanged )
					InternalOnPropertyChanged( "MFGKEY", _manufacturerCatalogBaseData.MFGKEY );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.ManufacturerCatalogKey"]/*'/>
		public virtual System.Int32 ManufacturerCatalogKey 
		{
			get
			{
				return _manufacturerCatalogBaseData.MFGCATKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotifyChanged = false;
				
				if ( _manufacturerCatalogBaseData.MFGCATKEY != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "MFGCATKEY" );
					bNotifyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "MFGCATKEY" );	
					_manufacturerCatalogBaseData.MFGCATKEY = NullDefault.IntDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "MFGCATKEY" );	
					_manufacturerCatalogBaseData.MFGCATKEY = value;
				}
				if ( bChanged )
					this.NotifyParent();
				if ( bNotifyChanged )
					InternalOnPropertyChanged( "MFGCATKEY", _manufacturerCatalogBaseData.MFGCATKEY );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.ManufacturerPartNumber"]/*'/>
		public virtual string ManufacturerPartNumber 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "MFGPRTNO" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.MFGPRTNO;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "MFGPRTNO" ) )
                    LoadByKey();
                bool bChanged = false;
                
				if ( _manufacturerCatalogBaseData.MFGPRTNO != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "MFGPRTNO" );
					bChanged = true;
                    IsValid = false;
                    if ( IsEmptyValue( value ) )
                        ManufacturerCatalogKey = NullDefault.IntDefault;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "MFGPRTNO" );	
					_manufacturerCatalogBaseData.MFGPRTNO = NullDefault.StringDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "MFGPRTNO" );	
					_manufacturerCatalogBaseData.MFGPRTNO = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "MFGPRTNO", _manufacturerCatalogBaseData.MFGPRTNO );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.ManufacturerParts"]/*'/>
		public virtual Welririx.Inventory.IManufacturerCrossReferenceCollection ManufacturerParts 
		{
			get
			{
				IComponent oComp;
				Result res = GetChild( "Welririx.Inventory.ManufacturerCrossReferenceCollection", "ManufacturerParts", out oComp );
				if ( res[0].Code == Codes.Component_NotFoundInDB )
				{
					( (IManufacturerCrossReferenceCollectionBase)(IManufacturerCrossReferenceCollection)oComp ).ManufacturerCatalog = _manufacturerCatalogBaseData.MFGCATKEY;
				}
				return (IManufacturerCrossReferenceCollection)oComp;
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.Part"]/*'/>
        [NDependIgnoreLongMethod]
		public virtual IPartCatalog Part 
		{
			get
			{
                //lazy load checking
                if ( CanAutoLoad( "PRTKEY" ) )
                    LoadByKey();
				IComponent oComp = null;
				Result res = null;
				
				if ( _manufacturerCatalogBaseData.PRTKEY == NullDefault.IntDefault )
				{
					_manufacturerCatalogBaseData.PRTKEY = 1;
					_manufacturerCatalogBaseData.SetNotNull( "PRTKEY" );
				}
				res = GetChild( "Welririx.Inventory.PartCatalog", "Part", ref oComp, true );
				if ( res[0].Code == Codes.Component_NotFoundInDB )
				{
					( (IPartCatalogBase)(IPartCatalog)oComp ).PartKey = _manufacturerCatalogBaseData.PRTKEY;
				}
                else if ( oComp != null )
				{
					_manufacturerCatalogBaseData.PRTKEY = ( (IPartCatalogBase)(IPartCatalog)oComp ).PartKey;
					InternalOnPropertyChanged( "PRTKEY", _manufacturerCatalogBaseData.PRTKEY );
				}
				return (IPartCatalog)oComp;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "PRTKEY" ) )
                    LoadByKey();
				bool bChanged = false;
				
				if ( ( value == null && _manufacturerCatalogBaseData.PRTKEY != NullDefault.IntDefault )
					|| ( value != null && _manufacturerCatalogBaseData.PRTKEY != ( (IPartCatalogBase)value ).PartKey ) )
				{
					_manufacturerCatalogBaseData.SetDirty( "PRTKEY" );
					bChanged = true;
				}
				if ( value == null || ( (IPartCatalogBase)value ).PartKey == 0 )
				{
					RemoveChild( "Welririx.Inventory.PartCatalog", "Part" );
					_manufacturerCatalogBaseData.PRTKEY = 1;
				}
                else
				{
					SetChild( "Welririx.Inventory.PartCatalog", "Part", value );
					_manufacturerCatalogBaseData.PRTKEY = ( (IPartCatalogBase)value ).PartKey;
				}
				_manufacturerCatalogBaseData.SetNotNull( "PRTKEY" );
				if ( bChanged )
					InternalOnPropertyChanged( "PRTKEY", _manufacturerCatalogBaseData.PRTKEY );
			}
		}

		// <include file='IncludeDoc.xml' path='//member[@name="P:Welririx.Inventory.ManufacturerCatalogBase.WarrantyPeriod"]/*'/>
		public virtual System.Int16 WarrantyPeriod 
		{
			get
			{
            
                //lazy load checking
                if ( CanAutoLoad( "WARRPER" ) )
                    LoadByKey();
				
				return _manufacturerCatalogBaseData.WARRPER;
			}
			set
			{
                //lazy load checking
                if ( CanAutoLoad( "WARRPER" ) )
                    LoadByKey();
                bool bChanged = false;
                
  				if ( _manufacturerCatalogBaseData.WARRPER != value )
				{
					_manufacturerCatalogBaseData.SetDirty( "WARRPER" );
					bChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_manufacturerCatalogBaseData.SetNull( "WARRPER" );	
					_manufacturerCatalogBaseData.WARRPER = NullDefault.ShortDefault;
				}
				else
				{
					_manufacturerCatalogBaseData.SetNotNull( "WARRPER" );	
					_manufacturerCatalogBaseData.WARRPER = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged( "WARRPER", _manufacturerCatalogBaseData.WARRPER );
			}
		}

		/// <summary>Name of the system license this component belongs to.</summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		/// <summary>Underlying data store of the component.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _manufacturerCatalogBaseData;
			}
		}

        #region Private Data Members

			
		private ManufacturerCatalogBaseData _manufacturerCatalogBaseData = new ManufacturerCatalogBaseData();
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Component Builder Rev 8.4.0.0","8.4.0.0")]
        public class ManufacturerCatalogBaseData : ComponentData<ManufacturerCatalogBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public System.Int16 DELETED;
			public System.Int32 MFGCATKEY;
			public System.Int32 MFGKEY;
			public string MFGPRTDESC;
			public string MFGPRTNO;
			public string MODBY;
			public DateTime MODDTTM;
			public System.Int32 PRTKEY;
			public string WARR;
			public System.Int16 WARRPER;

            public ManufacturerCatalogBaseData() 
                : base(14) { }

            // <summary>
			// Indexer to retrieve the ordinal position in the Columns collection for 
			// the supplied column name. The index is case insensitive.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = (int)ManufacturerCatalogBaseColumns.ADDBY;
                        break;
                    case "ADDDTTM":
                        index = (int)ManufacturerCatalogBaseColumns.ADDDTTM;
                        break;
                    case "COMMENTS":
                        index = (int)ManufacturerCatalogBaseColumns.COMMENTS;
                        break;
                    case "COMMENTS_SEARCH":
                        index = (int)ManufacturerCatalogBaseColumns.COMMENTS_SEARCH;
                        break;
                    case "DELETED":
                        index = (int)ManufacturerCatalogBaseColumns.DELETED;
                        break;
                    case "MFGCATKEY":
                        index = (int)ManufacturerCatalogBaseColumns.MFGCATKEY;
                        break;
                    case "MFGKEY":
                        index = (int)ManufacturerCatalogBaseColumns.MFGKEY;
                        break;
                    case "MFGPRTDESC":
                        index = (int)ManufacturerCatalogBaseColumns.MFGPRTDESC;
                        break;
                    case "MFGPRTNO":
                        index = (int)ManufacturerCatalogBaseColumns.MFGPRTNO;
                        break;
                    case "MODBY":
                        index = (int)ManufacturerCatalogBaseColumns.MODBY;
                        break;
                    case "MODDTTM":
                        index = (int)ManufacturerCatalogBaseColumns.MODDTTM;
                        break;
                    case "PRTKEY":
                        index = (int)ManufacturerCatalogBaseColumns.PRTKEY;
                        break;
                    case "WARR":
                        index = (int)ManufacturerCatalogBaseColumns.WARR;
                        break;
                    case "WARRPER":
                        index = (int)ManufacturerCatalogBaseColumns.WARRPER;
                        break;
                }

                return index;
            }

			protected override void Copy(ManufacturerCatalogBaseData from, ManufacturerCatalogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DELETED = from.DELETED;
				to.MFGCATKEY = from.MFGCATKEY;
				to.MFGKEY = from.MFGKEY;
				to.MFGPRTDESC = from.MFGPRTDESC;
				to.MFGPRTNO = from.MFGPRTNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTKEY = from.PRTKEY;
				to.WARR = from.WARR;
				to.WARRPER = from.WARRPER;
			}
		}

		#endregion

		private static object m_SchemaTableSync = new Object();
		
		/// <summary>This table contains all schema informatione for this table.</summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// This method offers direct access to the underlying data store of the component.
		/// </summary>
		/// <param name = "name">column name</param>
		/// <returns>value of column,
		/// true if found, false otherwise</returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBaseData.GetDataValue(string)"]/*'/>
		public override object GetDataValue(string name)
        {
            object oValue = null;
			switch (name.ToUpper())
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.ADDDTTM;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oValue = this._manufacturerCatalogBaseData.COMMENTS_SEARCH;
                    break;
                case "DELETED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.DELETED;
                    break;
                case "MFGCATKEY":
                    oValue = this._manufacturerCatalogBaseData.MFGCATKEY;
                    break;
                case "MFGKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.MFGKEY;
                    break;
                case "MFGPRTDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.MFGPRTDESC;
                    break;
                case "MFGPRTNO":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.MFGPRTNO;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.MODDTTM;
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.PRTKEY;
                    break;
                case "WARR":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.WARR;
                    break;
                case "WARRPER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = this._manufacturerCatalogBaseData.WARRPER;
                    break;
				default:
				  oValue = base.GetDataValue(name);
				  break;
			}
			return oValue;
        }

        /// <summary>
		/// This method offers direct access to the underlying data store of the component.
		/// </summary>
		/// <param name = "name">column name</param>
		/// <param name = "value">new setting for the column</param>
		/// <returns>non-success value if not found,</returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBaseData.SetDataValue(string,object)"]/*'/>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
			switch (name.ToUpper())
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.ADDBY)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("ADDBY");
                            _manufacturerCatalogBaseData.ADDBY = (System.String)value; 
                            InternalOnPropertyChanged("ADDBY", _manufacturerCatalogBaseData.ADDBY);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("ADDBY");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("ADDBY");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _manufacturerCatalogBaseData.ADDDTTM)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("ADDDTTM");
                            _manufacturerCatalogBaseData.ADDDTTM = (System.DateTime)value; 
                            InternalOnPropertyChanged("ADDDTTM", _manufacturerCatalogBaseData.ADDDTTM);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("ADDDTTM");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.DateTime",System.Convert.ToString(value) })); 
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.COMMENTS)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("COMMENTS");
                            _manufacturerCatalogBaseData.COMMENTS = (System.String)value; 
                            InternalOnPropertyChanged("COMMENTS", _manufacturerCatalogBaseData.COMMENTS);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("COMMENTS");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("COMMENTS");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "COMMENTS_SEARCH":
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.COMMENTS_SEARCH)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("COMMENTS_SEARCH");
                            _manufacturerCatalogBaseData.COMMENTS_SEARCH = (System.String)value; 
                            InternalOnPropertyChanged("COMMENTS", _manufacturerCatalogBaseData.COMMENTS);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "DELETED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int16)
                    {
                        if ((System.Int16)value != _manufacturerCatalogBaseData.DELETED)
                        {
                            _manufacturerCatalogBaseData.SetDirty("DELETED");
                            IsValid = false;
                            _manufacturerCatalogBaseData.DELETED = (System.Int16)value; 
                            InternalOnPropertyChanged("DELETED", _manufacturerCatalogBaseData.DELETED); 
                            if( IsEmptyValue(value) )
								SetDataValue("MFGCATKEY", NullDefault.IntDefault);
						}
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("DELETED");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("DELETED");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.Int16",System.Convert.ToString(value) })); 
                    break;
                case "MFGCATKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _manufacturerCatalogBaseData.MFGCATKEY)
                        {
                            _manufacturerCatalogBaseData.SetDirty("MFGCATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _manufacturerCatalogBaseData.MFGCATKEY = (System.Int32)value; 
                            NotifyParent();
                            InternalOnPropertyChanged("MFGCATKEY", _manufacturerCatalogBaseData.MFGCATKEY); 
						}
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MFGCATKEY");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MFGCATKEY");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.Int32",System.Convert.ToString(value) })); 
                    break;
                case "MFGKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _manufacturerCatalogBaseData.MFGKEY)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("MFGKEY");
                            _manufacturerCatalogBaseData.MFGKEY = (System.Int32)value; 
                            InternalOnPropertyChanged("MFGKEY", _manufacturerCatalogBaseData.MFGKEY);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MFGKEY");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MFGKEY");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.Int32",System.Convert.ToString(value) })); 
                    break;
                case "MFGPRTDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.MFGPRTDESC)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("MFGPRTDESC");
                            _manufacturerCatalogBaseData.MFGPRTDESC = (System.String)value; 
                            InternalOnPropertyChanged("MFGPRTDESC", _manufacturerCatalogBaseData.MFGPRTDESC);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MFGPRTDESC");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MFGPRTDESC");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "MFGPRTNO":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.MFGPRTNO)
                        {
                            _manufacturerCatalogBaseData.SetDirty("MFGPRTNO");
                            IsValid = false;
                            _manufacturerCatalogBaseData.MFGPRTNO = (System.String)value; 
                            InternalOnPropertyChanged("MFGPRTNO", _manufacturerCatalogBaseData.MFGPRTNO); 
                            if( IsEmptyValue(value) )
								SetDataValue("MFGCATKEY", NullDefault.IntDefault);
						}
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MFGPRTNO");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MFGPRTNO");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.MODBY)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("MODBY");
                            _manufacturerCatalogBaseData.MODBY = (System.String)value; 
                            InternalOnPropertyChanged("MODBY", _manufacturerCatalogBaseData.MODBY);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MODBY");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MODBY");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _manufacturerCatalogBaseData.MODDTTM)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("MODDTTM");
                            _manufacturerCatalogBaseData.MODDTTM = (System.DateTime)value; 
                            InternalOnPropertyChanged("MODDTTM", _manufacturerCatalogBaseData.MODDTTM);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("MODDTTM");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.DateTime",System.Convert.ToString(value) })); 
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _manufacturerCatalogBaseData.PRTKEY)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("PRTKEY");
                            _manufacturerCatalogBaseData.PRTKEY = (System.Int32)value; 
                            InternalOnPropertyChanged("PRTKEY", _manufacturerCatalogBaseData.PRTKEY);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("PRTKEY");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("PRTKEY");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.Int32",System.Convert.ToString(value) })); 
                    break;
                case "WARR":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _manufacturerCatalogBaseData.WARR)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("WARR");
                            _manufacturerCatalogBaseData.WARR = (System.String)value; 
                            InternalOnPropertyChanged("WARR", _manufacturerCatalogBaseData.WARR);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("WARR");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("WARR");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.String",System.Convert.ToString(value) })); 
                    break;
                case "WARRPER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int16)
                    {
                        if ((System.Int16)value != _manufacturerCatalogBaseData.WARRPER)
                        {   
                            _manufacturerCatalogBaseData.SetDirty("WARRPER");
                            _manufacturerCatalogBaseData.WARRPER = (System.Int16)value; 
                            InternalOnPropertyChanged("WARRPER", _manufacturerCatalogBaseData.WARRPER);  
                        }
                        if (IsEmptyValue(value))
                            _manufacturerCatalogBaseData.SetNull("WARRPER");
                        else
                            _manufacturerCatalogBaseData.SetNotNull("WARRPER");
                    }
                    else
                        res = new Result(Codes.Generic_InvalidParameterValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] { name, "System.Int16",System.Convert.ToString(value) })); 
                    break;
				default:
				  res = base.SetDataValue(name, value);
				  break;
			}
            return res;
		}

		/// <summary>
		/// 	This method sets every data element to its default value (or NULL if
		/// 	no default value was specified at design time).
		/// </summary>
		/// <returns><c>void</c></returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBaseData.SetDefaultValues()"]/*'/>
		public override void SetDefaultValues()
		{
				_manufacturerCatalogBaseData.ADDBY = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_manufacturerCatalogBaseData.COMMENTS = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.DELETED = 0;
				_manufacturerCatalogBaseData.MFGCATKEY = NullDefault.IntDefault;
				_manufacturerCatalogBaseData.MFGKEY = NullDefault.IntDefault;
				_manufacturerCatalogBaseData.MFGPRTDESC = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.MFGPRTNO = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.MODBY = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_manufacturerCatalogBaseData.PRTKEY = NullDefault.IntDefault;
				_manufacturerCatalogBaseData.WARR = NullDefault.StringDefault;
				_manufacturerCatalogBaseData.WARRPER = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// This method contains additional checking beyond that found in all the data columns
		/// they're in a separate method to allow overriding by derived classes.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object containing zero or more
		/// <see cref="Welririx.Core.ResultItem"/> objects.  If zero
		/// result items exist, call was a success and component is
		/// valid, else call was a failure with outputs describing
		/// the problem.
		/// </returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBaseData.CheckRequired()"]/*'/>
        [NDependIgnoreLongMethod]
		protected override Result CheckAllRequired()
		{   
			Result res = Result.Success;
			res = base.CheckAllRequired();

			if (IsNull("MFGCATKEY") && ComponentStatus != ComponentProcessStatus.New)
				res = res.Add(new Result(2642000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"ManufacturerCatalogKey", "ManufacturerCatalog"})));
			if (IsNull("MFGPRTNO"))
				res = res.Add(new Result(2642003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {"ManufacturerPartNumber", "ManufacturerCatalog"})));
			
			return res;
		}

		/// <summary>
		/// This method contains additional checking beyond that found in all the data columns
		/// they're in a separate method to allow overriding by derived classes.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object containing zero or more
		/// <see cref="Welririx.Core.ResultItem"/> objects.  If zero
		/// result items exist, call was a success and component is
		/// valid, else call was a failure with outputs describing
		/// the problem.
		/// </returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBaseData.CheckChildrenInDatabase()"]/*'/>
        [NDependIgnoreLongMethod]
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result childRes = Result.Success;
			res = base.CheckChildrenInDatabase();

			if (Manufacturer != null)
			{
				childRes = this.Manufacturer.CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(2642002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Manufacturer" })));
                    res = res.Add(childRes);
				}
				else if (IsDirty("MFGKEY") && (this.Manufacturer.IsEffective == false) && (this.Manufacturer).IsLoaded)
				{
					res = res.Add(new Result(Codes.Component_ErrorNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Manufacturer" })));
				}
				else Manufacturer = Manufacturer;  
			}
			if (Part != null)
			{
				childRes = this.Part.CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(2642004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Part" })));
                    res = res.Add(childRes);
				}
				else if (IsDirty("PRTKEY") && (this.Part.IsEffective == false) && (this.Part).IsLoaded)
				{
					res = res.Add(new Result(Codes.Component_ErrorNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Part" })));
				}
				else Part = Part;  
			}
			return res;
		}

        /// <summary>
		/// This method returns, from the data file, the properties for the table this component is related to.
		/// </summary>
		/// <param name="oTable">
		/// <code>SchemaTable</code> object representing the table definition from the data file, 
		/// containing zero or <code>SchemaColumn</code> objects representing the columns for 
		/// this table.
		/// </param>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object containing zero or more
		/// <see cref="Welririx.Core.ResultItem"/> objects.  If zero result items
		/// exist, call was a success and component is valid, else call was a 
		/// failure with outputs describing the problem.
		/// </returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBase.GetSchemaTable(Welririx.Core.Data.SchemaTable@)"]/*'/>
        [NDependIgnoreLongMethod]
        [NDependIgnoreComplexMethodAttribute]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result res = Result.Success;
            
			if ( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
                        oTable = new SchemaTable();
				oTable.Name = "PRTMFGCT";
				oTable.Owner = "Inventory";
				oTable.CommonID = "ManufacturerCatalog";
				oTable.ProductFamily = "Inventory";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.Inventory.ManufacturerCatalog";
				oTable.TableType = TableType.Transaction;
                SchemaColumn oColumn;
				oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "WARR";
					oColumn.CommonID = "AdditionalWarrantyInformation";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 300;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("WARR", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "L";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS_SEARCH";
					oColumn.CommonID = "";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 2000;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MFGPRTDESC";
					oColumn.CommonID = "Description";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 300;
					oColumn.UseSearchOrder = 2;
					oColumn.ShowSearchOrder = 2;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MFGPRTDESC", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "DELETED";
					oColumn.CommonID = "IsDeleted";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("IsDeleted");
				oTable.Columns.Add("DELETED", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MFGKEY";
					oColumn.CommonID = "Manufacturer";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 3;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.MFG";
					oColumn.FKeyAsCommonID = "Resources.Manufacturer";
					oColumn.FKeyColName = "MFGKEY";
				oTable.Columns.Add("MFGKEY", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MFGCATKEY";
					oColumn.CommonID = "ManufacturerCatalogKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_PRTMFGCT";
                    oTable.PrimaryKeyColl.Add("MFGCATKEY");
				oTable.Columns.Add("MFGCATKEY", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "MFGPRTNO";
					oColumn.CommonID = "ManufacturerPartNumber";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 20;
					oColumn.UseSearchOrder = 1;
					oColumn.ShowSearchOrder = 1;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("ManufacturerPartNumber");
				oTable.Columns.Add("MFGPRTNO", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "PRTKEY";
					oColumn.CommonID = "Part";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.PRTCAT";
					oColumn.FKeyAsCommonID = "Inventory.PartCatalog";
					oColumn.FKeyColName = "PRTKEY";
				oTable.Columns.Add("PRTKEY", oColumn);
				oColumn = new SchemaColumn();
					oColumn.Name = "WARRPER";
					oColumn.CommonID = "WarrantyPeriod";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("WARRPER", oColumn);
						 m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}

        /// <summary>
		/// This method returns the appropriate data table name for the supplied
		/// child collection.
		/// </summary>
		/// <param name="sFKCommonID">
		/// Exact name of a component collection property containing a '.' or '::'.
		/// For example, an Account's component collection named "AccountHierarchyChildren"
		/// will return the <c>String</c> "HierarchyChild".  A collection of component collections
		/// with names "Group::Employees" will return the <c>String</c> "Employee".
		/// </param>
		/// <returns><c>String</c> specifying the table name where the associated
		/// data objects are persisted.  Will return <c>null</c> if the component 
		/// collection supplied does not exist.
		/// </returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBase.GetTableNameOfChildCollection(string)"]/*'/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ManufacturerParts") == 0)
				return "Inventory.ManufacturerCrossReference";
			return null;
		}
		
        /// <summary>
		/// This method returns the appropriate foreign key relationships for this component in
		/// this class.
		/// <param name = "oFKRelationships">out Pool containing zero or more foreign key
		/// relationship from this table to other component tables.</param>
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object containing zero or more
		/// <see cref="Welririx.Core.ResultItem"/> objects.  If zero result items
		/// exist, call was a success and component is valid, else call was a 
		/// failure with outputs describing the problem.
		/// </returns>
		/// <include file='IncludeDoc.xml' path='//member[@name="M:Welririx.Inventory.ManufacturerCatalogBase.GetFKRelationships(Welririx.Core.Data.RelationPool@)"]/*'/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if (oFKRelationships.ContainsKey("FK_PRTMFGCT_MFGKEY1") == false)
			{
	  			CRelation pFK1 = new CRelation();

	  			pFK1.Name = "FK_PRTMFGCT_MFGKEY";
	  			pFK1.FromProdFamAndTable = "Inventory.PRTMFGCT";
	  			pFK1.FromKey = "MFGKEY";
	  			pFK1.ToProdFamAndTable = "Resources.MFG";
	  			pFK1.ToKey = "MFGKEY";
	  			pFK1.CommonID = "ManufacturerCatalogs";

				oFKRelationships.Add("FK_PRTMFGCT_MFGKEY1", pFK1);
			}  
			if (oFKRelationships.ContainsKey("FK_PRTMFGCT_PRTKEY1") == false)
			{
	  			CRelation pFK1 = new CRelation();

	  			pFK1.Name = "FK_PRTMFGCT_PRTKEY";
	  			pFK1.FromProdFamAndTable = "Inventory.PRTMFGCT";
	  			pFK1.FromKey = "PRTKEY";
	  			pFK1.ToProdFamAndTable = "Inventory.PRTCAT";
	  			pFK1.ToKey = "PRTKEY";
	  			pFK1.CommonID = "ManufacturerCatalogs";

				oFKRelationships.Add("FK_PRTMFGCT_PRTKEY1", pFK1);
			}  

			return res;
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);
			if( res.IsSuccess )
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}

			return res;
		}
	}
}
