/*
 * Tests JsonLanguageInfoParser.Parse on a three-entry locale array: an optional comma-separated
 * filter picks entries without regard to case, keys left out fall back to defaults, and an
 * unreadable rtl string or a missing required key throws.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Elravan.Utils.Tests
{
    public class JsonLanguageInfoParserTests
    {
        /// <summary>
        /// English omits rtl, fbLocale and zenDeskLocale; rtl is a quoted string the parser must
        /// turn into a bool.
        /// </summary>
        const string Json = @"[
            {""name"": ""English"", ""shortcut"": ""en"", ""culture"": ""en-US"", ""native"": ""English"", ""inputRanges"": ""0-127""},
            {""name"": ""Arabic"", ""shortcut"": ""ar"", ""culture"": ""ar-SA"", ""rtl"": ""true"", ""fbLocale"": ""ar_AR"", ""native"": ""Arabiya"", ""inputRanges"": ""1536-1791"", ""zenDeskLocale"": ""ar""},
            {""name"": ""German"", ""shortcut"": ""de"", ""culture"": ""de-DE"", ""rtl"": ""false"", ""native"": ""Deutsch"", ""inputRanges"": ""0-255""}
        ]";

        [Fact]
        public void FilterKeepsNamedEntriesInArrayOrder()
        {
            // The filter lists German first, yet Arabic comes back first, so results follow array
            // order.
            var result = JsonLanguageInfoParser.Parse(Json, "GERMAN,AR");
            Assert.Equal(2, result.Count);
            var ar = result[0];
            Assert.Equal(new object[] { "Arabic", "ar", "ar-SA", true, "ar_AR", "Arabiya", "1536-1791", "ar" },
                new object[] { ar.Name, ar.Shortcut, ar.Culture, ar.Rtl, ar.FbLocale, ar.Native, ar.InputRanges, ar.ZenDeskLocale });
            Assert.Equal("German", result[1].Name);
        }

        [Fact]
        public void NullFilterKeepsAllAndOptionalKeysDefault()
        {
            var result = JsonLanguageInfoParser.Parse(Json);
            Assert.Equal(3, result.Count);
            Assert.Null(result[0].FbLocale);
            Assert.Null(result[0].ZenDeskLocale);
            Assert.False(result[0].Rtl);
        }

        [Fact]
        public void BadRtlOrMissingRequiredKeyThrows()
        {
            Assert.Throws<FormatException>(() => JsonLanguageInfoParser.Parse(Json.Replace(@"""true""", @"""yes""")));
            // Dropping German's native pair along with its comma keeps the JSON valid, so only the
            // missing key causes the throw.
            Assert.Throws<KeyNotFoundException>(() => JsonLanguageInfoParser.Parse(Json.Replace(@"""native"": ""Deutsch"", ", "")));
        }
    }
}
