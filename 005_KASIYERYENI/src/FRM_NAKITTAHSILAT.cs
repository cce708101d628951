/*
 * A dialog for recording a cash collection from an active customer. On confirm it checks the
 * input, fills dizi with twelve strings and sets DialogResult to OK. The caller then reads dizi as
 * the argument list for F_KASAHAREKET. F2 and F3 work like the two buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_NAKITTAHSILAT : Form
    {
        /// <summary>A cash collection in the argument order of F_KASAHAREKET (date to invoice id).</summary>
        public string[] dizi = new string[12];

        public FRM_NAKITTAHSILAT()
        {
            InitializeComponent();
        }

        private void FRM_NAKITTAHSILAT_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_COMBODATA("SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS Cari_Kod, LTRIM(RTRIM(Unvan)) AS Unvan FROM CARIKART WHERE Kullanim_Durumu = 'True' ORDER BY Unvan", CMBX_CARI, "Unvan", "Cari_ID", "conn");
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            DataRowView cari = CMBX_CARI.SelectedItem as DataRowView;
            // An amount of zero or less, or no customer selected, is rejected and the form stays
            // open.
            decimal tutar = FRM_KKARTIODEME.F_TUTAR(TXT_TUTAR.Text);
            if (cari == null || tutar <= 0)
            {
                MessageBox.Show("Lütfen Cari ve Tutar Giriniz.");
                return;
            }

            // The layout the sales screen passes on to F_KASAHAREKET: date, slip number, customer code,
            // title and id, document number, description, slip type,
            // cash out (A) and in (B), dealer, invoice.
            dizi[0] = DTP_TARIH.Value.ToString();
            // The next slip number is taken from IP_KNTF1.IP. If that value is blank or NULL,
            // '0000000001' is used instead, and the result is then passed through F_INCREMENT in
            // numeric mode.
            dizi[1] = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric);
            dizi[2] = cari["Cari_Kod"].ToString();
            dizi[3] = cari["Unvan"].ToString();
            dizi[4] = cari["Cari_ID"].ToString();
            dizi[5] = "";
            // A blank or whitespace-only description falls back to the default text.
            dizi[6] = TXT_ACIKLAMA.Text.Trim() == "" ? "Nakit Tahsilat" : TXT_ACIKLAMA.Text.Trim();
            dizi[7] = "Nakit Tahsilat Fişi";
            // The out column stays "0" and the amount goes into the in column. It is formatted
            // with the current culture by decimal.ToString().
            dizi[8] = "0";
            dizi[9] = tutar.ToString();
            dizi[10] = C_VARIABLE.SATICIID.ToString();
            dizi[11] = "0";
            // When the form is shown with ShowDialog, this closes it and returns OK, and dizi is
            // ready to read.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while a text box has
        /// focus.
        /// </summary>
        private void FRM_NAKITTAHSILAT_KeyDown(object sender, KeyEventArgs e)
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
