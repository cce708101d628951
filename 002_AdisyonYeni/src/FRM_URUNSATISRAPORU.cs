/*
 * Sums quantity and amount per product from KANTINSATISHAREKET over the picked dates and shows the
 * grand total below the grid. The load runs the same listing once, using the pickers' default
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Quantity and amount sold per product for a date range; cancelled lines left out.
    /// </summary>
    public partial class FRM_URUNSATISRAPORU : Form
    {
        public FRM_URUNSATISRAPORU()
        {
            InitializeComponent();
        }

        private void FRM_URUNSATISRAPORU_Load(object sender, EventArgs e)
        {
            BTN_LISTELE_Click(sender, e);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT A.Stok_ID AS URUNID, LTRIM(RTRIM(A.Stok_Ad)) AS URUN, SUM(A.Miktar) AS MIKTAR, SUM(A.Tutar) AS TUTAR FROM KANTINSATISHAREKET A WHERE A.Iptal IS NULL AND CONVERT(datetime, A.Tarih, 104) BETWEEN CONVERT(datetime, @bas, 104) AND CONVERT(datetime, @bit, 104) GROUP BY A.Stok_ID, A.Stok_Ad ORDER BY SUM(A.Tutar) DESC", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@bas", DTP_BASLANGIC.Value.ToShortDateString());
                da.SelectCommand.Parameters.AddWithValue("@bit", DTP_BITIS.Value.ToShortDateString());
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_RAPOR.DataSource = tablo;
                decimal toplam = 0;
                // The total adds the TUTAR of every listed row. An empty range leaves it at 0,
                // which N2 shows with two decimals.
                foreach (DataRow row in tablo.Rows)
                    toplam += Convert.ToDecimal(row["TUTAR"]);
                LBL_TOPLAM.Text = "TOPLAM : " + toplam.ToString("N2");
            }
        }
    }
}
