using System;
using System.Collections.Generic;

namespace Welririx.Inventory
{
    public interface IPartCatalogAttachmentsCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int Part { get; set; }
    }

	/// <summary>
	/// Class PartCatalogAttachmentsCollectionBase.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PartCatalogAttachmentsCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, IPartCatalogAttachmentsCollectionBase
	{
		private PartCatalogAttachmentsBase.PartCatalogAttachmentsBaseData _partCatalogAttachmentsBaseData = new PartCatalogAttachmentsBase.PartCatalogAttachmentsBaseData();
		#region Property Summaries
		/// <summary>
		/// Gets the attachment identifier.
		/// </summary>
		/// <value>The attachment identifier.</value>
		public virtual int Attachment
		{
			get
			{
				return _partCatalogAttachmentsBaseData.ATTCHMTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changedProperty = false;

				if (_partCatalogAttachmentsBaseData.ATTCHMTKEY != value)
				{
					_partCatalogAttachmentsBaseData.SetDirty("ATTCHMTKEY");
					changedProperty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (Core.Business.Component.IsEmptyValue(value))
				{
					_partCatalogAttachmentsBaseData.SetNull("ATTCHMTKEY");
					_partCatalogAttachmentsBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partCatalogAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
					_partCatalogAttachmentsBaseData.ATTCHMTKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (changedProperty)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _partCatalogAttachmentsBaseData.ATTCHMTKEY);
				}
			}
		} // End of Attachment Property Summary

		/// <summary>
		/// Gets the key to the Part for the PartCatalogAttachments object.
		/// </summary>
		/// <value>The part.</value>
		public virtual int Part
		{
			get
			{
				return _partCatalogAttachmentsBaseData.PRTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changedProperty = false;

				if (_partCatalogAttachmentsBaseData.PRTKEY != value)
				{
					_partCatalogAttachmentsBaseData.SetDirty("PRTKEY");
					changedProperty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (Core.Business.Component.IsEmptyValue(value))
				{
					_partCatalogAttachmentsBaseData.SetNull("PRTKEY");
					_partCatalogAttachmentsBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partCatalogAttachmentsBaseData.SetNotNull("PRTKEY");
					_partCatalogAttachmentsBaseData.PRTKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (changedProperty)
				{
					InternalOnPropertyChanged("PRTKEY", _partCatalogAttachmentsBaseData.PRTKEY);
				}
			}
		} // End of Part Property Summary
		#endregion
		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="PartCatalogAttachmentsCollectionBase" /> class.
		/// </summary>
		public PartCatalogAttachmentsCollectionBase() : 
			base()
		{
			m_sTableName = @"ATTCHMTPRTC";
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PRTKEY"));
			ParentLinkages.Add(new Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		} // PartCatalogAttachmentsCollectionBase()

		/// <summary>
		/// Constructs an instance of the <see cref="PartCatalogAttachmentsCollectionBase" /> class.
		/// </summary>
		/// <param name="info">The SerializationInfo for this instance.</param>
		/// <param name="context">The StreamingContext for this instance.</param>
		public PartCatalogAttachmentsCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
			m_sTableName = @"ATTCHMTPRTC";
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PRTKEY"));
			ParentLinkages.Add(new Core.Data.DBParentLinkage("PRTKEY", "PRTKEY", "PRTCAT"));
			SetDefaultValues();
		} // PartCatalogAttachmentsCollectionBase(...)
		#endregion
		#region Properties

		/// <summary>
		/// Gets the moniker for the child component.
		/// </summary>
		/// <value>The child moniker.</value>
		protected override string ChildMoniker
		{
			get
			{
				return @"Welririx.Inventory.PartCatalogAttachments";
			} // get
		} // ChildMoniker

		/// <summary>
		/// Gets the application license to which this component belongs.
		/// </summary>
		/// <value>The system license.</value>
		public override string SystemLicense
		{
			get
			{
				return @"Work Management|Inventory Control";
			} // get
		} // SystemLicense

		/// <summary>
		/// Gets the contained component data.
		/// </summary>
		/// <value>The underlying data store.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PackageWithChildren)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _partCatalogAttachmentsBaseData;
			} // get
		} // UnderlyingDataStore
		#endregion
		#region Methods

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="name">The name of the property whose value is to be retrieved.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
			case "ATTCHMTKEY":
				{
					oReturnValue = _partCatalogAttachmentsBaseData.ATTCHMTKEY;
					break;
				}
			case "PRTKEY":
				{
					oReturnValue = _partCatalogAttachmentsBaseData.PRTKEY;
					break;
				}
			default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			} // EO switch
			return oReturnValue;
		} // EO GetDataValue

		/// <summary>
		/// Gets the SchemaTable, a generic representation of the Data Dictionary.
		/// </summary>
		/// <param name="oTable">The out parameter which will contain the SchemaTable.</param>
		/// <returns>The Result.</returns>
		public static new Core.Result GetSchemaTable(out Core.Data.SchemaTable oTable)
		{
			return PartCatalogAttachmentsBase.GetSchemaTable(out oTable);
		} // GetSchemaTable(...)

		/// <summary>
		/// Gets the SchemaTable, a generic representation of the Data Dictionary.
		/// </summary>
		/// <param name="oTable">The out parameter which will contain the SchemaTable.</param>
		/// <returns>The Result.</returns>
		protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return PartCatalogAttachmentsBase.GetSchemaTable(out oTable);
		} // GetTheSchemaTable(...)

		/// <summary>
		/// Set the value of the specified property.
		/// </summary>
		/// <param name="name">The name of the property to be set.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>The Result.</returns>
		public override Core.Result SetDataValue(string name, object value)
		{
			Core.Result oReturnResult = Core.Result.Success;
			switch (name.ToUpper())
			{
			case "ATTCHMTKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _partCatalogAttachmentsBaseData.ATTCHMTKEY)
						{
							_partCatalogAttachmentsBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_partCatalogAttachmentsBaseData.ATTCHMTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _partCatalogAttachmentsBaseData.ATTCHMTKEY);
						} // EO Value has changed

						if (Core.Business.Component.IsEmptyValue(value))
						{
							_partCatalogAttachmentsBaseData.SetNull("ATTCHMTKEY");
						} // EO SetNull
						else
						{
							_partCatalogAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
						} // EO Default else
					} // EO if valid data type
					else
					{
						oReturnResult = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					} // EO else not valid data type
					break;
				} // EO ATTCHMTKEY

			case "PRTKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _partCatalogAttachmentsBaseData.PRTKEY)
						{
							_partCatalogAttachmentsBaseData.SetDirty("PRTKEY");
							IsValid = false;
							IsLoaded = false;
							_partCatalogAttachmentsBaseData.PRTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PRTKEY", _partCatalogAttachmentsBaseData.PRTKEY);
						} // EO Value has changed

						if (Core.Business.Component.IsEmptyValue(value))
						{
							_partCatalogAttachmentsBaseData.SetNull("PRTKEY");
						} // EO SetNull
						else
						{
							_partCatalogAttachmentsBaseData.SetNotNull("PRTKEY");
						} // EO Default else
					} // EO if valid data type
					else
					{
						oReturnResult = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					} // EO else not valid data type
					break;
				} // EO PRTKEY

			default:
				{
					oReturnResult = base.SetDataValue(name, value);
					break;
				}
			} // EO switch
			return oReturnResult;
		} // EO SetDataValue

		/// <summary>
		/// Set the default values for the component
		/// </summary>
		public override void SetDefaultValues()
		{
			_partCatalogAttachmentsBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			_partCatalogAttachmentsBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			_partCatalogAttachmentsBaseData.ATTCHMTKEY = Core.Business.NullDefault.IntDefault;
			_partCatalogAttachmentsBaseData.DEFATTCHMT = Core.Business.NullDefault.StringDefault;
			_partCatalogAttachmentsBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			_partCatalogAttachmentsBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			_partCatalogAttachmentsBaseData.PRTKEY = Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}// EO SetDefaultValues
		#endregion
	} // End of Class PartCatalogAttachmentsCollectionBase
} // End of Namespace
