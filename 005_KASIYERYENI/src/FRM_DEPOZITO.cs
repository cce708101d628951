/*
 * Records a deposit for the customer passed in by the sales screen. The cashier picks a product, a
 * quantity and a unit deposit. On confirm, the goods are booked out of stock as a deposit and the
 * money is booked into the cash box over one connection. The caller must fill dizi before showing
 * the form, because Load and confirm both read it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_DEPOZITO : Form
    {
        /// <summary>Date, customer id, code and title, dealer and warehouse of the sales screen.</summary>
        public string[] dizi = new string[6];

        public int DEGISTIR;

        public FRM_DEPOZITO()
        {
            InitializeComponent();
        }

        private void FRM_DEPOZITO_Load(object sender, EventArgs e)
        {
            // Index 2 holds the customer code and index 3 the title.
            LBL_CARI.Text = dizi[2] + " - " + dizi[3];
            // A null SatKDV becomes '0' so that the Convert.ToDecimal call on confirm never sees
            // DBNull. The items are DataRowViews, and confirm reads their columns.
            C_FUNCTION.F_COMBODATA("SELECT Stok_ID, LTRIM(RTRIM(Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(Stok_Ad)) AS Stok_Ad, LTRIM(RTRIM(Ana_Birim)) AS Ana_Birim, (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART ORDER BY Stok_Ad", CMBX_STOK, "Stok_Ad", "Stok_ID", "conn");
        }

        private void TXT_MIKTAR_TextChanged(object sender, EventArgs e)
        {
            // Both text boxes use this handler, so the total follows either edit; for example, 3 ×
            // 2.5 shows as 7.50 in the current culture's N2 format.
            LBL_TUTAR.Text = (FRM_KKARTIODEME.F_TUTAR(TXT_MIKTAR.Text) * FRM_KKARTIODEME.F_TUTAR(TXT_FIYAT.Text)).ToString("N2");
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            DataRowView stok = CMBX_STOK.SelectedItem as DataRowView;
            decimal miktar = FRM_KKARTIODEME.F_TUTAR(TXT_MIKTAR.Text), fiyat = FRM_KKARTIODEME.F_TUTAR(TXT_FIYAT.Text);
            // Any missing product, a quantity or price of zero or less, or an empty customer id
            // stops the method before anything is written.
            if (stok == null || miktar <= 0 || fiyat <= 0 || dizi[1] == "")
            {
                MessageBox.Show("Lütfen Cari, Ürün, Miktar ve Depozito Tutarı Giriniz.");
                return;
            }

            // Index 0 is parsed as a date in the current culture, index 4 is the dealer id, and
            // index 5 is the warehouse id.
            DateTime tarih = Convert.ToDateTime(dizi[0]);
            int cariid = C_EXTENSIONMETHOD.ToInt32(dizi[1]), saticiid = C_EXTENSIONMETHOD.ToInt32(dizi[4]);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // The goods leave the warehouse in the customer's keeping (emanet), marked as a
                // deposit, and the deposit money comes into the cash box.
                FRM_IADEAL.F_STOKFIS(conn, tarih, "Depozito Çıkış", cariid, dizi[2], dizi[3], saticiid, C_EXTENSIONMETHOD.ToInt32(dizi[5]), Convert.ToInt32(stok["Stok_ID"]), stok["Stok_Kod"].ToString(), stok["Stok_Ad"].ToString(), stok["Ana_Birim"].ToString(), miktar, fiyat, Convert.ToDecimal(stok["SatKDV"]), 0, 0, 0, miktar, 1);
                // The cash entry is the quantity times the unit deposit, passed after a 0, so 2 ×
                // 15 gives 30.
                FRM_IADEAL.F_KASAFIS(conn, tarih, cariid, dizi[2], dizi[3], miktar + " " + stok["Ana_Birim"] + " " + stok["Stok_Ad"] + " Depozito", "Nakit Tahsilat Fişi", 0, miktar * fiyat, saticiid);
            }

            // This is reached only if both writes return without throwing; otherwise the dialog
            // stays open.
            DialogResult = DialogResult.OK;
        }

        private void FRM_DEPOZITO_KeyDown(object sender, KeyEventArgs e)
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
