using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPartShelfLifeCollectionBase : Welririx.Core.Business.IComponentCodeCollection
    {
        string Code { get; set; }
    }

    /// <summary>
    /// Class which defines a CollectionBase for PartShelfLife.
    /// </summary>
    [GeneratedCode("Contoso Solutions - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PartShelfLifeCollectionBase : Welririx.Core.ComponentCodeCollection, IPartShelfLifeCollectionBase
    {
        private PartShelfLifeBase.PartShelfLifeBaseData _partShelfLifeBaseData = new PartShelfLifeBase.PartShelfLifeBaseData();
        public PartShelfLifeCollectionBase() : base()
        {
            this.m_sTableName = "PRTSHELF";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public PartShelfLifeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "PRTSHELF";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// Gets the component moniker of the child component.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.PartShelfLife";
            }
        }

        public virtual System.String Code
        {
            get
            {
                return _partShelfLifeBaseData.CODE;
            }
            set
            {
                bool changingParent = false;
                bool dataChanged = false;
                // Check to see if the data has changed.
                if (_partShelfLifeBaseData.CODE != value)
                {
                    _partShelfLifeBaseData.SetDirty("CODE");
                    dataChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changingParent = true;
                }
                if (Component.IsEmptyValue((System.String)value))
                {
                    _partShelfLifeBaseData.SetNull("CODE");
                    _partShelfLifeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _partShelfLifeBaseData.SetNotNull("CODE");
                    _partShelfLifeBaseData.CODE = value;
                }
                if (changingParent == true)
                {
                    this.NotifyParent();
                }
                if (dataChanged == true)
                {
                    this.InternalOnPropertyChanged("CODE", _partShelfLifeBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Gets the license required to use this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Work Management|Inventory Control";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _partShelfLifeBaseData;
            }
        }


        #region IPartShelfLifeCollectionBase Methods
        public override object GetDataValue(string name)
        {
            object returnValueForGetDataValue = null;

            // We are now starting the short switch.
            switch (name.ToUpper())
            {
                case "CODE":
                    returnValueForGetDataValue = _partShelfLifeBaseData.CODE;
                    break;
                default:
                    returnValueForGetDataValue = base.GetDataValue(name);
                    break;
            }
            return returnValueForGetDataValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PartShelfLifeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PartShelfLifeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result returnValueForSetDataValue = Result.Success;

            // We are now starting the short switch.
            switch (name.ToUpper())
            {
                case "CODE":
                    // Check to make sure value is correct type.
                    if (value is String)
                    {
                        if ((String)value != _partShelfLifeBaseData.CODE)
                        {
                            _partShelfLifeBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _partShelfLifeBaseData.CODE = (String)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _partShelfLifeBaseData.CODE);
                        }
                        // Alter the isNull infomation
                        if (Component.IsEmptyValue(value))
                        {
                            _partShelfLifeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _partShelfLifeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        // Add a result to the result collection to signify a conversion error.
                        returnValueForSetDataValue = new Result(Welririx.Core.Components.ComponentConstants.Component_ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, 
                                typeof(System.String).ToString(),
                                System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    returnValueForSetDataValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValueForSetDataValue;
        }


        public override void SetDefaultValues()
        {
            // Load the default values
            _partShelfLifeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _partShelfLifeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _partShelfLifeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _partShelfLifeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            _partShelfLifeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _partShelfLifeBaseData.EXPAFTER = Welririx.Core.Business.NullDefault.IntDefault;
            _partShelfLifeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _partShelfLifeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _partShelfLifeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
