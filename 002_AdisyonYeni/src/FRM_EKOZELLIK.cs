/*
 * Shows the option texts stored for one stock item and returns the one the user picks. The caller
 * sets URUNID before the form is shown, because Load reads it to fetch the trimmed Ozellik rows of
 * KANTINSTOKOZELLIK in ID order. Clicking a row stores its text in ACIKLAMA and closes with OK.
 * The cancel button closes with Cancel and leaves ACIKLAMA null.
 */
using System;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_EKOZELLIK : Form
    {
        public FRM_EKOZELLIK()
        {
            InitializeComponent();
        }

        private int urunId;
        /// <summary>
        /// Must be set before the form loads, since Load reads it once; left at 0, only rows with
        /// Stok_ID 0 are listed.
        /// </summary>
        public int URUNID
        {
            get { return this.urunId; }
            set { this.urunId = value; }
        }

        private string aciklama;
        /// <summary>
        /// Read-only to callers; it stays null until a row is clicked, so check DialogResult before
        /// using it.
        /// </summary>
        public string ACIKLAMA
        {
            get { return this.aciklama; }
        }

        private void FRM_EKOZELLIK_Load(object sender, EventArgs e)
        {
            GRID_EKOZELLIK.Rows.Clear();
            using (var CONN = new System.Data.SqlClient.SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                CONN.Open();
                using (var SQL = new System.Data.SqlClient.SqlCommand("SELECT LTRIM(RTRIM(Ozellik)) AS OZELLIK FROM KANTINSTOKOZELLIK WHERE Stok_ID = @stokID ORDER BY ID", CONN))
                {
                    SQL.Parameters.AddWithValue("@stokID", URUNID);
                    using (var RD = SQL.ExecuteReader())
                    {
                        while (RD.Read())
                            GRID_EKOZELLIK.Rows.Add(RD["OZELLIK"].ToString());
                    }
                }
            }
        }

        private void GRID_EKOZELLIK_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header reports RowIndex -1, which Rows cannot index, so such
            // clicks do nothing.
            if (e.RowIndex < 0) return;
            // The text comes from the column named OZELLIK, whichever cell of the row was clicked.
            aciklama = Convert.ToString(GRID_EKOZELLIK.Rows[e.RowIndex].Cells["OZELLIK"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BTN_VAZGEC_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
