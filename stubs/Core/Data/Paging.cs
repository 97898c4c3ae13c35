// Stand-in for the missing framework (Welririx.Core.Data.Paging): paged results. A DataSource selects the rows
// of one table (by common ID) into a DataSetPager, whose tables are DataTablePagers; here every page holds
// all the rows.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welririx.Core.Data.Paging
{
    public interface IPager { }

    /// <summary>A table of selected rows.</summary>
    public class DataTablePager : DataTable, IPager { }

    /// <summary>The tables of one select.</summary>
    public class DataSetPager : IPager
    {
        public List<DataTablePager> Tables { get; } = new List<DataTablePager>();
    }
}

namespace Welririx.Core.Data
{
    using Welririx.Core.Data.Paging;

    /// <summary>The schema of one table, as a SchemaLoader gives it.</summary>
    public class CDBSchema
    {
        public CDBSchema(SchemaTable table) { Table = table; }
        public SchemaTable Table { get; }
    }

    /// <summary>Finds the schema of a table by its product family and common ID.</summary>
    public class SchemaLoader
    {
        public Result GenerateSchemaByCommonID(string productFamily, string commonId, ref CDBSchema schema)
        {
            try { schema = new CDBSchema(SchemaRegistry.Table(productFamily, commonId)); }
            catch (System.InvalidOperationException e) { return new Result(2041, ResultSeverity.Error, e.Message, e); }
            return Result.Success;
        }
    }

    /// <summary>Selects rows of one table with operatives: a select item without a column names all columns.</summary>
    public class DataSource
    {
        private CDBSchema _schema;
        private CDBProvider _provider;

        public void Init(CDBSchema schema, CDBProvider provider) { _schema = schema; _provider = provider; }

        public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager pager)
        {
            var builder = new SqlBuilder(_schema.Table);
            var columns = (select ?? new DBOperativeCollection()).OfType<IDOperativeByCommonID>()
                .Select(o => o.Path.Contains(".") ? o.Column(builder) : builder.RootAlias + ".*").ToList();
            string sql = builder.SelectSql(columns.Count == 0 ? builder.RootAlias + ".*" : string.Join(", ", columns), where, orderBy);
            Result result = DataServices.ExecSQL(_provider, sql, builder.Parameters, out DataSet ds);
            if (!result.IsSuccess) return result;
            var table = new DataTablePager();
            table.Merge(ds.Tables[0]);
            pager = new DataSetPager();
            pager.Tables.Add(table);
            return result;
        }
    }
}
