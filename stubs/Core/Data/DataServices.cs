// Stand-in for the missing framework (Welririx.Core.Data): the database provider and the SQL services,
// on SQLite. Each owner (Inventory, Resources, ...) is a database file attached under its name, so
// "Inventory.PRTCAT" resolves as written. Named transactions nest: the outermost begins, inner ones are savepoints.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
    public class DBParameter
    {
        public DBParameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class DBParameterCollection : List<DBParameter> { }

    /// <summary>The connection of one user, with its stack of named transactions.</summary>
    public class CDBProvider : IDisposable
    {
        /// <summary>The owners (schemas) a database holds, one attached file each.</summary>
        public static readonly string[] Owners = { "Inventory", "Resources", "Core", "AssetManagement", "WorkManagement", "CRM", "MaterialsManagement" };
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private readonly SqliteConnection _connection;
        private SqliteTransaction _transaction;
        private readonly List<string> _names = new List<string>();

        /// <summary>Opens the database in folder; a new one is made by running every schema script of the Welririx assemblies.</summary>
        public CDBProvider(string folder)
        {
            Directory.CreateDirectory(folder);
            bool isNew = !File.Exists(Path.Combine(folder, "Inventory.db"));
            _connection = new SqliteConnection("Data Source=:memory:");
            _connection.Open();
            _connection.CreateFunction("GETDATE", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
            _connection.CreateFunction("ISNULL", (object value, object replacement) => value ?? replacement);
            foreach (string owner in Owners)
                Execute("ATTACH DATABASE @file AS " + owner, new SqliteParameter("@file", Path.Combine(folder, owner + ".db")));
            if (isNew)
            {
                foreach (string script in ScriptResources())
                    Execute(script);
            }
        }

        private static IEnumerable<string> ScriptResources()
        {
            foreach (Assembly assembly in ServerApplication.WelririxAssemblies())
                foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n))
                    using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                        yield return reader.ReadToEnd();
        }

        private void Execute(string sql, params SqliteParameter[] parameters)
        {
            using (var command = CreateCommand(sql))
            {
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        internal SqliteCommand CreateCommand(string sql)
        {
            var command = _connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = _transaction;
            return command;
        }

        internal static object ToDbValue(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case DateTime d: return d == DateTime.MinValue ? (object)DBNull.Value : d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case decimal m: return (double)m;
                case char c: return c.ToString();
                case bool b: return b ? 1 : 0;
                case Enum e: return Convert.ToInt32(e);
                default: return value;
            }
        }

        public Result BeginTransaction(string name)
        {
            if (_transaction == null)
                _transaction = _connection.BeginTransaction();
            else
                _transaction.Save(Quote(name, _names.Count));
            _names.Add(name);
            return Result.Success;
        }

        public Result CommitTransaction(string name)
        {
            int index = _names.LastIndexOf(name);
            if (index < 0) return new Result(2034, ResultSeverity.Error, "No transaction named " + name + " is open.");
            if (index == 0) { _transaction.Commit(); _transaction.Dispose(); _transaction = null; }
            else _transaction.Release(Quote(name, index));
            _names.RemoveRange(index, _names.Count - index);
            return Result.Success;
        }

        public Result RollBackTransaction(string name)
        {
            int index = _names.LastIndexOf(name);
            if (index < 0) return new Result(2035, ResultSeverity.Error, "No transaction named " + name + " is open.");
            if (index == 0) { _transaction.Rollback(); _transaction.Dispose(); _transaction = null; }
            else { _transaction.Rollback(Quote(name, index)); _transaction.Release(Quote(name, index)); }
            _names.RemoveRange(index, _names.Count - index);
            return Result.Success;
        }

        private static string Quote(string name, int depth) => "\"" + name.Replace("\"", "") + "_" + depth + "\"";

        public void Dispose()
        {
            _transaction?.Dispose();
            _connection.Dispose();
        }
    }

    /// <summary>Runs SQL on a provider.</summary>
    public static class DataServices
    {
        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet ds)
        {
            ds = new DataSet();
            try
            {
                using (var command = Prepare(provider, sql, parameters))
                using (var reader = command.ExecuteReader())
                {
                    DataTable table = Fill(reader);
                    ds.Tables.Add(table);
                    return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
                }
            }
            catch (SqliteException e)
            {
                return new Result(2036, ResultSeverity.Error, e.Message + " in: " + sql, e);
            }
        }

        public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
        {
            try
            {
                using (var command = Prepare(provider, sql, parameters))
                    command.ExecuteNonQuery();
                return Result.Success;
            }
            catch (SqliteException e)
            {
                return new Result(2036, ResultSeverity.Error, e.Message + " in: " + sql, e);
            }
        }

        internal static SqliteCommand Prepare(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters)
        {
            var command = provider.CreateCommand(sql);
            if (parameters != null)
                foreach (DBParameter p in parameters)
                    command.Parameters.AddWithValue(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, CDBProvider.ToDbValue(p.Value));
            return command;
        }

        /// <summary>Reads rows into a table whose column types follow the declared column types.</summary>
        internal static DataTable Fill(SqliteDataReader reader)
        {
            var table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                while (table.Columns.Contains(name)) name += "1";
                table.Columns.Add(name, DeclaredType(reader.GetDataTypeName(i)));
            }
            while (reader.Read())
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < reader.FieldCount; i++)
                    row[i] = reader.IsDBNull(i) ? DBNull.Value : ToType(reader.GetValue(i), table.Columns[i].DataType);
                table.Rows.Add(row);
            }
            return table;
        }

        private static Type DeclaredType(string declared)
        {
            switch ((declared ?? "").Split('(')[0].Trim().ToUpperInvariant())
            {
                case "INT": case "INTEGER": return typeof(int);
                case "SMALLINT": return typeof(short);
                case "FLOAT": case "REAL": return typeof(double);
                case "MONEY": case "DECIMAL": return typeof(decimal);
                case "DATETIME": return typeof(DateTime);
                case "TEXT": case "VARCHAR": return typeof(string);
                default: return typeof(object);
            }
        }

        internal static object ToType(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (type == typeof(DateTime)) return value is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
