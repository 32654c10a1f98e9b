using System.Security.Cryptography;
using System.Text;

namespace Vector.VelroNo.EcuExConverter.Utility
{
    /// <summary>
    /// Builds short names from the MD5 hash of a text.
    /// </summary>
    public static class HashHelper
    {
        /// <summary>
        /// Gets the prefix followed by the MD5 hash of the text as lower-case hex digits.
        /// </summary>
        /// <param name="text">The text to hash.</param>
        /// <param name="prefix">The prefix, which makes the result a valid short name.</param>
        /// <returns>The prefixed hash.</returns>
        public static string GetMd5Hash(this string text, string prefix)
        {
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text));
            return prefix + System.Convert.ToHexString(hash).ToLowerInvariant();
        }
    }
}
