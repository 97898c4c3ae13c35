using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
namespace Welririx.Inventory
{
    public interface IPartTransReasonCollectionBase : Welririx.Core.Business.IComponentCodeCollection
    {
        string Code { get; set; }
    }

#region 'PartTransReasonCollectionBase' Class Implementation

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PartTransReasonCollectionBase : Welririx.Core.ComponentCodeCollection, IPartTransReasonCollectionBase
	{
		#region Private Member Declarations

		/// <summary>
		/// This is the underlying structure that these business classes use to hold their data.
		/// </summary>
		private PartTransReasonBase.PartTransReasonBaseData _partTransReasonBaseData = new PartTransReasonBase.PartTransReasonBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// This is the constructor of the business class. This function sets up the various object wide variables and
		/// calls the default value loader.
		/// </summary>
		public PartTransReasonCollectionBase() : base()
		{
			// Set the table name
			this.m_sTableName = "PRTTRREAS";

			// Set up the key columns			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));

			// Load the default values into the object.
			this.SetDefaultValues();
		}
        public PartTransReasonCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			// Set the table name
			this.m_sTableName = "PRTTRREAS";

			// Set up the key columns			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));

			// Load the default values into the object.
			this.SetDefaultValues();
        }
		#endregion

		#region Public Overriddable/Overridden Properties, Methods

        protected override string ChildMoniker
        {
            get { return "Welririx.Inventory.PartTransReason"; }
        }

		/// <summary>
		/// Gets or Sets the data value of the underlying data member CODE
		/// </summary>
		/// <value>The string value of the Code object</value>
		public virtual System.String Code
		{
			get
			{
				return this._partTransReasonBaseData.CODE;
			}
			set
			{
				bool bPropChanged = false;
				bool bDataChanged = false;

				if (this._partTransReasonBaseData.CODE != value)
				{
					this._partTransReasonBaseData.SetDirty("CODE");
					bDataChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._partTransReasonBaseData.SetNull("CODE");
					this._partTransReasonBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._partTransReasonBaseData.SetNotNull("CODE");
					this._partTransReasonBaseData.CODE = value;
				}

				if (bPropChanged)
				{
					this.NotifyParent();
				}

				if (bDataChanged)
				{
					this.InternalOnPropertyChanged("CODE", this._partTransReasonBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// This is the overridden SystemLicense property. It will return the license that is required in order to create this 
		/// business object. If the current TBO requires no license, the base TBO's value will need to be returned. Failing 
		/// to return a value here will result in a security exception being thrown and creation of the TBO failing.
		/// </summary>
		/// <value>The license string that is required to create this TBO.</value>
		public override string SystemLicense
		{
			get
			{
				return "Work Management|Inventory Control";
			}
		}

		/// <summary>
		/// This is the overridden UnderlyingDataStore property. It can be used to get direct access to the 
		/// underlying data structure.
		/// </summary>
		/// <value>The IComponentData that represents what is contained inside this particular business object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._partTransReasonBaseData;
			}
		}

		/// <summary>
		/// Returns the data value for the field name asked for.
		/// </summary>
		/// <param name="sName">The name of the component member being requested.</param>
		/// <returns>The object value of the component member being requested.</returns>
		public override object GetDataValue(string sName)
		{
			object oReturn = null;
			string sNAME = sName.ToUpper();
			switch (sNAME)
			{
				case "CODE":
					oReturn = this._partTransReasonBaseData.CODE;
					break;
				default:
					oReturn = base.GetDataValue(sName);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// This function returns the schema table for this component
		/// </summary>
		/// <param name="oTable">The output schema table</param>
		/// <returns>A result indicating whether the call was successful or not</returns>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return PartTransReasonBase.GetSchemaTable(out oTable);
 		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PartTransReasonBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value for the field name asked for.
		/// </summary>
		/// <param name="sName">The name of the component that is to be set</param>
		/// <param name="oValue">The value that are being passed in.</param>
		/// <returns>A Result indicating whether we succeeded in loading the property.</returns>
		public override Result SetDataValue(string sName, object oValue)
		{
			Result oResult = Result.Success;
			string sNAME = sName.ToUpper();
			switch (sNAME)
			{
				case "CODE":
					if (oValue is String)
					{
						if ((string)oValue != this._partTransReasonBaseData.CODE)
						{
							this._partTransReasonBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._partTransReasonBaseData.CODE = (string)oValue;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._partTransReasonBaseData.CODE);
						}
						if (Component.IsEmptyValue(oValue))
						{
							this._partTransReasonBaseData.SetNull("CODE");
						}
						else
						{
							this._partTransReasonBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", sName, "System.String", Convert.ToString(oValue)));
					}
					break;
				default:
					oResult = base.SetDataValue(sName, oValue);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// This is the base overridden function that is used to set the default value of each piece of data in this class
		/// </summary>
		public override void SetDefaultValues()
		{
			this._partTransReasonBaseData.ADDBY = NullDefault.StringDefault;
			this._partTransReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._partTransReasonBaseData.CODE = NullDefault.StringDefault;
			this._partTransReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			this._partTransReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._partTransReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._partTransReasonBaseData.MODBY = NullDefault.StringDefault;
			this._partTransReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
 
		#endregion

	}
#endregion
}
