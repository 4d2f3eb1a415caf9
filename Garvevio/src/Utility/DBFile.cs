using System;
using System.IO;
using System.Threading;

namespace Garvevio.Utility
{
    public class DBFile
    {
        /// <summary>
        /// Tries up to <paramref name="retries"/> times, 100 ms apart, to open the file for exclusive
        /// use. A file that does not exist is not locked.
        /// </summary>
        public static bool IsFileLocked(string filePath, int retries)
        {
            for (int i = 0; i < Math.Max(retries, 1); i++)
            {
                if (!File.Exists(filePath))
                    return false;
                try
                {
                    using (new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                        return false;
                }
                catch (IOException)
                {
                    Thread.Sleep(100);
                }
            }
            return true;
        }
    }
}
