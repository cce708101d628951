/*
 * Builds a day-end report of cashier sale totals per payment type for one date. Loading sets the
 * date to today. Unless MOD is 1, it also fixes the cashier filter to the signed-in user and hides
 * the picker button. When MOD is 1, BTN_PERSONEL lets FRM_SATISLISTESI.F_KASIYERSEC choose
 * cashiers, and the choice is kept in USERSID. F_LISTELE sends one five-part UNION ALL query whose
 * parts share the same invoice condition and parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_GUNSONURAPORU : Form
    {
        /// <summary>
        /// 1 (management screen): every cashier, or those picked with FRM_OTHERPERSONEL; any
        /// other value: only the signed-in cashier.
        /// </summary>
        public int MOD { get; set; }

        /// <summary>
        /// Holds the cashier selection; it is passed to F_KASIYERSEC, whose return value replaces
        /// it, and to F_KASIYERFILTRE when listing.
        /// </summary>
        private string USERSID = "";

        public FRM_GUNSONURAPORU()
        {
            InitializeComponent();
        }

        private void FRM_GUNSONURAPORU_Load(object sender, EventArgs e)
        {
            DTP_TARIH.Value = DateTime.Today;
            if (MOD != 1)
            {
                USERSID = C_VARIABLE.USERID.ToString();
                BTN_PERSONEL.Visible = false;
                // The label shows the user id number, not a name.
                LBL_PERSONEL.Text = "Kasiyer: " + USERSID;
            }
            F_LISTELE();
        }

        private void BTN_PERSONEL_Click(object sender, EventArgs e)
        {
            USERSID = FRM_SATISLISTESI.F_KASIYERSEC(USERSID, LBL_PERSONEL);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// The day's cashier sales by payment type: cash booked to the register, card amounts
        /// booked to POS, gift cheques, sales on account, and the total of the invoices.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_TARIH.Value.Date);
                    // These form a half-open day range. Invoices from midnight of the chosen day
                    // up to, but not including, midnight of the next day count, so 5 March 14:30
                    // is included and 6 March 00:00 is not.
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_TARIH.Value.Date.AddDays(1));
                    // The condition refers to the FATURAKART alias B, which every part of the
                    // query uses, so the text can be repeated unchanged. The command is passed
                    // along with the selection and the column to filter on.
                    string FATURALAR = "B.Belge_No = 'KASIYER' AND B.Islem_Tipi = 'Peşin Satış Faturası' AND B.Tarih >= @BASTARIH AND B.Tarih < @BITTARIH" + FRM_SATISLISTESI.F_KASIYERFILTRE(cmd, USERSID, "B.Kullanici_ID");
                    // Each part is an aggregate without GROUP BY wrapped in ISNULL, so it returns
                    // one row even when nothing matches, and the grid always gets five rows in
                    // this order. Card amounts reach the invoice through CARIHAREKET, and gift
                    // cheques through HEDCEKID. The total row sums Net_Tutar on its own rather
                    // than adding up the rows above it.
                    cmd.CommandText =
                        "SELECT 'NAKİT' AS ODEMETIPI, ISNULL(SUM(H.BTutar), 0) AS TUTAR FROM KASAHAREKET H INNER JOIN FATURAKART B ON H.Fatura_ID = B.Fatura_ID WHERE " + FATURALAR +
                        " UNION ALL SELECT 'KREDİ KARTI', ISNULL(SUM(P.Tutar), 0) FROM POSHAREKET P INNER JOIN CARIHAREKET C ON P.Satis_ID = C.Cari_Hareket_ID INNER JOIN FATURAKART B ON C.Fatura_ID = B.Fatura_ID WHERE " + FATURALAR +
                        " UNION ALL SELECT 'HEDİYE ÇEKİ', ISNULL(SUM(Z.Tutar), 0) FROM HEDIYECEKI Z INNER JOIN FATURAKART B ON Z.Cek_ID = B.HEDCEKID WHERE " + FATURALAR +
                        " UNION ALL SELECT 'VERESİYE', ISNULL(SUM(B.Net_Tutar), 0) FROM FATURAKART B WHERE B.VERESIYE = 1 AND " + FATURALAR +
                        " UNION ALL SELECT 'TOPLAM SATIŞ', ISNULL(SUM(B.Net_Tutar), 0) FROM FATURAKART B WHERE " + FATURALAR;
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_RAPOR.DataSource = dtable;
                    }
                }
            }
        }
    }
}
