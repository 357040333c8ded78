/*
 * Static string helpers: slicing a prefix or suffix, pulling out the text between two markers, and
 * RSA encryption to Base64 and back with a named key container.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>
        /// Returns s unchanged when it has n characters or fewer.
        /// </summary>
        public static string Left(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(0, n);
        }

        public static string Right(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        /// <summary>
        /// For example, ("a[b]c", "[", "]") finds "[" at 1, starts at 2, finds "]" at 3 and returns
        /// "b"; a missing start or end marker gives an empty string.
        /// </summary>
        public static string GetBetween(string s, string start, string end)
        {
            int i = s.IndexOf(start);
            if (i < 0) return "";

            i += start.Length;
            // The end marker is searched only after the start marker, so an end marker that comes
            // earlier is skipped.
            int j = s.IndexOf(end, i);

            return j < 0 ? "" : s.Substring(i, j - i);
        }

        /// <summary>
        /// The key names a CSP key container, which is created if it is absent; decryption needs
        /// the same container, and false selects PKCS#1 v1.5 padding.
        /// </summary>
        public static string EncryptRSA(this string s, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), false));
        }

        public static string DecryptRSA(this string s, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), false));
        }
    }
}
