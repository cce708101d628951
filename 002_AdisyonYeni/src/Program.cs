/*
 * Starts the desktop app: it shows the database setup form when the RESTO.ini settings file is
 * missing or a test connection fails, then shows a modal login, and opens the main menu only when
 * login returns OK.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace AdisyonYeni
{
    static class Program
    {
         ///<summary>
              /// Uygulamanın ana girdi noktası.
             ///</summary>
        [STAThread]
        static void Main()
        {
            //Uygulamaya RESTO.inı dosyasının verilerek DB Düzenlemesi Gösterilir
            INI.INIDosyaYol = Application.StartupPath + @"\RESTO.ini";
            Application.EnableVisualStyles();
            // Must run before any form is created, so it stays ahead of every Application.Run and
            // ShowDialog below.
            Application.SetCompatibleTextRenderingDefault(false);
            if (!System.IO.File.Exists(Application.StartupPath + @"\RESTO.ini"))
            {
                // Application.Run blocks until the setup form closes, then execution continues to
                // the login.
                Application.Run(new FRM_DBUPDATE());
            }
            else if (System.IO.File.Exists(Application.StartupPath + @"\RESTO.ini"))
            {
                //Connation Kontrol
                 try
                 {
                    // The connection only tests that the database is reachable; the using block
                    // closes and disposes it at once.
                    using (SqlConnection Conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (Conn.State == System.Data.ConnectionState.Closed)
                        {
                            Conn.Open();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while building or opening the connection sends the user to the
                    // same setup form.
                    Application.Run(new FRM_DBUPDATE());
                }
            }
            //Uygulamaya DB Bağlantısı Gözüktükten Sonra Login Formu Çağırılır

            using (FRM_LOGIN frm = new FRM_LOGIN())
            {
                DialogResult Sonuc = frm.ShowDialog();
                // Any result other than OK or Cancel shows no menu, and Main returns.
                if (Sonuc == DialogResult.OK)
                    Application.Run(new FRM_MENU());
                else if (Sonuc == DialogResult.Cancel)
                    Application.Exit();
            }
        }
    }
}
