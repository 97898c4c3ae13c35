// Stand-in for the missing framework (Welririx.Core.Data): query operatives (select items, filters, order),
// written either with physical names ("PRTTRNA.ADTNO") or with common IDs that follow foreign keys
// ("StockInformation.StockArea.StockAreaKey"), turned into SQL by SqlBuilder.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
    public enum ComparisonOperator
    {
        Equals, EqualTo = Equals, Equal = Equals, eq = Equals,
        NotEqual, NotEquals = NotEqual, DoesNotEqual = NotEqual,
        InCompareList, NotIn
    }

    public enum Concatinator { And, Or }
    public enum OrderByDirection { Ascending, Descending }

    public abstract class DBOperative
    {
        /// <summary>The SQL of this operative in a WHERE clause; null for a select item or an order.</summary>
        internal abstract string Where(SqlBuilder builder);
    }

    public class DBOperativeCollection : List<DBOperative> { }

    /// <summary>A column (or table) named by product family and a path; compared, selected or ordered by.</summary>
    public class IDOperativeByCommonID : DBOperative
    {
        public IDOperativeByCommonID(string productFamily, string path) { ProductFamily = productFamily; Path = path; }
        public IDOperativeByCommonID(string productFamily, string path, ComparisonOperator op, object value) : this(productFamily, path) { Operator = op; Value = value; IsFilter = true; }
        public IDOperativeByCommonID(string productFamily, string path, OrderByDirection direction) : this(productFamily, path) { Direction = direction; IsOrder = true; }

        public string ProductFamily { get; }
        public string Path { get; }
        public ComparisonOperator Operator { get; }
        public object Value { get; }
        public OrderByDirection Direction { get; }
        internal bool IsFilter { get; }
        internal bool IsOrder { get; }
        internal virtual bool ByCommonID => true;

        internal string Column(SqlBuilder builder) => builder.Column(ProductFamily, Path, ByCommonID);

        internal override string Where(SqlBuilder builder)
        {
            if (!IsFilter || Operator == ComparisonOperator.InCompareList) return null;
            string column = Column(builder);
            if (Value is DBSubQuery sub)
                return column + (Operator == ComparisonOperator.NotIn ? " NOT IN (" : " IN (") + sub.Sql(builder) + ")";
            if (Value == null) return column + (Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL");
            return column + (Operator == ComparisonOperator.NotEqual ? " <> " : " = ") + builder.Parameter(Value);
        }
    }

    /// <summary>The same with physical table and column names.</summary>
    public class IDOperative : IDOperativeByCommonID
    {
        public IDOperative(string productFamily, string table) : base(productFamily, table) { }
        public IDOperative(string productFamily, string path, ComparisonOperator op, object value) : base(productFamily, path, op, value) { }
        internal override bool ByCommonID => false;
    }

    /// <summary>A piece of SQL taken as it is.</summary>
    public class IDOpFreeForm : DBOperative
    {
        public IDOpFreeForm(string sql) { Sql = sql; }
        public string Sql { get; }
        internal override string Where(SqlBuilder builder) => "(" + Sql + ")";
    }

    /// <summary>A parenthesised group of operatives joined by one concatenator.</summary>
    public class IDOpNestCollection : DBOperative
    {
        public IDOpNestCollection(DBOperativeCollection operatives, Concatinator inner, Concatinator outer) { Operatives = operatives; Inner = inner; }
        public DBOperativeCollection Operatives { get; }
        public Concatinator Inner { get; }
        internal override string Where(SqlBuilder builder)
        {
            string joined = string.Join(Inner == Concatinator.Or ? " OR " : " AND ", builder.Conditions(Operatives));
            return joined.Length == 0 ? null : "(" + joined + ")";
        }
    }

    /// <summary>A sub-select of the columns its select operatives name.</summary>
    public class DBSubQuery
    {
        public DBSubQuery(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, object options) { Select = select; Filter = where; }
        public DBOperativeCollection Select { get; }
        public DBOperativeCollection Filter { get; }
        internal string Sql(SqlBuilder outer)
        {
            var first = (IDOperativeByCommonID)Select[0];
            SchemaTable table = SchemaRegistry.Table(first.ProductFamily, first.Path.Split('.')[0], first.ByCommonID);
            var builder = new SqlBuilder(table, outer);
            string columns = string.Join(", ", Select.OfType<IDOperativeByCommonID>().Select(o => o.Column(builder)));
            return builder.SelectSql(columns, Filter, null);
        }
    }
}
