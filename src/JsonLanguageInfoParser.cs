/*
 * Builds LocaleInfo records from a JSON array of string-to-string objects, optionally keeping only
 * entries whose name or shortcut is in a requested list, compared case-insensitively. The string
 * overload splits a comma-separated list and passes it on, treating null or empty as no filter.
 */
using System.Collections.Generic;
using System.Linq;
using JsonFx.Json;
using Elravan.Locale;

namespace Elravan.Utils
{
    public static class JsonLanguageInfoParser
    {
        public static List<LocaleInfo> Parse(string json, List<string> languages = null)
        {
            var entries = JsonReader.Deserialize<Dictionary<string, string>[]>(json);
            List<LocaleInfo> result = new List<LocaleInfo>();
            foreach (var entry in entries)
            {
                // For example, a list holding "EN" keeps an entry whose shortcut is "en".
                if (languages != null && !languages.Contains(entry["name"], System.StringComparer.InvariantCultureIgnoreCase) && !languages.Contains(entry["shortcut"], System.StringComparer.InvariantCultureIgnoreCase))
                {
                    continue;
                }
                var fbLocale = entry.ContainsKey("fbLocale") ? entry["fbLocale"] : null;
                // A missing rtl key means false; a value other than true or false makes bool.Parse
                // throw.
                bool rtl = entry.ContainsKey("rtl") && bool.Parse(entry["rtl"]);
                var zenDeskLocale = entry.ContainsKey("zenDeskLocale") ? entry["zenDeskLocale"] : null;
                result.Add(new LocaleInfo(entry["name"], entry["shortcut"], entry["culture"], rtl, fbLocale, entry["native"], entry["inputRanges"], zenDeskLocale));
            }
            return result;
        }

        public static List<LocaleInfo> Parse(string json, string languages)
        {
            return string.IsNullOrEmpty(languages) ? Parse(json) : Parse(json, languages.Split(',').ToList());
        }
    }
}
