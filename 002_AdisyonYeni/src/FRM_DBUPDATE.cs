/*
 * Fills the boxes with the SQL server, user, password and two database names from the SQL-ADISYON
 * section of the INI file. On save it opens a test connection with the new values, and only if
 * that succeeds writes all five back. A failed test shows the error and leaves the INI file as it
 * was.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_DBUPDATE : Form
    {
        public FRM_DBUPDATE()
        {
            InitializeComponent();
        }

        private void FRM_DBUPDATE_Load(object sender, EventArgs e)
        {
            // With no INI file the boxes stay empty.
            if (System.IO.File.Exists(INI.INIDosyaYol))
            {
                TXT_SUNUCU.Text = INI.iOKU("SQL-ADISYON", "SQL_Sunucu");
                TXT_KULLANICI.Text = INI.iOKU("SQL-ADISYON", "SQL_Kullanici");
                TXT_SIFRE.Text = INI.iOKU("SQL-ADISYON", "SQL_Sifre");
                TXT_VERITABANI.Text = INI.iOKU("SQL-ADISYON", "SQL_Veritabani");
                TXT_VERITABANI2.Text = INI.iOKU("SQL-ADISYON", "SQL_Veritabani2");
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            C_DATABASE.VTSUNUCU = TXT_SUNUCU.Text.Trim();
            C_DATABASE.VTKULLANICI = TXT_KULLANICI.Text.Trim();
            // The password is kept exactly as typed, while the other fields are trimmed.
            C_DATABASE.VTSIFRE = TXT_SIFRE.Text;
            C_DATABASE.VTVERITABANI = TXT_VERITABANI.Text.Trim();
            try
            {
                // Only the firm database is tried here; the system database name is written
                // without being tested.
                using (SqlConnection Conn = new SqlConnection(C_DATABASE.DB_CONNECT(false)))
                {
                    if (Conn.State == ConnectionState.Closed) { Conn.Open(); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanına bağlanılamadı: " + ex.Message);
                return;
            }
            INI.iYAZ("SQL-ADISYON", "SQL_Sunucu", C_DATABASE.VTSUNUCU);
            INI.iYAZ("SQL-ADISYON", "SQL_Kullanici", C_DATABASE.VTKULLANICI);
            INI.iYAZ("SQL-ADISYON", "SQL_Sifre", C_DATABASE.VTSIFRE);
            INI.iYAZ("SQL-ADISYON", "SQL_Veritabani", C_DATABASE.VTVERITABANI);
            INI.iYAZ("SQL-ADISYON", "SQL_Veritabani2", TXT_VERITABANI2.Text.Trim());
            // OK is set only on this path; ÇIKIŞ closes without it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
