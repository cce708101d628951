/*
 * Lists every service slip whose SERINO equals the serial number set by the caller, newest slip
 * date first, and returns the chosen slip's invoice date. The caller must set SERINO before
 * showing the form, because Load reads it once. Shown then closes the form with Cancel when the
 * search found nothing. A double-click and SEÇ both go through F_SEC, which reads FATURATARIHI
 * from the chosen grid row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Seri numarasını önceki servis fişlerinde arar. Seçilen fişin fatura tarihi garanti başlangıcı
    /// olarak TARIH'e yazılır ve form OK ile kapanır; kayıt yoksa Cancel ile kapanır.
    /// </summary>
    public partial class FRM_SERINO : Form
    {
        public string SERINO { get; set; }
        /// <summary>
        /// TARIH keeps its default DateTime.MinValue unless a row is chosen.
        /// </summary>
        public DateTime TARIH { get; set; }

        public FRM_SERINO()
        {
            InitializeComponent();
        }

        private void FRM_SERINO_Load(object sender, EventArgs e)
        {
            LBL_SERINO.Text = "Seri No: " + SERINO;
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT FISNO, BELGENO, FISTARIHI, CIHAZTURU, MARKA, MODEL, FATURATARIHI FROM SERVISFISI WHERE SERINO = @SERINO ORDER BY FISTARIHI DESC", con))
            {
                // A null SERINO is searched as the empty string.
                da.SelectCommand.Parameters.AddWithValue("@SERINO", SERINO ?? "");
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_SERINO.DataSource = tablo;
            }
        }

        private void FRM_SERINO_Shown(object sender, EventArgs e)
        {
            // Rows.Count counts only data rows here, because the designer sets AllowUserToAddRows
            // to false and no empty new-row line is added.
            if (GRID_SERINO.Rows.Count == 0)
            {
                MessageBox.Show("Bu Seri Numarasına Ait Kayıt Bulunamadı.");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void F_SEC(int satir)
        {
            // FATURATARIHI comes from the bound table. For a slip with a NULL invoice date,
            // Convert.ToDateTime of DBNull throws InvalidCastException.
            TARIH = Convert.ToDateTime(GRID_SERINO.Rows[satir].Cells["FATURATARIHI"].Value);
            this.DialogResult = DialogResult.OK;
        }

        private void GRID_SERINO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) F_SEC(e.RowIndex);
        }

        private void BTN_SEC_Click(object sender, EventArgs e)
        {
            if (GRID_SERINO.CurrentRow != null) F_SEC(GRID_SERINO.CurrentRow.Index);
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
