// Stand-in support shared by the stand-ins for the missing other products (Resources, WorkManagement, CRM,
// AssetManagement, MaterialsManagement, Core.AccessControl, Core.Attachments, Core.EventHandler): short
// schema builders, and foreign-key children handed out in step with the key column that names them (the
// framework takes a key set on a child into its column before a load by ID or a save).
using System;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.StandIns
{
    /// <summary>The column values of a stand-in: each public field is a column, numbered in declaration order.</summary>
    [Serializable]
    public abstract class StandInData<T> : ComponentData<T> where T : StandInData<T>
    {
        private static readonly FieldInfo[] Columns = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);

        protected StandInData() : base(Columns.Length) { }

        public override int GetColumnIndex(string name) => Array.FindIndex(Columns, c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        protected override void Copy(T from, T to)
        {
            foreach (FieldInfo column in Columns) column.SetValue(to, column.GetValue(from));
        }
    }

    [Serializable]
    public abstract class StandInComponent : Component
    {
        /// <summary>
        /// The child component that column names. A new child takes the column's key; an existing one whose key was
        /// set gives its key back to the column.
        /// </summary>
        protected IComponent ForeignKey(string moniker, string property, string column)
        {
            IComponent child = null;
            Result result = GetChild(moniker, property, ref child);
            object key = GetDataValue(column);
            if (result.Code == ChildCreatedCode)
                child.PrimaryKey = key;
            else if (!IsEmptyValue(child.PrimaryKey) && !Equals(child.PrimaryKey, key))
                SetDataValue(column, child.PrimaryKey);
            return child;
        }

        /// <summary>The first letter of a one-letter code column, or empty when the column is blank.</summary>
        protected char Letter(string column, char empty)
        {
            string value = (string)GetDataValue(column);
            return string.IsNullOrEmpty(value) ? empty : value[0];
        }

        #region Schema builders
        protected static SchemaTable NewTable(string owner, string name, string commonId, string moniker, bool hasNullRec, string productFamily = null) =>
            new SchemaTable { Owner = owner, Name = name, CommonID = commonId, Moniker = moniker, HasNullRec = hasNullRec, ProductFamily = productFamily ?? owner };

        protected static SchemaColumn AddColumn(SchemaTable table, string name, string commonId, string dataType, int length = 0, string defaultValue = "")
        {
            var column = new SchemaColumn { Name = name, CommonID = commonId, DataType = dataType, Length = length, ParentObject = table, DefaultValue = defaultValue };
            table.Columns.Add(name, column);
            return column;
        }

        /// <summary>A primary key column; a generated one takes the next number when the row is added.</summary>
        protected static SchemaColumn AddKey(SchemaTable table, string name, string commonId, string dataType, int length = 0, bool generated = true)
        {
            SchemaColumn column = AddColumn(table, name, commonId, dataType, length);
            column.Key = "PRIMARY";
            if (generated) column.RefTable = "ZEQ_" + table.Name;
            table.PrimaryKeyColl.Add(name);
            return column;
        }

        /// <summary>A column naming a row of another table, "Owner.TABLE" and "ProductFamily.CommonID".</summary>
        protected static SchemaColumn AddForeignKey(SchemaTable table, string name, string commonId, string dataType, string fKey, string fKeyAsCommonId, string fKeyColName, int length = 0)
        {
            SchemaColumn column = AddColumn(table, name, commonId, dataType, length);
            column.FKey = fKey;
            column.FKeyAsCommonID = fKeyAsCommonId;
            column.FKeyColName = fKeyColName;
            return column;
        }
        #endregion
    }
}
