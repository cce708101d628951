/*
 * Reads and writes keys in a Windows INI file through the kernel32 profile-string functions. It
 * uses the file path held in INIDosyaYol, which must be set before any read or write.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace AdisyonPDAYeni
{
    internal static class INI
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        static string path;

        internal static string INIDosyaYol
        {
            get { return path; }
            set { path = value; }
        }

        internal static void iYAZ(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        internal static string iOKU(string Section, string Key)
        {
            // Values are read into a 255-character buffer, so longer values come back truncated. A
            // missing key or section returns the empty default.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);

            return temp.ToString();
        }
    }
}
