/*
 * Load fills the group list and the installed-printer list, then lists KANTINPRINT. Clicking a row
 * copies its group and printer into the two combo boxes for editing, and KAYDET inserts or updates
 * the row that matches the trimmed group name.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// The KANTINPRINT rows: which printer prints the kitchen slips of a product group, and the
    /// bill printer (group 'ADİSYON'). A group is added or its printer changed.
    /// </summary>
    public partial class FRM_PRINTERAYARLARI : Form
    {
        public FRM_PRINTERAYARLARI()
        {
            InitializeComponent();
        }

        private void FRM_PRINTERAYARLARI_Load(object sender, EventArgs e)
        {
            // Added first, so the bill printer entry comes before the product groups.
            CMBX_GRUP.Items.Add("ADİSYON");
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // Group codes are trimmed and de-duplicated, and blank codes are skipped. The
                // combo boxes also accept typed text.
                using (SqlCommand cmd = new SqlCommand("SELECT DISTINCT(LTRIM(RTRIM(Grup_Kod))) FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> ''", conn))
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        CMBX_GRUP.Items.Add(dr[0].ToString());
                }
            }
            foreach (string printer in PrinterSettings.InstalledPrinters)
                CMBX_PRINTER.Items.Add(printer);
            F_LISTELE();
        }

        void F_LISTELE()
        {
            // The aliases GRUP and PRINTER match the cell names that the click handler reads.
            C_FUNCTION.F_GRIDDOLDUR("SELECT LTRIM(RTRIM(Grup)) AS GRUP, LTRIM(RTRIM(Printer)) AS PRINTER FROM KANTINPRINT ORDER BY Grup", GRID_PRINTER, "conn");
        }

        private void GRID_PRINTER_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, which has no data row.
            if (e.RowIndex < 0)
                return;
            CMBX_GRUP.Text = GRID_PRINTER.Rows[e.RowIndex].Cells["GRUP"].Value.ToString();
            CMBX_PRINTER.Text = GRID_PRINTER.Rows[e.RowIndex].Cells["PRINTER"].Value.ToString();
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (CMBX_GRUP.Text.Trim() == "" || CMBX_PRINTER.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen Grup ve Yazıcıyı Seçiniz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                int varmi;
                // Both sides are compared trimmed, so a stored group with padding still matches. A
                // count of 0 means insert, and any other count means update, which changes every
                // matching row.
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = @grup", conn))
                {
                    cmd.Parameters.AddWithValue("@grup", CMBX_GRUP.Text.Trim());
                    varmi = Convert.ToInt32(cmd.ExecuteScalar());
                }
                using (SqlCommand cmd = new SqlCommand(varmi == 0
                    ? "INSERT INTO KANTINPRINT (Grup, Printer) VALUES (@grup, @printer)"
                    : "UPDATE KANTINPRINT SET Printer = @printer WHERE LTRIM(RTRIM(Grup)) = @grup", conn))
                {
                    cmd.Parameters.AddWithValue("@grup", CMBX_GRUP.Text.Trim());
                    cmd.Parameters.AddWithValue("@printer", CMBX_PRINTER.Text.Trim());
                    cmd.ExecuteNonQuery();
                }
            }
            F_LISTELE();
        }
    }
}
