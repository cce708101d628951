/*
 * Reads and writes keys of the Windows profile (INI) file whose path is held in INIDosyaYol,
 * through the kernel32 profile functions; the path must be set before the first read or write,
 * since both use it.
 */
using System.Text;
using System.Runtime.InteropServices;


namespace KASIYERYENI
{
    public static class INI
    {

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
           string val, string filePath);
         
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, System.Text.StringBuilder retVal,
            int size, string filePath);

        static string path;

        public static string INIDosyaYol
        {
            get { return path; }
            set { path = value; }
        }
        public static void iYAZ(string Section, string Key, string Value)
        {
            //Mevcut olmayan ve mevcut olan değerleri yazar
            WritePrivateProfileString(Section, Key, Value, path);
        }

        public static string iOKU(string Section, string Key)
        {
            
                System.Text.StringBuilder temp = new
                System.Text.StringBuilder(255);
                // The buffer holds 255 characters including the terminating null, so at most 254
                // come back; a missing key or section returns the empty default.
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
                return temp.ToString();
            
        }

    }
}
