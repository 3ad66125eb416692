using System.Security.Cryptography;
using System.Text;

namespace CyneTec.Helpers.Extensions
{
    public static class Hash
    {
        /// <summary>
        /// Hashes a string with SHA256
        /// </summary>
        /// <param name="data">Text to be hashed</param>
        /// <returns>return the hash as a lowercase hexadecimal string</returns>
        public static string GetHashSha256(this string data)
        {
            // Null and empty input both yield an empty string rather than the digest of zero
            // bytes.
            if (!string.IsNullOrEmpty(data))
            {
                using (SHA256 sha256Hash = SHA256.Create())
                {
                    // UTF-8 fixes the byte form, so equal strings always give equal digests.
                    byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(data));
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        // Two lowercase digits per byte give a fixed 64-character result for the
                        // 32-byte digest.
                        builder.Append(bytes[i].ToString("x2"));
                    }
                    return builder.ToString();
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
