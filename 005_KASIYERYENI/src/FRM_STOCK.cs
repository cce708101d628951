using System;
using System.Data;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_STOCK : Form
    {
        /// <summary>The text typed at the barcode box, which matched no barcode.</summary>
        public string KOD;

        /// <summary>The Stok_ID of the product chosen.</summary>
        public string STOKKOD;

        public FRM_STOCK()
        {
            InitializeComponent();
        }

        private void FRM_STOCK_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_GRIDDOLDUR("SELECT Stok_ID, LTRIM(RTRIM(Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(Stok_Ad)) AS Stok_Ad, LTRIM(RTRIM(Ana_Birim_Barkod)) AS Barkod FROM STOKKART ORDER BY Stok_Ad", GRID_STOCK, "conn");
            GRID_STOCK.Columns["Stok_ID"].Visible = false;
            LBL_KOD.Text = "Bulunamayan Barkod: " + KOD;
            // The list starts filtered by the typed code, without a "quantity*" prefix.
            TXT_ARA.Text = KOD.Substring(KOD.IndexOf('*') + 1);
        }

        private void TXT_ARA_TextChanged(object sender, EventArgs e)
        {
            // Filters the list by code or name as the cashier types.
            string ara = TXT_ARA.Text.Trim().Replace("'", "''").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "");
            ((DataTable)GRID_STOCK.DataSource).DefaultView.RowFilter = ara == "" ? "" : "Stok_Kod LIKE '%" + ara + "%' OR Stok_Ad LIKE '%" + ara + "%' OR Barkod LIKE '%" + ara + "%'";
        }

        /// <summary>Takes the current row; false when there is none.</summary>
        private bool F_SEC()
        {
            if (GRID_STOCK.CurrentRow == null)
            {
                return false;
            }

            DataRowView row = (DataRowView)GRID_STOCK.CurrentRow.DataBoundItem;
            STOKKOD = row["Stok_ID"].ToString();
            return true;
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            if (F_SEC())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void GRID_STOCK_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row.
            if (e.RowIndex != -1 && F_SEC())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void FRM_STOCK_KeyDown(object sender, KeyEventArgs e)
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
