using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Elravan.Utils
{
    public static class JsonLocaleParser
    {
        public static Dictionary<string, string> ParseStrings(string text, ISerializer serializer)
        {
            Dictionary<string, string> strings = null;
            try
            {
                strings = serializer.Deserialize<Dictionary<string, string>>(RemoveJSONComments(text));
            }
            catch (Exception)
            {
                UnityEngine.Debug.LogError("Error parsing locale strings");
                throw new Exception("Locale parsing exception");
            }

            return strings;
        }

        private static string RemoveJSONComments(string json)
        {
            // Lazy match with Singleline lets a comment span lines and end at the first closing
            // marker, so separate comments are not merged.
            var rx = new Regex(@"/\*.*?\*/", RegexOptions.Singleline);
            return rx.Replace(json, string.Empty);
        }
    }
}
