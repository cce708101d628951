/*
 * Handles the payment screen: the keypad types into whichever box the front panel uses, and the
 * cash, voucher and bank buttons all go through F_PARCAODE. That method checks the typed amount
 * against the balance in LBL_KALANBAKIYE, stores a KANTINPARCAODE row for the table's open sale,
 * lists it in GRID_ODEMEDETAY and moves the running totals in LBL_TAHSILATTUTARI and
 * LBL_KALANBAKIYE. The labels are the shared state: each part payment reads the balance the
 * previous one left.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// The payment screen's keypad writes into the box of the panel in front: the discount /
        /// person count box when TBL_UYEISKONTO is shown, otherwise the amount to collect.
        /// </summary>
        private void BTN_NUMERIC_Click(object sender, EventArgs e)
        {
            // Child index 0 is the front-most child, so the keypad follows whichever panel was
            // brought forward last.
            TextBox TXT = PNL_ISKONTO.Controls.GetChildIndex(TBL_UYEISKONTO) == 0 ? TXT_ISKONTO : TXT_TAHSILEDILEN;
            string a = ((Button)sender).Text;
            // Example: "0,00" then 5 gives "5", then "," gives "5,", a second "," is ignored, and
            // C empties the box; "," on "0" gives "0,".
            if (a == "C")
                TXT.Text = "";
            else if (a == "," && TXT.Text.IndexOf(",") != -1)
            { }
            else if (TXT.Text == "0,00" || TXT.Text == "0")
                TXT.Text = a == "," ? "0," : a;
            else
                TXT.Text = TXT.Text + a;
        }

        private void BTN_NAKITODEME_Click(object sender, EventArgs e)
        {
            // Cash and voucher differ only in the cash-box code; both pass no card data.
            F_PARCAODE(C_VARIABLE.NAKITKASAKOD, false, 0, 0, 0, 0);
        }

        private void BTN_YCEKIODEME_Click(object sender, EventArgs e)
        {
            F_PARCAODE(C_VARIABLE.YCEKIKASAKOD, false, 0, 0, 0, 0);
        }

        /// <summary>
        /// A card payment on the chosen bank's POS, with that bank's agreement (POSANLASMA).
        /// </summary>
        private void GRID_BANKALAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int HESAPID = C_EXTENSIONMETHOD.ToInt32(GRID_BANKALAR.Rows[e.RowIndex].Cells["HESAPID"].Value.ToString());
            int ANLASMAID = 0, OPSIYON = 0; decimal KESINTI = 0;
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }
                // Only the account's lowest Anlasma_ID is used; with no agreement the id, rate and
                // days stay 0 and the payment is still recorded.
                using (SqlCommand CMD = new SqlCommand("SELECT TOP 1 Anlasma_ID, Kesinti_Orani, Opsiyon_Gun FROM POSANLASMA WHERE Hesap_ID = @hesapID ORDER BY Anlasma_ID", CONN))
                {
                    CMD.Parameters.AddWithValue("@hesapID", HESAPID);
                    using (SqlDataReader DR = CMD.ExecuteReader())
                    {
                        if (DR.Read())
                        {
                            ANLASMAID = C_EXTENSIONMETHOD.ToInt32(DR["Anlasma_ID"].ToString());
                            KESINTI = C_EXTENSIONMETHOD.ToDecimal(DR["Kesinti_Orani"].ToString());
                            OPSIYON = C_EXTENSIONMETHOD.ToInt32(DR["Opsiyon_Gun"].ToString());
                        }
                    }
                }
            }
            // Card payments carry no cash-box code; the KREDIKARTI flag alone marks them.
            F_PARCAODE("", true, ANLASMAID, KESINTI, OPSIYON, HESAPID);
        }

        /// <summary>
        /// Records the amount in TXT_TAHSILEDILEN as a part payment (KANTINPARCAODE) of the open
        /// sale; F_ODEMEKONTROL then posts the sale once the bill is paid.
        /// </summary>
        void F_PARCAODE(string KASAKOD, bool KREDIKARTI, int ANLASMAID, decimal KESINTIORANI, int OPSIYONGUN, int HESAPID)
        {
            // An empty box counts as 0, which the check below rejects.
            decimal TUTAR = C_EXTENSIONMETHOD.ToDecimal(TXT_TAHSILEDILEN.Text == "" ? "0" : TXT_TAHSILEDILEN.Text);
            decimal KALAN = C_EXTENSIONMETHOD.ToDecimal(LBL_KALANBAKIYE.Text);
            decimal PARAUSTU = 0;
            if (TUTAR <= 0)
            {
                MessageBox.Show("Öncelikle Ödenecek Tutarı Giriniz");
                return;
            }
            // Example: balance 40 and cash 50 give change of 10 with 40 recorded; the same 50 by
            // card is refused.
            if (TUTAR > KALAN)
            {
                // Only cash gives change; a card or a voucher is taken for the balance at most.
                if (KASAKOD != C_VARIABLE.NAKITKASAKOD || KREDIKARTI)
                {
                    MessageBox.Show("Tahsil Edilen Tutar Kalan Bakiyeden Büyük Olamaz.");
                    return;
                }
                PARAUSTU = TUTAR - KALAN;
                TUTAR = KALAN;
            }

            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }
                int SATISID;
                // The part payment is tied to the one sale of table MASA whose Masa_Kapandi is
                // 'False'.
                using (SqlCommand CMD = new SqlCommand("select Satis_ID from KANTINSATISKART where Masa_ID = @masa and Masa_Kapandi = 'False'", CONN))
                {
                    CMD.Parameters.AddWithValue("@masa", MASA);
                    SATISID = Convert.ToInt32(CMD.ExecuteScalar());
                }
                using (SqlCommand CMD = new SqlCommand("INSERT INTO KANTINPARCAODE (Satis_ID, Tutar, KasaKod, Kredi_Karti, Saat, Anlasma_ID, Kesinti_Orani, Opsiyon_Gun, Hesap_ID) VALUES (@satisID, @tutar, @kasaKod, @krediKarti, @saat, @anlasmaID, @kesintiOrani, @opsiyonGun, @hesapID)", CONN))
                {
                    CMD.Parameters.AddWithValue("@satisID", SATISID);
                    CMD.Parameters.AddWithValue("@tutar", TUTAR);
                    CMD.Parameters.AddWithValue("@kasaKod", KASAKOD ?? "");
                    CMD.Parameters.AddWithValue("@krediKarti", KREDIKARTI ? 1 : 0);
                    CMD.Parameters.AddWithValue("@saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                    CMD.Parameters.AddWithValue("@anlasmaID", ANLASMAID);
                    CMD.Parameters.AddWithValue("@kesintiOrani", KESINTIORANI);
                    CMD.Parameters.AddWithValue("@opsiyonGun", OPSIYONGUN);
                    CMD.Parameters.AddWithValue("@hesapID", HESAPID);
                    CMD.ExecuteNonQuery();
                }
            }

            GRID_ODEMEDETAY.Rows.Add();
            // The label checks card first, then the cash code, and calls anything else a voucher.
            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[0].Value = DateTime.Now.ToString("HH:mm:ss") + (KREDIKARTI ? " Kredi Kartı" : KASAKOD == C_VARIABLE.NAKITKASAKOD ? " Nakit" : " Yemek Çeki");
            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[1].Value = TUTAR.ToString("F");
            // Collected grows and the balance shrinks by the recorded amount, so repeated part
            // payments add up until the balance reaches 0.
            LBL_TAHSILATTUTARI.Text = (C_EXTENSIONMETHOD.ToDecimal(LBL_TAHSILATTUTARI.Text) + TUTAR).ToString("F");
            LBL_KALANBAKIYE.Text = (KALAN - TUTAR).ToString("F");
            // Both boxes go back to "0,00", which BTN_NUMERIC_Click replaces with the next key
            // instead of appending to it.
            TXT_TAHSILEDILEN.Text = TXT_GENELTOPLAM.Text = "0,00";
            TAdisyon = 0;
            if (PARAUSTU != 0)
            {
                BTN_PARAUSTU.Text = "PARA ÜSTÜ: " + PARAUSTU.ToString("F");
                TBL_PARAUSTU.BringToFront();
            }

            F_ODEMEKONTROL();

            // When the bill was paid in full the table screen is back; the change is told there.
            if (PARAUSTU != 0 && !TBL_ODEME.Visible)
                MessageBox.Show(BTN_PARAUSTU.Text);
        }

        private void BTN_ISKCIKIS_Click(object sender, EventArgs e)
        {
            // BTN_NUMERIC_Click picks its target box only by whether TBL_UYEISKONTO is the front
            // child of PNL_ISKONTO.
            TBL_ODEMEMIKTAR.BringToFront();
        }

        /// <summary>
        /// A member customer chosen on the discount panel brings its discount rate (CARIKART.ISK)
        /// into the discount box.
        /// </summary>
        private void CMBX_UYECARIUNVAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while the payment prompt reads "İNDİRİMLİ TUTARI GİRİNİZ"; in any other
            // mode the discount box is left alone.
            if (CMBX_UYECARIUNVAN.SelectedIndex != -1 && CMBX_UYECARIUNVAN.SelectedValue != null && BTN_ODEMETEXT.Text == "İNDİRİMLİ TUTARI GİRİNİZ")
            {
                using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                using (SqlCommand CMD = new SqlCommand("Select LTRIM(RTRIM(ISK)) from CARIKART where Cari_ID = @cariID", CONN))
                {
                    CONN.Open();
                    CMD.Parameters.AddWithValue("@cariID", C_EXTENSIONMETHOD.ToInt32(CMBX_UYECARIUNVAN.SelectedValue.ToString()));
                    object ISK = CMD.ExecuteScalar();
                    // The rate is shown after a leading %, and no result row gives "%0".
                    TXT_ISKONTO.Text = "%" + (ISK == null ? "0" : ISK.ToString().Trim());
                }
            }
        }
    }
}
