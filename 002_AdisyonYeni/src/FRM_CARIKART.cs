/*
 * Edits CARIKART rows through one set of boxes. A grid click loads a row and puts its Cari_ID in
 * CARIID; YENİ clears the boxes and sets CARIID to 0; KAYDET inserts when CARIID is 0 and updates
 * that row otherwise. After each save the form returns to new-customer mode and reloads the grid,
 * so saving again without picking a row inserts a new customer rather than overwriting the last
 * one.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Lists the customers (CARIKART) and adds or updates one: code, title, discount rate (ISK) and
    /// whether it may buy on account (Kredili), the columns the order screen reads.
    /// </summary>
    public partial class FRM_CARIKART : Form
    {
        // 0 = a new customer; otherwise the Cari_ID chosen in the grid.
        int CARIID = 0;

        public FRM_CARIKART()
        {
            InitializeComponent();
        }

        private void FRM_CARIKART_Load(object sender, EventArgs e)
        {
            // The aliases here must match the cell names the click handler reads.
            C_FUNCTION.F_GRIDDOLDUR("SELECT Cari_ID AS CARIID, LTRIM(RTRIM(Cari_Kod)) AS CARIKOD, LTRIM(RTRIM(Unvan)) AS UNVAN, ISK, Kredili AS KREDILI FROM CARIKART ORDER BY Cari_ID", GRID_CARILER, "conn");
        }

        private void GRID_CARILER_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = GRID_CARILER.Rows[e.RowIndex];
            CARIID = row.Cells["CARIID"].Value.ToString().ToInt32();
            TXT_CARIKOD.Text = row.Cells["CARIKOD"].Value.ToString();
            TXT_UNVAN.Text = row.Cells["UNVAN"].Value.ToString();
            TXT_ISK.Text = row.Cells["ISK"].Value.ToString().Trim();
            // The box is checked only when the cell's text is exactly "True", the text a bool true
            // gives.
            CHCK_KREDILI.Checked = row.Cells["KREDILI"].Value.ToString() == "True";
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            CARIID = 0;
            TXT_CARIKOD.Text = "";
            TXT_UNVAN.Text = "";
            TXT_ISK.Text = "";
            CHCK_KREDILI.Checked = false;
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Only code and title are required; an empty ISK is replaced with "0" below.
            if (TXT_CARIKOD.Text.Trim() == "" || TXT_UNVAN.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen Cari Kodu ve Ünvanı Giriniz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // For example, after clicking the row with Cari_ID 7 the UPDATE runs with @id 7;
                // after YENİ, CARIID is 0 and the INSERT runs.
                using (SqlCommand cmd = new SqlCommand(CARIID == 0
                    ? "INSERT INTO CARIKART (Cari_Kod, Unvan, ISK, Kredili) VALUES (@kod, @unvan, @isk, @kredili)"
                    : "UPDATE CARIKART SET Cari_Kod = @kod, Unvan = @unvan, ISK = @isk, Kredili = @kredili WHERE Cari_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@kod", TXT_CARIKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@unvan", TXT_UNVAN.Text.Trim());
                    // The order screen reads ISK '0' as "no discount".
                    cmd.Parameters.AddWithValue("@isk", TXT_ISK.Text.Trim() == "" ? "0" : TXT_ISK.Text.Trim());
                    cmd.Parameters.AddWithValue("@kredili", CHCK_KREDILI.Checked ? 1 : 0);
                    // The INSERT text has no @id, so this value is used only by the UPDATE.
                    cmd.Parameters.AddWithValue("@id", CARIID);
                    cmd.ExecuteNonQuery();
                }
            }
            // Resetting first puts CARIID back to 0, so the next save inserts.
            BTN_YENI_Click(sender, e);
            FRM_CARIKART_Load(sender, e);
        }
    }
}
