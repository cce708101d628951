using System;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_PARAUSTU : Form
    {
        /// <summary>The amount due, as the sales screen shows it.</summary>
        public string ISLEMTUTARI;

        public FRM_PARAUSTU()
        {
            InitializeComponent();
        }

        private void FRM_PARAUSTU_Load(object sender, EventArgs e)
        {
            LBL_ISLEMTUTARI.Text = ISLEMTUTARI;
        }

        private void TXT_ALINAN_TextChanged(object sender, EventArgs e)
        {
            // The change is the money tendered less the amount due.
            LBL_PARAUSTU.Text = (FRM_KKARTIODEME.F_TUTAR(TXT_ALINAN.Text) - FRM_KKARTIODEME.F_TUTAR(ISLEMTUTARI)).ToString("N2");
        }

        private void FRM_PARAUSTU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BTN_CANCEL.PerformClick();
            }
        }
    }
}
