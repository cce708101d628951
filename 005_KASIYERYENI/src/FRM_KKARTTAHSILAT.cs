/*
 * Records a credit card collection from a customer. On load the form fills a customer combo and a
 * POS agreement combo. On confirm it checks the customer and amount, writes the card into slot 0
 * of POS through F_POSYAZ, and fills dizi with the collection fields before closing with OK. Both
 * public arrays are filled only on that path.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_KKARTTAHSILAT : Form
    {
        /// <summary>A card collection in the argument order of F_POSHAREKET (date to TAHSILAT).</summary>
        public string[] dizi = new string[12];

        /// <summary>The card in the nine-slot layout of FRM_KKARTIODEME.POS.</summary>
        public string[] POS = new string[9];

        public FRM_KKARTTAHSILAT()
        {
            InitializeComponent();
        }

        private void FRM_KKARTTAHSILAT_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_COMBODATA("SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS Cari_Kod, LTRIM(RTRIM(Unvan)) AS Unvan FROM CARIKART WHERE Kullanim_Durumu = 'True' ORDER BY Unvan", CMBX_CARI, "Unvan", "Cari_ID", "conn");
            FRM_KKARTIODEME.F_ANLASMADOLDUR(CMBX_POS);
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            DataRowView cari = CMBX_CARI.SelectedItem as DataRowView;
            decimal tutar = FRM_KKARTIODEME.F_TUTAR(TXT_TUTAR.Text);
            if (cari == null || tutar <= 0)
            {
                MessageBox.Show("Lütfen Cari ve Tutar Giriniz.");
                return;
            }
            // The amount is already known to be positive here, so a 0 from F_POSYAZ means no
            // agreement was chosen.
            if (FRM_KKARTIODEME.F_POSYAZ(CMBX_POS, TXT_TUTAR.Text, POS, 0) == 0)
            {
                MessageBox.Show("Lütfen POS Anlaşması Seçiniz.");
                return;
            }
            // Only one card is taken here, so slots 1 and 2 are marked unused.
            POS[3] = POS[4] = POS[5] = POS[6] = POS[7] = POS[8] = "0";

            // The layout the sales screen passes on to F_POSHAREKET: date, slip number, customer code,
            // title and id, document number, description, credit (A) and
            // debit (B) of the customer, dealer, invoice, and 1 = a collection.
            dizi[0] = DTP_TARIH.Value.ToString();
            // Reads the number stored in IP_KREDIKARTI, or '0000000001' when it is empty or null,
            // and passes it to F_INCREMENT in numeric mode.
            dizi[1] = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric);
            dizi[2] = cari["Cari_Kod"].ToString();
            dizi[3] = cari["Unvan"].ToString();
            dizi[4] = cari["Cari_ID"].ToString();
            // No document number is given for a collection.
            dizi[5] = "";
            dizi[6] = TXT_ACIKLAMA.Text.Trim() == "" ? "Kredi Kartı Tahsilat" : TXT_ACIKLAMA.Text.Trim();
            dizi[7] = tutar.ToString();
            dizi[8] = "0";
            dizi[9] = C_VARIABLE.SATICIID.ToString();
            dizi[10] = "0";
            dizi[11] = "1";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// F2 confirms and F3 cancels, as on the card payment form.
        /// </summary>
        private void FRM_KKARTTAHSILAT_KeyDown(object sender, KeyEventArgs e)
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
