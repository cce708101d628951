/*
 * Lists the KANTINLOG entries between two picked dates, with the user's name joined in; the list
 * is built on load and again on each LİSTELE click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// The table log (KANTINLOG: items added, cancelled, slips deleted or corrected) for a date range.
    /// </summary>
    public partial class FRM_LOGKAYITLARI : Form
    {
        public FRM_LOGKAYITLARI()
        {
            InitializeComponent();
        }

        private void FRM_LOGKAYITLARI_Load(object sender, EventArgs e)
        {
            // Both pickers start at the current date, so the first list holds only today's
            // entries.
            BTN_LISTELE_Click(sender, e);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            // The LEFT JOIN keeps entries whose user is not in ADISYONKULLANICI, with KULLANICI
            // left empty; BETWEEN includes both end days.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT Convert(varchar, A.Tarih, 104) AS TARIH, Convert(varchar, A.Saat, 108) AS SAAT, A.Masa_ID AS MASA, LTRIM(RTRIM(A.Urun)) AS URUN, LTRIM(RTRIM(A.Durum)) AS DURUM, A.Log AS ISLEM, A.Aciklama AS ACIKLAMA, B.KULLANICIAD AS KULLANICI FROM KANTINLOG A LEFT JOIN ADISYONKULLANICI B ON A.Kullanici_ID = B.KULLANICIID WHERE CONVERT(datetime, A.Tarih, 104) BETWEEN CONVERT(datetime, @bas, 104) AND CONVERT(datetime, @bit, 104) ORDER BY A.Tarih, A.Saat", conn))
            {
                // The dates are sent as text in the machine's short date format and the query
                // reads them with style 104 (dd.mm.yyyy), so the two formats must match.
                da.SelectCommand.Parameters.AddWithValue("@bas", DTP_BASLANGIC.Value.ToShortDateString());
                da.SelectCommand.Parameters.AddWithValue("@bit", DTP_BITIS.Value.ToShortDateString());
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_LOG.DataSource = tablo;
            }
        }
    }
}
