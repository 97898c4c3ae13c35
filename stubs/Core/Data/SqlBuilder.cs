// Stand-in for the missing framework (Welririx.Core.Data): finds the tables that components describe and
// builds SELECT statements from operatives, joining along foreign keys for common-ID paths.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Data
{
    /// <summary>Every SchemaTable that a class of a Welririx assembly offers through its static GetSchemaTable.</summary>
    public static class SchemaRegistry
    {
        private static List<SchemaTable> _tables;

        private static List<SchemaTable> Tables
        {
            get
            {
                if (_tables != null) return _tables;
                var tables = new List<SchemaTable>();
                foreach (Assembly assembly in ServerApplication.WelririxAssemblies())
                    foreach (Type type in assembly.GetTypes().Where(t => t.IsClass && !t.ContainsGenericParameters))
                    {
                        MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
                        if (method == null) continue;
                        var args = new object[1];
                        try { method.Invoke(null, args); } catch (TargetInvocationException) { continue; }
                        if (args[0] is SchemaTable table && !tables.Any(t => string.Equals(t.FullName, table.FullName, StringComparison.OrdinalIgnoreCase)))
                            tables.Add(table);
                    }
                return _tables = tables;
            }
        }

        /// <summary>The table of a product family by common ID (or by physical name).</summary>
        public static SchemaTable Table(string productFamily, string name, bool byCommonID = true)
        {
            Func<SchemaTable, bool> named = t => string.Equals(byCommonID ? t.CommonID : t.Name, name, StringComparison.OrdinalIgnoreCase);
            return Tables.FirstOrDefault(t => named(t) && (string.Equals(t.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase) || string.Equals(t.Owner, productFamily, StringComparison.OrdinalIgnoreCase)))
                ?? Tables.FirstOrDefault(named)
                ?? throw new InvalidOperationException("No table " + productFamily + "." + name + " is known.");
        }

        /// <summary>The table a foreign key names, "Owner.CommonID" or "Owner.TABLE".</summary>
        public static SchemaTable Referenced(SchemaColumn column)
        {
            string reference = column.FKeyAsCommonID ?? column.FKey;
            int dot = reference.LastIndexOf('.');
            return Tables.FirstOrDefault(t => string.Equals(t.FullName, column.FKey, StringComparison.OrdinalIgnoreCase))
                ?? Table(reference.Substring(0, dot), reference.Substring(dot + 1));
        }

        public static SchemaColumn Column(SchemaTable table, string name) =>
            table.Columns.Values.FirstOrDefault(c => string.Equals(c.CommonID, name, StringComparison.OrdinalIgnoreCase))
            ?? table.Columns.Values.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new InvalidOperationException("No column " + name + " in " + table.FullName + ".");
    }

    /// <summary>Builds one SELECT over a root table, with the joins and parameters its operatives need.</summary>
    public class SqlBuilder
    {
        private readonly SchemaTable _root;
        private readonly List<string> _joins = new List<string>();
        private readonly Dictionary<string, string> _joinAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly SqlBuilder _outer;
        private int _counter;

        public SqlBuilder(SchemaTable root, SqlBuilder outer = null)
        {
            _root = root;
            _outer = outer;
            Parameters = outer?.Parameters ?? new DBParameterCollection();
        }

        public DBParameterCollection Parameters { get; }
        public string RootAlias => _root.Name;
        private int Next() => _outer != null ? _outer.Next() : ++_counter;

        public string Parameter(object value)
        {
            string name = "@p" + Next();
            Parameters.Add(new DBParameter(name, value));
            return name;
        }

        /// <summary>The SQL column a path names: "Table.Column" physically, or "Table.CommonID[.CommonID...]" along foreign keys.</summary>
        public string Column(string productFamily, string path, bool byCommonID)
        {
            string[] parts = path.Split('.');
            if (!byCommonID) return parts.Length == 1 ? parts[0] + ".*" : path;
            SchemaTable table = SchemaRegistry.Table(productFamily, parts[0]);
            string alias = string.Equals(table.FullName, _root.FullName, StringComparison.OrdinalIgnoreCase) ? RootAlias : table.Name;
            if (parts.Length == 1) return alias + ".*";
            for (int i = 1; ; i++)
            {
                SchemaColumn column = SchemaRegistry.Column(table, parts[i]);
                if (i == parts.Length - 1) return alias + "." + column.Name;
                SchemaTable target = SchemaRegistry.Referenced(column);
                if (i + 1 == parts.Length - 1 && string.Equals(SchemaRegistry.Column(target, parts[i + 1]).Name, column.FKeyColName, StringComparison.OrdinalIgnoreCase))
                    return alias + "." + column.Name;
                string key = alias + "." + column.Name;
                if (!_joinAliases.TryGetValue(key, out string joined))
                {
                    joined = "J" + Next();
                    _joinAliases[key] = joined;
                    _joins.Add("LEFT JOIN " + target.FullName + " AS " + joined + " ON " + joined + "." + column.FKeyColName + " = " + key);
                }
                table = target;
                alias = joined;
            }
        }

        /// <summary>The WHERE conditions of operatives; repeated InCompareList operatives on one column make one IN list.</summary>
        public List<string> Conditions(IEnumerable<DBOperative> operatives)
        {
            var conditions = new List<string>();
            var lists = new Dictionary<string, List<string>>();
            foreach (DBOperative operative in operatives ?? Enumerable.Empty<DBOperative>())
            {
                if (operative is IDOperativeByCommonID o && o.IsFilter && o.Operator == ComparisonOperator.InCompareList)
                {
                    string column = o.Column(this);
                    if (!lists.TryGetValue(column, out List<string> values)) lists[column] = values = new List<string>();
                    values.Add(Parameter(o.Value));
                    continue;
                }
                string condition = operative.Where(this);
                if (condition != null) conditions.Add(condition);
            }
            conditions.AddRange(lists.Select(l => l.Key + " IN (" + string.Join(", ", l.Value) + ")"));
            return conditions;
        }

        public string SelectSql(string columns, IEnumerable<DBOperative> where, IEnumerable<DBOperative> orderBy, IEnumerable<string> more = null, int maxRecords = 0)
        {
            List<string> conditions = Conditions(where);
            if (more != null) conditions.AddRange(more);
            List<string> order = (orderBy ?? Enumerable.Empty<DBOperative>()).OfType<IDOperativeByCommonID>()
                .Select(o => o.Column(this) + (o.Direction == OrderByDirection.Descending ? " DESC" : "")).ToList();
            string sql = "SELECT " + columns + " FROM " + _root.FullName + " AS " + RootAlias;
            if (_joins.Count > 0) sql += " " + string.Join(" ", _joins);
            if (conditions.Count > 0) sql += " WHERE " + string.Join(" AND ", conditions);
            if (order.Count > 0) sql += " ORDER BY " + string.Join(", ", order);
            if (maxRecords > 0) sql += " LIMIT " + maxRecords;
            return sql;
        }
    }
}
