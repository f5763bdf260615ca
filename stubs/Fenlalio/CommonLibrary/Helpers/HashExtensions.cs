// Stand-in for the maker's framework: hashes of strings.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public static class HashExtensions
    {
        /// <summary>The MD5 of the UTF-8 text, as upper-case hex.</summary>
        public static string ToMD5Hash(this string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty))).Replace("-", "");
            }
        }
    }
}
