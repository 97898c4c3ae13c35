// Stand-in for the missing framework (Welririx.Core.Business): the SQL that loads, inserts, updates and
// deletes the row of one component, from its SchemaTable and its data store's fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    internal class Query
    {
        private readonly Component _component;
        private readonly SchemaTable _schema;
        private readonly object _data;

        public Query(Component component)
        {
            _component = component;
            _schema = component.Schema ?? throw new InvalidOperationException(component.MonikerName + " has no schema.");
            _data = component.UnderlyingDataStore;
        }

        private CDBProvider Provider => _component.GetProvider();
        private IEnumerable<SchemaColumn> Columns => _schema.Columns.InOrder.Where(c => DataStore.HasColumn(_data, c.Name));

        public Result Select(IEnumerable<DBOperative> where, IEnumerable<DBOperative> orderBy, int maxRecords, out DataTable table, IEnumerable<string> more = null)
        {
            var builder = new SqlBuilder(_schema);
            table = null;
            string sql;
            try { sql = builder.SelectSql(builder.RootAlias + ".*", where, orderBy, more, maxRecords); }
            catch (InvalidOperationException e) { return new Result(2041, ResultSeverity.Error, e.Message, e); }
            Result result = DataServices.ExecSQL(Provider, sql, builder.Parameters, out DataSet ds);
            if (result.IsSuccess) table = ds.Tables[0];
            return result;
        }

        private void Set(string column, object value)
        {
            DataStore.Field(_data, column).SetValue(_data, value);
            DataStore.SetNull(_data, column, Component.IsEmptyValue(value));
            DataStore.SetDirty(_data, column);
        }

        private void Stamp(string by, string at)
        {
            if (DataStore.HasColumn(_data, by)) Set(by, _component.UserInfo?.UserName ?? "");
            if (DataStore.HasColumn(_data, at)) Set(at, ServerApplication.GetDateNow());
        }

        /// <summary>The value a column is written with: text that is not set is written as NULL, as the SQL of the files expects.</summary>
        private object Written(string column)
        {
            object value = DataStore.Get(_data, column);
            return value is string && DataStore.IsNull(_data, column) ? DBNull.Value : value;
        }

        private string KeyWhere(DBParameterCollection parameters)
        {
            var parts = new List<string>();
            foreach (DBRef key in _component.Keys)
            {
                string name = "@k" + parameters.Count;
                parameters.Add(new DBParameter(name, DataStore.Get(_data, key.Column)));
                parts.Add(key.Column + " = " + name);
            }
            return string.Join(" AND ", parts);
        }

        public Result Insert()
        {
            foreach (SchemaColumn column in Columns.Where(c => !string.IsNullOrEmpty(c.RefTable) && DataStore.IsNull(_data, c.Name)))
            {
                Result next = DataServices.ExecSQL(Provider, "SELECT COALESCE(MAX(" + column.Name + "), 1) + 1 AS NEXTKEY FROM " + _schema.FullName, null, out DataSet ds);
                if (!next.IsSuccess) return next;
                Set(column.Name, Converter.ChangeType(ds.Tables[0].Rows[0][0], DataStore.Field(_data, column.Name).FieldType));
            }
            Stamp("ADDBY", "ADDDTTM");
            var names = new List<string>();
            var parameters = new DBParameterCollection();
            foreach (SchemaColumn column in Columns)
            {
                if (DataStore.IsNull(_data, column.Name) && !string.IsNullOrEmpty(column.DefaultValue)) continue;
                names.Add(column.Name);
                parameters.Add(new DBParameter("@c" + parameters.Count, Written(column.Name)));
            }
            string sql = "INSERT INTO " + _schema.FullName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters.Select(p => p.Name)) + ")";
            Result result = DataServices.ExecSQLNonSelect(Provider, sql, parameters);
            if (result.IsSuccess) DataStore.ClearDirty(_data);
            return result;
        }

        public Result Update()
        {
            if (!Columns.Any(c => DataStore.IsDirty(_data, c.Name))) return Result.Success;
            Stamp("MODBY", "MODDTTM");
            var parameters = new DBParameterCollection();
            var sets = new List<string>();
            foreach (SchemaColumn column in Columns.Where(c => DataStore.IsDirty(_data, c.Name)))
            {
                sets.Add(column.Name + " = @c" + parameters.Count);
                parameters.Add(new DBParameter("@c" + parameters.Count, Written(column.Name)));
            }
            string sql = "UPDATE " + _schema.FullName + " SET " + string.Join(", ", sets) + " WHERE " + KeyWhere(parameters);
            Result result = Changed(sql, parameters, 2032);
            if (result.IsSuccess) DataStore.ClearDirty(_data);
            return result;
        }

        public Result Delete()
        {
            var parameters = new DBParameterCollection();
            return Changed("DELETE FROM " + _schema.FullName + " WHERE " + KeyWhere(parameters), parameters, 2033);
        }

        private Result Changed(string sql, DBParameterCollection parameters, long code)
        {
            if (!_component.Keys.Any()) return new Result(code, ResultSeverity.Error, "No key to find the row of " + _component.MonikerName + " by.");
            try
            {
                using (var command = DataServices.Prepare(Provider, sql, parameters))
                    return command.ExecuteNonQuery() == 0
                        ? new Result(code, ResultSeverity.Error, "No row of " + _component.MonikerName + " has that key.")
                        : Result.Success;
            }
            catch (Microsoft.Data.Sqlite.SqliteException e)
            {
                return new Result(code, ResultSeverity.Error, e.Message, e);
            }
        }
    }
}
