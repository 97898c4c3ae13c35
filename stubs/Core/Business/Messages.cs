// Stand-in for the missing framework (Welririx.Core.Business): the message texts of the LoadLocalString keys,
// as plain format strings.
using System.Collections.Generic;

namespace Welririx.Core.Business
{
    internal static class Messages
    {
        private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>
        {
            ["Component_ErrorInvalidValue"] = "The value '{2}' is not a valid {1} for {0}.",
            ["Component_ErrorNotEffective"] = "{0} is not effective.",
            ["Component_ErrorInvalidRecord"] = "{0} does not name a record in the database.",
            ["Component_ErrorRequired"] = "{0} is required for {1}.",
        };

        public static string Format(string key, string[] args)
        {
            int lastDot = key.LastIndexOf('.');
            string shortKey = lastDot >= 0 ? key.Substring(lastDot + 1) : key;
            if (!_texts.TryGetValue(shortKey, out string text)) text = shortKey + (args != null && args.Length > 0 ? ": {0}" : "");
            try { return string.Format(text, args ?? new string[0]); }
            catch (System.FormatException) { return text; }
        }
    }
}
