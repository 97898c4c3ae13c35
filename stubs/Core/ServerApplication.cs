// Stand-in for the missing framework (Welririx.Core): creates components by moniker or interface, and gives
// the server clock and a few conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core
{
    public static class ServerApplication
    {
        private static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The Welririx assemblies beside the program, loaded.</summary>
        public static IEnumerable<Assembly> WelririxAssemblies()
        {
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "Welririx*.dll"))
            {
                AssemblyName name = AssemblyName.GetAssemblyName(file);
                if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == name.Name)) Assembly.Load(name);
            }
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal)).ToList();
        }

        private static Type Resolve(string moniker)
        {
            lock (_types)
            {
                if (_types.TryGetValue(moniker, out Type type)) return type;
                type = WelririxAssemblies().Select(a => a.GetType(moniker, false, true)).FirstOrDefault(t => t != null && !t.IsAbstract)
                    ?? throw new ArgumentException("No component is known by the moniker " + moniker + ".");
                return _types[moniker] = type;
            }
        }

        public static IComponent NewComponent(string moniker, UserInfo userInfo) => NewComponent(moniker, null, userInfo);

        public static IComponent NewComponent(string moniker, IComponent parent, UserInfo userInfo)
        {
            var component = (Component)Activator.CreateInstance(Resolve(moniker));
            component.UserInfo = userInfo;
            component.Parent = parent;
            component.Initialize();
            return component;
        }

        /// <summary>Creates the class X of interface IX (same namespace).</summary>
        public static T NewComponent<T>(UserInfo userInfo) where T : IComponent
        {
            string name = typeof(T).Name;
            return (T)NewComponent(typeof(T).Namespace + "." + (name.StartsWith("I") ? name.Substring(1) : name), userInfo);
        }

        public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.CDBProvider provider) => new Welririx.Core.Data.SchemaLoader();

        /// <summary>Writes a message to the trace listeners.</summary>
        public static void LogEntry(ResultSeverity severity, string message) => System.Diagnostics.Trace.WriteLine(message, severity.ToString());

        public static DateTime GetDateNow() => DateTime.Now;
        public static DateTime GetDateToday() => DateTime.Today;
        public static int GetInt(object value) => Converter.CastToInt(value);
    }

    /// <summary>Lenient conversions: null and DBNull give the unset value.</summary>
    public static class Converter
    {
        public static string CastToString(object value) => value == null || value is DBNull ? NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
        public static double CastToDouble(object value) => value == null || value is DBNull ? NullDefault.DoubleDefault : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        public static int CastToInt(object value) => value == null || value is DBNull ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static short ConvertToInt16(object value) => value == null || value is DBNull ? NullDefault.ShortDefault : Convert.ToInt16(value, CultureInfo.InvariantCulture);

        internal static object ChangeType(object value, Type type)
        {
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(DateTime) && value is string s) return DateTime.Parse(s, CultureInfo.InvariantCulture);
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
