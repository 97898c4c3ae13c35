namespace Welririx.Inventory {
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

    public interface IAdditionalInvoiceCostCollectionBase : Welririx.Core.Business.IComponentCollection {
        int InvoiceKey { get; set; }
    }

	/// <summary>This class represenet the Additional Invoice Cost table collection base class. </summary>
	[GeneratedCode("Sample Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AdditionalInvoiceCostCollectionBase : ComponentCollection, Welririx.Inventory.IAdditionalInvoiceCostCollectionBase {

#region Variables

		//The data store for component data
		private AdditionalInvoiceCostBase.AdditionalInvoiceCostBaseData _additionalInvoiceCostBaseData = new AdditionalInvoiceCostBase.AdditionalInvoiceCostBaseData();

#endregion

#region Constructors

		/// <summary>Creates a new instance of an AdditionalInvoiceCostCollection object</summary>
		public AdditionalInvoiceCostCollectionBase() {
			m_sTableName ="PRTINVA"; 

			KeyColumns.Add(new DBRef(m_sTableName, "INVADDKEY"));
			ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV")); 

			SetDefaultValues();
		}

#region SerializationConstructor

		/// <summary>Deserialization constructor</summary>
		public AdditionalInvoiceCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName ="PRTINVA"; 

			KeyColumns.Add(new DBRef(m_sTableName, "INVADDKEY"));
			ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV")); 

			SetDefaultValues();
		}		

#endregion

#endregion

#region Properties

		/// <summary>Returns the monikder for all AdditionalInvoiceCost objects</summary> 
		protected override string ChildMoniker {
			get { 
				return "Welririx.Inventory.AdditionalInvoiceCost";
			}
		}

		/// <summary>Gets or sets the CostType for each AdditionalInvoiceCost in the AdditionalInvoiceCostCollection</summary> 
		public virtual string CostType {
			get {
				if (CanAutoLoad("CSTTYPE")) LoadByKey(); 
				return _additionalInvoiceCostBaseData.CSTTYPE;
			} set {
				if (CanAutoLoad("CSTTYPE")) LoadByKey();
				bool bNotify = false;
				if (_additionalInvoiceCostBaseData.CSTTYPE != value) {
					_additionalInvoiceCostBaseData.SetDirty("CSTTYPE");
					bNotify = true;
				} 

				if (Component.IsEmptyValue(value)) {
					_additionalInvoiceCostBaseData.SetNull("CSTTYPE");					
					_additionalInvoiceCostBaseData.CSTTYPE = NullDefault.StringDefault;				
				} else {
					_additionalInvoiceCostBaseData.SetNotNull("CSTTYPE");					
					_additionalInvoiceCostBaseData.CSTTYPE = value;
				}
				if (bNotify) InternalOnPropertyChanged("CSTTYPE", _additionalInvoiceCostBaseData.CSTTYPE); 
			}
		}

		/// <summary>Gets or sets the InvoiceAdditionalCostKey for each AdditionalInvoiceCost in the AdditionalInvoiceCostCollection</summary> 
		public virtual int InvoiceAdditionalCostKey {
			get {
				return _additionalInvoiceCostBaseData.INVADDKEY;
			} set {
				bool bChanged = false;
				bool bNotify = false;
				if (_additionalInvoiceCostBaseData.INVADDKEY != value) {
					_additionalInvoiceCostBaseData.SetDirty("INVADDKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				} 

				if (Component.IsEmptyValue(value)) {
					_additionalInvoiceCostBaseData.SetNull("INVADDKEY");					
					_additionalInvoiceCostBaseData.INVADDKEY = NullDefault.IntDefault;				
				} else {
					_additionalInvoiceCostBaseData.SetNotNull("INVADDKEY");					
					_additionalInvoiceCostBaseData.INVADDKEY = value;
				}
				if (bNotify) NotifyParent();
				if (bChanged) InternalOnPropertyChanged("INVADDKEY", _additionalInvoiceCostBaseData.INVADDKEY); 
			}
		}

		/// <summary>Gets or sets the InvoiceKey for each AdditionalInvoiceCost in the AdditionalInvoiceCostCollection</summary> 
		public virtual int InvoiceKey {
			get {
				if (CanAutoLoad("INVKEY")) LoadByKey(); 
				return _additionalInvoiceCostBaseData.INVKEY;
			} set {
				if (CanAutoLoad("INVKEY")) LoadByKey();
				bool bNotify = false;
				if (_additionalInvoiceCostBaseData.INVKEY != value) {
					_additionalInvoiceCostBaseData.SetDirty("INVKEY");
					bNotify = true;
				} 

				if (Component.IsEmptyValue(value)) {
					_additionalInvoiceCostBaseData.SetNull("INVKEY");					
					_additionalInvoiceCostBaseData.INVKEY = NullDefault.IntDefault;				
				} else {
					_additionalInvoiceCostBaseData.SetNotNull("INVKEY");					
					_additionalInvoiceCostBaseData.INVKEY = value;
				}
				if (bNotify) InternalOnPropertyChanged("INVKEY", _additionalInvoiceCostBaseData.INVKEY); 
			}
		}

		/// <summary>Gets the system license for the AdditionalInvoiceCostCollection component</summary> 
		public override string SystemLicense {
			get {
				return "Inventory Control";
			}
		}

		/// <summary>Gets the items underlying data object.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Guarded)]
		public override IComponentData UnderlyingDataStore {
			get { 
				return _additionalInvoiceCostBaseData;
			}
		}

#endregion

#region Internal Methods

		/// <summary>Returns the value of a given property by name</summary>
		/// <param name="name">The case sensitive name of the property being accessed</param>
		public override object GetDataValue(string name) {
			object oResult = null;
			switch (name.ToUpper())  {
				case "CSTTYPE": 
					if (CanAutoLoad(name)) LoadByKey(); 
					oResult = _additionalInvoiceCostBaseData.CSTTYPE; 
					break;
				case "INVADDKEY": 
					oResult = _additionalInvoiceCostBaseData.INVADDKEY; 
					break;
				case "INVKEY": 
					if (CanAutoLoad(name)) LoadByKey(); 
					oResult = _additionalInvoiceCostBaseData.INVKEY; 
					break;
				default:
					oResult = base.GetDataValue(name); 
					break;
			}
			return oResult;
		}

		/// <summary>Call this method to populate a static call schema table object for the AdditionalInvoiceCost table class</summary>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return AdditionalInvoiceCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>This method is a wrapper to the static GetSchemaTable(out SchemaTable oTable) call</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return AdditionalInvoiceCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>Sets the value of a given property in a collection by name</summary>
		/// <param name="name">The case sensitive name of the property being modified</param>
		/// <param name="value">The new value for the property being modified</param>
		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch (name.ToUpper())  {
				case "CSTTYPE": 
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is String) {
						if ((string)value != _additionalInvoiceCostBaseData.CSTTYPE) {
							_additionalInvoiceCostBaseData.SetDirty("CSTTYPE");
							_additionalInvoiceCostBaseData.CSTTYPE = (string)value;
							InternalOnPropertyChanged("CSTTYPE", _additionalInvoiceCostBaseData.CSTTYPE); 
						}
						if (Component.IsEmptyValue(value)) {
							_additionalInvoiceCostBaseData.SetNull("CSTTYPE");
						} else {
							_additionalInvoiceCostBaseData.SetNotNull("CSTTYPE");
						}
					} else {
						oResult = new Result(4039016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name,
							"System.String",
							Convert.ToString(value)}));
					}
					break;
				case "INVADDKEY": 
					if (value is Int32) {
						if ((int)value != _additionalInvoiceCostBaseData.INVADDKEY) {
							_additionalInvoiceCostBaseData.SetDirty("INVADDKEY");
							IsValid = false;
							IsLoaded = false;
							_additionalInvoiceCostBaseData.INVADDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INVADDKEY", _additionalInvoiceCostBaseData.INVADDKEY); 
						}
						if (Component.IsEmptyValue(value)) {
							_additionalInvoiceCostBaseData.SetNull("INVADDKEY");
						} else {
							_additionalInvoiceCostBaseData.SetNotNull("INVADDKEY");
						}
					} else {
						oResult = new Result(4039016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name,
							"System.Int32",
							Convert.ToString(value)}));
					}
					break;
				case "INVKEY": 
					if (CanAutoLoad(name)) LoadByKey(); 
					if (value is Int32) {
						if ((int)value != _additionalInvoiceCostBaseData.INVKEY) {
							_additionalInvoiceCostBaseData.SetDirty("INVKEY");
							_additionalInvoiceCostBaseData.INVKEY = (int)value;
							InternalOnPropertyChanged("INVKEY", _additionalInvoiceCostBaseData.INVKEY); 
						}
						if (Component.IsEmptyValue(value)) {
							_additionalInvoiceCostBaseData.SetNull("INVKEY");
						} else {
							_additionalInvoiceCostBaseData.SetNotNull("INVKEY");
						}
					} else {
						oResult = new Result(4039016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name,
							"System.Int32",
							Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value); 
					break;
			}
			return oResult;
		}

		/// <summary>Sets the default values of a collection object</summary>
		public override void SetDefaultValues() {
			_additionalInvoiceCostBaseData.ADDBY = NullDefault.StringDefault;			
			_additionalInvoiceCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;			
			_additionalInvoiceCostBaseData.ADDTLCST = NullDefault.DecimalDefault;			
			_additionalInvoiceCostBaseData.CSTTYPE = NullDefault.StringDefault;			
			_additionalInvoiceCostBaseData.INVADDKEY = NullDefault.IntDefault;			
			_additionalInvoiceCostBaseData.INVKEY = NullDefault.IntDefault;			
			_additionalInvoiceCostBaseData.MODBY = NullDefault.StringDefault;			
			_additionalInvoiceCostBaseData.MODDTTM = NullDefault.DateTimeDefault;			
			
			base.SetDefaultValues();
		 }

#endregion

	}
}
