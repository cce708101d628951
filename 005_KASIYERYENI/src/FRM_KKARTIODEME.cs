using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_KKARTIODEME : Form
    {
        /// <summary>The amount to be paid by card, as the sales screen shows it.</summary>
        public string GENELTOPLAM;

        /// <summary>
        /// Three card slots of three values each, in the order F_POSHAREKET reads them: account id,
        /// agreement id, amount. An unused slot is "0", "0", "0".
        /// </summary>
        public string[] POS = new string[9];

        public FRM_KKARTIODEME()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a combo with the POS agreements of POS-enabled bank accounts. The first, empty
        /// entry (agreement 0) means "no card".
        /// </summary>
        internal static void F_ANLASMADOLDUR(ComboBox combo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Anlasma_ID", typeof(int));
            dt.Columns.Add("Hesap_ID", typeof(int));
            dt.Columns.Add("Banka_Ad", typeof(string));
            dt.Rows.Add(0, 0, "");
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter adap = new SqlDataAdapter("SELECT A.Anlasma_ID, A.Hesap_ID, LTRIM(RTRIM(B.Banka_Ad)) AS Banka_Ad FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True' ORDER BY A.Anlasma_ID", conn))
            {
                adap.Fill(dt);
            }
            combo.DisplayMember = "Banka_Ad";
            combo.ValueMember = "Anlasma_ID";
            combo.DataSource = dt;
        }

        /// <summary>
        /// Writes card slot SLOT of POS from the agreement chosen in COMBO and the amount TUTAR,
        /// and returns the amount. No agreement or no amount leaves the slot unused and returns 0.
        /// </summary>
        internal static decimal F_POSYAZ(ComboBox combo, string TUTAR, string[] POS, int SLOT)
        {
            DataRowView row = combo.SelectedItem as DataRowView;
            decimal tutar = F_TUTAR(TUTAR);
            if (row == null || Convert.ToInt32(row["Anlasma_ID"]) == 0 || tutar <= 0)
            {
                POS[SLOT * 3] = POS[SLOT * 3 + 1] = POS[SLOT * 3 + 2] = "0";
                return 0;
            }

            POS[SLOT * 3] = row["Hesap_ID"].ToString();
            POS[SLOT * 3 + 1] = row["Anlasma_ID"].ToString();
            POS[SLOT * 3 + 2] = tutar.ToString();
            return tutar;
        }

        /// <summary>An amount typed by the cashier; an empty or unreadable text is 0.</summary>
        internal static decimal F_TUTAR(string TEXT)
        {
            decimal tutar;
            return decimal.TryParse(TEXT, out tutar) ? tutar : 0;
        }

        private void FRM_KKARTIODEME_Load(object sender, EventArgs e)
        {
            LBL_GENELTOPLAM.Text = GENELTOPLAM;
            F_ANLASMADOLDUR(CMBX_POS1);
            F_ANLASMADOLDUR(CMBX_POS2);
            F_ANLASMADOLDUR(CMBX_POS3);

            // The whole amount starts on the first agreement.
            if (CMBX_POS1.Items.Count > 1)
            {
                CMBX_POS1.SelectedIndex = 1;
            }
            TXT_TUTAR1.Text = GENELTOPLAM;
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            decimal toplam = F_POSYAZ(CMBX_POS1, TXT_TUTAR1.Text, POS, 0) + F_POSYAZ(CMBX_POS2, TXT_TUTAR2.Text, POS, 1) + F_POSYAZ(CMBX_POS3, TXT_TUTAR3.Text, POS, 2);

            // The card amounts together must pay the whole total, as the sales screen books it.
            if (toplam != F_TUTAR(GENELTOPLAM))
            {
                MessageBox.Show("Kart Tutarlarının Toplamı Genel Toplama Eşit Olmalıdır.");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void FRM_KKARTIODEME_KeyDown(object sender, KeyEventArgs e)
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
