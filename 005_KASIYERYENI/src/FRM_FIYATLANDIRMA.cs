/*
 * Lets the user view and edit the three unit prices of every product in one numbered price list.
 * Loading picks the starting list number and lists; F_LISTELE fills the grid from STOKKART
 * left-joined to STOKFIYAT, so products without a price row still appear. The grid's bound
 * DataTable is the shared state: its row states tell the save button which rows changed, and
 * resetting them after saving keeps a second save from writing the same rows again. Both listing
 * and saving take the list number from NUD_FIYATSIRA at the moment they run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_FIYATLANDIRMA : Form
    {
        public FRM_FIYATLANDIRMA()
        {
            InitializeComponent();
        }

        private void FRM_FIYATLANDIRMA_Load(object sender, EventArgs e)
        {
            // KULFIYAT replaces the control's designer value only when it is positive. A value
            // outside the control's Minimum–Maximum range makes the setter throw.
            if (C_VARIABLE.KULFIYAT > 0) NUD_FIYATSIRA.Value = C_VARIABLE.KULFIYAT;
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Every product with its three unit prices in the chosen price list (STOKFIYAT).
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT S.Stok_ID AS STOKID, S.Stok_Kod AS STOKKOD, S.Stok_Ad AS STOKAD, ISNULL(F.Ana_Birim_Fiyat, 0) AS ANABIRIMFIYAT, ISNULL(F.Birim2_Fiyat, 0) AS BIRIM2FIYAT, ISNULL(F.Birim3_Fiyat, 0) AS BIRIM3FIYAT FROM STOKKART S LEFT JOIN STOKFIYAT F ON S.Stok_ID = F.Stok_ID AND F.Fiyat_Sira_No = @FIYATSIRA ORDER BY S.Stok_Ad", conn))
                {
                    // The list number picks which STOKFIYAT row joins each product. With list 2,
                    // only rows whose Fiyat_Sira_No is 2 join, and a product with no such row
                    // shows 0 in all three price columns through ISNULL.
                    cmd.Parameters.AddWithValue("@FIYATSIRA", (int)NUD_FIYATSIRA.Value);
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_FIYAT.DataSource = dtable;
                    }
                }
            }
            // The columns are found by the aliases in the query, so those names must match. STOKID
            // is hidden but is still read from each row when saving; code and name are read-only,
            // so only the prices can be edited.
            GRID_FIYAT.Columns["STOKID"].Visible = false;
            GRID_FIYAT.Columns["STOKKOD"].ReadOnly = GRID_FIYAT.Columns["STOKAD"].ReadOnly = true;
        }

        /// <summary>
        /// Writes the changed rows back: the product's price row of this list is updated, or
        /// added when the product has none yet.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Both calls commit the cell and row still being edited into the DataTable, so that
            // row is marked Modified before the loop checks row states.
            GRID_FIYAT.EndEdit();
            BindingContext[GRID_FIYAT.DataSource].EndCurrentEdit();
            DataTable dtable = (DataTable)GRID_FIYAT.DataSource;
            int SAYI = 0;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                foreach (DataRow row in dtable.Rows)
                {
                    // Unchanged rows are skipped. A row listed with ISNULL zeros and then edited
                    // is Modified too, even though no STOKFIYAT row exists for it yet.
                    if (row.RowState != DataRowState.Modified) continue;
                    using (SqlCommand cmd = new SqlCommand("UPDATE STOKFIYAT SET Ana_Birim_Fiyat = @ANABIRIMFIYAT, Birim2_Fiyat = @BIRIM2FIYAT, Birim3_Fiyat = @BIRIM3FIYAT, Deg_Kullanici = @KULLANICI, Deg_Tarih = @TARIH WHERE Stok_ID = @STOKID AND Fiyat_Sira_No = @FIYATSIRA", conn))
                    {
                        cmd.Parameters.AddWithValue("@ANABIRIMFIYAT", Convert.ToDecimal(row["ANABIRIMFIYAT"]));
                        cmd.Parameters.AddWithValue("@BIRIM2FIYAT", Convert.ToDecimal(row["BIRIM2FIYAT"]));
                        cmd.Parameters.AddWithValue("@BIRIM3FIYAT", Convert.ToDecimal(row["BIRIM3FIYAT"]));
                        cmd.Parameters.AddWithValue("@KULLANICI", C_VARIABLE.USERID);
                        cmd.Parameters.AddWithValue("@TARIH", DateTime.Today);
                        cmd.Parameters.AddWithValue("@STOKID", Convert.ToInt32(row["STOKID"]));
                        cmd.Parameters.AddWithValue("@FIYATSIRA", (int)NUD_FIYATSIRA.Value);
                        // Zero rows affected means this product has no price row in this list. The
                        // same command and parameters are then reused as an INSERT, which fills
                        // the YR_ columns instead of the Deg_ ones.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            cmd.CommandText = "INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat, Birim2_Fiyat, Birim3_Fiyat, YR_Kullanici, YR_Tarih) VALUES (@STOKID, @FIYATSIRA, @ANABIRIMFIYAT, @BIRIM2FIYAT, @BIRIM3FIYAT, @KULLANICI, @TARIH)";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Counts every modified row, whether it was updated or inserted.
                    SAYI++;
                }
            }
            // Marks every row Unchanged, so the next save writes only rows edited after this one.
            dtable.AcceptChanges();
            MessageBox.Show(SAYI + " Ürünün Fiyatı Kaydedildi.");
        }
    }
}
