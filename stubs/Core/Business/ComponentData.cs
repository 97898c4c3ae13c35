// Stand-in for the missing framework (Welririx.Core.Business): the column values of one component, with a
// null flag and a dirty flag per column, and the "unset" values the files compare with.
using System;
using System.Reflection;

namespace Welririx.Core.Business
{
    /// <summary>The values that stand for "not set".</summary>
    public static class NullDefault
    {
        public const int IntDefault = 0;
        public const short ShortDefault = 0;
        public const double DoubleDefault = 0.0;
        public const decimal DecimalDefault = 0m;
        public const string StringDefault = "";
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
    }

    /// <summary>The column flags of a data store, as the framework reads them.</summary>
    internal interface IColumnFlags
    {
        int GetColumnIndex(string name);
        void SetDirty(string column);
        void SetNull(string column);
        void SetNotNull(string column);
        bool IsDirty(string column);
        bool IsNull(string column);
        void ClearDirty();
    }

    [Serializable]
    public abstract class ComponentData<T> : IComponentData, IColumnFlags where T : ComponentData<T>
    {
        private readonly bool[] _null;
        private readonly bool[] _dirty;

        protected ComponentData(int columnCount)
        {
            _null = new bool[columnCount];
            _dirty = new bool[columnCount];
            for (int i = 0; i < columnCount; i++) _null[i] = true;
        }

        public abstract int GetColumnIndex(string name);
        protected abstract void Copy(T from, T to);

        public void SetDirty(string column) { int i = GetColumnIndex(column); if (i >= 0) _dirty[i] = true; }
        public void SetNull(string column) { int i = GetColumnIndex(column); if (i >= 0) _null[i] = true; }
        public void SetNotNull(string column) { int i = GetColumnIndex(column); if (i >= 0) _null[i] = false; }
        public bool IsDirty(string column) { int i = GetColumnIndex(column); return i >= 0 && _dirty[i]; }
        public bool IsNull(string column) { int i = GetColumnIndex(column); return i < 0 || _null[i]; }
        public void ClearDirty() { Array.Clear(_dirty, 0, _dirty.Length); }
    }

    /// <summary>Reads and writes the column fields of any ComponentData by name.</summary>
    internal static class DataStore
    {
        private static IColumnFlags Flags(object data) => (IColumnFlags)data;

        public static bool IsNull(object data, string column) => Flags(data).IsNull(column);
        public static bool IsDirty(object data, string column) => Flags(data).IsDirty(column);
        public static void SetNull(object data, string column, bool isNull) { if (isNull) Flags(data).SetNull(column); else Flags(data).SetNotNull(column); }
        public static void SetDirty(object data, string column) => Flags(data).SetDirty(column);
        public static void ClearDirty(object data) => Flags(data).ClearDirty();
        public static bool HasColumn(object data, string column) => Flags(data).GetColumnIndex(column) >= 0 && Field(data, column) != null;

        public static FieldInfo Field(object data, string column) =>
            data.GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        public static object Get(object data, string column) => Field(data, column)?.GetValue(data);

        /// <summary>Stores a database value (or DBNull) in the column's field, with its null flag.</summary>
        public static void Load(object data, string column, object value)
        {
            FieldInfo field = Field(data, column);
            if (field == null) return;
            object typed = value == null || value is DBNull ? Default(field.FieldType) : Converter.ChangeType(value, field.FieldType);
            field.SetValue(data, typed);
            SetNull(data, column, Component.IsEmptyValue(typed));
        }

        public static object Default(Type type)
        {
            if (type == typeof(string)) return NullDefault.StringDefault;
            if (type == typeof(DateTime)) return NullDefault.DateTimeDefault;
            return Activator.CreateInstance(type);
        }
    }
}
