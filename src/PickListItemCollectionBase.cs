using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;

namespace Welririx.Inventory
{
    public interface IPickListItemCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int PickList { get; set; }
    }

#pragma warning disable 0618
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PickListItemCollectionBase : LinkComponentCollection , System.Collections.IEnumerable , System.ComponentModel.IListSource , ILinkComponentCollection , IPickListItemCollectionBase, Welririx.Core.Data.Paging.IPager 
	{
		#region Primary Data Store
		/// <summary>
		/// Class to manage data access.
		/// </summary>
		private PickListItemBase.PickListItemBaseData _pickListItemBaseData = new PickListItemBase.PickListItemBaseData();
		#endregion

		#region Constructors - Destructors

		public PickListItemCollectionBase() : base()
		{
			this.m_sTableName =  "PRTPLSTI";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PICKLSTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
			ParentLinkages.Add(new DBParentLinkage("PICKLSTKEY", "PICKLSTKEY", "PRTPLST"));
			this.SetDefaultValues();
		}

		public PickListItemCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName =  "PRTPLSTI";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PICKLSTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
			ParentLinkages.Add(new DBParentLinkage("PICKLSTKEY", "PICKLSTKEY", "PRTPLST"));
			this.SetDefaultValues();
		}

        protected override string ChildMoniker => "Welririx.Inventory.PickListItem";

