/*
 * Lists the sales slips in a date range that are not cancelled in the upper grid, and the active
 * lines of the selected slip in the lower grid. It also lets the user cancel a whole slip or
 * correct one line's quantity. The static F_ methods keep no state: they take the grids as
 * parameters, and the form's handlers only pass in its own controls. Every change first asks for a
 * reason through F_NEDEN and stops if none is given. It then writes on one connection and records
 * a KANTINLOG entry through F_LOG; a true result makes the caller list again, which also refreshes
 * the detail grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// The sales slips (KANTINSATISKART) of a date range and the lines of the chosen slip. A slip is
    /// deleted, or a line's quantity corrected, after FRM_FATURASIL has asked for the reason, which
    /// goes to KANTINLOG. FRM_GUNLUKADISYON uses the same methods for today.
    /// </summary>
    public partial class FRM_ADISYONLIS : Form
    {
        public FRM_ADISYONLIS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading runs the same listing as the button, so the grids open filled for the pickers'
        /// initial dates.
        /// </summary>
        private void FRM_ADISYONLIS_Load(object sender, EventArgs e)
        {
            BTN_LISTELE_Click(sender, e);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE(GRID_ADISYONLAR, GRID_DETAY, DTP_BASLANGIC.Value, DTP_BITIS.Value);
        }

        private void GRID_ADISYONLAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            F_DETAY(GRID_ADISYONLAR, GRID_DETAY);
        }

        private void BTN_SIL_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when something was written; no selection or a cancelled
            // reason dialog leaves the grids untouched.
            if (F_SIL(GRID_ADISYONLAR))
                BTN_LISTELE_Click(sender, e);
        }

        private void BTN_DUZELT_Click(object sender, EventArgs e)
        {
            if (F_DUZELT(GRID_ADISYONLAR, GRID_DETAY))
                BTN_LISTELE_Click(sender, e);
        }

        /// <summary>
        /// The column aliases in the query (SATISID, FISNO, MASA, FIYAT and the rest) are the names
        /// the other methods read cells by, so renaming one breaks them.
        /// </summary>
        internal static void F_LISTELE(DataGridView grid, DataGridView detay, DateTime bas, DateTime bit)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT A.Satis_ID AS SATISID, LTRIM(RTRIM(A.Fis_No)) AS FISNO, A.Masa_ID AS MASA, Convert(varchar, A.Tarih, 104) AS TARIH, Convert(varchar, A.Saat, 108) AS SAAT, A.Tutar AS TUTAR, A.ISK_Tutar AS ISKONTO, A.Masa_Kapandi AS KAPANDI, LTRIM(RTRIM(B.KULLANICIAD)) AS GARSON FROM KANTINSATISKART A LEFT JOIN ADISYONKULLANICI B ON A.Kullanici_ID = B.KULLANICIID WHERE A.Iptal IS NULL AND CONVERT(datetime, A.Tarih, 104) BETWEEN CONVERT(datetime, @bas, 104) AND CONVERT(datetime, @bit, 104) ORDER BY A.Satis_ID", conn))
            {
                // Only the date part is sent, as short date strings that the query converts with
                // style 104, so the time of day on the pickers is dropped and both bounds are
                // compared at midnight.
                da.SelectCommand.Parameters.AddWithValue("@bas", bas.ToShortDateString());
                da.SelectCommand.Parameters.AddWithValue("@bit", bit.ToShortDateString());
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                grid.DataSource = tablo;
            }
            // After rebinding, the detail grid follows the slip grid's new current row.
            F_DETAY(grid, detay);
        }

        internal static void F_DETAY(DataGridView grid, DataGridView detay)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT Hareket_ID AS HAREKETID, Stok_ID AS URUNID, LTRIM(RTRIM(Stok_Ad)) AS URUN, Miktar AS MIKTAR, Fiyati AS FIYAT, Tutar AS TUTAR FROM KANTINSATISHAREKET WHERE Satis_ID = @id AND Iptal IS NULL ORDER BY SatirNo", conn))
            {
                // With no current slip the query uses Satis_ID 0. Lines come back in SatirNo
                // order, and cancelled lines are left out.
                da.SelectCommand.Parameters.AddWithValue("@id", grid.CurrentRow == null ? 0 : grid.CurrentRow.Cells["SATISID"].Value.ToString().ToInt32());
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                detay.DataSource = tablo;
            }
            // Only the quantity is corrected by hand.
            foreach (DataGridViewColumn column in detay.Columns)
                column.ReadOnly = column.Name != "MIKTAR";
        }

        /// <summary>
        /// F_SIL passes mode 0 and F_DUZELT passes mode 1. Any result other than OK returns null,
        /// which both callers treat as abort; the using block disposes the dialog once the reason
        /// has been read.
        /// </summary>
        static string F_NEDEN(int mod)
        {
            using (FRM_FATURASIL frmSil = new FRM_FATURASIL())
            {
                frmSil.MOD = mod;
                return frmSil.ShowDialog() == DialogResult.OK ? frmSil.SILINMENEDENI : null;
            }
        }

        /// <summary>
        /// Runs on the caller's connection, which must already be open, so it is called inside the
        /// caller's using block. Table and slip IDs come from the given row's MASA and SATISID
        /// cells, and the date and time come from C_EXTENSIONMETHOD.Tarih of the current moment.
        /// </summary>
        static void F_LOG(SqlConnection conn, DataGridViewRow adisyon, string log, string urun, decimal miktar, string durum, string neden)
        {
            using (SqlCommand cmd = new SqlCommand("SP_KANTINLOG", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@MasaID", adisyon.Cells["MASA"].Value.ToString().ToInt32());
                cmd.Parameters.AddWithValue("@Log", log);
                cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                cmd.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                cmd.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                cmd.Parameters.AddWithValue("@Grup", "");
                cmd.Parameters.AddWithValue("@Yazdirdi", 0);
                cmd.Parameters.AddWithValue("@SatisID", adisyon.Cells["SATISID"].Value.ToString().ToInt32());
                cmd.Parameters.AddWithValue("@EkMiktar", miktar);
                // The table name is built from its number, so MASA 5 gives "5 nolu Masa".
                cmd.Parameters.AddWithValue("@MasaAdi", adisyon.Cells["MASA"].Value + " nolu Masa");
                cmd.Parameters.AddWithValue("@Urun", urun);
                cmd.Parameters.AddWithValue("@Durum", durum);
                cmd.Parameters.AddWithValue("@Aciklama", neden);
                cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                cmd.Parameters.AddWithValue("@AdsKasiyerID", 0);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Cancels the chosen slip and its lines, as the order screen cancels a table.</summary>
        internal static bool F_SIL(DataGridView grid)
        {
            if (grid.CurrentRow == null)
                return false;
            string neden = F_NEDEN(0);
            if (neden == null)
                return false;
            // The slip row is read after the dialog closes and is used for the cancellation and
            // the log.
            DataGridViewRow adisyon = grid.CurrentRow;
            int satisID = adisyon.Cells["SATISID"].Value.ToString().ToInt32();
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                DataTable satirlar = new DataTable();
                // Fill reads all active line IDs and closes its reader before the cancel commands
                // run on the same connection.
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT Hareket_ID FROM KANTINSATISHAREKET WHERE Satis_ID = @id AND Iptal IS NULL", conn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@id", satisID);
                    da.Fill(satirlar);
                }
                foreach (DataRow satir in satirlar.Rows)
                {
                    using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISHAREKETIPTAL", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@HAREKETID", satir[0].ToString().ToInt32());
                        cmd.Parameters.AddWithValue("@IPTAL", 1);
                        cmd.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        cmd.ExecuteNonQuery();
                    }
                }
                // The log is written after the lines and before the slip itself; FISNO 1234 gives
                // "1234 nolu Adisyon Silindi", with an empty product and quantity 0.
                F_LOG(conn, adisyon, adisyon.Cells["FISNO"].Value + " nolu Adisyon Silindi", "", 0, "Adisyon Silme", neden);
                // The slip is addressed by FisNo, not Satis_ID, and is marked both cancelled and
                // table closed.
                using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTIPTAL", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@FisNo", adisyon.Cells["FISNO"].Value.ToString());
                    cmd.Parameters.AddWithValue("@IPTAL", 1);
                    cmd.Parameters.AddWithValue("@MASAKAPANDI", 1);
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the quantity typed into the chosen line (0 cancels the line) and the slip's new total.
        /// </summary>
        internal static bool F_DUZELT(DataGridView grid, DataGridView detay)
        {
            if (grid.CurrentRow == null || detay.CurrentRow == null)
                return false;
            // EndEdit commits a value still being typed in the MIKTAR cell, so the read below sees
            // it.
            detay.EndEdit();
            DataGridViewRow satir = detay.CurrentRow;
            decimal miktar;
            // Text that is not a number, or a negative quantity, is rejected before the reason
            // dialog opens, so nothing is logged.
            if (!decimal.TryParse(Convert.ToString(satir.Cells["MIKTAR"].Value), out miktar) || miktar < 0)
            {
                MessageBox.Show("Lütfen Geçerli Bir Miktar Giriniz.");
                return false;
            }
            string neden = F_NEDEN(1);
            if (neden == null)
                return false;
            DataGridViewRow adisyon = grid.CurrentRow;
            int hareketID = satir.Cells["HAREKETID"].Value.ToString().ToInt32();
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // Quantity 0 cancels the line through the same procedure F_SIL uses; any other
                // quantity updates the line in place. Its amount is quantity times the line's
                // price, so 3 at 12.50 gives 37.50.
                using (SqlCommand cmd = miktar == 0 ? new SqlCommand("SP_KANTINSATISHAREKETIPTAL", conn) : new SqlCommand("UPDATE KANTINSATISHAREKET SET Miktar = @MIKTAR, Tutar = @TUTAR WHERE Hareket_ID = @HAREKETID", conn))
                {
                    cmd.Parameters.AddWithValue("@HAREKETID", hareketID);
                    if (miktar == 0)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@IPTAL", 1);
                        cmd.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@MIKTAR", miktar);
                        cmd.Parameters.AddWithValue("@TUTAR", miktar * Convert.ToDecimal(satir.Cells["FIYAT"].Value));
                    }
                    cmd.ExecuteNonQuery();
                }
                // The total is recomputed from the lines still active after the change, so a
                // cancelled line drops out. If no line is left, SUM returns NULL and the total
                // becomes 0.
                decimal toplam;
                using (SqlCommand cmd = new SqlCommand("SELECT SUM(Tutar) FROM KANTINSATISHAREKET WHERE Satis_ID = @id AND Iptal IS NULL", conn))
                {
                    cmd.Parameters.AddWithValue("@id", adisyon.Cells["SATISID"].Value.ToString().ToInt32());
                    object sonuc = cmd.ExecuteScalar();
                    toplam = sonuc == null || sonuc == DBNull.Value ? 0 : Convert.ToDecimal(sonuc);
                }
                // The slip's new total is written by FisNo, matching how F_SIL addresses the slip.
                using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTUPDATE", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@FisNo", adisyon.Cells["FISNO"].Value.ToString());
                    cmd.Parameters.AddWithValue("@Tutar", toplam);
                    cmd.ExecuteNonQuery();
                }
                string urun = satir.Cells["URUN"].Value.ToString();
                // The log comes last; product Tost and quantity 2 give "Tost  2 Adet Olarak
                // Düzeltildi", with the new quantity as EkMiktar.
                F_LOG(conn, adisyon, urun + "  " + miktar + " Adet Olarak Düzeltildi", urun, miktar, "Adisyon Düzeltme", neden);
            }
            return true;
        }
    }
}
