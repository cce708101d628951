/*
 * Starts the Windows Forms application: it points the INI helper at sys.ini beside the executable,
 * then runs Form1.
 */
using System;
using System.Windows.Forms;
using STOKSAYIM;

namespace DinamikFiyatAktarim
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This is set before Form1 is constructed, so the form already finds the path set.
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
