/*
 * Starts the application: points INI at RESTO.ini in the startup folder, then runs FRM_ADISYONPDA
 * as the main form.
 */
using System;
using System.Windows.Forms;

namespace AdisyonPDAYeni {
    static class Program {
        /// <summary>
        /// Uygulamann ana giri noktas
        /// </summary>
        [STAThread]
        static void Main() {
            INI.INIDosyaYol = Application.StartupPath + @"\RESTO.ini";
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FRM_ADISYONPDA());
        }
    }
}
