/*
 * Lets the cashier pick an active customer from a grid, narrowing it by code or title while
 * typing, and hands the chosen row's id, code and title back through public fields. Load binds the
 * grid, the text handler filters its DataTable's default view, and the confirm button, a row
 * double-click and F2 all go through F_SEC, which copies the current row before the OK result is
 * set.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_CUSTOMER : Form
    {
        /// <summary>
        /// Filled only by F_SEC, so the caller should read these fields only after the dialog
        /// returns OK.
        /// </summary>
        public string CUSTOMERCODE;
        public string CUSTOMERNAME;

        /// <summary>The Cari_ID of the customer chosen.</summary>
        public string CUSTOMERID;

        public FRM_CUSTOMER()
        {
            InitializeComponent();
        }

        private void FRM_CUSTOMER_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_GRIDDOLDUR("SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS Cari_Kod, LTRIM(RTRIM(Unvan)) AS Unvan FROM CARIKART WHERE Kullanim_Durumu = 'True' ORDER BY Unvan", GRID_CUSTOMER, "conn");
            // The id column stays in the bound row for F_SEC to read; it is only hidden from view.
            GRID_CUSTOMER.Columns["Cari_ID"].Visible = false;
        }

        /// <summary>
        /// In a RowFilter, a quote is escaped by doubling it, and brackets, * and % are stripped so
        /// typed text cannot form a wildcard; for example, typing a*b filters on ab.
        /// </summary>
        private void TXT_ARA_TextChanged(object sender, EventArgs e)
        {
            // Filters the list by code or name as the cashier types.
            string ara = TXT_ARA.Text.Trim().Replace("'", "''").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "");
            ((DataTable)GRID_CUSTOMER.DataSource).DefaultView.RowFilter = ara == "" ? "" : "Cari_Kod LIKE '%" + ara + "%' OR Unvan LIKE '%" + ara + "%'";
        }

        /// <summary>Takes the current row; false when there is none.</summary>
        private bool F_SEC()
        {
            // This is null when the grid is empty or the filter hides every row, and the dialog
            // then stays open.
            if (GRID_CUSTOMER.CurrentRow == null)
            {
                return false;
            }

            // The grid is bound to a DataTable, so each bound item is a DataRowView of its default
            // view.
            DataRowView row = (DataRowView)GRID_CUSTOMER.CurrentRow.DataBoundItem;
            CUSTOMERCODE = row["Cari_Kod"].ToString();
            CUSTOMERNAME = row["Unvan"].ToString();
            CUSTOMERID = row["Cari_ID"].ToString();
            return true;
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            if (F_SEC())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void GRID_CUSTOMER_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex != -1 && F_SEC())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// F2 and F3 act by clicking the buttons, so keyboard and mouse share one path.
        /// </summary>
        private void FRM_CUSTOMER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                BTN_ONAYLA.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                BTN_CANCEL.PerformClick();
            }
        }
    }
}
