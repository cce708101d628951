/*
 * Fills the technician list on Load, then checks the chosen technician's ID and typed password
 * against TEKNISYEN with a parameterised count query. The login button is also the form's
 * AcceptButton, so Enter runs the same check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Teknisyen seçilip şifresi girilir; doğruysa DEGISKENLER.KULID o teknisyenin ID'si olur ve
    /// form OK ile kapanır.
    /// </summary>
    public partial class FRM_LOGIN : Form
    {
        public FRM_LOGIN()
        {
            InitializeComponent();
        }

        private void FRM_LOGIN_Load(object sender, EventArgs e)
        {
            FONKSIYONLAR.F_COMBOVERIGETIR("SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN ORDER BY TEKNISYENAD", CMBX_TEKNISYEN, "TEKNISYENAD", "TEKNISYENID", "connect");
        }

        private void BTN_GIRIS_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen. Stopping here keeps a null SelectedValue
            // out of the query.
            if (CMBX_TEKNISYEN.SelectedIndex == -1)
            {
                MessageBox.Show("Lütfen Teknisyen Seçiniz.");
                return;
            }
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM TEKNISYEN WHERE TEKNISYENID = @ID AND SIFRE = @SIFRE", con))
            {
                cmd.Parameters.AddWithValue("@ID", CMBX_TEKNISYEN.SelectedValue);
                cmd.Parameters.AddWithValue("@SIFRE", TXT_SIFRE.Text);
                con.Open();
                // COUNT(*) is 0 only when no row matches both ID and password. Any other count
                // passes. The using blocks dispose the command and connection even on this early
                // return.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("Şifre Hatalı.");
                    return;
                }
            }
            // KULID is written only after the check succeeds.
            DEGISKENLER.KULID = Convert.ToInt32(CMBX_TEKNISYEN.SelectedValue);
            // Setting DialogResult closes a modally shown form and hands OK to its caller.
            this.DialogResult = DialogResult.OK;
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
