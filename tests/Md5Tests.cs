/*
 * Checks that Md5.GetHash returns the lowercase hex digest for "abc".
 */
using Xunit;

namespace Elravan.Utils.Tests
{
    public class Md5Tests
    {
        [Fact]
        public void GetHashGivesKnownDigest()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5.GetHash("abc"));
        }
    }
}
