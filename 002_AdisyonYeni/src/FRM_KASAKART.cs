/*
 * Shows every KASAKART row in a read-only grid and lets the user add a cash box or edit one picked
 * from it. The KASAID field ties the steps together: a grid click loads a row's id, code and name
 * into the boxes, YENİ sets the id back to 0 and empties them, and KAYDET inserts when the id is 0
 * and otherwise updates that row, then clears the boxes and reloads the grid.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Lists the cash boxes (KASAKART) and adds or updates one.
    /// </summary>
    public partial class FRM_KASAKART : Form
    {
        // 0 = a new cash box; otherwise the Kasa_ID chosen in the grid.
        int KASAID = 0;

        public FRM_KASAKART()
        {
            InitializeComponent();
        }

        private void FRM_KASAKART_Load(object sender, EventArgs e)
        {
            // The aliases KASAID, KASAKOD and KASAAD are the names GRID_KASALAR_CellClick reads
            // cells by, so the query and that handler must change together.
            C_FUNCTION.F_GRIDDOLDUR("SELECT Kasa_ID AS KASAID, LTRIM(RTRIM(Kasa_Kod)) AS KASAKOD, LTRIM(RTRIM(Kasa_Ad)) AS KASAAD FROM KASAKART ORDER BY Kasa_ID", GRID_KASALAR, "conn");
        }

        private void GRID_KASALAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = GRID_KASALAR.Rows[e.RowIndex];
            KASAID = row.Cells["KASAID"].Value.ToString().ToInt32();
            TXT_KASAKOD.Text = row.Cells["KASAKOD"].Value.ToString();
            TXT_KASAAD.Text = row.Cells["KASAAD"].Value.ToString();
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            KASAID = 0;
            TXT_KASAKOD.Text = "";
            TXT_KASAAD.Text = "";
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and both values are trimmed again before
            // saving.
            if (TXT_KASAKOD.Text.Trim() == "" || TXT_KASAAD.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen Kasa Kodu ve Kasa Adını Giriniz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(KASAID == 0
                    ? "INSERT INTO KASAKART (Kasa_Kod, Kasa_Ad) VALUES (@kod, @ad)"
                    : "UPDATE KASAKART SET Kasa_Kod = @kod, Kasa_Ad = @ad WHERE Kasa_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@kod", TXT_KASAKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@ad", TXT_KASAAD.Text.Trim());
                    cmd.Parameters.AddWithValue("@id", KASAID);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing first sets KASAID back to 0, so after an update the next save inserts
            // unless another row is picked; the reload then shows the saved row.
            BTN_YENI_Click(sender, e);
            FRM_KASAKART_Load(sender, e);
        }
    }
}
