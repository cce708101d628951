/*
 * Edits the list of extra features stored for one stock item in KANTINSTOKOZELLIK. The caller sets
 * URUNAD and URUNID before showing the form. Load then fills the grid with twenty rows carrying a
 * blank marker and overwrites the top ones with the saved features. Saving first deletes every
 * stored feature for the item, then re-inserts grid rows from the top until it reaches the first
 * row holding a single space. The save button also closes the dialog with an OK result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AdisyonYeni
{
    public partial class FRM_EKOZELLIKEKLE : Form
    {
        public FRM_EKOZELLIKEKLE()
        {
            InitializeComponent();
            // Starts the grid empty so the row indices used in Load begin at 0.
            GRID_EKOZELLIK.Rows.Clear();
        }
        /// <summary>
        /// Shown on the top button. When it is empty, saving inserts nothing.
        /// </summary>
        private string urunAd;
        public string URUNAD
        {
            get { return this.urunAd; }
            set { this.urunAd = value; }
        }

        /// <summary>
        /// Stock ID that keys every read and write against KANTINSTOKOZELLIK.
        /// </summary>
        private int urunId;
        public int URUNID
        {
            get { return this.urunId; }
            set { this.urunId = value; }
        }

        private void FRM_EKOZELLIKEKLE_Load(object sender, EventArgs e)
        {
            BTN_URUN.Text = URUNAD;

            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed)
                {
                    CONN.Open();
                }

                int ax;
                // A single space marks an unused row, and saving stops at the first one it meets.
                for (ax = 0; ax < 20; ax++)
                {
                    GRID_EKOZELLIK.Rows.Add();
                    GRID_EKOZELLIK.Rows[ax].Cells["EKOZELLIK"].Value = " ";
                    GRID_EKOZELLIK.Rows[ax].Cells["DURUMID"].Value = 0;
                }

                using (SqlCommand SQL = new SqlCommand("SELECT LTRIM(RTRIM(Ozellik)) as OZELLIK FROM KANTINSTOKOZELLIK WHERE Stok_ID = @stokID", CONN))
                {
                    SQL.Parameters.AddWithValue("@stokID", URUNID);
                    using (SqlDataReader RD = SQL.ExecuteReader())
                    {
                        ax = 0;
                        // Each result appends a row at the end but writes into row ax from the
                        // top. With 3 features, rows 0-2 hold them, rows 3-19 keep the space
                        // marker and rows 20-22 are appended with null cells. The hidden OZELLIK
                        // column keeps the loaded text.
                        while (RD.Read())
                        {
                            GRID_EKOZELLIK.Rows.Add();
                            GRID_EKOZELLIK.Rows[ax].Cells["EKOZELLIK"].Value = RD["OZELLIK"].ToString();
                            GRID_EKOZELLIK.Rows[ax].Cells["DURUMID"].Value = 1;
                            GRID_EKOZELLIK.Rows[ax].Cells["OZELLIK"].Value = RD["OZELLIK"].ToString();
                            ax++;
                        }
                        RD.Close();
                    }
                }
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed)
                {
                    CONN.Open();
                }

                string EKOZELLIK = "";
                // Clears every stored feature for the item so the loop below rebuilds the list
                // from the grid.
                C_FUNCTION.F_RUNSQL("DELETE FROM KANTINSTOKOZELLIK WHERE Stok_ID = '" + URUNID + "'", "conn");

                int ax;
                for (ax = 0; ax < GRID_EKOZELLIK.RowCount; ax++)
                {
                    DataGridViewTextBoxCell HUCRE = (DataGridViewTextBoxCell)GRID_EKOZELLIK.Rows[ax].Cells["EKOZELLIK"];
                    DataGridViewTextBoxCell KUCRE = (DataGridViewTextBoxCell)GRID_EKOZELLIK.Rows[ax].Cells["OZELLIK"];

                    if (HUCRE.Value != null && BTN_URUN.Text != "")
                    {
                        EKOZELLIK = GRID_EKOZELLIK.Rows[ax].Cells["EKOZELLIK"].Value.ToString();
                        // Rows after this marker are not saved, even if text was typed into them.
                        if (EKOZELLIK == " ")
                        {
                            break;
                        }

                        using (var SQL = new SqlCommand("INSERT INTO KANTINSTOKOZELLIK (Stok_ID, Ozellik) values(@stokID, @ozellik)", CONN))
                        {
                            SQL.Parameters.AddWithValue("@stokID", URUNID);
                            // The value is stored trimmed, with every dot turned into a comma, so
                            // "1.5 kg " becomes "1,5 kg".
                            SQL.Parameters.AddWithValue("@ozellik", GRID_EKOZELLIK.Rows[ax].Cells["EKOZELLIK"].Value.ToString().Trim().Replace(".", ","));
                            SQL.ExecuteNonQuery();
                        }
                    }
                    else if (HUCRE.Value == null && KUCRE.Value != null && BTN_URUN.Text != "")
                    {
                        // A row whose visible cell is null but whose hidden column held a loaded
                        // feature deletes that feature by item ID and text.
                        using (var SQL = new SqlCommand("delete from KANTINSTOKOZELLIK where Stok_ID = @id and Ozellik = @ozellik", CONN))
                        {
                            SQL.Parameters.AddWithValue("@id", URUNID);
                            SQL.Parameters.AddWithValue("@ozellik", GRID_EKOZELLIK.Rows[ax].Cells["OZELLIK"].Value.ToString().Trim());
                            SQL.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
    }
}
