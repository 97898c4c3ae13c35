using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Utils;

namespace Welririx.Inventory
{
    public interface IPartCatalogCollectionBase : Welririx.Core.Business.IComponentCollection { }

    public interface IPartCatalogCollection : IPartCatalogCollectionBase { }

	#region PartCatalogCollectionBase Class

	/// <summary>
	/// The generated base collection class for the <see cref="PartCatalog"/> business object type. 
	/// </summary>
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public class PartCatalogCollectionBase : Welririx.Core.Business.ComponentCollection, IPartCatalogCollectionBase
	{
		#region internal variables

		/// <summary>
		/// For internal use only.  Holds the data from the database.
		/// </summary>
		private PartCatalogBase.PartCatalogBaseData _partCatalogBaseData = new PartCatalogBase.PartCatalogBaseData();

		#endregion

		#region class or object constructors

		/// <summary>
		/// For internal use only.  Initializes a new instance of the <see cref="PartCatalogCollection"/> class.
		/// </summary>
		public PartCatalogCollectionBase() {
			m_sTableName = "PRTCAT";
			KeyColumns.Add( new DBRef( m_sTableName, "PRTKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "DELETED" ) );
			IDColumns.Add( new DBRef( m_sTableName, "PRTNO" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// For internal use only.  Initializes a new instance of the <see cref="PartCatalogCollection"/> class using deserialization.
		/// </summary>
		public PartCatalogCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context ) {
			m_sTableName = "PRTCAT";
			KeyColumns.Add( new DBRef( m_sTableName, "PRTKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "DELETED" ) );
			IDColumns.Add( new DBRef( m_sTableName, "PRTNO" ) );
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

	
		/// <summary>
		/// Gets the type name of the business objects held in this collection.
		/// </summary>
		override protected string ChildMoniker
		{
			get { return "Welririx.Inventory.PartCatalog";}
		}



		/// <summary>
		/// The HazardousMaterial will get or set the HAZMATL value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string HazardousMaterial 
		{
			get
			{
				if ( CanAutoLoad("HAZMATL") ) LoadByKey();
				return _partCatalogBaseData.HAZMATL; 
			}
			set
			{
				if ( CanAutoLoad("HAZMATL") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.HAZMATL != value)
				{
					_partCatalogBaseData.SetDirty("HAZMATL");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("HAZMATL");
					_partCatalogBaseData.HAZMATL = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("HAZMATL");
					_partCatalogBaseData.HAZMATL = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "HAZMATL",  _partCatalogBaseData.HAZMATL);
			}
		}
					

		/// <summary>
		/// The PartClassification will get or set the PRTCLASS value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string PartClassification 
		{
			get
			{
				if ( CanAutoLoad("PRTCLASS") ) LoadByKey();
				return _partCatalogBaseData.PRTCLASS; 
			}
			set
			{
				if ( CanAutoLoad("PRTCLASS") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.PRTCLASS != value)
				{
					_partCatalogBaseData.SetDirty("PRTCLASS");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("PRTCLASS");
					_partCatalogBaseData.PRTCLASS = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("PRTCLASS");
					_partCatalogBaseData.PRTCLASS = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "PRTCLASS",  _partCatalogBaseData.PRTCLASS);
			}
		}
					

		/// <summary>
		/// The PartKey will get or set the PRTKEY value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual int PartKey 
		{
			get { return _partCatalogBaseData.PRTKEY; }
			set
			{
				bool bParentNotification = false;
				bool bFireNotification = false;
				if (_partCatalogBaseData.PRTKEY != value)
				{
					_partCatalogBaseData.SetDirty("PRTKEY");
					bFireNotification = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotification = true;
				}


				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("PRTKEY");
					_partCatalogBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("PRTKEY");
					_partCatalogBaseData.PRTKEY = value;
				}

				if (bParentNotification) NotifyParent();
				if (bFireNotification) InternalOnPropertyChanged( "PRTKEY",  _partCatalogBaseData.PRTKEY);
			}
		}
					

		/// <summary>
		/// The PartLedger will get or set the LEDGER value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string PartLedger 
		{
			get
			{
				if ( CanAutoLoad("LEDGER") ) LoadByKey();
				return _partCatalogBaseData.LEDGER; 
			}
			set
			{
				if ( CanAutoLoad("LEDGER") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.LEDGER != value)
				{
					_partCatalogBaseData.SetDirty("LEDGER");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("LEDGER");
					_partCatalogBaseData.LEDGER = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("LEDGER");
					_partCatalogBaseData.LEDGER = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "LEDGER",  _partCatalogBaseData.LEDGER);
			}
		}
					

		/// <summary>
		/// The PartObject will get or set the OBJECT value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string PartObject 
		{
			get
			{
				if ( CanAutoLoad("OBJECT") ) LoadByKey();
				return _partCatalogBaseData.OBJECT; 
			}
			set
			{
				if ( CanAutoLoad("OBJECT") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.OBJECT != value)
				{
					_partCatalogBaseData.SetDirty("OBJECT");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("OBJECT");
					_partCatalogBaseData.OBJECT = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("OBJECT");
					_partCatalogBaseData.OBJECT = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "OBJECT",  _partCatalogBaseData.OBJECT);
			}
		}
					

		/// <summary>
		/// The ShelfLife will get or set the SHELFLIFE value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string ShelfLife 
		{
			get
			{
				if ( CanAutoLoad("SHELFLIFE") ) LoadByKey();
				return _partCatalogBaseData.SHELFLIFE; 
			}
			set
			{
				if ( CanAutoLoad("SHELFLIFE") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.SHELFLIFE != value)
				{
					_partCatalogBaseData.SetDirty("SHELFLIFE");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("SHELFLIFE");
					_partCatalogBaseData.SHELFLIFE = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("SHELFLIFE");
					_partCatalogBaseData.SHELFLIFE = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "SHELFLIFE",  _partCatalogBaseData.SHELFLIFE);
			}
		}
					

		/// <summary>
		/// The StockUnitOfMeasure will get or set the STKUM value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string StockUnitOfMeasure 
		{
			get
			{
				if ( CanAutoLoad("STKUM") ) LoadByKey();
				return _partCatalogBaseData.STKUM; 
			}
			set
			{
				if ( CanAutoLoad("STKUM") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.STKUM != value)
				{
					_partCatalogBaseData.SetDirty("STKUM");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("STKUM");
					_partCatalogBaseData.STKUM = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("STKUM");
					_partCatalogBaseData.STKUM = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "STKUM",  _partCatalogBaseData.STKUM);
			}
		}
					

		/// <summary>
		/// The SubClass will get or set the SUBCLASS value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string SubClass 
		{
			get
			{
				if ( CanAutoLoad("SUBCLASS") ) LoadByKey();
				return _partCatalogBaseData.SUBCLASS; 
			}
			set
			{
				if ( CanAutoLoad("SUBCLASS") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.SUBCLASS != value)
				{
					_partCatalogBaseData.SetDirty("SUBCLASS");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("SUBCLASS");
					_partCatalogBaseData.SUBCLASS = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("SUBCLASS");
					_partCatalogBaseData.SUBCLASS = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "SUBCLASS",  _partCatalogBaseData.SUBCLASS);
			}
		}
					

		/// <summary>
		/// The WeightUnitOfMeasure will get or set the WTMEAS value for this <see cref="PartCatalog"/> object.
		/// </summary>
		public virtual string WeightUnitOfMeasure 
		{
			get
			{
				if ( CanAutoLoad("WTMEAS") ) LoadByKey();
				return _partCatalogBaseData.WTMEAS; 
			}
			set
			{
				if ( CanAutoLoad("WTMEAS") ) LoadByKey();

				bool bFireNotification = false;
				if (_partCatalogBaseData.WTMEAS != value)
				{
					_partCatalogBaseData.SetDirty("WTMEAS");
					bFireNotification = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_partCatalogBaseData.SetNull("WTMEAS");
					_partCatalogBaseData.WTMEAS = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_partCatalogBaseData.SetNotNull("WTMEAS");
					_partCatalogBaseData.WTMEAS = value;
				}

				if (bFireNotification) InternalOnPropertyChanged( "WTMEAS",  _partCatalogBaseData.WTMEAS);
			}
		}
					

		/// <summary>
		/// SystemLicense returns the System license(s) required by this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Work Management|Inventory Control";
			}
		}

		/// <summary>
		/// Allows client to have direct access to the datastore. 
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.BUSINESSOBJECT)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _partCatalogBaseData; }
		}

		#endregion

		#region Action Interface
		#endregion
		#region General Methods

		/// <summary>
		/// GetDataValue extract a data value from the _partCatalogBaseData datastore.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oRet = null;

			switch (name.ToUpper())
			{
				case ("HAZMATL") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.HAZMATL;
					break;

				case ("LEDGER") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.LEDGER;
					break;

				case ("OBJECT") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.OBJECT;
					break;

				case ("PRTCLASS") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.PRTCLASS;
					break;

				case ("PRTKEY") :
					oRet = _partCatalogBaseData.PRTKEY;
					break;

				case ("SHELFLIFE") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.SHELFLIFE;
					break;

				case ("STKUM") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.STKUM;
					break;

				case ("SUBCLASS") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.SUBCLASS;
					break;

				case ("WTMEAS") :
					if ( CanAutoLoad(name) ) LoadByKey();
					oRet = _partCatalogBaseData.WTMEAS;
					break;

				default:
					// If the name of the column is not found in this object, then look in the base class.
					oRet = base.GetDataValue(name);
					break;
			}

			return oRet;
		}
		
	    /// <summary>
		/// For internal use only, this method returns the schema table for PartCatalog that
		/// is used to map the component property names to the database column names.
		/// </summary>
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PartCatalogBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// For internal use only, this method returns the schema table for PartCatalog that
		/// is used to map the component property names to the database column names.
		/// </summary>
		/// <returns>The schema table is returned in the <paramref name="oTable" />
		/// output variable.
		/// </returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return PartCatalogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// SetDataValue sets a data value in the _partCatalogBaseData datastore.
		/// </summary>
		public override Result SetDataValue( string name, object value )
		{
			Result res = Result.Success;

			switch (name.ToUpper())
			{
				case ("HAZMATL") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.HAZMATL )
						{
							_partCatalogBaseData.SetDirty("HAZMATL");
							_partCatalogBaseData.HAZMATL = (string)value;
							InternalOnPropertyChanged( "HAZMATL",  _partCatalogBaseData.HAZMATL);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("HAZMATL");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("HAZMATL");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("LEDGER") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.LEDGER )
						{
							_partCatalogBaseData.SetDirty("LEDGER");
							_partCatalogBaseData.LEDGER = (string)value;
							InternalOnPropertyChanged( "LEDGER",  _partCatalogBaseData.LEDGER);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("LEDGER");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("LEDGER");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("OBJECT") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.OBJECT )
						{
							_partCatalogBaseData.SetDirty("OBJECT");
							_partCatalogBaseData.OBJECT = (string)value;
							InternalOnPropertyChanged( "OBJECT",  _partCatalogBaseData.OBJECT);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("OBJECT");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("OBJECT");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("PRTCLASS") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.PRTCLASS )
						{
							_partCatalogBaseData.SetDirty("PRTCLASS");
							_partCatalogBaseData.PRTCLASS = (string)value;
							InternalOnPropertyChanged( "PRTCLASS",  _partCatalogBaseData.PRTCLASS);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("PRTCLASS");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("PRTCLASS");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("PRTKEY") :

					if ( value is int )
					{
						if ((int)value != _partCatalogBaseData.PRTKEY )
						{
							_partCatalogBaseData.SetDirty("PRTKEY");
							IsValid = false;
							IsLoaded = false;
							_partCatalogBaseData.PRTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "PRTKEY",  _partCatalogBaseData.PRTKEY);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("PRTKEY");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case ("SHELFLIFE") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.SHELFLIFE )
						{
							_partCatalogBaseData.SetDirty("SHELFLIFE");
							_partCatalogBaseData.SHELFLIFE = (string)value;
							InternalOnPropertyChanged( "SHELFLIFE",  _partCatalogBaseData.SHELFLIFE);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("SHELFLIFE");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("SHELFLIFE");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("STKUM") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.STKUM )
						{
							_partCatalogBaseData.SetDirty("STKUM");
							_partCatalogBaseData.STKUM = (string)value;
							InternalOnPropertyChanged( "STKUM",  _partCatalogBaseData.STKUM);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("STKUM");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("STKUM");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("SUBCLASS") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.SUBCLASS )
						{
							_partCatalogBaseData.SetDirty("SUBCLASS");
							_partCatalogBaseData.SUBCLASS = (string)value;
							InternalOnPropertyChanged( "SUBCLASS",  _partCatalogBaseData.SUBCLASS);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("SUBCLASS");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("SUBCLASS");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				case ("WTMEAS") :
					if ( CanAutoLoad(name) ) LoadByKey();

					if ( value is string || value == null)
					{
						if ((string)value != _partCatalogBaseData.WTMEAS )
						{
							_partCatalogBaseData.SetDirty("WTMEAS");
							_partCatalogBaseData.WTMEAS = (string)value;
							InternalOnPropertyChanged( "WTMEAS",  _partCatalogBaseData.WTMEAS);
						}

						if (Component.IsEmptyValue(value))
						{			
							_partCatalogBaseData.SetNull("WTMEAS");
						} 
						else 
						{
							_partCatalogBaseData.SetNotNull("WTMEAS");
						}
					}
					else
					{
						res = new Result((long)ResultCode.INTERNAL_PROPTERYSET_INVALID, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				default:
					// If the name of the column is not found in this object, then look in the base class.
					res = base.SetDataValue(name,value);
					break;
			}
			return res;
		}

	    /// <summary>
		/// Initialize all properties to their default value.
        /// Any properties without a default value in the data dictionary will be given
        /// a suitable value depending on their data type.
        /// </summary>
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
        }

#endregion

	}

	#endregion

	/// <summary>
	/// A collection of PartCatalog business objects.  
	/// </summary>
	[Serializable]
	public class PartCatalogCollection : PartCatalogCollectionBase, IPartCatalogCollection
	{
		#region class or object constructors

		/// <summary>
		/// Create a new collection that will contain <see cref="PartCatalog"/> objects.
		/// </summary>
		public PartCatalogCollection() : base()
		{}
		/// <summary>
		/// Create a new collection using deserialization
		/// </summary>
		public PartCatalogCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{}

		#endregion
		#region overridden methods

		#endregion

	}
}
