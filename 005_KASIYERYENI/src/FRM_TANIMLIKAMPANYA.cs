/*
 * Lists the rows of KASKAMPANYA and opens the selected one in FRM_SCORE for editing, from a
 * double-click or the DÜZENLE button. The list is read again only when that dialog returns OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_TANIMLIKAMPANYA : Form
    {
        public FRM_TANIMLIKAMPANYA()
        {
            InitializeComponent();
        }

        private void FRM_TANIMLIKAMPANYA_Load(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// The campaigns and points rules defined with FRM_SCORE.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlDataAdapter adap = new SqlDataAdapter("SELECT ID, KAMPANYAAD, TUR, STOKKOD, ORAN, BASTARIH, BITTARIH, AKTIF FROM KASKAMPANYA ORDER BY ID", conn))
                {
                    DataTable dtable = new DataTable();
                    adap.Fill(dtable);
                    GRID_KAMPANYA.DataSource = dtable;
                }
            }
            // Grid columns exist only after binding, so ID is hidden at this point. It stays in
            // the table because F_DUZENLE reads it from the current row.
            GRID_KAMPANYA.Columns["ID"].Visible = false;
        }

        private void GRID_KAMPANYA_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of −1 is the header row, so double-clicking a column header opens
            // nothing.
            if (e.RowIndex != -1) F_DUZENLE();
        }

        private void BTN_DUZENLE_Click(object sender, EventArgs e)
        {
            F_DUZENLE();
        }

        /// <summary>
        /// Opens the selected rule in FRM_SCORE for editing and reads the list again once it is
        /// saved.
        /// </summary>
        private void F_DUZENLE()
        {
            // CurrentRow is null when the grid has no rows.
            if (GRID_KAMPANYA.CurrentRow == null) return;
            using (FRM_SCORE FRMS = new FRM_SCORE())
            {
                FRMS.CHANGEMODE = 1;
                FRMS.KAMPANYAID = Convert.ToInt32(GRID_KAMPANYA.CurrentRow.Cells["ID"].Value);
                // The using block disposes the dialog. On any result other than OK the grid keeps
                // its current rows.
                if (FRMS.ShowDialog() == DialogResult.OK) F_LISTELE();
            }
        }
    }
}
