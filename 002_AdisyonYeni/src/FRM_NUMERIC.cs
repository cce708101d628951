/*
 * Numeric keypad form that builds a number as text in BTN_MIKTAR and hands it back through MIKTAR.
 * Every button's Click goes to BTN_NUMERIC_Click, which picks the action from the pressed button's
 * Text. The caller sets MOD before the form loads: Load picks the label from it, and ONAYLA parses
 * the entry differently for each mode. Setting DialogResult to OK closes the form when it was
 * shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_NUMERIC : Form
    {
        #region "Property"

        /// <summary>
        /// With 0, ONAYLA refuses an empty entry and keeps the comma as the decimal separator; with
        /// 1, commas are dropped and an empty entry still returns OK with MIKTAR unchanged. Any
        /// other value makes ONAYLA do nothing.
        /// </summary>
        public int MOD { set; get; }
        public decimal MIKTAR { set; get; }
        #endregion

        public FRM_NUMERIC()
        {
            InitializeComponent();
        }

        private void BTN_NUMERIC_Click(object sender, EventArgs e)
        {
            Button SENDER = (Button)sender;
            SENDER.Text = ((Button)sender).Text.ToString();

            if (SENDER.Text == "SİL")
            {
                BTN_MIKTAR.Text = "";
            }
            else if (SENDER.Text == "ÇIKIŞ")
            {
                Close();
            }
            
            else if (SENDER.Text == ",")
            {
                if (BTN_MIKTAR.Text != "")
                {
                    // A comma is added only to a non-empty entry, and only when VirgulKontrol
                    // returns 0.
                    if (BTN_MIKTAR.Text.VirgulKontrol() == 0)
                        BTN_MIKTAR.Text = BTN_MIKTAR.Text + ",";
                }
            }
            else if (SENDER.Text == "ONAYLA")
            {
                if (MOD == 0)
                {
                    if (BTN_MIKTAR.Text != "")
                    {
                        MIKTAR = Convert.ToDecimal(BTN_MIKTAR.Text);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Miktar Alanı Boş bırakılamaz.");
                        DialogResult = DialogResult.None;
                    }
                }
                else if (MOD == 1)
                {
                    if (BTN_MIKTAR.Text != "")
                    { 
                        MIKTAR = Convert.ToDecimal(BTN_MIKTAR.Text.Replace(",", ""));
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // A lone zero becomes a decimal prefix: "0" followed by 5 gives "0,5".
                if (BTN_MIKTAR.Text == "0")
                    BTN_MIKTAR.Text = "0," +SENDER.Text;
                else
                    BTN_MIKTAR.Text = BTN_MIKTAR.Text + SENDER.Text;
               
            }
        }

        private void FRM_NUMERIC_Load(object sender, EventArgs e)
        {
            if (MOD == 1)
                LBL_MIKTAR.Text = "MASA";
            else if (MOD == 0)
                LBL_MIKTAR.Text = "MİKTAR";
        }
    }
}
