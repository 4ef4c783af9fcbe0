using System;
using System.Collections.Generic;
using Xunit;

namespace Elravan.Utils.Tests
{
    public class JsonSerializerTests
    {
        [Fact]
        public void SerializeReadsBack()
        {
            var serializer = new JsonSerializer();
            var data = new Dictionary<string, string> { { "a", "1" }, { "b", "x\"y" } };
            Assert.Equal(data, serializer.Deserialize<Dictionary<string, string>>(serializer.Serialize(data)));
        }

        [Fact]
        public void ParseStringsDropsComments()
        {
            var strings = JsonLocaleParser.ParseStrings(@"{""hello"": ""Hal/* greeting */lo"", /* a */ ""bye"": ""Tschuess""}", new JsonSerializer());
            Assert.Equal(new Dictionary<string, string> { { "hello", "Hallo" }, { "bye", "Tschuess" } }, strings);
        }

        [Fact]
        public void ParseStringsOfMalformedJsonThrows()
        {
            // Malformed input surfaces as a plain Exception with a fixed message, and
            // Assert.Throws needs that exact type, so a subclass would fail.
            var e = Assert.Throws<Exception>(() => JsonLocaleParser.ParseStrings(@"{""hello"": ", new JsonSerializer()));
            Assert.Equal("Locale parsing exception", e.Message);
        }
    }
}
