using System;
using System.Windows.Forms;

namespace STOKSAYIM
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (FRM_LOGIN1 frm = new FRM_LOGIN1())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (FRM_SAYIM sayim = new FRM_SAYIM())
                    {
                        sayim.SAYIM = "";
                        sayim.ShowDialog();
                    }
                }
            }
        }
    }
}
