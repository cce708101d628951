/*
 * Wraps the kernel32 profile functions to read and write key values in one INI-format file, whose
 * path is fixed when the object is created.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace iniOku
{
    /// <summary>
    /// TeknikServis.inf ayar dosyasını okur ve yazar (Windows profil işlevleri).
    /// </summary>
    public class iniOku
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        private readonly string path;

        public iniOku(string dosyaYolu)
        {
            path = dosyaYolu;
        }

        public string IniOku(string section, string key)
        {
            // The buffer holds 255 characters including the terminating null, so longer values
            // come back cut to 254. A missing section or key returns the empty default.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }

        public void IniYaz(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, path);
        }
    }
}
