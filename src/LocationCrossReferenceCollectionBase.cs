using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
namespace Welririx.Inventory  
{
    public interface ILocationCrossReferenceCollectionBase : Welririx.Core.Business.ILinkComponentCollection { }

	#region LocationCrossReferenceCollectionBase : Class
	/// <summary>
	/// <para>Represents a collection of LocationCrossReference.</para>
	/// </summary>
	[GeneratedCode( "Component Generator - Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public class LocationCrossReferenceCollectionBase : LinkComponentCollection, ILocationCrossReferenceCollectionBase
	{
		#region Private Variables
		private LocationCrossReferenceBase.LocationCrossReferenceBaseData _locationCrossReferenceBaseData = new LocationCrossReferenceBase.LocationCrossReferenceBaseData();
		#endregion
		
		#region Constructors
        /// <summary>
        /// <para>Constructor for LocationCrossReferenceCollectionBase.</para>
        /// </summary>
		public LocationCrossReferenceCollectionBase() : base()
		{
			m_sTableName = "PRTLOCX";
			this.KeyColumns.Add( new DBRef( m_sTableName, "PRTKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "STKAREAKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "STKLOCKEY" ) );

			SetDefaultValues();
		}

        /// <summary>
        /// <para>.NET serialization constructor for LocationCrossReferenceCollectionBase.</para>
        /// <remarks>
        /// <para>This constructor is used upon deserialisation.</para>
        /// </remarks>
        /// </summary>
		public LocationCrossReferenceCollectionBase(SerializationInfo info,StreamingContext context) : base( info, context )
		{
			m_sTableName = "PRTLOCX";
			this.KeyColumns.Add( new DBRef( m_sTableName, "PRTKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "STKAREAKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "STKLOCKEY" ) );

			SetDefaultValues();
		}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// <para>Gets the collection type.</para>
		/// </summary>
		protected override string ChildMoniker
		{
			get{ return "Welririx.Inventory.LocationCrossReference"; }
		}

        /// <summary>
        /// <para>Gets/Sets the PRTKEY value for the collection.</para>
        /// <para>The key for the PRT table.</para>
        /// </summary>
		public virtual int Part
		{
			get
			{
				return _locationCrossReferenceBaseData.PRTKEY;
			}
			set
			{
				bool bDirty = false;
				bool bFirePropLevel = false;

				if (_locationCrossReferenceBaseData.PRTKEY != value)
				{
					_locationCrossReferenceBaseData.SetDirty("PRTKEY");
					bFirePropLevel = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bDirty = true;
				}
				
				if( Component.IsEmptyValue( value ) )
				{
					_locationCrossReferenceBaseData.SetNull("PRTKEY");
					_locationCrossReferenceBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationCrossReferenceBaseData.SetNotNull("PRTKEY");
					_locationCrossReferenceBaseData.PRTKEY = value;
				}

				if (bDirty)
					this.NotifyParent();

				if (bFirePropLevel)
					this.InternalOnPropertyChanged( "PRTKEY", _locationCrossReferenceBaseData.PRTKEY );
			}
		}

        /// <summary>
        /// <para>Gets/Sets the STKAREAKEY value for the collection.</para>
        /// <para>The key for the StockArea table.</para>
        /// </summary>
		public virtual int StockArea
		{
			get
			{
				return _locationCrossReferenceBaseData.STKAREAKEY;
			}
			set
			{
				bool bDirty = false;
				bool bFirePropLevel = false;

				if (_locationCrossReferenceBaseData.STKAREAKEY != value)
				{
					_locationCrossReferenceBaseData.SetDirty("STKAREAKEY");
					bFirePropLevel = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bDirty = true;
				}
				
				if( Component.IsEmptyValue( value ) )
				{
					_locationCrossReferenceBaseData.SetNull("STKAREAKEY");
					_locationCrossReferenceBaseData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationCrossReferenceBaseData.SetNotNull("STKAREAKEY");
					_locationCrossReferenceBaseData.STKAREAKEY = value;
				}

				if (bDirty)
					this.NotifyParent();

				if (bFirePropLevel)
					this.InternalOnPropertyChanged( "STKAREAKEY", _locationCrossReferenceBaseData.STKAREAKEY );
			}
		}

        /// <summary>
        /// <para>Gets/Sets the STKLOCKEY value for the collection.</para>
        /// <para>The key for the StockLocation table.</para>
        /// </summary>
		public virtual int StockLocation
		{
			get
			{
				return _locationCrossReferenceBaseData.STKLOCKEY;
			}
			set
			{
				bool bDirty = false;
				bool bFirePropLevel = false;

				if (_locationCrossReferenceBaseData.STKLOCKEY != value)
				{
					_locationCrossReferenceBaseData.SetDirty("STKLOCKEY");
					bFirePropLevel = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bDirty = true;
				}
				
				if( Component.IsEmptyValue( value ) )
				{
					_locationCrossReferenceBaseData.SetNull("STKLOCKEY");
					_locationCrossReferenceBaseData.STKLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationCrossReferenceBaseData.SetNotNull("STKLOCKEY");
					_locationCrossReferenceBaseData.STKLOCKEY = value;
				}

				if (bDirty)
					this.NotifyParent();

				if (bFirePropLevel)
					this.InternalOnPropertyChanged( "STKLOCKEY", _locationCrossReferenceBaseData.STKLOCKEY );
			}
		}

        /// <summary>
        /// <para>The license that is used to determine if this component should be available.</para>
        /// </summary>
		public override string SystemLicense
		{
			get{ return "Inventory Control"; }
		}

		/// <summary>
		/// <para>Internal property that provides access to the underlying data. Exists inside collections and components.</para>
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility( Core.Attributes.ClientVisibility.VisibilityLevel.Internal )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get{ return this._locationCrossReferenceBaseData; }
		}
		#endregion
		
		#region Indexers
		#endregion
		
		#region Public Methods
		/// <summary>
		/// <para>Gets the value of a data member.</para>
		/// </summary>
        /// <param name="name">
        /// <para>The key that is used to store and retrieve the parameter. Cannot be null.</para>
		/// </param>
		/// <returns>
		/// <para>The value.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
		
			switch(name.ToUpper())
			{
				case "PRTKEY": 
					oValue = _locationCrossReferenceBaseData.PRTKEY;
					break;
				case "STKAREAKEY": 
					oValue = _locationCrossReferenceBaseData.STKAREAKEY;
					break;
				case "STKLOCKEY": 
					oValue = _locationCrossReferenceBaseData.STKLOCKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			
			return oValue;
		}
		
        /// <summary>
        /// <para>Obtains the schema table for this component, this is used to auto-discover fields.</para>
        /// </summary> 
        /// <param name="oTable">        /// <para>The SchemaTable that contains the information.</para>
        /// </param>
		/// <returns>
		/// <para>The result from this operation.</para>
		/// </returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return LocationCrossReferenceBase.GetSchemaTable( out oTable  );
		}
		
        /// <summary>
        /// <para>Obtains the data table for this component, this is used to auto-discover fields.</para>
        /// </summary> 
        /// <param name="oTable">        /// <para>The SchemaTable that contains the information.</para>
        /// </param>
		/// <returns>
		/// <para>The result from this operation.</para>
		/// </returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return LocationCrossReferenceBase.GetSchemaTable( out oTable  );
		}
		
