/*
 * Reads and writes key values in an INI-style file at one path through the Windows profile API,
 * using its wide-character entry points. Reads fall back to a caller-given default, and a write
 * first creates the file if it does not yet exist.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using System.IO;
using System.Windows.Forms;


namespace Dordario.Pomrie.Configurations
{
    public class IniFile
    {
        /// <summary>
        /// ANSI entry points; ReadString and WriteString call only the wide versions.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 GetPrivateProfileString(string lpAppName,
                                                        string lpKeyName, string lpDefault,
                                                        StringBuilder lpReturnedString, UInt32 nSize, string lpFileName);
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Unicode)] // for UNICODE

        public static extern UInt32 GetPrivateProfileStringW(string lpAppName,
                                                        string lpKeyName, string lpDefault,
                                                        StringBuilder lpReturnedString, UInt32 nSize, string lpFileName); // for UNICODE

        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 WritePrivateProfileString(string lpAppName,
                                                        string lpKeyName, string lpString, string lpFileName);
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Unicode)] // for UNICODE
        public static extern UInt32 WritePrivateProfileStringW(string lpAppName,
                                                        string lpKeyName, string lpString, string lpFileName); // for UNICODE
        /// <summary>
        /// Set once by the constructor; every read and write targets this file.
        /// </summary>
        private string _path = String.Empty;

        public IniFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Returns the stored value, or defaultValue when the section or key is absent.
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            // Values longer than 65534 characters are cut off, as the API keeps one slot for the
            // terminating null.
            StringBuilder lpReturnedString = new StringBuilder(65535);
            // The returned character count is ignored; the builder's contents are the result.
            GetPrivateProfileStringW(section, key, defaultValue, 
                                     lpReturnedString, (uint)lpReturnedString.Capacity, _path); // for UNICODE

            return lpReturnedString.ToString();
        }

        public bool WriteString(string section, string key, string value)
        {
            // An empty file is made through a Unicode StreamWriter before the first write, so the
            // API writes into an existing file.
            if (!File.Exists(_path))
            {
                using (StreamWriter sw = new StreamWriter(_path, false, Encoding.Unicode))
                {
                    sw.Close();
                }
            }

            // A zero return from the API means the write failed; any other value counts as
            // success.
            if (WritePrivateProfileStringW(section, key, value, _path) == 0) // for UNICODE
                return false;
            else
                return true;
        }
    }
}
