using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Inventory {
    public interface IManufacturerCrossReferenceCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int ManufacturerCatalog { get; set; }
        int VendorCatalog { get; set; }
    }

	#region BaseCollectionClass

	/// <commentblockref name="EnhancedCollections"/>
	[System.CodeDom.Compiler.GeneratedCode("Example Software - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ManufacturerCrossReferenceCollectionBase : LinkComponentCollection, IManufacturerCrossReferenceCollectionBase {
		private ManufacturerCrossReferenceBase.ManufacturerCrossReferenceBaseData _manufacturerCrossReferenceBaseData = new ManufacturerCrossReferenceBase.ManufacturerCrossReferenceBaseData();

		public ManufacturerCrossReferenceCollectionBase() : base () {
			m_sTableName = @"PRTVMXRF";
			this.KeyColumns.Add(new DBRef(m_sTableName, @"MFGCATKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, @"VENDCATKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"MFGCATKEY", @"MFGCATKEY", @"PRTMFGCT" ));
			this.ParentLinkages.Add(new DBParentLinkage(@"VENDCATKEY", @"VENDCATKEY", @"PRTVENCT" ));
			SetDefaultValues();
		}

		public ManufacturerCrossReferenceCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			m_sTableName = @"PRTVMXRF";
			this.KeyColumns.Add(new DBRef(m_sTableName, @"MFGCATKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, @"VENDCATKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"MFGCATKEY", @"MFGCATKEY", @"PRTMFGCT" ));
			this.ParentLinkages.Add(new DBParentLinkage(@"VENDCATKEY", @"VENDCATKEY", @"PRTVENCT" ));
			SetDefaultValues();
		}


		///<summary>
		/// Get the moniker for the object type handled by the collection.
		///</summary>
		protected override string ChildMoniker { 
			get { 
				return "Welririx.Inventory.ManufacturerCrossReference"; 
			}
		}
		public virtual int ManufacturerCatalog {
			get  {
				return _manufacturerCrossReferenceBaseData.MFGCATKEY;
			}
			set {

				//			Change flags
				bool changed = false;
				bool valueChanged = false;

				//			If state is different
				if (_manufacturerCrossReferenceBaseData.MFGCATKEY != value) {

					_manufacturerCrossReferenceBaseData.SetDirty("MFGCATKEY");
					valueChanged = true;

					//				Invalidate so that this object will be persisted
					//				if the persistence methods are called
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_manufacturerCrossReferenceBaseData.SetNull("MFGCATKEY");
					_manufacturerCrossReferenceBaseData.MFGCATKEY = NullDefault.IntDefault;
				}
				else {
					_manufacturerCrossReferenceBaseData.SetNotNull("MFGCATKEY");
					_manufacturerCrossReferenceBaseData.MFGCATKEY = value;
				}

				//			Notify parent of any changes (only if collection has a parent)
				if (changed) NotifyParent();

				//			Notify of changes if the value changed
				if (valueChanged)  this.InternalOnPropertyChanged("MFGCATKEY", _manufacturerCrossReferenceBaseData.MFGCATKEY);

			}
		}
		public virtual int VendorCatalog {
			get  {
				return _manufacturerCrossReferenceBaseData.VENDCATKEY;
			}
			set {

				//			Change flags
				bool changed = false;
				bool valueChanged = false;

				//			If state is different
				if (_manufacturerCrossReferenceBaseData.VENDCATKEY != value) {

					_manufacturerCrossReferenceBaseData.SetDirty("VENDCATKEY");
					valueChanged = true;

					//				Invalidate so that this object will be persisted
					//				if the persistence methods are called
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_manufacturerCrossReferenceBaseData.SetNull("VENDCATKEY");
					_manufacturerCrossReferenceBaseData.VENDCATKEY = NullDefault.IntDefault;
				}
				else {
					_manufacturerCrossReferenceBaseData.SetNotNull("VENDCATKEY");
					_manufacturerCrossReferenceBaseData.VENDCATKEY = value;
				}

				//			Notify parent of any changes (only if collection has a parent)
				if (changed) NotifyParent();

				//			Notify of changes if the value changed
				if (valueChanged)  this.InternalOnPropertyChanged("VENDCATKEY", _manufacturerCrossReferenceBaseData.VENDCATKEY);

			}
		}
		public override string SystemLicense {
			get { return @"Inventory Control"; }
		}
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.External)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _manufacturerCrossReferenceBaseData;
			}
		}


		/// Utility method to allow you to get the value of a data element by name.
		public override object GetDataValue(string name) {
			object val = null;

			switch (name.ToUpper())
			{
				case @"MFGCATKEY": val = _manufacturerCrossReferenceBaseData.MFGCATKEY;
					break;
				case @"VENDCATKEY": val = _manufacturerCrossReferenceBaseData.VENDCATKEY;
					break;
				default: val = base.GetDataValue(name);
					break;
			}

			return val;
		}



		///<summary>
		/// Gets the schema associated with the objects stored in this collection.
		///</summary>
		///<returns>A Welririx.Core.Result object that indicates a resultant message, code and severity.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return ManufacturerCrossReferenceBase.GetSchemaTable(out oTable);
		}
		///<summary>
		/// Returns the schema for the class - returns a dynamic object that can be used to make a custom column selector for a collection
		///</summary>
		/// <commentblockref name="GetTheSchemaTable"/>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return ManufacturerCrossReferenceBase.GetSchemaTable(out oTable);
		}
		/// Utility method to allow you to set the value of a data element by name.
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;

			switch (name.ToUpper()) {
				case @"MFGCATKEY":
					if (value is int) {
						if ((int)value != _manufacturerCrossReferenceBaseData.MFGCATKEY) {
							_manufacturerCrossReferenceBaseData.SetDirty("MFGCATKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_manufacturerCrossReferenceBaseData.MFGCATKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("MFGCATKEY", _manufacturerCrossReferenceBaseData.MFGCATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_manufacturerCrossReferenceBaseData.SetNull("MFGCATKEY");
						}
						else {
							_manufacturerCrossReferenceBaseData.SetNotNull("MFGCATKEY");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { 
							name, 
							"System.Int32", 
							Convert.ToString(value) }));
					break;
				case @"VENDCATKEY":
					if (value is int) {
						if ((int)value != _manufacturerCrossReferenceBaseData.VENDCATKEY) {
							_manufacturerCrossReferenceBaseData.SetDirty("VENDCATKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_manufacturerCrossReferenceBaseData.VENDCATKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("VENDCATKEY", _manufacturerCrossReferenceBaseData.VENDCATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_manufacturerCrossReferenceBaseData.SetNull("VENDCATKEY");
						}
						else {
							_manufacturerCrossReferenceBaseData.SetNotNull("VENDCATKEY");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { 
							name, 
							"System.Int32", 
							Convert.ToString(value) }));
					break;
				default: result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <commentblockref name="SetDefaultValues"/>
		public override void SetDefaultValues() {
			_manufacturerCrossReferenceBaseData.ADDBY = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_manufacturerCrossReferenceBaseData.MFGCATKEY = NullDefault.IntDefault;
			_manufacturerCrossReferenceBaseData.MFGSTAT = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.MODBY = NullDefault.StringDefault;
			_manufacturerCrossReferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_manufacturerCrossReferenceBaseData.VENDCATKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}

	#endregion
}
