/*
 * Shows, for the picked month, how many instalments fall due per customer and their summed BORC,
 * ordered by customer title. Loading selects today's month and lists at once; the list button
 * reruns the query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_CARIBAZLITAHSILATLAR : Form
    {
        public FRM_CARIBAZLITAHSILATLAR()
        {
            InitializeComponent();
        }

        private void FRM_CARIBAZLITAHSILATLAR_Load(object sender, EventArgs e)
        {
            DTP_AY.Value = DateTime.Today;
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// The instalments falling due in the chosen month, summed per customer.
        /// </summary>
        private void F_LISTELE()
        {
            // The range runs from day 1 of the chosen month up to, but not including, day 1 of the
            // next.
            DateTime AYBASI = new DateTime(DTP_AY.Value.Year, DTP_AY.Value.Month, 1);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // Rows whose trimmed ACIKLAMA matches one of the two excluded texts drop out, and
                // so do NULL ones, since <> against NULL is never true; customers with no
                // qualifying row that month do not appear.
                using (SqlCommand cmd = new SqlCommand("SELECT C.Cari_Kod AS CARIKOD, C.Unvan AS UNVAN, COUNT(T.ID) AS TAKSITSAYISI, SUM(T.BORC) AS TUTAR FROM KASTAKSITLISATIS T INNER JOIN CARIKART C ON T.CARIID = C.Cari_ID WHERE LTRIM(RTRIM(T.ACIKLAMA)) <> 'Peşinat' AND LTRIM(RTRIM(T.ACIKLAMA)) <> 'Kredi Kartı' AND T.FATURAID <> 0 AND T.VADE >= @BASTARIH AND T.VADE < @BITTARIH GROUP BY C.Cari_Kod, C.Unvan ORDER BY C.Unvan", conn))
                {
                    cmd.Parameters.AddWithValue("@BASTARIH", AYBASI);
                    cmd.Parameters.AddWithValue("@BITTARIH", AYBASI.AddMonths(1));
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_TAKSIT.DataSource = dtable;
                    }
                }
            }
        }
    }
}
