using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>
        /// The text between the first start and the end after it; "" when either bound is missing.
        /// </summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// The Split(string, StringSplitOptions) overload that net48 lacks.
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>
        /// Decrypts base64 text with the RSA key kept in the key container named key; "" is the
        /// user's default container.
        /// </summary>
        public static string DecryptRSA(this string text, string key)
        {
            var csp = new CspParameters { KeyContainerName = key, Flags = key == "" ? CspProviderFlags.UseDefaultKeyContainer : CspProviderFlags.NoFlags };
            using (var rsa = new RSACryptoServiceProvider(csp))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
            }
        }
    }
}
