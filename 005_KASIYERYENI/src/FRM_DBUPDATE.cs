/*
 * Edits the SQL-KASIYER section of the INI settings. Load fills each box from its key, and save
 * writes all six keys back and closes the form, while cancel closes it without writing.
 */
using System;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_DBUPDATE : Form
    {
        public FRM_DBUPDATE()
        {
            InitializeComponent();
        }

        private void FRM_DBUPDATE_Load(object sender, EventArgs e)
        {
            TXT_SUNUCU.Text = INI.iOKU("SQL-KASIYER", "SQL_Sunucu");
            TXT_KULLANICI.Text = INI.iOKU("SQL-KASIYER", "SQL_Kullanici");
            TXT_SIFRE.Text = INI.iOKU("SQL-KASIYER", "SQL_Sifre");
            TXT_VERITABANI.Text = INI.iOKU("SQL-KASIYER", "SQL_Veritabani");
            TXT_VERITABANI2.Text = INI.iOKU("SQL-KASIYER", "SQL_Veritabani2");
            TXT_ISYERIID.Text = INI.iOKU("SQL-KASIYER", "ISYERIID");
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            INI.iYAZ("SQL-KASIYER", "SQL_Sunucu", TXT_SUNUCU.Text.Trim());
            INI.iYAZ("SQL-KASIYER", "SQL_Kullanici", TXT_KULLANICI.Text.Trim());
            // The password is the only value that is not trimmed, so its leading and trailing
            // spaces are stored as typed.
            INI.iYAZ("SQL-KASIYER", "SQL_Sifre", TXT_SIFRE.Text);
            INI.iYAZ("SQL-KASIYER", "SQL_Veritabani", TXT_VERITABANI.Text.Trim());
            INI.iYAZ("SQL-KASIYER", "SQL_Veritabani2", TXT_VERITABANI2.Text.Trim());
            INI.iYAZ("SQL-KASIYER", "ISYERIID", TXT_ISYERIID.Text.Trim());
            // No DialogResult is set, so a caller cannot tell a save from a cancel by the result.
            Close();
        }

        private void BTN_IPTAL_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
