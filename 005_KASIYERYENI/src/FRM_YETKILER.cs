/*
 * Edits, per cashier user, three rights strings stored in KASIYERKULLANICI, each shown as a
 * checked list whose item order is the order of characters in the string. Loading fills the three
 * lists, selects the signed-in user and reads that user's strings; picking another user re-reads
 * them, and saving turns the ticks back into "0"/"1" strings and writes all three in one UPDATE.
 * Because each item's position is its character index, reordering or inserting items in these
 * arrays shifts the meaning of strings already saved.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_YETKILER : Form
    {
        /// <summary>
        /// SATEKRISYETKILERI: character i is the sales screen's right i ("1" allowed).
        /// </summary>
        internal static readonly string[] SATISYETKILERI =
        {
            "Satış Ekranı", "Tarih Değiştirme", "Satıcı Değiştirme", "Cari Arama", "Cari Detay Görme",
            "Stok Seçme", "Miktar Değiştirme", "Birim Değiştirme", "KDV Değiştirme", "Fiyat Değiştirme",
            "Nakit Tahsilat", "Kredi Kartı Tahsilat", "Nakit Ödeme", "Satır Silme", "Nakit Satış",
            "Kredi Kartı Satış", "Çoklu Ödeme", "Veresiye Satış", "Depozito", "İade Alma",
            "Taksitli Satış", "Satış İptal", "Brüt Toplamı Görme", "İndirim Toplamı Görme",
            "Ara Toplamı Görme", "KDV Toplamı Görme", "Genel Toplamı Görme"
        };

        /// <summary>
        /// SATEKRALANAYARI: character 1 shows the product grid's first column, character i
        /// (i of 2 or more) its column i; character 0 is not read.
        /// </summary>
        internal static readonly string[] ALANAYARLARI =
        {
            "Tip", "Stok Kodu", "Stok Adı", "Miktar", "Birim", "KDV", "Fiyat", "İskonto %",
            "İskonto Tutarı", "Tutar", "İndirimli Tutar", "Sıra", "Miktar 2"
        };

        /// <summary>
        /// GENELYETKILER: one character per item of the management screen.
        /// </summary>
        internal static readonly string[] GENELYETKILER =
        {
            "Kullanıcı Tanımlama", "Kullanıcı Yetkilendirme", "Satış Ekranı Kısayol Ayarları",
            "Satış Listesi", "Aylık Detaylı Satış Raporu", "Gün Sonu Raporu", "Ürün Satış Raporu",
            "En Çok Satılan Ürünler", "En Az Satılan Ürünler", "Hiç Satılmayan Ürünler",
            "Stok Bakiye Raporu", "FİYATLANDIRMA", "Geciken Tahsilatlar", "Aylık Taksit Dökümü",
            "Cari Bazlı Tüm Taksitler", "LOG KAYITLARI", "STOK SAYIM FİŞİ",
            "Kampanya/Puan Tanımlama", "Tanımlı Kampanya/Puan"
        };

        public FRM_YETKILER()
        {
            InitializeComponent();
        }

        private void FRM_YETKILER_Load(object sender, EventArgs e)
        {
            // The items must exist before F_GETIR runs, since F_ISARETLE only ticks items already
            // in the list.
            CHCK_SATISYETKI.Items.AddRange(SATISYETKILERI);
            CHCK_ALANAYARI.Items.AddRange(ALANAYARLARI);
            CHCK_GENELYETKI.Items.AddRange(GENELYETKILER);
            C_FUNCTION.F_COMBODATA("SELECT KULLANICIID, KULLANICIAD FROM KASIYERKULLANICI", CMBX_KULLANICI, "KULLANICIAD", "KULLANICIID", "conn");
            // Preselects the signed-in user, whose rights are then loaded below.
            CMBX_KULLANICI.SelectedValue = C_VARIABLE.USERID;
            F_GETIR();
        }

        private void CMBX_KULLANICI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            F_GETIR();
        }

        /// <summary>
        /// The id of the user picked in the combo box; BTN_KAYDET treats 0 as no user to save.
        /// </summary>
        private int F_KULLANICIID()
        {
            return C_EXTENSIONMETHOD.ToInt32(Convert.ToString(CMBX_KULLANICI.SelectedValue));
        }

        /// <summary>
        /// Ticks each item whose character in the user's string is "1".
        /// </summary>
        private static void F_ISARETLE(CheckedListBox LISTE, string YETKI, int KAYMA)
        {
            // Each item i reads character i + KAYMA, and a string shorter than that leaves the
            // item unticked, so an empty string clears the whole list. Example with KAYMA 1: for
            // "1011", item 0 reads "0", items 1 and 2 read "1", and item 3 onward stays unticked.
            for (int i = 0; i < LISTE.Items.Count; i++)
                LISTE.SetItemChecked(i, YETKI.Length > i + KAYMA && YETKI[i + KAYMA] == '1');
        }

        private static string F_YETKI(CheckedListBox LISTE)
        {
            // One character per item, in item order, so the string's length always equals the item
            // count.
            char[] YETKI = new char[LISTE.Items.Count];
            for (int i = 0; i < YETKI.Length; i++) YETKI[i] = LISTE.GetItemChecked(i) ? '1' : '0';
            return new string(YETKI);
        }

        private void F_GETIR()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT SATEKRISYETKILERI, SATEKRALANAYARI, GENELYETKILER FROM KASIYERKULLANICI WHERE KULLANICIID = @KULLANICIID", conn))
                {
                    cmd.Parameters.AddWithValue("@KULLANICIID", F_KULLANICIID());
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // With no row for the id, every list gets the empty string and all ticks
                        // are cleared.
                        bool VAR = dr.Read();
                        F_ISARETLE(CHCK_SATISYETKI, VAR ? dr["SATEKRISYETKILERI"].ToString() : "", 0);
                        // The field-settings string is read from character 1, matching the extra
                        // leading character added on save.
                        F_ISARETLE(CHCK_ALANAYARI, VAR ? dr["SATEKRALANAYARI"].ToString() : "", 1);
                        F_ISARETLE(CHCK_GENELYETKI, VAR ? dr["GENELYETKILER"].ToString() : "", 0);
                    }
                }
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (F_KULLANICIID() == 0) return;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE KASIYERKULLANICI SET SATEKRISYETKILERI = @SATEKRISYETKILERI, SATEKRALANAYARI = @SATEKRALANAYARI, GENELYETKILER = @GENELYETKILER WHERE KULLANICIID = @KULLANICIID", conn))
                {
                    cmd.Parameters.AddWithValue("@SATEKRISYETKILERI", F_YETKI(CHCK_SATISYETKI));
                    // A "1" is put in front so that item i lands at character i + 1, which is
                    // where F_GETIR reads it back with KAYMA 1.
                    cmd.Parameters.AddWithValue("@SATEKRALANAYARI", "1" + F_YETKI(CHCK_ALANAYARI));
                    cmd.Parameters.AddWithValue("@GENELYETKILER", F_YETKI(CHCK_GENELYETKI));
                    cmd.Parameters.AddWithValue("@KULLANICIID", F_KULLANICIID());
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Yetkiler Kaydedildi.");
        }
    }
}
