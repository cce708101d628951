/*
 * Opens the sales or management screen as a modal dialog, or exits the application.
 */
using System;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_MENU : Form
    {
        public FRM_MENU()
        {
            InitializeComponent();
        }

        private void BTN_SATIS_Click(object sender, EventArgs e)
        {
            // A new form is built on each click and disposed when its dialog closes.
            using (FRM_SALES FRMS = new FRM_SALES())
            {
                FRMS.ShowDialog();
            }
        }

        private void BTN_YONETIM_Click(object sender, EventArgs e)
        {
            using (FRM_YONETIM FRMY = new FRM_YONETIM())
            {
                FRMY.ShowDialog();
            }
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop.
            Application.Exit();
        }
    }
}
