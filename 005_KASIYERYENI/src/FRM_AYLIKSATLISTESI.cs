/*
 * Lists every sold line of cash-till invoices dated in one calendar month, optionally narrowed to
 * one cashier. Loading selects today's month and lists at once, and the personnel button only
 * changes USERSID, which takes effect at the next listing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_AYLIKSATLISTESI : Form
    {
        /// <summary>
        /// Holds the last cashier choice returned by F_KASIYERSEC; it starts empty and is passed
        /// back in on each new selection.
        /// </summary>
        private string USERSID = "";

        public FRM_AYLIKSATLISTESI()
        {
            InitializeComponent();
        }

        private void FRM_AYLIKSATLISTESI_Load(object sender, EventArgs e)
        {
            DTP_AY.Value = DateTime.Today;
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
        /// Every sold line of the chosen month, day by day.
        /// </summary>
        private void F_LISTELE()
        {
            // Day 17 of a month becomes day 1; the upper bound is day 1 of the next month and is
            // excluded, and December rolls into January.
            DateTime AYBASI = new DateTime(DTP_AY.Value.Year, DTP_AY.Value.Month, 1);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", AYBASI);
                    cmd.Parameters.AddWithValue("@BITTARIH", AYBASI.AddMonths(1));
                    // Whatever F_KASIYERFILTRE returns is spliced between the month condition and
                    // ORDER BY, so any condition it adds needs its own leading space and AND; the
                    // LEFT JOIN keeps lines whose user has no KASIYERKULLANICI row, with an empty
                    // KASIYER.
                    cmd.CommandText = "SELECT B.Tarih AS TARIH, B.Fis_No AS FISNO, K.KULLANICIAD AS KASIYER, A.Stok_Kod AS STOKKOD, A.Stok_Ad AS STOKAD, A.Miktar AS MIKTAR, A.Birim AS BIRIM, A.Birim_Fiyat AS FIYAT, A.ISK_Tutar AS INDIRIM, A.Tutar AS TUTAR FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID LEFT JOIN KASIYERKULLANICI K ON B.Kullanici_ID = K.KULLANICIID WHERE B.Belge_No = 'KASIYER' AND B.Islem_Tipi = 'Peşin Satış Faturası' AND B.Tarih >= @BASTARIH AND B.Tarih < @BITTARIH" + FRM_SATISLISTESI.F_KASIYERFILTRE(cmd, USERSID, "B.Kullanici_ID") + " ORDER BY B.Tarih, B.Fatura_ID";
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_SATIS.DataSource = dtable;
                    }
                }
            }
        }
    }
}
