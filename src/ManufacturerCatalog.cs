using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IManufacturerCatalogCollectionBase : Welririx.Core.Business.IComponentCollection {
        int Part { get; set; }
    }

    public interface IManufacturerCatalogCollection : IManufacturerCatalogCollectionBase { }

    public interface IManufacturerCatalog : IManufacturerCatalogBase {
        System.Int32 ManufacturerCatalogKey { get; set; }
    }

	#region ManufacturerCatalog

	/// <summary>
	/// Child class of manufacturer catalog component.
	/// </summary>
	[Serializable]
	public class ManufacturerCatalog : ManufacturerCatalogBase, IManufacturerCatalog
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ManufacturerCatalog() { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="info"> Serialization information.</param>
		/// <param name="context"> Streaming context for serialization.</param>
		public ManufacturerCatalog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Add method. This method is used to add data to the underlying datastore.
		/// </summary>
		/// <returns>A Result object.</returns>
		public override Result Add()
		{
			Result res = Result.Success;

			res = BeginTransaction("A_1070_2642");

			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1070_2642");
					}
					else
					{
						res += RollBackTransaction("A_1070_2642");
					}
				}
				catch (Exception genEx)
				{
					res += RollBackTransaction("A_1070_2642");
					res += new Result((long)DefaultComponentResults.COMP_E_ADDFAIL, ResultSeverity.Error, genEx);
				}
			}

			return res;
		}

		/// <summary>
		/// Update method. This method is used to update the underlying datastore.
		/// </summary>
		/// <returns>A Result object.</returns>
		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction("U_1070_2642");

			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("U_1070_2642");
					}
					else
					{
						res += RollBackTransaction("U_1070_2642");
					}
				}
				catch (Exception genEx)
				{
					res += RollBackTransaction("U_1070_2642");
					res += new Result((long)DefaultComponentResults.COMP_E_UPDFAIL, ResultSeverity.Error, genEx);
				}
			}

			return res;
		}

		/// <summary>
		/// Delete method. This method is used to delete data from the underlying datastore.
		/// </summary>
		/// <returns>A Result object.</returns>
		public override Result Delete()
		{
			Result res = Result.Success;

			res = BeginTransaction("D_1070_2642");

			if (res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1070_2642");
					}
					else
					{
						res += RollBackTransaction("D_1070_2642");
					}
				}
				catch (Exception genEx)
				{
					res += RollBackTransaction("D_1070_2642");
					res += new Result((long)DefaultComponentResults.COMP_E_DELFAIL, ResultSeverity.Error, genEx);
				}
			}

			return res;
		}
	}

	#endregion // ManufacturerCatalog
}
namespace Welririx.Inventory
{
	#region ManufacturerCatalogCollectionBase

	/// <summary>
	/// Child class of manufacturer catalog collection component.
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ManufacturerCatalogCollectionBase : ComponentCollection, IManufacturerCatalogCollectionBase
	{
		private ManufacturerCatalogBase.ManufacturerCatalogBaseData _manufacturerCatalogBaseData = new ManufacturerCatalogBase.ManufacturerCatalogBaseData();

        /// <summary>
        /// Constructor.
        /// </summary>
        public ManufacturerCatalogCollectionBase()
        {
			m_sTableName = "PRTMFGCT";

			// ********************************************
			// Add KeyColumns
			// ********************************************

			this.KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));

