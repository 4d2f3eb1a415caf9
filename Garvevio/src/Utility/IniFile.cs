using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace Garvevio.Utility
{
    /// <summary>
    /// Create a New INI file to store or load data
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Every read and write goes to this file. Windows resolves a path without a folder against
        /// the Windows directory.
        /// </summary>
        public string path;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <param name="Section"></param>
        /// Section name
        /// <param name="Key"></param>
        /// Key Name
        /// <param name="Value"></param>
        /// Value Name
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            byte[] bytes = new byte[255];
            // The 255-byte buffer truncates longer values. A missing key reads as "". Bytes are
            // decoded as ASCII, so non-ASCII characters do not round-trip.
            GetPrivateProfileString(Section, Key, "", bytes, 255, this.path);

            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        public string[] IniReadSections()
        {
            byte[] bytes = new byte[255];
            // A null section returns every section name, each ending in '\0'. The whole list must
            // fit in the 255 bytes.
            GetPrivateProfileString(null, null, "", bytes, 255, this.path);

            return Encoding.ASCII.GetString(bytes).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public NameValueCollection IniReadSection(string section)
        {
            byte[] bytes = new byte[255];
            NameValueCollection result = new NameValueCollection();

            // A null key returns all key names of the section, in the same '\0'-separated form.
            GetPrivateProfileString(section, null, "", bytes, 255, this.path);

            var keys = Encoding.ASCII.GetString(bytes).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var key in keys)
            {
                // Each key gets a fresh buffer. TrimEnd removes only trailing '\0', so reusing the
                // buffer would leave the tail of a longer earlier value behind a shorter one.
                bytes = new byte[255];
                GetPrivateProfileString(section, key, "", bytes, 255, this.path);
                string val = Encoding.ASCII.GetString(bytes).TrimEnd('\0');
                result.Add(key, val);
            }

            return result;
        }

    }
}
