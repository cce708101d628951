/*
 * Lists technicians in a grid and adds or updates one with a name and password. TEKNISYENID
 * carries the mode: 0 means the next save inserts, and a clicked row's ID means it updates that
 * row. YENİ and every save reset it to 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Kullanıcılar (şifreli teknisyenler): listeler, yenisini ekler, seçileni günceller.
    /// </summary>
    public partial class FRM_KULLANICI : Form
    {
        private int TEKNISYENID = 0;

        public FRM_KULLANICI()
        {
            InitializeComponent();
        }

        private void FRM_KULLANICI_Load(object sender, EventArgs e)
        {
            FONKSIYONLAR.F_GRIDDOLDUR("SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN ORDER BY TEKNISYENAD", GRID_KULLANICI, "connect");
            GRID_KULLANICI.Columns["TEKNISYENID"].Visible = false;
            GRID_KULLANICI.Columns["TEKNISYENAD"].HeaderText = "TEKNİSYEN";
            // Leaves no row highlighted, matching TEKNISYENID 0 after a reload.
            GRID_KULLANICI.ClearSelection();
        }

        private void GRID_KULLANICI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which carries no technician.
            if (e.RowIndex != -1)
            {
                TEKNISYENID = Convert.ToInt32(GRID_KULLANICI.Rows[e.RowIndex].Cells["TEKNISYENID"].Value);
                TXT_AD.Text = GRID_KULLANICI.Rows[e.RowIndex].Cells["TEKNISYENAD"].Value.ToString();
                // The password box is cleared on selection, so an update needs the password typed
                // again, and that value replaces the stored one.
                TXT_SIFRE.Text = "";
            }
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            TEKNISYENID = 0;
            TXT_AD.Text = TXT_SIFRE.Text = "";
            GRID_KULLANICI.ClearSelection();
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // The name is trimmed for this check but the password is not, so a password made only
            // of spaces passes.
            if (TXT_AD.Text.Trim() == "" || TXT_SIFRE.Text == "")
            {
                MessageBox.Show("Teknisyen Adı ve Şifre Boş Geçilemez.");
                return;
            }
            string sql = TEKNISYENID == 0
                ? "INSERT INTO TEKNISYEN (TEKNISYENAD, SIFRE) VALUES (@AD, @SIFRE)"
                : "UPDATE TEKNISYEN SET TEKNISYENAD = @AD, SIFRE = @SIFRE WHERE TEKNISYENID = @ID";
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@AD", TXT_AD.Text.Trim());
                cmd.Parameters.AddWithValue("@SIFRE", TXT_SIFRE.Text);
                // @ID is added in both modes; the INSERT text does not refer to it.
                cmd.Parameters.AddWithValue("@ID", TEKNISYENID);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // Must run before the reset on the next line, which sets TEKNISYENID back to 0.
            MessageBox.Show(TEKNISYENID == 0 ? "Kullanıcı Eklendi." : "Kullanıcı Güncellendi.");
            BTN_YENI_Click(sender, e);
            FRM_KULLANICI_Load(sender, e);
            // None keeps the dialog open after a save; only ÇIKIŞ closes it, returning OK.
            this.DialogResult = DialogResult.None;
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
