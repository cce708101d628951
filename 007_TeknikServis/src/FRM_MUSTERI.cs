/*
 * Lets the user pick a customer from the MUSTERI table, or insert a new one, and hands the chosen
 * ID back to the caller before the form closes. Load calls the search handler with the empty
 * search box, so the grid starts with the full list. Every change to the search text runs the
 * query again. Double-clicking a row, the SEÇ button and a successful save all end in F_SEC, which
 * is the only place the result properties are set. Each handler opens and disposes its own
 * connection, so no database state is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Müşteri bulur ya da yeni müşteri kaydeder. Seçilen ya da kaydedilen müşterinin ID'si
    /// YENIID ve YENICARIID'ye yazılır ve form OK ile kapanır.
    /// </summary>
    public partial class FRM_MUSTERI : Form
    {
        /// <summary>
        /// F_SEC always gives YENIID and YENICARIID the same value. Both stay 0 until a customer is
        /// chosen, so the caller should read them only after an OK result.
        /// </summary>
        public int YENIID { get; set; }
        public int YENICARIID { get; set; }

        public FRM_MUSTERI()
        {
            InitializeComponent();
        }

        private void FRM_MUSTERI_Load(object sender, EventArgs e)
        {
            // With an empty box the pattern is "%%", which matches every row whose CARIKOD or
            // CARIUNVAN is not NULL.
            TXT_ARA_TextChanged(sender, e);
        }

        private void TXT_ARA_TextChanged(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT ID, CARIKOD, CARIUNVAN FROM MUSTERI WHERE CARIKOD LIKE @ARA OR CARIUNVAN LIKE @ARA ORDER BY CARIUNVAN", con))
            {
                // The search text is wrapped in % on both sides, so "ab" becomes "%ab%" and
                // matches anywhere in the code or the title. A % or _ typed by the user still acts
                // as a LIKE wildcard.
                da.SelectCommand.Parameters.AddWithValue("@ARA", "%" + TXT_ARA.Text.Trim() + "%");
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_MUSTERI.DataSource = tablo;
            }
            // The ID column exists only after the grid is bound, so it can be hidden only after
            // DataSource is set.
            GRID_MUSTERI.Columns["ID"].Visible = false;
        }

        private void F_SEC(int ID)
        {
            // Setting DialogResult on a form opened with ShowDialog closes it, and ShowDialog
            // returns this value.
            YENIID = YENICARIID = ID;
            this.DialogResult = DialogResult.OK;
        }

        private void GRID_MUSTERI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, which holds no customer.
            if (e.RowIndex != -1) F_SEC(Convert.ToInt32(GRID_MUSTERI.Rows[e.RowIndex].Cells["ID"].Value));
        }

        private void BTN_SEC_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a search that
            // matched nothing.
            if (GRID_MUSTERI.CurrentRow != null) F_SEC(Convert.ToInt32(GRID_MUSTERI.CurrentRow.Cells["ID"].Value));
            else MessageBox.Show("Lütfen Bir Müşteri Seçiniz.");
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Only the title is required. Other empty boxes are stored as empty strings, not NULL.
            if (TXT_CARIUNVAN.Text.Trim() == "")
            {
                MessageBox.Show("Cari Unvanı Boş Geçilemez.");
                return;
            }
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO MUSTERI (CARIKOD, CARIUNVAN, ADRES, SEHIR, EVTEL, CEPTEL, FAKS, EPOSTA) VALUES (@CARIKOD, @CARIUNVAN, @ADRES, @SEHIR, @EVTEL, @CEPTEL, @FAKS, @EPOSTA); SELECT SCOPE_IDENTITY()", con))
            {
                cmd.Parameters.AddWithValue("@CARIKOD", TXT_CARIKOD.Text.Trim());
                cmd.Parameters.AddWithValue("@CARIUNVAN", TXT_CARIUNVAN.Text.Trim());
                cmd.Parameters.AddWithValue("@ADRES", TXT_ADRES.Text.Trim());
                cmd.Parameters.AddWithValue("@SEHIR", TXT_SEHIR.Text.Trim());
                // The masked phone boxes are sent untrimmed, exactly as their Text reads with the
                // mask applied.
                cmd.Parameters.AddWithValue("@EVTEL", MTXT_EVTEL.Text);
                cmd.Parameters.AddWithValue("@CEPTEL", MTXT_CEPTEL.Text);
                cmd.Parameters.AddWithValue("@FAKS", TXT_FAKS.Text.Trim());
                cmd.Parameters.AddWithValue("@EPOSTA", TXT_EPOSTA.Text.Trim());
                con.Open();
                // SCOPE_IDENTITY returns the new row's identity as a numeric value, converted here
                // to int. The new customer is selected at once and the form closes with OK,
                // without refreshing the grid.
                F_SEC(Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