		/// <summary>
		/// <para>Sets the value of a data member.</para>
		/// </summary>
        /// <param name="name">
        /// <para>The key that is used to store and retrieve the parameter.  Cannot be null.</para>
		/// </param>
        /// <param name="value">
        /// <para>The value to store.  Cannot be null.</para>
		/// </param>
		/// <returns>
		/// <para>The result from this operation.</para>
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
		
			switch(name.ToUpper())
			{
				case "PRTKEY":
					if( value is System.Int32 )
					{
						if ( (System.Int32)value != _locationCrossReferenceBaseData.PRTKEY )
						{
							_locationCrossReferenceBaseData.SetDirty("PRTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_locationCrossReferenceBaseData.PRTKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged( "PRTKEY", _locationCrossReferenceBaseData.PRTKEY );
						}

						if( Component.IsEmptyValue( value ) )
							_locationCrossReferenceBaseData.SetNull("PRTKEY");
						else
							_locationCrossReferenceBaseData.SetNotNull("PRTKEY");
					}
					else
					{
						oResult = new Result( 28011, Welririx.Core.ResultSeverity.Critical, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				case "STKAREAKEY":
					if( value is System.Int32 )
					{
						if ( (System.Int32)value != _locationCrossReferenceBaseData.STKAREAKEY )
						{
							_locationCrossReferenceBaseData.SetDirty("STKAREAKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_locationCrossReferenceBaseData.STKAREAKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged( "STKAREAKEY", _locationCrossReferenceBaseData.STKAREAKEY );
						}

						if( Component.IsEmptyValue( value ) )
							_locationCrossReferenceBaseData.SetNull("STKAREAKEY");
						else
							_locationCrossReferenceBaseData.SetNotNull("STKAREAKEY");
					}
					else
					{
						oResult = new Result( 28011, Welririx.Core.ResultSeverity.Critical, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				case "STKLOCKEY":
					if( value is System.Int32 )
					{
						if ( (System.Int32)value != _locationCrossReferenceBaseData.STKLOCKEY )
						{
							_locationCrossReferenceBaseData.SetDirty("STKLOCKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_locationCrossReferenceBaseData.STKLOCKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged( "STKLOCKEY", _locationCrossReferenceBaseData.STKLOCKEY );
						}

						if( Component.IsEmptyValue( value ) )
							_locationCrossReferenceBaseData.SetNull("STKLOCKEY");
						else
							_locationCrossReferenceBaseData.SetNotNull("STKLOCKEY");
					}
					else
					{
						oResult = new Result( 28011, Welririx.Core.ResultSeverity.Critical, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
	
        /// <summary>
        /// <para>Set the component to its default values.</para>
        /// </summary> 
		public override void SetDefaultValues()
		{
			_locationCrossReferenceBaseData.ADDBY = NullDefault.StringDefault;
			_locationCrossReferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_locationCrossReferenceBaseData.MODBY = NullDefault.StringDefault;
			_locationCrossReferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_locationCrossReferenceBaseData.PRTKEY = NullDefault.IntDefault;
			_locationCrossReferenceBaseData.STKAREAKEY = NullDefault.IntDefault;
			_locationCrossReferenceBaseData.STKLOCKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Private Methods
		#endregion
	}
	#endregion
}
