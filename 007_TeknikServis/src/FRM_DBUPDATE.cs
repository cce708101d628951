/*
 * Edits the SQL connection settings kept in TeknikServis.inf beside the executable. On Load, the
 * five [SQL] keys fill the text boxes when the file exists. KAYDET copies the boxes into
 * VT_CONNECT, tries to open a connection with them, and writes the file only when that succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Sunucu, kullanıcı, şifre ve iki veritabanı adını sorar; bağlantı açılırsa TeknikServis.inf [SQL]
    /// bölümüne Program.cs'in okuduğu anahtarlarla yazar ve değerleri VT_CONNECT'e de koyar.
    /// </summary>
    public partial class FRM_DBUPDATE : Form
    {
        private readonly string dosya = Application.StartupPath + @"\TeknikServis.inf";

        public FRM_DBUPDATE()
        {
            InitializeComponent();
        }

        private void FRM_DBUPDATE_Load(object sender, EventArgs e)
        {
            if (File.Exists(dosya))
            {
                iniOku.iniOku oku = new iniOku.iniOku(dosya);
                TXT_SUNUCU.Text = oku.IniOku("SQL", "Server");
                TXT_KULLANICI.Text = oku.IniOku("SQL", "SQL_User");
                TXT_SIFRE.Text = oku.IniOku("SQL", "SQL_Password");
                TXT_VERITABANI.Text = oku.IniOku("SQL", "SQL_DB");
                TXT_VERITABANI2.Text = oku.IniOku("SQL", "SQL_DB2");
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // VT_CONNECT is assigned first because the test connection below reads
            // F_CONNECTIONSTRING after these lines. If the test fails, these new values stay in
            // VT_CONNECT while the file is left unchanged. The password is the only field that is
            // not trimmed.
            VT_CONNECT.SERVERNAME = TXT_SUNUCU.Text.Trim();
            VT_CONNECT.USERNAME = TXT_KULLANICI.Text.Trim();
            VT_CONNECT.USERPASSWORD = TXT_SIFRE.Text;
            VT_CONNECT.DATABASE = TXT_VERITABANI.Text.Trim();
            VT_CONNECT.DATABASE2 = TXT_VERITABANI2.Text.Trim();
            try
            {
                using (SqlConnection conn = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
                {
                    // A connection that opens is closed again at once by using, so only the
                    // failure path changes what happens next.
                    if (conn.State == ConnectionState.Closed) { conn.Open(); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanına bağlanılamadı: " + ex.Message);
                return;
            }
            iniOku.iniOku yaz = new iniOku.iniOku(dosya);
            yaz.IniYaz("SQL", "Server", VT_CONNECT.SERVERNAME);
            yaz.IniYaz("SQL", "SQL_User", VT_CONNECT.USERNAME);
            yaz.IniYaz("SQL", "SQL_Password", VT_CONNECT.USERPASSWORD);
            yaz.IniYaz("SQL", "SQL_DB", VT_CONNECT.DATABASE);
            yaz.IniYaz("SQL", "SQL_DB2", VT_CONNECT.DATABASE2);
            // OK is set before Close so the caller can tell a saved configuration from ÇIKIŞ,
            // whose Close on a modal dialog leaves Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
