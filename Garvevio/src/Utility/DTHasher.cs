using System.Security.Cryptography;

namespace Garvevio.Utility
{
    public class DTHasher
    {
        /// <summary>
        /// SHA1 of the file's contents as uppercase hex.
        /// </summary>
        public static string GetSHA1Hash(string filePath)
        {
            using (var sha1 = SHA1.Create())
            {
                var hasher = new ASyncFileHashAlgorithm(sha1);
                hasher.ComputeHash(filePath);
                return hasher.ToString();
            }
        }

        public static bool IsFileLocked(string filePath, int retries)
        {
            return DBFile.IsFileLocked(filePath, retries);
        }
    }
}
