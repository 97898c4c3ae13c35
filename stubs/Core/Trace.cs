// Stand-in for the missing framework (Welririx.Core.Utils): trace messages by category, written to the
// .NET trace listeners.
namespace Welririx.Core.Utils
{
    /// <summary>Trace categories.</summary>
    public enum MT { InventoryAPI }

    public static class To
    {
        public static void Info(MT category, string message) => System.Diagnostics.Trace.WriteLine(message, category.ToString());
    }
}
