// Stand-in for the missing framework (Welririx.Core): the base of code tables (a CODE key, a description and
// effective and expire dates) and of their collections.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
    [Serializable]
    public abstract class ComponentCode : Component, IComponentCode
    {
        /// <summary>The standard columns of a code table.</summary>
        public interface IComponentCodeData : IComponentData
        {
            string ADDBY { get; set; }
            DateTime ADDDTTM { get; set; }
            string CODE { get; set; }
            string DESCRIPT { get; set; }
            DateTime EFFDATE { get; set; }
            DateTime EXPDATE { get; set; }
            string MODBY { get; set; }
            DateTime MODDTTM { get; set; }
        }

        [Serializable]
        public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string CODE;
            public string DESCRIPT;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string MODBY;
            public DateTime MODDTTM;

            protected ComponentCodeData(int columnCount) : base(columnCount) { }

            string IComponentCodeData.ADDBY { get => ADDBY; set => ADDBY = value; }
            DateTime IComponentCodeData.ADDDTTM { get => ADDDTTM; set => ADDDTTM = value; }
            string IComponentCodeData.CODE { get => CODE; set => CODE = value; }
            string IComponentCodeData.DESCRIPT { get => DESCRIPT; set => DESCRIPT = value; }
            DateTime IComponentCodeData.EFFDATE { get => EFFDATE; set => EFFDATE = value; }
            DateTime IComponentCodeData.EXPDATE { get => EXPDATE; set => EXPDATE = value; }
            string IComponentCodeData.MODBY { get => MODBY; set => MODBY = value; }
            DateTime IComponentCodeData.MODDTTM { get => MODDTTM; set => MODDTTM = value; }
        }

        protected IComponentCodeData _componentCodeData;
        private string _codeColumn = "CODE", _descriptionColumn = "DESCRIPT", _effectiveColumn = "EFFDATE", _expireColumn = "EXPDATE";

        protected ComponentCode() { }
        protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Names the table and the roles of its columns.</summary>
        protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
        {
            m_sTableName = table;
            _codeColumn = codeColumn; _descriptionColumn = descriptionColumn; _effectiveColumn = effectiveColumn; _expireColumn = expireColumn;
            KeyColumns.Clear();
            KeyColumns.Add(new Welririx.Core.Data.DBRef(table, codeColumn));
        }

        public string Code
        {
            get => (string)GetDataValue(_codeColumn);
            set => SetDataValue(_codeColumn, value ?? "");
        }

        public string Description
        {
            get => (string)GetDataValue(_descriptionColumn);
            set => SetDataValue(_descriptionColumn, value ?? "");
        }

        public DateTime EffectiveDate
        {
            get => (DateTime)GetDataValue(_effectiveColumn);
            set => SetDataValue(_effectiveColumn, value);
        }

        public DateTime ExpireDate
        {
            get => (DateTime)GetDataValue(_expireColumn);
            set => SetDataValue(_expireColumn, value);
        }

        /// <summary>Effective from EffectiveDate through ExpireDate; an unset date leaves that side open.</summary>
        public override bool IsEffective =>
            (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= ServerApplication.GetDateToday())
            && (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= ServerApplication.GetDateToday());
    }

    [Serializable]
    public abstract class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
    {
        protected ComponentCodeCollection() { }
        protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
