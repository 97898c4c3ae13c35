using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using System.Runtime.CompilerServices;

namespace Welririx.Inventory
{
    public interface IKitPartCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int Kit { get; set; }
        int Part { get; set; }
    }

	/// <summary>A collection of KitPartBase objects.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class KitPartCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.Inventory.IKitPartCollectionBase
	{
		private Welririx.Inventory.KitPartBase.KitPartBaseData _kitPartBaseData = new Welririx.Inventory.KitPartBase.KitPartBaseData();
	
	
		#region Construction / Deconstruction
		/// <summary>Instantiates a new instance of the KitPartCollectionBase class</summary>
		public KitPartCollectionBase() : base()
		{
			m_sTableName = "PRTKIT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "KITPRTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("KITPRTKEY", "PRTKEY", "PRTCAT"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		}
		
		/// <summary>Instantiates a new instance of the KitPartCollectionBase class</summary>
		/// <param name="info">The serialized SerializationInfo</param>
		/// <param name="context">The serialized StreamingContext</param>
		public KitPartCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTKIT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "KITPRTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("KITPRTKEY", "PRTKEY", "PRTCAT"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets the moniker of the child objects held by the collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.KitPart";
			}
		}

		/// <summary>
		/// Gets or sets the value of the Kit
		/// </summary>
		public virtual int Kit
		{
			get
			{
				return this._kitPartBaseData.KITPRTKEY;
			}
			set
			{
				bool fireParentEvent = false;
				bool fireChildEvent = false;
				if (_kitPartBaseData.KITPRTKEY != value)
				{
					_kitPartBaseData.SetDirty("KITPRTKEY");
					fireChildEvent = true;
					IsValid = false;
					IsLoaded = false;
					fireParentEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_kitPartBaseData.SetNull("KITPRTKEY");
					_kitPartBaseData.KITPRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_kitPartBaseData.SetNotNull("KITPRTKEY");
					_kitPartBaseData.KITPRTKEY = value;
				}

				if (fireParentEvent)
				{
					NotifyParent();
				}
				if (fireChildEvent)
				{
					InternalOnPropertyChanged("KITPRTKEY", _kitPartBaseData.KITPRTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the Part
		/// </summary>
		public virtual int Part
		{
			get
			{
				return this._kitPartBaseData.PRTKEY;
			}
			set
			{
				bool fireParentEvent = false;
				bool fireChildEvent = false;
				if (_kitPartBaseData.PRTKEY != value)
				{
					_kitPartBaseData.SetDirty("PRTKEY");
					fireChildEvent = true;
					IsValid = false;
					IsLoaded = false;
					fireParentEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_kitPartBaseData.SetNull("PRTKEY");
					_kitPartBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_kitPartBaseData.SetNotNull("PRTKEY");
					_kitPartBaseData.PRTKEY = value;
				}

				if (fireParentEvent)
				{
					NotifyParent();
				}
				if (fireChildEvent)
				{
					InternalOnPropertyChanged("PRTKEY", _kitPartBaseData.PRTKEY);
				}
			}
		}

		/// <summary>
		/// The string representing the License String used to control access to Collections
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Work Management|Inventory Control";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _kitPartBaseData;
			}
		}

		/// <summary>
		/// Gets the Value of the specified Data element for a Collection
		/// </summary>
		/// <returns>The current local value of the element.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "KITPRTKEY":
					oValue = _kitPartBaseData.KITPRTKEY;
					break;

				case "PRTKEY":
					oValue = _kitPartBaseData.PRTKEY;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return KitPartBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the SchemaTable represented by the Local (Client-Tier) Collection.</summary>
		/// <param name="oTable">An out parameter, containing the metadata for the
		/// custom table gets implemented in the Component class.</param>
		/// <returns>A Result with Success indicating the operation was successful..</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null; 
			return KitPartBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the Value of the specified Data element for a Collection
		/// </summary>
		/// <returns>A Result with Success indicating the operation was successful,
		/// BusinessRuleData indicating the specified element has bad data,
		/// or Failure indicating the element name was bad resulting in a 
		/// REAL fatal exception.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "KITPRTKEY":
					if (value is int)
					{
						if ((int)value != _kitPartBaseData.KITPRTKEY)
						{
							_kitPartBaseData.SetDirty("KITPRTKEY");
							IsValid = false;
							IsLoaded = false;
							_kitPartBaseData.KITPRTKEY = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("KITPRTKEY", _kitPartBaseData.KITPRTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_kitPartBaseData.SetNull("KITPRTKEY");
						}
						else
						{
							_kitPartBaseData.SetNotNull("KITPRTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "PRTKEY":
					if (value is int)
					{
						if ((int)value != _kitPartBaseData.PRTKEY)
						{
							_kitPartBaseData.SetDirty("PRTKEY");
							IsValid = false;
							IsLoaded = false;
							_kitPartBaseData.PRTKEY = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("PRTKEY", _kitPartBaseData.PRTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_kitPartBaseData.SetNull("PRTKEY");
						}
						else
						{
							_kitPartBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the default Values for an object
		/// </summary>
		public override void SetDefaultValues()
		{
			_kitPartBaseData.ADDBY = NullDefault.StringDefault;
			_kitPartBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_kitPartBaseData.KITPRTKEY = NullDefault.IntDefault;
			_kitPartBaseData.MODBY = NullDefault.StringDefault;
			_kitPartBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_kitPartBaseData.PRTKEY = NullDefault.IntDefault;
			_kitPartBaseData.QTY = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
