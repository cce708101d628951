/*
 * Lists stock cards in a grid and returns the chosen card's Stok_ID through STOCKID when the form
 * closes with OK. The grid is filled on Load, and both the button and a double-click on a data row
 * go through the same selection handler.
 */
using System;
using System.Windows.Forms;

namespace STOKSAYIM
{
    public partial class FRM_STOKLAR : Form
    {
        public string STOCKID
        {
            get;
            set;
        }

        public FRM_STOKLAR()
        {
            InitializeComponent();
        }

        private void FRM_STOKLAR_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_GRIDDOLDUR("SELECT Stok_ID, LTRIM(RTRIM(Stok_Kod)) AS STOKKOD, LTRIM(RTRIM(Stok_Ad)) AS STOKADI FROM STOKKART ORDER BY Stok_Ad", GRID_STOKLAR, "conn");
            // These column names must match the aliases in the query above, and an alias that
            // doesn't match makes these lookups fail.
            GRID_STOKLAR.Columns["Stok_ID"].Visible = false;
            GRID_STOKLAR.Columns["STOKKOD"].HeaderText = "STOK KODU";
            GRID_STOKLAR.Columns["STOKADI"].HeaderText = "STOK ADI";
            GRID_STOKLAR.Columns["STOKADI"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void BTN_SEC_Click(object sender, EventArgs e)
        {
            if (GRID_STOKLAR.CurrentRow == null)
            {
                // None keeps the dialog open when no row is current, so STOCKID is left unchanged.
                this.DialogResult = DialogResult.None;
                return;
            }
            STOCKID = GRID_STOKLAR.CurrentRow.Cells["Stok_ID"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void GRID_STOKLAR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header selects nothing.
            if (e.RowIndex >= 0) BTN_SEC.PerformClick();
        }
    }
}
