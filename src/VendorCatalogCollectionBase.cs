using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Inventory
{
    public interface IVendorCatalogCollectionBase : Welririx.Core.Business.IComponentCollection {
        Int32 Part { get; set; }
    }

    /// <summary>
    /// VendorCatalog Table Operations
    /// </summary>
    /// <para>Part Catalog. Vendor specific Information relating to a part.</para>
    /// <para>
    /// Refer to the VendorCatalog Object Spec sheet for more information
    /// regarding the usage of this object.
    /// </para>
    [GeneratedCode( "Contoso Systems - Contoso Code Generator Rev 8.4.0.0", "8.4.0.0" )]
    public class VendorCatalogCollectionBase : ComponentCollection, IVendorCatalogCollectionBase
    {
        private VendorCatalogBase.VendorCatalogBaseData _vendorCatalogBaseData = new VendorCatalogBase.VendorCatalogBaseData();

        /// <summary>
        /// VendorCatalog Constructor
        /// </summary>
        public VendorCatalogCollectionBase()
        {
            m_sTableName = "PRTVENCT";
            KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
            IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "VENDPRTNO"));
            ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            SetDefaultValues();
        }

        /// <summary>
        /// VendorCatalog Deserialization constructor.
        /// </summary>
        public VendorCatalogCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
            m_sTableName = "PRTVENCT";
            KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
            IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "VENDPRTNO"));
            ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the Moniker that identifies the child object.
        /// </summary>
        protected override String ChildMoniker
        {
            get { return "Welririx.Inventory.VendorCatalog"; }
        }


        /// <summary>
        /// Property Part.
        /// </summary>
        public virtual Int32 Part
        {
            get
            {
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }
                return _vendorCatalogBaseData.PRTKEY;
            }
            set
            {
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }

                bool hasChanged = false;
                if (_vendorCatalogBaseData.PRTKEY != value)
                {
                
                    _vendorCatalogBaseData.SetDirty("PRTKEY");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _vendorCatalogBaseData.SetNull("PRTKEY");
                    _vendorCatalogBaseData.PRTKEY = NullDefault.IntDefault;
                } 
                else
                {
                    _vendorCatalogBaseData.SetNotNull("PRTKEY");
                    _vendorCatalogBaseData.PRTKEY = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("PRTKEY",_vendorCatalogBaseData.PRTKEY);
                }
            }
        }


        /// <summary>
        /// Property PurchaseUnitOfMeasure.
        /// </summary>
        public virtual String PurchaseUnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("PURCHUM"))
                {
                    LoadByKey();
                }
                return _vendorCatalogBaseData.PURCHUM;
            }
            set
            {
                if (CanAutoLoad("PURCHUM"))
                {
                    LoadByKey();
                }

                bool hasChanged = false;
                if (_vendorCatalogBaseData.PURCHUM != value)
                {
                
                    _vendorCatalogBaseData.SetDirty("PURCHUM");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _vendorCatalogBaseData.SetNull("PURCHUM");
                    _vendorCatalogBaseData.PURCHUM = NullDefault.StringDefault;
                } 
                else
                {
                    _vendorCatalogBaseData.SetNotNull("PURCHUM");
                    _vendorCatalogBaseData.PURCHUM = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("PURCHUM",_vendorCatalogBaseData.PURCHUM);
                }
            }
        }


        /// <summary>
        /// Property Vendor. Vendor code
        /// </summary>
        public virtual Int32 Vendor
        {
            get
            {
                if (CanAutoLoad("VENDKEY"))
                {
                    LoadByKey();
                }
                return _vendorCatalogBaseData.VENDKEY;
            }
            set
            {
                if (CanAutoLoad("VENDKEY"))
                {
                    LoadByKey();
                }

                bool hasChanged = false;
                if (_vendorCatalogBaseData.VENDKEY != value)
                {
                
                    _vendorCatalogBaseData.SetDirty("VENDKEY");
                    hasChanged = true;
                    //No need to set status when KeyColumns[0].value is changed to null.
                    //Because there is no meaning to do Updating  or inserting to the database with all field is null
                    IsValid=false;
                    if ( IsEmptyValue( value ) )
                    {
                        VendorCatalogKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _vendorCatalogBaseData.SetNull("VENDKEY");
                    _vendorCatalogBaseData.VENDKEY = NullDefault.IntDefault;
                } 
                else
                {
                    _vendorCatalogBaseData.SetNotNull("VENDKEY");
                    _vendorCatalogBaseData.VENDKEY = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("VENDKEY",_vendorCatalogBaseData.VENDKEY);
                }
            }
        }


        /// <summary>
        /// Property VendorCatalogKey.
        /// </summary>
        public virtual Int32 VendorCatalogKey
        {
            get 
            {
                return _vendorCatalogBaseData.VENDCATKEY;
            }
            set
            {
                bool hasChanged = false;
                bool hasChangedKey = false;
                
                if (_vendorCatalogBaseData.VENDCATKEY != value)
                {
                    _vendorCatalogBaseData.SetDirty("VENDCATKEY");
                    hasChangedKey = true;
                    IsValid=false;
                    IsLoaded=false;
                    hasChanged = true;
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
                if ( hasChanged )
                {
                    NotifyParent();
                }
                if (hasChangedKey)
                {
                    InternalOnPropertyChanged("VENDCATKEY", _vendorCatalogBaseData.VENDCATKEY);
                }
            }
        }

        /// <summary>
        /// Indicates what license is required in order to use this component.
        /// </summary>
        /// <returns>
        /// Returns a string that indicates the name of the license that is required in order to use this component.
        /// </returns>
        public override String SystemLicense
        {
            get { return "Inventory Control"; }
        }

        /// <summary>
        /// Gets the Underlying DataStore that stores the data for this component/property. A Property that is mapped to 
        /// a database field but not represented by a strongly typed member needs to overload this property. The object returned 
        /// need to be the same object that is used to store the data for this property.
        /// This is used by the webservices to expose all data mapped properties in a generic way.
        /// </summary>
        /// <value>An object implementing IComponentData that is used to store the component properties or null (in the case of FlexComponent for el).</value>
        [ ClientVisibility( ClientVisibility.VisibilityLevel.RESTRICTED )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _vendorCatalogBaseData;
            }
        }
        
        /// <summary>
        /// Get the data stored under the given datatype name.
        /// Currently Serialize uses this method instead of reflection.
        /// </summary>
        /// <param name="name">The name of the property to get.</param>
        /// <returns>The data associated with the name given.</returns>
        public override object GetDataValue(String name)
        {
            object val = null;
            
            switch(name.ToUpper())
            {

                case "PRTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _vendorCatalogBaseData.PRTKEY;
                
                    break;

                case "PURCHUM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _vendorCatalogBaseData.PURCHUM;
                
                    break;

                case "VENDCATKEY":
                    val = _vendorCatalogBaseData.VENDCATKEY;
                
                    break;

                case "VENDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _vendorCatalogBaseData.VENDKEY;
                
                    break;

               default:
                    val = base.GetDataValue(name);
                    break;

            }
            return val;
        }
        
        /// <summary>
        /// Get the SchemaTable.
        /// </summary>
        /// <param name="oTable">out param for the SchemaTable.</param>
        /// <returns>The result of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return VendorCatalogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get the SchemaTable instance method wrapper, to take full advantage of the RIA model on a generated class.
        /// </summary>
        /// <param name="oTable">SchemaTable instance.</param>
        /// <returns>The result of the operation.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return VendorCatalogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set the data stored under the given datatype name, to the given value.
        /// Currently Deserialize uses this method instead of reflection.
        /// </summary>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        /// <returns>The result of the operation.</returns>
        public override Result SetDataValue(String name, Object value)
        {
            Result rslt = Result.Success;
            switch(name.ToUpper())
            {

                case "PRTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int) 
                    {
                        if((int)value != _vendorCatalogBaseData.PRTKEY)
                        {
                            _vendorCatalogBaseData.SetDirty("PRTKEY");
                            _vendorCatalogBaseData.PRTKEY = (int)value;
                            InternalOnPropertyChanged("PRTKEY",_vendorCatalogBaseData.PRTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _vendorCatalogBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            _vendorCatalogBaseData.SetNotNull("PRTKEY");
                        }
                    } 
                    else
                    {
                        rslt = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                
                    break;

                case "PURCHUM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string) 
                    {
                        if((string)value != _vendorCatalogBaseData.PURCHUM)
                        {
                            _vendorCatalogBaseData.SetDirty("PURCHUM");
                            _vendorCatalogBaseData.PURCHUM = (string)value;
                            InternalOnPropertyChanged("PURCHUM",_vendorCatalogBaseData.PURCHUM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _vendorCatalogBaseData.SetNull("PURCHUM");
                        }
                        else
                        {
                            _vendorCatalogBaseData.SetNotNull("PURCHUM");
                        }
                    } 
                    else
                    {
                        rslt = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                
                    break;

                case "VENDCATKEY":
                    if (value is int) 
                    {
                        if((int)value != _vendorCatalogBaseData.VENDCATKEY)
                        {
                            _vendorCatalogBaseData.SetDirty("VENDCATKEY");
                        IsValid=false;
                        IsLoaded=false;
                            _vendorCatalogBaseData.VENDCATKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("VENDCATKEY",_vendorCatalogBaseData.VENDCATKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _vendorCatalogBaseData.SetNull("VENDCATKEY");
                        }
                        else
                        {
                            _vendorCatalogBaseData.SetNotNull("VENDCATKEY");
                        }
                    } 
                    else
                    {
                        rslt = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                
                    break;

                case "VENDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int) 
                    {
                        if((int)value != _vendorCatalogBaseData.VENDKEY)
                        {
                            _vendorCatalogBaseData.SetDirty("VENDKEY");
                        IsValid=false;
                            _vendorCatalogBaseData.VENDKEY = (int)value;
                            InternalOnPropertyChanged("VENDKEY",_vendorCatalogBaseData.VENDKEY);
                        if ( IsEmptyValue( value ) )
                        {
                            SetDataValue( "VENDCATKEY", NullDefault.IntDefault);
                        }
                        }
                        if (IsEmptyValue(value))
                        {
                            _vendorCatalogBaseData.SetNull("VENDKEY");
                        }
                        else
                        {
                            _vendorCatalogBaseData.SetNotNull("VENDKEY");
                        }
                    } 
                    else
                    {
                        rslt = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                
                    break;

                default:
                    rslt = base.SetDataValue(name, value);
                    break;

            }
            return rslt;
        }

        /// <summary>
        /// Sets the default values for the various mapped properties.
        /// </summary>
        public override void SetDefaultValues()
        {
            _vendorCatalogBaseData.ADDBY = NullDefault.StringDefault;
            _vendorCatalogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _vendorCatalogBaseData.COMMENTS = NullDefault.StringDefault;
            _vendorCatalogBaseData.DELETED = (int)0;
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
    } // End Class VendorCatalogCollectionBase

} // End Namespace Welririx.Inventory