#pragma warning restore 0618
		#endregion

		#region Property Accessors

		public virtual int PickList
		{
			get { return this._pickListItemBaseData.PICKLSTKEY; }
			set 
			{ 
				bool bNotifyParent = false;
				bool bDoPropertyChange = false;

				if (this._pickListItemBaseData.PICKLSTKEY != value)
				{
					this._pickListItemBaseData.SetDirty("PICKLSTKEY");
					
					bDoPropertyChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._pickListItemBaseData.SetNull("PICKLSTKEY");
					this._pickListItemBaseData.PICKLSTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._pickListItemBaseData.SetNotNull("PICKLSTKEY");
					this._pickListItemBaseData.PICKLSTKEY = value;
				}

				if(bNotifyParent)
					NotifyParent();
				if(bDoPropertyChange)
					InternalOnPropertyChanged("PICKLSTKEY",_pickListItemBaseData.PICKLSTKEY);
			}
		}

		public virtual int RequisitionLineItem
		{
			get 
			{ 
				if(this.CanAutoLoad("LINEITMSNGL"))
					this.LoadByKey();

				return this._pickListItemBaseData.LINEITMSNGL; 
			}
			set 
			{ 
				if(this.CanAutoLoad("LINEITMSNGL"))
					this.LoadByKey();

				bool bDoPropertyChange= false;
				if (this._pickListItemBaseData.LINEITMSNGL != value)
				{
					this._pickListItemBaseData.SetDirty("LINEITMSNGL");
					
					bDoPropertyChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._pickListItemBaseData.SetNull("LINEITMSNGL");
					this._pickListItemBaseData.LINEITMSNGL = NullDefault.IntDefault;
				}
				else
				{
					this._pickListItemBaseData.SetNotNull("LINEITMSNGL");
					this._pickListItemBaseData.LINEITMSNGL = value;
				}

				if(bDoPropertyChange)
					InternalOnPropertyChanged("LINEITMSNGL",_pickListItemBaseData.LINEITMSNGL);
			}
		}

		public virtual int StockInformation
		{
			get { return this._pickListItemBaseData.STKKEY; }
			set 
			{ 
				bool bNotifyParent = false;
				bool bDoPropertyChange = false;

				if (this._pickListItemBaseData.STKKEY != value)
				{
					this._pickListItemBaseData.SetDirty("STKKEY");
					
					bDoPropertyChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._pickListItemBaseData.SetNull("STKKEY");
					this._pickListItemBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					this._pickListItemBaseData.SetNotNull("STKKEY");
					this._pickListItemBaseData.STKKEY = value;
				}

				if(bNotifyParent)
					NotifyParent();
				if(bDoPropertyChange)
					InternalOnPropertyChanged("STKKEY",_pickListItemBaseData.STKKEY);
			}
		}
		#endregion

		#region Infrastructure override

		public override String SystemLicense
		{
			get{return "Inventory Control";}
		}
		#endregion

		#region Clone, State

		/// <summary>
		/// Method added to retrieve data store of 
		/// <see cref="Welririx.Inventory.PickListItemCollectionBase">the parent object</see>.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData  UnderlyingDataStore
		{
			get { return this._pickListItemBaseData; }
		}
		#endregion

		#region Object Data Access

		/// <summary>
		/// This method returns a data value based on the field name passed to it. The return type is a System.Object.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "LINEITMSNGL":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					returnValue = this._pickListItemBaseData.LINEITMSNGL;
					break;
				case "PICKLSTKEY":
					returnValue = _pickListItemBaseData.PICKLSTKEY;
					break;
				case "STKKEY":
					returnValue = _pickListItemBaseData.STKKEY;
					break;

				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}
		#region GetSchemaTable

		/// <summary>
		/// Method that returns the SchemaTable for the PickListItem
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable by reference.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
 			return PickListItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Method that returns the SchemaTable for the PickListItem
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable by reference.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PickListItemBase.GetSchemaTable(out oTable);
		}
		#endregion

		/// <summary>
		/// This method sets a data value (name) to a given value (value). The value type is a System.Object ,
		/// because of this the data type of name and value must match other wise an error will be raised.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "LINEITMSNGL":
					if(this.CanAutoLoad(name))
						this.LoadByKey();

					if(value is Int32)
					{
						if ((int)value != this._pickListItemBaseData.LINEITMSNGL)
						{
							this._pickListItemBaseData.SetDirty("LINEITMSNGL");
							this._pickListItemBaseData.LINEITMSNGL = (int)value;
							InternalOnPropertyChanged("LINEITMSNGL",_pickListItemBaseData.LINEITMSNGL);
						}

						if (Component.IsEmptyValue(value))
							this._pickListItemBaseData.SetNull("LINEITMSNGL");
						else
							this._pickListItemBaseData.SetNotNull("LINEITMSNGL");
					}
					else 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
				
					break;
				case "PICKLSTKEY":
					if(value is Int32)
					{
						if ((int)value != this._pickListItemBaseData.PICKLSTKEY)
						{
							this._pickListItemBaseData.SetDirty("PICKLSTKEY");
							IsValid = false;
							IsLoaded = false;
							this._pickListItemBaseData.PICKLSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PICKLSTKEY",_pickListItemBaseData.PICKLSTKEY);
						}

						if (Component.IsEmptyValue(value))
							this._pickListItemBaseData.SetNull("PICKLSTKEY");
						else
							this._pickListItemBaseData.SetNotNull("PICKLSTKEY");
					}
					else 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
				
					break;
				case "STKKEY":
					if(value is Int32)
					{
						if ((int)value != this._pickListItemBaseData.STKKEY)
						{
							this._pickListItemBaseData.SetDirty("STKKEY");
							IsValid = false;
							IsLoaded = false;
							this._pickListItemBaseData.STKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKKEY",_pickListItemBaseData.STKKEY);
						}

						if (Component.IsEmptyValue(value))
							this._pickListItemBaseData.SetNull("STKKEY");
						else
							this._pickListItemBaseData.SetNotNull("STKKEY");
					}
					else 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
				
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		#region Defaults
		/// <summary>
		/// This method will initialize each item being tracked to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._pickListItemBaseData.ADDBY = NullDefault.StringDefault;
			this._pickListItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._pickListItemBaseData.DATEPULLED = NullDefault.DateTimeDefault;
			this._pickListItemBaseData.LINEITMSNGL = NullDefault.IntDefault;
			this._pickListItemBaseData.MODBY = NullDefault.StringDefault;
			this._pickListItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._pickListItemBaseData.PICKLSTKEY = NullDefault.IntDefault;
			this._pickListItemBaseData.QTYISS = NullDefault.DoubleDefault;
			this._pickListItemBaseData.QTYNEEDED = NullDefault.DoubleDefault;
			this._pickListItemBaseData.QTYPULLED = NullDefault.DoubleDefault;
			this._pickListItemBaseData.STKKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
#pragma warning restore 0618
}
