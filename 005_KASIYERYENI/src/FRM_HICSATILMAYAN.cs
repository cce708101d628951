/*
 * Lists products that appear on no cashier sale invoice between two chosen dates. Loading sets
 * both dates to today and lists once, and the button lists again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_HICSATILMAYAN : Form
    {
        public FRM_HICSATILMAYAN()
        {
            InitializeComponent();
        }

        private void FRM_HICSATILMAYAN_Load(object sender, EventArgs e)
        {
            DTP_BASLANGIC.Value = DTP_BITIS.Value = DateTime.Today;
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Products with no cashier sale in the period.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_BASLANGIC.Value.Date);
                    // Adding a day and comparing strictly less than takes in the whole end day.
                    // For 1–3 March the range runs from 1 March 00:00 up to, but not including, 4
                    // March 00:00. If the start is after the end, no invoice matches and every
                    // product is listed.
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_BITIS.Value.Date.AddDays(1));
                    // A product sold only on invoices with another Belge_No or Islem_Tipi still
                    // counts as unsold here.
                    cmd.CommandText = "SELECT S.Stok_Kod AS STOKKOD, S.Stok_Ad AS STOKAD FROM STOKKART S WHERE S.Stok_ID NOT IN (SELECT A.Stok_ID FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID WHERE B.Belge_No = 'KASIYER' AND B.Islem_Tipi = 'Peşin Satış Faturası' AND B.Tarih >= @BASTARIH AND B.Tarih < @BITTARIH) ORDER BY S.Stok_Ad";
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_URUN.DataSource = dtable;
                    }
                }
            }
        }
    }
}
