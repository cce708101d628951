/*
 * Two queries fill one DataTable, so cash-box totals and bank totals show together in one grid
 * under the ODEME and TUTAR columns, and the label shows their sum. Payments are chosen by the
 * date of their slip (B.Tarih), not by any date on the payment row. Load runs the click handler
 * for the picker's initial date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// The day's takings (KANTINPARCAODE of the slips of that day): cash and meal-voucher payments
    /// by cash box, card payments by bank account.
    /// </summary>
    public partial class FRM_GUNSONURAPORU : Form
    {
        public FRM_GUNSONURAPORU()
        {
            InitializeComponent();
        }

        private void FRM_GUNSONURAPORU_Load(object sender, EventArgs e)
        {
            BTN_LISTELE_Click(sender, e);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            // The second Fill appends to the first because both queries return the same column
            // names.
            DataTable tablo = new DataTable();
            // The connection is never opened here; each Fill opens and closes it itself.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // Cash and meal vouchers are booked to a cash box (KasaKod), cards to a bank account.
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT LTRIM(RTRIM(C.Kasa_Ad)) AS ODEME, SUM(A.Tutar) AS TUTAR FROM KANTINPARCAODE A INNER JOIN KANTINSATISKART B ON A.Satis_ID = B.Satis_ID INNER JOIN KASAKART C ON LTRIM(RTRIM(A.KasaKod)) = LTRIM(RTRIM(C.Kasa_Kod)) WHERE A.Kredi_Karti = 'False' AND Convert(varchar, B.Tarih, 104) = @tarih GROUP BY C.Kasa_Ad", conn))
                {
                    // A row matches only when the style-104 text of B.Tarih is identical to the
                    // picker's short date string.
                    da.SelectCommand.Parameters.AddWithValue("@tarih", DTP_TARIH.Value.ToShortDateString());
                    da.Fill(tablo);
                }
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT LTRIM(RTRIM(C.Banka_Ad)) AS ODEME, SUM(A.Tutar) AS TUTAR FROM KANTINPARCAODE A INNER JOIN KANTINSATISKART B ON A.Satis_ID = B.Satis_ID INNER JOIN HESAPKART C ON A.Hesap_ID = C.Hesap_ID WHERE A.Kredi_Karti = 'True' AND Convert(varchar, B.Tarih, 104) = @tarih GROUP BY C.Banka_Ad", conn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tarih", DTP_TARIH.Value.ToShortDateString());
                    da.Fill(tablo);
                }
            }
            GRID_RAPOR.DataSource = tablo;
            // Totals every row from both queries; for example, 150 and 40 in cash boxes plus 210.5
            // from a bank give 400.5. N2 formats it with two decimals and the current culture's
            // separators.
            decimal toplam = 0;
            foreach (DataRow row in tablo.Rows)
                toplam += Convert.ToDecimal(row["TUTAR"]);
            LBL_TOPLAM.Text = "TOPLAM : " + toplam.ToString("N2");
        }
    }
}
