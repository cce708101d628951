/*
 * Starts the app: it points INI at sys.ini beside the executable and shows the login dialog. Only
 * on OK does it ask for a count name and open the count form, passing the name on only when
 * SAYIMYEDEK already holds rows under it.
 */
using System;
using System.Data.SqlClient;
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
                    using (FRM_SAYIMADI adi = new FRM_SAYIMADI())
                    {
                        // The name of a saved count continues it; ÇIKIŞ or a new name starts a new count.
                        adi.SAYIMADI = "";
                        string ad = adi.ShowDialog() == DialogResult.OK ? adi.SAYIMADI : "";
                        using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                        using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SAYIMYEDEK WHERE SAYIMADI = @SAYIMADI", con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@SAYIMADI", ad);
                            // Example: a name with three saved rows gives a COUNT of 3, and SAYIM
                            // receives the name. Zero rows, or an empty name from a cancelled
                            // dialog, leave SAYIM empty.
                            sayim.SAYIM = Convert.ToInt32(cmd.ExecuteScalar()) > 0 ? ad : "";
                        }
                        sayim.ShowDialog();
                    }
                }
            }
        }
    }
}