			// ********************************************
			// Add IDColumns
			// ********************************************

			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "MFGPRTNO"));
         
			// ********************************************
			// Add DBParentLinkage if needed.
			// ********************************************

			this.ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));

            // ********************************************
            // Set initial values to be used by client rules
            // ********************************************

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context for serialization.</param>
		public ManufacturerCatalogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTMFGCT";

			// ********************************************
			// Add KeyColumns
			// ********************************************

			this.KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));

            // ********************************************
            // Add IDColumns
            // ********************************************

			this.IDColumns.Add(new DBRef(m_sTableName, "DELETED"));
			this.IDColumns.Add(new DBRef(m_sTableName, "MFGPRTNO"));
         
			// ********************************************
			// Add DBParentLinkage if needed.
			// ********************************************

			this.ParentLinkages.Add(new DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));

            // ********************************************
            // Set initial values to be used by client rules
            // ********************************************

			SetDefaultValues();
        }


		#region Protected Properties
        /// <summary>
        /// The name of the Child objects in this class.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
				return "Welririx.Inventory.ManufacturerCatalog";
            }
        }

		#endregion // Protected Properties

		#region Public Properties
        /// <summary>
        /// Manufacturer
        /// </summary>
		public virtual int Manufacturer
		{
			get 
			{
				if (this.CanAutoLoad("MFGKEY"))
				{
					this.LoadByKey();
				}
				return _manufacturerCatalogBaseData.MFGKEY;
			}
			set 
			{
				if (this.CanAutoLoad("MFGKEY"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				if (_manufacturerCatalogBaseData.MFGKEY != value)
				{
					// record is about to be changed, set it to dirty.
					_manufacturerCatalogBaseData.SetDirty("MFGKEY");
					changed = true;
				}
                if (Component.IsEmptyValue(value))
                {
					_manufacturerCatalogBaseData.SetNull("MFGKEY");
					_manufacturerCatalogBaseData.MFGKEY = NullDefault.IntDefault;
                }
                else
                {
					_manufacturerCatalogBaseData.SetNotNull("MFGKEY");
					_manufacturerCatalogBaseData.MFGKEY = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("MFGKEY", _manufacturerCatalogBaseData.MFGKEY);
				}
			}
		}
        /// <summary>
        /// ManufacturerCatalogKey
        /// </summary>
		public virtual int ManufacturerCatalogKey
		{
			get 
			{
				return _manufacturerCatalogBaseData.MFGCATKEY;
			}
			set 
			{
				bool changed = false;
				bool dirtied = false;
				if (_manufacturerCatalogBaseData.MFGCATKEY != value)
				{
					// record is about to be changed, set it to dirty.
					_manufacturerCatalogBaseData.SetDirty("MFGCATKEY");
					dirtied = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
                if (Component.IsEmptyValue(value))
                {
					_manufacturerCatalogBaseData.SetNull("MFGCATKEY");
					_manufacturerCatalogBaseData.MFGCATKEY = NullDefault.IntDefault;
                }
                else
                {
					_manufacturerCatalogBaseData.SetNotNull("MFGCATKEY");
					_manufacturerCatalogBaseData.MFGCATKEY = value;
                }
				if (changed)
				{
					NotifyParent();
				}
				if (dirtied)
				{
					InternalOnPropertyChanged("MFGCATKEY", _manufacturerCatalogBaseData.MFGCATKEY);
				}
			}
		}
        /// <summary>
        /// Part
        /// </summary>
		public virtual int Part
		{
			get 
			{
				if (this.CanAutoLoad("PRTKEY"))
				{
					this.LoadByKey();
				}
				return _manufacturerCatalogBaseData.PRTKEY;
			}
			set 
			{
				if (this.CanAutoLoad("PRTKEY"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				if (_manufacturerCatalogBaseData.PRTKEY != value)
				{
					// record is about to be changed, set it to dirty.
					_manufacturerCatalogBaseData.SetDirty("PRTKEY");
					changed = true;
				}
                if (Component.IsEmptyValue(value))
                {
					_manufacturerCatalogBaseData.SetNull("PRTKEY");
					_manufacturerCatalogBaseData.PRTKEY = NullDefault.IntDefault;
                }
                else
                {
					_manufacturerCatalogBaseData.SetNotNull("PRTKEY");
					_manufacturerCatalogBaseData.PRTKEY = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("PRTKEY", _manufacturerCatalogBaseData.PRTKEY);
				}
			}
		}
		#endregion // Public Properties
		#region Internal Properties
		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		#endregion

		/// <summary>
		/// Gets a value of a data member using the data member name.
		/// </summary>
		/// <param name="name">Data member name</param>
		/// <returns>The value of the named member.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "MFGCATKEY":
					oValue = _manufacturerCatalogBaseData.MFGCATKEY;
					break;
				case "MFGKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _manufacturerCatalogBaseData.MFGKEY;
					break;
				case "PRTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _manufacturerCatalogBaseData.PRTKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}


		/// <summary>
		/// Get's the schema table for this component.
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A Result object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ManufacturerCatalogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Overrides the retrieval of the schema table.
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A Result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ManufacturerCatalogBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets a data member value using the data member name.
		/// </summary>
		/// <param name="name">Data member name.</param>
		/// <param name="value">Value to attempt to set into the named member.</param>
		/// <returns>Result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "MFGCATKEY":
					if (value is Int32)
					{
						if ((int)value != _manufacturerCatalogBaseData.MFGCATKEY)
						{
							// data member value is about to be changed, set it to dirty.
							_manufacturerCatalogBaseData.SetDirty("MFGCATKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_manufacturerCatalogBaseData.MFGCATKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("MFGCATKEY", _manufacturerCatalogBaseData.MFGCATKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_manufacturerCatalogBaseData.SetNull("MFGCATKEY");
						}
						else
						{
							_manufacturerCatalogBaseData.SetNotNull("MFGCATKEY");
						}
					}
					else
					{
						res = new Result((long)DefaultComponentResults.COMP_E_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "MFGKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _manufacturerCatalogBaseData.MFGKEY)
						{
							// data member value is about to be changed, set it to dirty.
							_manufacturerCatalogBaseData.SetDirty("MFGKEY");

							_manufacturerCatalogBaseData.MFGKEY = (int)value;
							InternalOnPropertyChanged("MFGKEY", _manufacturerCatalogBaseData.MFGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_manufacturerCatalogBaseData.SetNull("MFGKEY");
						}
						else
						{
							_manufacturerCatalogBaseData.SetNotNull("MFGKEY");
						}
					}
					else
					{
						res = new Result((long)DefaultComponentResults.COMP_E_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PRTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _manufacturerCatalogBaseData.PRTKEY)
						{
							// data member value is about to be changed, set it to dirty.
							_manufacturerCatalogBaseData.SetDirty("PRTKEY");

							_manufacturerCatalogBaseData.PRTKEY = (int)value;
							InternalOnPropertyChanged("PRTKEY", _manufacturerCatalogBaseData.PRTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_manufacturerCatalogBaseData.SetNull("PRTKEY");
						}
						else
						{
							_manufacturerCatalogBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						res = new Result((long)DefaultComponentResults.COMP_E_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}

			return res;
		}
		/// <summary>
		/// This function set's the default values for the component.
		/// </summary>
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
		#region DataProperty

		/// <summary>
		/// Data values for component.
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.SaaSAPI)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _manufacturerCatalogBaseData;
			}
		}
		#endregion
	}

	#endregion // ManufacturerCatalogCollectionBase
}
namespace Welririx.Inventory
{
	#region ManufacturerCatalogCollection

	/// <summary>
	/// Child class of manufacturer catalog collection component.
	/// </summary>
	[Serializable]
	public class ManufacturerCatalogCollection : ManufacturerCatalogCollectionBase, IManufacturerCatalogCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ManufacturerCatalogCollection() { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="info"> Serialization information.</param>
		/// <param name="context"> Streaming context for serialization.</param>
		public ManufacturerCatalogCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

	}

	#endregion // ManufacturerCatalogCollection
}
