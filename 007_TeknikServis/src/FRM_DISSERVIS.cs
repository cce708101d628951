/*
 * Collects the details of sending an item to an outside service. DIZIDIS is filled only when TAMAM
 * is pressed with a recipient chosen, and the caller reads the array after an OK result.
 */
using System;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Dış servise gönderim bilgileri. DIZIDIS: [0] gönderilen cari ID, [1] kargo, [2] kargo no,
    /// [3] irsaliye no, [4] gönderme tarihi.
    /// </summary>
    public partial class FRM_DISSERVIS : Form
    {
        public string[] DIZIDIS = { "", "", "", "", "" };

        public FRM_DISSERVIS()
        {
            InitializeComponent();
        }

        private void FRM_DISSERVIS_Load(object sender, EventArgs e)
        {
            FONKSIYONLAR.F_COMBOVERIGETIR("SELECT ID, CARIUNVAN FROM MUSTERI ORDER BY CARIUNVAN", CMBX_GONDERICI, "CARIUNVAN", "ID", "connect");
            // Binding selects the first customer, so the selection is cleared to force an explicit
            // choice, which TAMAM then checks.
            CMBX_GONDERICI.SelectedIndex = -1;
        }

        private void BTN_TAMAM_Click(object sender, EventArgs e)
        {
            if (CMBX_GONDERICI.SelectedIndex == -1)
            {
                MessageBox.Show("Lütfen Gönderilen Cariyi Seçiniz.");
                return;
            }
            DIZIDIS[0] = CMBX_GONDERICI.SelectedValue.ToString();
            DIZIDIS[1] = TXT_KARGO.Text.Trim();
            DIZIDIS[2] = TXT_KARGONO.Text.Trim();
            DIZIDIS[3] = TXT_IRSALIYENO.Text.Trim();
            // The date is stored as text in the current culture's short date format.
            DIZIDIS[4] = DTP_GONDERMETARIHI.Value.ToShortDateString();
            this.DialogResult = DialogResult.OK;
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            // Cancel leaves DIZIDIS as it was, which is five empty strings for a new form.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
