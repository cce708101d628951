/*
 * Lists, for the chosen date range and optionally one cashier, how much of each product was sold
 * on cash-sale cashier invoices, totalled per product. Opening the form sets both dates to today
 * and lists at once; after that, lists run only from the list button, so a newly chosen cashier
 * takes effect on the next list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_URUNSATISRAPORU : Form
    {
        /// <summary>
        /// The cashier filter handed to F_KASIYERFILTRE; it is replaced by whatever F_KASIYERSEC
        /// returns.
        /// </summary>
        private string USERSID = "";

        /// <summary>The order of the list: by name here; by quantity in the best and least sold lists.</summary>
        protected string SIRALAMA = "A.Stok_Ad";

        public FRM_URUNSATISRAPORU()
        {
            InitializeComponent();
        }

        private void FRM_URUNSATISRAPORU_Load(object sender, EventArgs e)
        {
            DTP_BASLANGIC.Value = DTP_BITIS.Value = DateTime.Today;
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
        /// Quantity and amount sold per product in the period, in the order SIRALAMA gives.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_BASLANGIC.Value.Date);
                    // The end date is moved one day on and compared with "<", so the whole last
                    // day counts: 5 to 5 March selects times from 5 March 00:00 up to but not
                    // including 6 March 00:00.
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_BITIS.Value.Date.AddDays(1));
                    // The cashier clause is spliced in after the WHERE conditions and before GROUP
                    // BY, and SIRALAMA must be a valid ORDER BY expression for this grouped query.
                    cmd.CommandText = "SELECT A.Stok_Kod AS STOKKOD, A.Stok_Ad AS STOKAD, SUM(A.Miktar) AS MIKTAR, SUM(A.Tutar) AS TUTAR, SUM(A.ISK_Tutar) AS INDIRIM FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID WHERE B.Belge_No = 'KASIYER' AND B.Islem_Tipi = 'Peşin Satış Faturası' AND A.Satir_Tipi = 'Mal' AND B.Tarih >= @BASTARIH AND B.Tarih < @BITTARIH" + FRM_SATISLISTESI.F_KASIYERFILTRE(cmd, USERSID, "B.Kullanici_ID") + " GROUP BY A.Stok_Kod, A.Stok_Ad ORDER BY " + SIRALAMA;
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        // Fill opens and closes the connection itself, so conn is never opened
                        // here.
                        adap.Fill(dtable);
                        GRID_URUN.DataSource = dtable;
                    }
                }
            }
        }
    }
}
