/*
 * Holds one locale's descriptive data as eight read-only properties set once by the constructor,
 * so an instance never changes after it is built.
 */
namespace Elravan.Locale
{
    public class LocaleInfo
    {
        public string Name { get; }
        public string Shortcut { get; }
        public string Culture { get; }
        public bool Rtl { get; }
        public string FbLocale { get; }
        public string Native { get; }
        public string InputRanges { get; }
        public string ZenDeskLocale { get; }

        /// <summary>
        /// Arguments are stored exactly as given, with no checks, so null strings stay null.
        /// </summary>
        public LocaleInfo(string name, string shortcut, string culture, bool rtl, string fbLocale, string native, string inputRanges, string zenDeskLocale)
        {
            Name = name;
            Shortcut = shortcut;
            Culture = culture;
            Rtl = rtl;
            FbLocale = fbLocale;
            Native = native;
            InputRanges = inputRanges;
            ZenDeskLocale = zenDeskLocale;
        }
    }
}
