/*
 * Starts the program by pointing the INI reader at sys.ini beside the executable. The database
 * setup form runs first if that file is missing or if a test connection fails. Once that form
 * closes, the login dialog follows in every case, and only an OK result opens the main menu.
 */
using System;
using System.Windows.Forms;
namespace KASIYERYENI
{
    static class Program
    {
        /// The main entry point for the application.
        [STAThread]
        static void Main()
        {
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";//AYARLAR İNİFİLE
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (System.IO.File.Exists(Application.StartupPath + @"\sys.ini") == false)
            {
                Application.Run(new FRM_DBUPDATE());
            }
            else if (System.IO.File.Exists(Application.StartupPath + @"\sys.ini") == true)
            {

                try
                {
                    // The connection is opened only to test that the database can be reached, and
                    // it is disposed at once. Any exception sends the user to the update form.
                    using (System.Data.SqlClient.SqlConnection connect = new System.Data.SqlClient.SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (connect.State == System.Data.ConnectionState.Closed)
                        {
                            connect.Open();
                        }
                    }
                }
                catch (Exception )
                {
                    Application.Run(new FRM_DBUPDATE());

                }
            }
            using (FRM_LOGIN login = new FRM_LOGIN())
            {

                System.Windows.Forms.DialogResult res = login.ShowDialog();

                if (res == DialogResult.OK)
                {

                    Application.Run(new FRM_MENU());
                }
                else if (res == DialogResult.Cancel)
                {
                    // Any other dialog result falls through, and Main simply returns.
                    Application.Exit();
                }
            }

        }
    }
}
