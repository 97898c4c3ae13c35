// Stand-in for the missing framework (Welririx.Core): the base of code tables (a CODE key, a description and
// effective and expire dates) and of their collections.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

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

            private static readonly string[] StandardColumns = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

            protected ComponentCodeData(int columnCount) : base(columnCount)
            {
                ADDBY = CODE = DESCRIPT = MODBY = NullDefault.StringDefault;
                ADDDTTM = EFFDATE = EXPDATE = MODDTTM = NullDefault.DateTimeDefault;
            }

            /// <summary>The ordinal of a standard column; a code table with more columns numbers them after these.</summary>
            public override int GetColumnIndex(string name) => Array.IndexOf(StandardColumns, name.ToUpperInvariant());

            protected override void Copy(T from, T to)
            {
                to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
            }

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

        /// <summary>The schema of a code table with the standard columns, keyed by CODE.</summary>
        protected static SchemaTable CodeTableSchema(string table, string commonId, string moniker, TableType tableType)
        {
            var schema = new SchemaTable { Name = table, Owner = "Inventory", CommonID = commonId, ProductFamily = "Inventory", HasNullRec = true, Moniker = moniker, TableType = tableType };
            void Add(string name, string common, string type, int length, int order, string defaultValue = "")
            {
                schema.Columns.Add(name, new SchemaColumn { Name = name, CommonID = common, DataType = type, ParentObject = schema, Length = length, ShowSearchOrder = order, DefaultValue = defaultValue });
            }
            Add("ADDBY", "AddedBy", "V", 30, 0);
            Add("ADDDTTM", "AddedDateTime", "T", 0, 0, "GETDATE()");
            Add("CODE", "Code", "V", 10, 1);
            schema.Columns["CODE"].Key = "PRIMARY";
            schema.Columns["CODE"].UseSearchOrder = 1;
            schema.PrimaryKeyColl.Add("CODE");
            Add("DESCRIPT", "Description", "V", 300, 2);
            schema.Columns["DESCRIPT"].UseSearchOrder = 2;
            Add("EFFDATE", "EffectiveDate", "T", 0, 3);
            Add("EXPDATE", "ExpireDate", "T", 0, 4);
            Add("MODBY", "LastModifiedBy", "V", 30, 0);
            Add("MODDTTM", "LastModifiedDateTime", "T", 0, 0);
            return schema;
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
