/*
 * Lists every STOKKART product in an editable grid, writes the grid's group, order numbers, active
 * flag and price back to STOKKART and STOKFIYAT, and sets or clears a product's picture. F_LISTELE
 * refills the grid on Load and after every write, so the grid shows the database state after each
 * action. The picture and extra-option buttons act on the current row through F_SECILI, where 0
 * means nothing is selected. Each database method opens its own connection from
 * C_DATABASE.DB_CONNECT(true).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENUAYARLARI : Form
    {
        public FRM_MENUAYARLARI()
        {
            InitializeComponent();
        }

        private int mod;
        /// <summary>
        /// Read only in the Shown handler, where the value 1 makes the form close right after Load
        /// has filled the grid; any other value leaves the form open.
        /// </summary>
        public int MOD
        {
            get { return this.mod; }
            set { this.mod = value; }
        }

        /// <summary>
        /// Lists every product with what the order screen uses: group, order numbers, price,
        /// active flag and whether it has a picture.
        /// </summary>
        void F_LISTELE()
        {
            GRID_URUNLER.Rows.Clear();
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }
                // Ordering by Grup_Kod, then Stok_Ad, keeps each group's products together. The
                // subquery takes one STOKFIYAT row per product, and a product with no price row
                // gets NULL.
                using (SqlCommand SQL = new SqlCommand("SELECT A.Stok_ID, LTRIM(RTRIM(A.Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(A.Stok_Ad)) AS Stok_Ad, LTRIM(RTRIM(A.Grup_Kod)) AS Grup_Kod, LTRIM(RTRIM(A.O_Kod7)) AS O_Kod7, LTRIM(RTRIM(A.O_Kod8)) AS O_Kod8, A.Aktif, A.ResimVar, (SELECT TOP 1 B.Ana_Birim_Fiyat FROM STOKFIYAT B WHERE B.Stok_ID = A.Stok_ID) AS FIYAT FROM STOKKART A ORDER BY A.Grup_Kod, A.Stok_Ad", CONN))
                using (SqlDataReader RD = SQL.ExecuteReader())
                {
                    while (RD.Read())
                    {
                        int i = GRID_URUNLER.Rows.Add();
                        GRID_URUNLER.Rows[i].Cells["STOKID"].Value = RD["Stok_ID"].ToString();
                        GRID_URUNLER.Rows[i].Cells["STOKKOD"].Value = RD["Stok_Kod"].ToString();
                        GRID_URUNLER.Rows[i].Cells["URUNAD"].Value = RD["Stok_Ad"].ToString();
                        GRID_URUNLER.Rows[i].Cells["GRUP"].Value = RD["Grup_Kod"].ToString();
                        GRID_URUNLER.Rows[i].Cells["KATEGORISIRA"].Value = RD["O_Kod7"].ToString();
                        GRID_URUNLER.Rows[i].Cells["SIRA"].Value = RD["O_Kod8"].ToString();
                        // A NULL price shows as an empty cell; otherwise "F" gives the culture's
                        // default decimal count, so 12.5 becomes "12.50" when that count is 2.
                        GRID_URUNLER.Rows[i].Cells["FIYAT"].Value = RD["FIYAT"] == DBNull.Value ? "" : Convert.ToDecimal(RD["FIYAT"]).ToString("F");
                        // Aktif may come back as a boolean ("True") or as a number ("1"), and
                        // either ticks the checkbox.
                        GRID_URUNLER.Rows[i].Cells["AKTIF"].Value = RD["Aktif"].ToString() == "True" || RD["Aktif"].ToString() == "1";
                        // The RESIM cell reads "VAR" only when ResimVar converts to "True";
                        // otherwise it stays empty.
                        GRID_URUNLER.Rows[i].Cells["RESIM"].Value = RD["ResimVar"].ToString() == "True" ? "VAR" : "";
                    }
                }
            }
        }

        private void FRM_MENUAYARLARI_Load(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        private void FRM_MENUAYARLARI_Shown(object sender, EventArgs e)
        {
            // MOD 1 is the hidden run of the order screen's refresh: list again and close.
            if (MOD == 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private int F_SECILI()
        {
            // Callers treat 0 as "no product selected" and stop, so no command runs with that id.
            if (GRID_URUNLER.CurrentRow == null) { MessageBox.Show("Lütfen Ürün Seçiniz."); return 0; }
            return C_EXTENSIONMETHOD.ToInt32(GRID_URUNLER.CurrentRow.Cells["STOKID"].Value.ToString());
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so that its typed value is read by the loop below.
            GRID_URUNLER.EndEdit();
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }
                // Each row is written with its own commands and no transaction, so a row that
                // fails the check below stops the loop, and the rows before it stay saved.
                for (int i = 0; i < GRID_URUNLER.RowCount; i++)
                {
                    DataGridViewRow R = GRID_URUNLER.Rows[i];
                    int stokId = C_EXTENSIONMETHOD.ToInt32(R.Cells["STOKID"].Value.ToString());
                    string sira = Convert.ToString(R.Cells["SIRA"].Value).Trim();
                    string kategoriSira = Convert.ToString(R.Cells["KATEGORISIRA"].Value).Trim();
                    int s;
                    // Empty order fields are allowed. "3" passes, while "3a" in either field shows
                    // the message and ends the save.
                    if ((sira != "" && !int.TryParse(sira, out s)) || (kategoriSira != "" && !int.TryParse(kategoriSira, out s)))
                    {
                        MessageBox.Show(R.Cells["URUNAD"].Value + ": Sıra numarası sayı olmalıdır.");
                        return;
                    }
                    using (SqlCommand SQL = new SqlCommand("UPDATE STOKKART SET Grup_Kod = @grup, O_Kod7 = @okod7, O_Kod8 = @okod8, Aktif = @aktif WHERE Stok_ID = @stokID", CONN))
                    {
                        SQL.Parameters.AddWithValue("@grup", Convert.ToString(R.Cells["GRUP"].Value).Trim());
                        SQL.Parameters.AddWithValue("@okod7", kategoriSira);
                        // An empty menu order is stored as "0", but an empty category order is
                        // stored as an empty string.
                        SQL.Parameters.AddWithValue("@okod8", sira == "" ? "0" : sira);
                        SQL.Parameters.AddWithValue("@aktif", Convert.ToBoolean(R.Cells["AKTIF"].Value) ? 1 : 0);
                        SQL.Parameters.AddWithValue("@stokID", stokId);
                        SQL.ExecuteNonQuery();
                    }
                    string fiyat = Convert.ToString(R.Cells["FIYAT"].Value).Trim();
                    // An empty price cell leaves STOKFIYAT untouched, so clearing a price in the
                    // grid does not remove the stored one.
                    if (fiyat == "") continue;
                    int fiyatVar;
                    using (SqlCommand SQL = new SqlCommand("SELECT COUNT(Stok_ID) FROM STOKFIYAT WHERE Stok_ID = @stokID", CONN))
                    {
                        SQL.Parameters.AddWithValue("@stokID", stokId);
                        fiyatVar = Convert.ToInt32(SQL.ExecuteScalar());
                    }
                    // With no price row, one is inserted with Fiyat_Sira_No 1. Otherwise every
                    // STOKFIYAT row of the product gets the new price.
                    string sql = fiyatVar == 0
                        ? "INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (@stokID, 1, @fiyat)"
                        : "UPDATE STOKFIYAT SET Ana_Birim_Fiyat = @fiyat WHERE Stok_ID = @stokID";
                    using (SqlCommand SQL = new SqlCommand(sql, CONN))
                    {
                        SQL.Parameters.AddWithValue("@fiyat", C_EXTENSIONMETHOD.ToDecimal(fiyat));
                        SQL.Parameters.AddWithValue("@stokID", stokId);
                        SQL.ExecuteNonQuery();
                    }
                }
            }
            MessageBox.Show("Menü Ayarları Kaydedildi.");
            // Relisting shows the saved prices in the "F" format and drops any unsaved edits.
            F_LISTELE();
        }

        private void BTN_RESIMSEC_Click(object sender, EventArgs e)
        {
            int stokId = F_SECILI();
            if (stokId == 0) return;
            using (OpenFileDialog OFD = new OpenFileDialog())
            {
                OFD.Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (OFD.ShowDialog() != DialogResult.OK) return;
                // The whole file is read into memory and stored as raw bytes.
                F_RESIMKAYDET(stokId, File.ReadAllBytes(OFD.FileName));
            }
            F_LISTELE();
        }

        private void BTN_RESIMSIL_Click(object sender, EventArgs e)
        {
            int stokId = F_SECILI();
            if (stokId == 0) return;
            F_RESIMKAYDET(stokId, null);
            F_LISTELE();
        }

        /// <summary>
        /// A null resim clears the picture and sets ResimVar to 0. Bytes are stored with ResimVar
        /// 1, which makes F_LISTELE show "VAR" for the product.
        /// </summary>
        void F_RESIMKAYDET(int stokId, byte[] resim)
        {
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }
                using (SqlCommand SQL = new SqlCommand(resim == null
                    ? "UPDATE STOKKART SET Resim = NULL, ResimVar = 0 WHERE Stok_ID = @stokID"
                    : "UPDATE STOKKART SET Resim = @resim, ResimVar = 1 WHERE Stok_ID = @stokID", CONN))
                {
                    if (resim != null) SQL.Parameters.AddWithValue("@resim", resim);
                    SQL.Parameters.AddWithValue("@stokID", stokId);
                    SQL.ExecuteNonQuery();
                }
            }
        }

        private void BTN_EKOZELLIK_Click(object sender, EventArgs e)
        {
            int stokId = F_SECILI();
            if (stokId == 0) return;
            // The extra-options form is modal and gets the product's id and name. It is disposed
            // on close, and the grid is not relisted afterwards.
            using (FRM_EKOZELLIKEKLE FRM = new FRM_EKOZELLIKEKLE())
            {
                FRM.URUNID = stokId;
                FRM.URUNAD = GRID_URUNLER.CurrentRow.Cells["URUNAD"].Value.ToString();
                FRM.ShowDialog();
            }
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
