/*
 * Returns the MD5 digest of a string's UTF-8 bytes as lowercase hexadecimal, reusing one lazily
 * created hasher.
 */
using System.Security.Cryptography;
using System.Text;

namespace Elravan.Utils
{
    public static class Md5
    {
        static MD5 _md5;

        public static string GetHash(string input)
        {
            if (_md5 == null)
            {
                _md5 = MD5.Create();
            }
            var bytes = _md5.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Each byte becomes two hex digits, giving 32 characters.
                sBuilder.Append(b.ToString("x2"));
            }
            return sBuilder.ToString();
        }
    }
}
