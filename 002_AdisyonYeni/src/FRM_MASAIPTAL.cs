/*
 * Dialog that collects a free-text reason; its button copies the text into IPTALNEDENI, then
 * closes the form with OK.
 */
using System;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MASAIPTAL : Form
    {
        public FRM_MASAIPTAL()
        {
            InitializeComponent();
        }
        string bp;

        public string IPTALNEDENI { get => bp; set => bp = value; }

        private void BTN_MASAIPTAL_Click(object sender, EventArgs e)
        {
            // Runs before the button's OK result closes the dialog, so IPTALNEDENI is filled once
            // ShowDialog returns OK.
            IPTALNEDENI = TXT_MASAIPTAL.Text;
        }


    }
}
