/*
 * Modal dialog for entering a count name: a value put in SAYIMADI before showing is offered for
 * editing, and after OK the trimmed name is in SAYIMADI.
 */
using System;
using System.Windows.Forms;

namespace STOKSAYIM
{
    public partial class FRM_SAYIMADI : Form
    {
        public string SAYIMADI
        {
            get;
            set;
        }

        public FRM_SAYIMADI()
        {
            InitializeComponent();
        }

        private void FRM_SAYIMADI_Load(object sender, EventArgs e)
        {
            TXT_SAYIMADI.Text = SAYIMADI;
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (TXT_SAYIMADI.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen Sayım Adını Giriniz.");
                // Keeps the dialog open so the name can be typed.
                this.DialogResult = DialogResult.None;
                return;
            }
            SAYIMADI = TXT_SAYIMADI.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
