/*
 * One grouped query lists, for each user name, the number of non-cancelled slips in
 * KANTINSATISKART and their total Tutar, highest total first. Load calls the same click handler,
 * so the grid fills at once using the pickers' initial values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Sales per waiter (the user who opened the slip) for a date range; cancelled slips left out.
    /// </summary>
    public partial class FRM_GARSONPERFORMANS : Form
    {
        public FRM_GARSONPERFORMANS()
        {
            InitializeComponent();
        }

        private void FRM_GARSONPERFORMANS_Load(object sender, EventArgs e)
        {
            BTN_LISTELE_Click(sender, e);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            // Because of the inner join, users with no slips in the range are absent. Rows are
            // grouped by name, so two users with the same name share one row. BETWEEN keeps both
            // end dates inclusive.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT LTRIM(RTRIM(B.KULLANICIAD)) AS GARSON, COUNT(A.Satis_ID) AS ADISYON, SUM(A.Tutar) AS TUTAR FROM KANTINSATISKART A INNER JOIN ADISYONKULLANICI B ON A.Kullanici_ID = B.KULLANICIID WHERE A.Iptal IS NULL AND CONVERT(datetime, A.Tarih, 104) BETWEEN CONVERT(datetime, @bas, 104) AND CONVERT(datetime, @bit, 104) GROUP BY B.KULLANICIAD ORDER BY SUM(A.Tutar) DESC", conn))
            {
                // Both bounds are sent as short date strings, which SQL parses with style 104 in
                // the same way it converts A.Tarih.
                da.SelectCommand.Parameters.AddWithValue("@bas", DTP_BASLANGIC.Value.ToShortDateString());
                da.SelectCommand.Parameters.AddWithValue("@bit", DTP_BITIS.Value.ToShortDateString());
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_PERFORMANS.DataSource = tablo;
            }
        }
    }
}
