/*
 * Splits a sale total between cash, a card amount on a chosen POS agreement and a gift cheque, and
 * shows the rest that would stay on account. The caller fills TUTAR, VERESIYELI and DEPOZITO
 * before showing the dialog and, after an OK result, reads NAKITODEME, POS and MAGAZACEKID. Every
 * edit to the cash, card or cheque boxes recomputes the rest through F_KALAN, and confirming
 * checks everything again before closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_COKLUODEME : Form
    {
        /// <summary>The net total of the sale.</summary>
        public string TUTAR;

        /// <summary>Date, customer id, code and title, dealer and warehouse, for a deposit.</summary>
        public string[] DEPOZITO = new string[6];

        public int CARIID;

        /// <summary>1 while the sales screen allows selling on account: then a rest may stay open.</summary>
        public int VERESIYELI;

        /// <summary>The gift cheque (HEDIYECEKI.Cek_ID) used, or 0.</summary>
        public int MAGAZACEKID;

        /// <summary>The cash part, or "0".</summary>
        public string NAKITODEME = "0";

        /// <summary>The card part in the nine-slot layout of FRM_KKARTIODEME.POS.</summary>
        public string[] POS = new string[9];

        public FRM_COKLUODEME()
        {
            InitializeComponent();
        }

        private void FRM_COKLUODEME_Load(object sender, EventArgs e)
        {
            LBL_TUTAR.Text = TUTAR;
            FRM_KKARTIODEME.F_ANLASMADOLDUR(CMBX_POS);
            F_KALAN();
        }

        /// <summary>The Cek_ID and amount of the gift cheque numbered CEKNO, or null when there is none.</summary>
        private DataRow F_CEK(string CEKNO)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter adap = new SqlDataAdapter("SELECT Cek_ID, Tutar FROM HEDIYECEKI WHERE Cek_No = @CEKNO", conn))
            {
                adap.SelectCommand.Parameters.AddWithValue("@CEKNO", CEKNO);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                // If several cheques share the number only the first row is used; an unknown
                // number yields null.
                return dt.Rows.Count == 0 ? null : dt.Rows[0];
            }
        }

        /// <summary>Shows what is left after cash, card and gift cheque; it stays on account.</summary>
        private decimal F_KALAN()
        {
            // Example: total 100, cash 40, card 30 and cheque 20 leave 10; a negative result means
            // the payments exceed the total.
            decimal kalan = FRM_KKARTIODEME.F_TUTAR(TUTAR) - FRM_KKARTIODEME.F_TUTAR(TXT_NAKIT.Text) - FRM_KKARTIODEME.F_TUTAR(TXT_KKARTI.Text) - FRM_KKARTIODEME.F_TUTAR(LBL_CEKTUTAR.Text);
            LBL_KALAN.Text = kalan.ToString("N2");
            return kalan;
        }

        /// <summary>
        /// The designer wires both the cash and the card box to this handler.
        /// </summary>
        private void TXT_NAKIT_TextChanged(object sender, EventArgs e)
        {
            F_KALAN();
        }

        private void TXT_CEKNO_TextChanged(object sender, EventArgs e)
        {
            // Queries on every keystroke, so a partly typed number shows 0,00 until it matches a
            // cheque exactly.
            DataRow cek = F_CEK(TXT_CEKNO.Text.Trim());
            LBL_CEKTUTAR.Text = cek == null ? "0,00" : Convert.ToDecimal(cek["Tutar"]).ToString("N2");
            F_KALAN();
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            // Cleared first so a cheque from an earlier, abandoned attempt is not handed back to
            // the caller.
            MAGAZACEKID = 0;
            if (TXT_CEKNO.Text.Trim() != "")
            {
                DataRow cek = F_CEK(TXT_CEKNO.Text.Trim());
                if (cek == null)
                {
                    MessageBox.Show("Hediye Çeki Bulunamadı.");
                    return;
                }

                // A gift cheque pays one sale only.
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM FATURAKART WHERE HEDCEKID = @CEKID", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@CEKID", cek["Cek_ID"]);
                    // Any invoice already holding this Cek_ID in HEDCEKID blocks reuse; this check
                    // runs only on confirm, not while typing.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("Bu Hediye Çeki Kullanılmıştır.");
                        return;
                    }
                }
                MAGAZACEKID = Convert.ToInt32(cek["Cek_ID"]);
            }

            // F_POSYAZ writes the card part into POS from slot 0 and returns its amount; slots 3
            // to 8 are then always reset to "0".
            decimal kart = FRM_KKARTIODEME.F_POSYAZ(CMBX_POS, TXT_KKARTI.Text, POS, 0);
            POS[3] = POS[4] = POS[5] = POS[6] = POS[7] = POS[8] = "0";
            // A zero return while the card box holds a positive amount is taken as no agreement
            // chosen.
            if (kart == 0 && FRM_KKARTIODEME.F_TUTAR(TXT_KKARTI.Text) > 0)
            {
                MessageBox.Show("Lütfen POS Anlaşması Seçiniz.");
                return;
            }

            decimal kalan = F_KALAN();
            if (kalan < 0)
            {
                MessageBox.Show("Ödemeler Toplamı Genel Toplamdan Büyük Olamaz.");
                return;
            }
            // A positive rest is accepted only when VERESIYELI is 1, so it stays open on account.
            if (kalan > 0 && VERESIYELI != 1)
            {
                MessageBox.Show("Ödemeler Toplamı Genel Toplama Eşit Olmalıdır.");
                return;
            }

            decimal nakit = FRM_KKARTIODEME.F_TUTAR(TXT_NAKIT.Text);
            // A non-zero cash part is written with the current culture's number format.
            NAKITODEME = nakit == 0 ? "0" : nakit.ToString();
            // Every earlier return leaves the result unset, keeping the dialog open for
            // correction; OK closes it.
            DialogResult = DialogResult.OK;
        }

        private void BTN_DEPOZITO_Click(object sender, EventArgs e)
        {
            using (FRM_DEPOZITO frm = new FRM_DEPOZITO())
            {
                // CopyTo throws unless frm.dizi has room for all six slots; the deposit form's
                // result is not read back here.
                DEPOZITO.CopyTo(frm.dizi, 0);
                frm.DEGISTIR = 0;
                frm.ShowDialog();
            }
        }

        private void FRM_COKLUODEME_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see F2 and F3 before the focused box does, and routing
            // through the buttons runs the same checks and dialog result.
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
