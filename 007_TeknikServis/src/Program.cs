/*
 * Decides at startup whether the database settings are usable, then runs the login and main menu.
 * If TeknikServis.inf is missing, or reading it or opening an SQL connection with its values
 * throws, the DB update form runs first. Either way, the login dialog follows, and the menu starts
 * only after a successful login.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace Teknik_Servis
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girişi noktası
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // When the update form closes, Application.Run returns and execution still falls
            // through to the login below.
            if (File.Exists(Application.StartupPath + "\\TeknikServis.inf") == false)//DB UPDATE FORMUNU AÇAR.
            {
                Application.Run(new FRM_DBUPDATE());
            }
            else if (File.Exists(Application.StartupPath + "\\TeknikServis.inf") == true)
            {
                try
                {
                    // Fills the static connection settings from the SQL section before
                    // F_CONNECTIONSTRING is read.
                    iniOku.iniOku oku = new iniOku.iniOku(Application.StartupPath + @"\TeknikServis.inf");
                    Class.VT_CONNECT.DATABASE = oku.IniOku("SQL", "SQL_DB");
                    Class.VT_CONNECT.DATABASE2 = oku.IniOku("SQL", "SQL_DB2");
                    Class.VT_CONNECT.SERVERNAME = oku.IniOku("SQL", "Server");
                    Class.VT_CONNECT.USERNAME = oku.IniOku("SQL", "SQL_User");
                    Class.VT_CONNECT.USERPASSWORD = oku.IniOku("SQL", "SQL_Password");
                    // The connection is opened and disposed at once, so it serves only as a
                    // reachability test.
                    using (SqlConnection conn = new SqlConnection(Class.VT_CONNECT.F_CONNECTIONSTRING))
                    {
                        if (conn.State == System.Data.ConnectionState.Closed)
                        {
                            conn.Open();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception here, from the settings read or from the open, leads to the
                    // update form.
                    Application.Run(new FRM_DBUPDATE());
                }

            }
            DialogResult DR;
            using (FRM_LOGIN LOGIN = new FRM_LOGIN())
            {
                // The result is kept in DR because the form is disposed when the using block ends.
                DR = LOGIN.ShowDialog();
            }
            // Every other dialog result ends Main without starting the menu.
            if (DR == DialogResult.OK)
            {
                Application.Run(new FRM_MENU());
            }

        }
    }
}
