/*
 * Edits a user's ADISYONYETKI string of '0' and '1' characters through a checked list. Load fills
 * the list with the YETKILER labels and the combo with the company's users, then shows the first
 * user's rights. Changing the user reads that user's string and ticks box i when character i is
 * '1'. KAYDET builds the string from the ticks and writes it back for the selected user. Box order
 * is character order, so reordering YETKILER shifts which stored character each box shows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Sets a user's ADISYONYETKI: one box per right, box n = character n of the string the
    /// order screen and the management screen read.
    /// </summary>
    public partial class FRM_KULLANICIYETKI : Form
    {
        /// <summary>
        /// There are 17 labels, for characters 0 to 16; the saved string has one more character,
        /// which is always written as '0'.
        /// </summary>
        static readonly string[] YETKILER =
        {
            "Kaydedilmiş Ürün Silme", "Masa İptal", "İskonto", "Müşteri Hesabı (Veresiye)", "Masa Birleştirme / Taşıma",
            "Kullanıcı Yönetimi", "Günlük Adisyon Listesi", "Adisyon Listesi", "Gün Sonu Raporu", "Ürün Satış Raporu",
            "Garson Performans / Kasa Yükleme", "Log Kayıtları", "Printer Ayarları", "Genel Ayarlar", "Ürün Kartı",
            "Ödeme ve Fiyat Görme", "Yönetim"
        };

        public FRM_KULLANICIYETKI()
        {
            InitializeComponent();
        }

        private void FRM_KULLANICIYETKI_Load(object sender, EventArgs e)
        {
            // The list is filled before the combo is bound, because binding can raise
            // SelectedIndexChanged, and that handler returns early while the list is empty.
            CHCK_YETKILER.Items.AddRange(YETKILER);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT KULLANICIID, LTRIM(RTRIM(KULLANICIAD)) AS KULLANICIAD FROM ADISYONKULLANICI WHERE FIRMAID = @firmaid ORDER BY KULLANICIAD", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@firmaid", C_VARIABLE.FIRMAID);
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue is the
                // KULLANICIID as soon as the combo is bound.
                CMBX_KULLANICI.DisplayMember = "KULLANICIAD";
                CMBX_KULLANICI.ValueMember = "KULLANICIID";
                CMBX_KULLANICI.DataSource = tablo;
            }
            // Called directly so that the first user's rights are shown even if binding raised no
            // change; with no users SelectedValue is null and nothing is read.
            CMBX_KULLANICI_SelectedIndexChanged(sender, e);
        }

        private void CMBX_KULLANICI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CMBX_KULLANICI.SelectedValue == null || CHCK_YETKILER.Items.Count == 0)
                return;
            string yetki = "";
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT ADISYONYETKI FROM ADISYONKULLANICI WHERE KULLANICIID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", CMBX_KULLANICI.SelectedValue);
                    // A missing row or a NULL column gives an empty string, which leaves every box
                    // unticked.
                    yetki = Convert.ToString(cmd.ExecuteScalar());
                }
            }
            // Characters past the end of the string count as '0'; for example "101" ticks boxes 0
            // and 2 only.
            for (int i = 0; i < CHCK_YETKILER.Items.Count; i++)
                CHCK_YETKILER.SetItemChecked(i, i < yetki.Length && yetki[i] == '1');
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (CMBX_KULLANICI.SelectedValue == null)
                return;
            // 18 characters, as the order screen's default for a user with no rights.
            char[] yetki = "000000000000000000".ToCharArray();
            // Example: with boxes 0 and 3 ticked the saved string is "100100000000000000".
            for (int i = 0; i < CHCK_YETKILER.Items.Count; i++)
                if (CHCK_YETKILER.GetItemChecked(i))
                    yetki[i] = '1';
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE ADISYONKULLANICI SET ADISYONYETKI = @yetki WHERE KULLANICIID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@yetki", new string(yetki));
                    cmd.Parameters.AddWithValue("@id", CMBX_KULLANICI.SelectedValue);
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Yetkiler Kaydedilmiştir.");
        }
    }
}
