/*
 * Keeps the product grid and the edit boxes in step through the STOKID field. A grid click loads a
 * row and its id, YENİ clears the boxes and sets the id back to 0, and KAYDET inserts or updates
 * by that id. Saving writes STOKKART first, then looks up the id of a new card, then inserts or
 * updates its STOKFIYAT price, all on one connection. After a save the boxes are cleared and the
 * grid is reloaded, so the next save starts as a new product.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Lists the products (STOKKART with their STOKFIYAT price) and adds or updates one with the
    /// columns the order screen reads: group, barcode, VAT, group and menu order (O_Kod7, O_Kod8), active flag, price.
    /// </summary>
    public partial class FRM_STOKKART : Form
    {
        // 0 = a new product; otherwise the Stok_ID chosen in the grid.
        int STOKID = 0;

        public FRM_STOKKART()
        {
            InitializeComponent();
        }

        private void FRM_STOKKART_Load(object sender, EventArgs e)
        {
            // The column aliases (STOKID, STOKKOD, FIYAT, GRUPSIRA and so on) are the cell names
            // the click handler reads, so renaming one here breaks it. The LEFT JOIN keeps
            // products with no price row, whose FIYAT is then null.
            C_FUNCTION.F_GRIDDOLDUR("SELECT A.Stok_ID AS STOKID, LTRIM(RTRIM(A.Stok_Kod)) AS STOKKOD, LTRIM(RTRIM(A.Stok_Ad)) AS STOKAD, LTRIM(RTRIM(A.Grup_Kod)) AS GRUP, LTRIM(RTRIM(A.Ana_Birim_Barkod)) AS BARKOD, A.SatKDV AS KDV, B.Ana_Birim_Fiyat AS FIYAT, LTRIM(RTRIM(A.O_Kod7)) AS GRUPSIRA, LTRIM(RTRIM(A.O_Kod8)) AS SIRA, A.Aktif AS AKTIF FROM STOKKART A LEFT JOIN STOKFIYAT B ON A.Stok_ID = B.Stok_ID ORDER BY A.Stok_ID", GRID_STOKLAR, "conn");
        }

        private void GRID_STOKLAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, which has no cells to read.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = GRID_STOKLAR.Rows[e.RowIndex];
            STOKID = row.Cells["STOKID"].Value.ToString().ToInt32();
            TXT_STOKKOD.Text = row.Cells["STOKKOD"].Value.ToString();
            TXT_STOKAD.Text = row.Cells["STOKAD"].Value.ToString();
            TXT_GRUPKOD.Text = row.Cells["GRUP"].Value.ToString();
            TXT_BARKOD.Text = row.Cells["BARKOD"].Value.ToString();
            TXT_KDV.Text = row.Cells["KDV"].Value.ToString();
            // A product without a price row has a null FIYAT, which becomes an empty box; saving
            // then fails the price check until a price is typed.
            TXT_FIYAT.Text = row.Cells["FIYAT"].Value.ToString();
            TXT_GRUPSIRA.Text = row.Cells["GRUPSIRA"].Value.ToString();
            TXT_SIRA.Text = row.Cells["SIRA"].Value.ToString();
            // The active flag is matched as either "True" or "1", so both a boolean and a numeric
            // column tick the box; any other text leaves it unticked.
            CHCK_AKTIF.Checked = row.Cells["AKTIF"].Value.ToString() == "True" || row.Cells["AKTIF"].Value.ToString() == "1";
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            STOKID = 0;
            TXT_STOKKOD.Text = "";
            TXT_STOKAD.Text = "";
            TXT_GRUPKOD.Text = "";
            TXT_BARKOD.Text = "";
            TXT_KDV.Text = "";
            TXT_FIYAT.Text = "";
            TXT_GRUPSIRA.Text = "";
            TXT_SIRA.Text = "";
            CHCK_AKTIF.Checked = false;
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            decimal fiyat;
            int kdv, sira, grupSira;
            // Code, name and price are required, and the price must parse as a decimal. A blank
            // VAT or order box counts as 0, so "" passes while "abc" or "18,5" fails the int
            // parse.
            if (TXT_STOKKOD.Text.Trim() == "" || TXT_STOKAD.Text.Trim() == "" || !decimal.TryParse(TXT_FIYAT.Text, out fiyat)
                || !int.TryParse(TXT_KDV.Text == "" ? "0" : TXT_KDV.Text, out kdv) || !int.TryParse(TXT_SIRA.Text == "" ? "0" : TXT_SIRA.Text, out sira)
                || !int.TryParse(TXT_GRUPSIRA.Text == "" ? "0" : TXT_GRUPSIRA.Text, out grupSira))
            {
                MessageBox.Show("Lütfen Ürün Kodu, Ürün Adı ve Fiyatı Giriniz; KDV, Fiyat ve Sıralar Sayı Olmalıdır.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // STOKID picks the statement: 0 inserts a new card, and any other value updates
                // that Stok_ID.
                using (SqlCommand cmd = new SqlCommand(STOKID == 0
                    ? "INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, Ana_Birim_Barkod, SatKDV, O_Kod7, O_Kod8, Aktif) VALUES (@kod, @ad, @grup, @barkod, @kdv, @grupsira, @sira, @aktif)"
                    : "UPDATE STOKKART SET Stok_Kod = @kod, Stok_Ad = @ad, Grup_Kod = @grup, Ana_Birim_Barkod = @barkod, SatKDV = @kdv, O_Kod7 = @grupsira, O_Kod8 = @sira, Aktif = @aktif WHERE Stok_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@kod", TXT_STOKKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@ad", TXT_STOKAD.Text.Trim());
                    cmd.Parameters.AddWithValue("@grup", TXT_GRUPKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@barkod", TXT_BARKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@kdv", kdv);
                    // The order screen sorts groups by O_Kod7 (blank = last) and items by O_Kod8,
                    // both read as numbers, so only a number or a blank group order is stored.
                    cmd.Parameters.AddWithValue("@grupsira", TXT_GRUPSIRA.Text == "" ? "" : grupSira.ToString());
                    // Unlike the group order, a blank item order is stored as "0", because the
                    // validation already turned "" into 0.
                    cmd.Parameters.AddWithValue("@sira", sira.ToString());
                    cmd.Parameters.AddWithValue("@aktif", CHCK_AKTIF.Checked ? 1 : 0);
                    cmd.Parameters.AddWithValue("@id", STOKID);
                    cmd.ExecuteNonQuery();
                }
                // The INSERT does not return the new card's id, so it is looked up by code, taking
                // the highest Stok_ID with that code. The price steps below need that id.
                if (STOKID == 0)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 Stok_ID FROM STOKKART WHERE Stok_Kod = @kod ORDER BY Stok_ID DESC", conn))
                    {
                        cmd.Parameters.AddWithValue("@kod", TXT_STOKKOD.Text.Trim());
                        STOKID = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                int fiyatVar;
                // Counting the price rows decides whether the price is inserted or updated, so a
                // card that never had a STOKFIYAT row gets one.
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(Stok_ID) FROM STOKFIYAT WHERE Stok_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", STOKID);
                    fiyatVar = Convert.ToInt32(cmd.ExecuteScalar());
                }
                // A new price row gets Fiyat_Sira_No 1, while the update sets Ana_Birim_Fiyat on
                // every row of that Stok_ID.
                using (SqlCommand cmd = new SqlCommand(fiyatVar == 0
                    ? "INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (@id, 1, @fiyat)"
                    : "UPDATE STOKFIYAT SET Ana_Birim_Fiyat = @fiyat WHERE Stok_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", STOKID);
                    cmd.Parameters.AddWithValue("@fiyat", fiyat);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing first sets STOKID back to 0, and the reload then shows the saved card in
            // the grid.
            BTN_YENI_Click(sender, e);
            FRM_STOKKART_Load(sender, e);
        }
    }
}
