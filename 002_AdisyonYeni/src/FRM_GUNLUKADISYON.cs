/*
 * The list, detail, delete and correct logic all run in static FRM_ADISYONLIS methods that receive
 * this form's two grids. This form only fixes the date range to today and reloads after a change.
 */
using System;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Today's sales slips and their lines; deleting and correcting as in FRM_ADISYONLIS.
    /// </summary>
    public partial class FRM_GUNLUKADISYON : Form
    {
        public FRM_GUNLUKADISYON()
        {
            InitializeComponent();
        }

        private void FRM_GUNLUKADISYON_Load(object sender, EventArgs e)
        {
            // The same value for start and end limits the list to one day; it is read again on
            // every reload.
            FRM_ADISYONLIS.F_LISTELE(GRID_ADISYONLAR, GRID_DETAY, C_EXTENSIONMETHOD.Tarih(DateTime.Now), C_EXTENSIONMETHOD.Tarih(DateTime.Now));
        }

        private void GRID_ADISYONLAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FRM_ADISYONLIS.F_DETAY(GRID_ADISYONLAR, GRID_DETAY);
        }

        private void BTN_SIL_Click(object sender, EventArgs e)
        {
            // The list reloads only when the delete reports true; otherwise both grids stay as
            // they are.
            if (FRM_ADISYONLIS.F_SIL(GRID_ADISYONLAR))
                FRM_GUNLUKADISYON_Load(sender, e);
        }

        private void BTN_DUZELT_Click(object sender, EventArgs e)
        {
            if (FRM_ADISYONLIS.F_DUZELT(GRID_ADISYONLAR, GRID_DETAY))
                FRM_GUNLUKADISYON_Load(sender, e);
        }
    }
}
