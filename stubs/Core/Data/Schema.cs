// Stand-in for the missing framework (Welririx.Core.Data): table and column metadata that each component
// describes itself with, and the key, linkage and relation records built from it.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>Kinds of table; metadata only, the files use many names and nothing reads them.</summary>
    [Flags]
    public enum TableType : long
    {
        Standard = 1, Table = 1, TABLE = 1, STANDARD_TABLE = 1, StandardTable = 1, BaseTable = 1, Base = 1, BusinessTable = 1, COMPONENT = 1,
        Component = 1, Core = 1, Default = 1, DataTable = 1, Fact = 1, TransactionCore = 1, IssueTransaction = 1, Inventory = 1, Stock = 1,
        RMA_CONTROLLED = 1, PersistentNoTouch = 1, PerspectiveAndObject = 1, QueryableEntity = 1, PrimaryTable = 1, ParentTable = 1,
        SCHEMA_TABLE_DBTABLE = 1, DB_FILE_GENERAL_W_HIST_PLUS_ADDITIONAL_INFO = 1, ItemFormattedDatasetWithFilters = 1, SystemAssetReference = 1,
        NonValidated = 1, Multirow = 1, MainClass = 1, TopLevel = 1, CodeTable = 1,
        Transaction = 2, SCHEMA_TABLE_TRANSACTION = 2, Link = 4, LINK = 4, LinkTable = 4, IntersectionTable = 4, View = 8,
        MaintenanceTable = 16, ACMaintainable = 16, DateTracking = 32, User = 64, Availability = 128, Translation = 256, UpgradeAlterColumn = 512
    }

    public class SchemaColumn
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        /// <summary>V/L text, I int, S short, F double, C currency, T date-time.</summary>
        public string DataType { get; set; }
        public SchemaTable ParentObject { get; set; }
        public int Length { get; set; }
        public int UseSearchOrder { get; set; }
        public int ShowSearchOrder { get; set; }
        public string DefaultValue { get; set; }
        public bool HasCheckConstraint { get; set; }
        public string Key { get; set; }
        public string FKey { get; set; }
        public string FKeyAsCommonID { get; set; }
        public string FKeyColName { get; set; }
        public string RefTable { get; set; }
    }

    public class SchemaColumnCollection : Dictionary<string, SchemaColumn>
    {
        public SchemaColumnCollection() : base(StringComparer.OrdinalIgnoreCase) { }
        private readonly List<SchemaColumn> _ordered = new List<SchemaColumn>();
        /// <summary>
        /// Adding a name that is already present replaces that column and moves it to the end of
        /// InOrder, unlike Dictionary.Add, which throws on a duplicate key. This Add hides the base
        /// method rather than overriding it, so a call made through a Dictionary reference still
        /// throws and leaves InOrder unchanged.
        /// </summary>
        public new void Add(string name, SchemaColumn column) { base[name] = column; _ordered.RemoveAll(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); _ordered.Add(column); }
        public IEnumerable<SchemaColumn> InOrder => _ordered;
    }

    public class SchemaTable
    {
        public string Name { get; set; }
        public string Owner { get; set; }
        public string CommonID { get; set; }
        public string ProductFamily { get; set; }
        public bool HasNullRec { get; set; }
        public string Moniker { get; set; }
        public TableType TableType { get; set; }
        public SchemaColumnCollection Columns { get; } = new SchemaColumnCollection();
        public List<string> PrimaryKeyColl { get; } = new List<string>();
        public List<string> UniqueConstraintColl { get; } = new List<string>();
        public string FullName => Owner + "." + Name;
    }

    public class DBRef
    {
        public DBRef(string table, string column) { Table = table; Column = column; }
        public string Table { get; }
        public string Column { get; }
    }

    public class DBRefCollection : List<DBRef> { }

    /// <summary>Maps a column of this table to the column of the parent table it copies.</summary>
    public class DBParentLinkage
    {
        public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
        { ChildColumn = childColumn; ParentColumn = parentColumn; ParentTable = parentTable; }
        public string ChildColumn { get; }
        public string ParentColumn { get; }
        public string ParentTable { get; }
    }

    public class DBParentLinkageCollection : List<DBParentLinkage>
    {
        /// <summary>
        /// Remove here takes a position and removes the linkage at that index, unlike List.Remove,
        /// which takes an item and returns whether it was found.
        /// </summary>
        public void Remove(int index) => RemoveAt(index);
    }

    /// <summary>A foreign-key relation between two tables.</summary>
    public class CRelation
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        public string FromProdFamAndTable { get; set; }
        public string FromKey { get; set; }
        public string ToProdFamAndTable { get; set; }
        public string ToKey { get; set; }
    }

    public class RelationPool : ResourcePool { }

    /// <summary>States of a component; the files name the adding state several ways.</summary>
    public enum ComponentProcessStatus
    {
        None = 0, Loaded = 1,
        New = 2, Create = 2, StatusNew = 2, AddNew = 2, Add = 2, INIT = 2, InitializedForSearch = 2, RETRIEVING = 2, Deleting = 2, Deleted = 2
    }
}

namespace Welririx.Core
{
    /// <summary>A keyed pool of shared resources.</summary>
    public class ResourcePool : Dictionary<string, object>
    {
        public ResourcePool() : base(StringComparer.OrdinalIgnoreCase) { }
    }
}
