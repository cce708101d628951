/*
 * Lists overdue instalments for a chosen day. Loading sets the day to today and lists once, and
 * the button lists again for whatever day is picked. F_LISTELE joins instalments to their invoice
 * and account rows and binds the result to the read-only grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_GECIKENTAHSILATLAR : Form
    {
        public FRM_GECIKENTAHSILATLAR()
        {
            InitializeComponent();
        }

        private void FRM_GECIKENTAHSILATLAR_Load(object sender, EventArgs e)
        {
            DTP_TARIH.Value = DateTime.Today;
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Instalments of cashier sales (KASTAKSITLISATIS, without the down payment and the card
        /// part paid at the sale) whose due date is before the chosen day.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // Down payment and card rows are excluded after trimming spaces, as are rows with
                // FATURAID 0. The inner joins also drop instalments whose invoice or account row
                // is missing.
                using (SqlCommand cmd = new SqlCommand("SELECT C.Cari_Kod AS CARIKOD, C.Unvan AS UNVAN, B.Fis_No AS FISNO, T.ACIKLAMA AS TAKSIT, T.VADE, T.BORC AS TUTAR FROM KASTAKSITLISATIS T INNER JOIN FATURAKART B ON T.FATURAID = B.Fatura_ID INNER JOIN CARIKART C ON T.CARIID = C.Cari_ID WHERE LTRIM(RTRIM(T.ACIKLAMA)) <> 'Peşinat' AND LTRIM(RTRIM(T.ACIKLAMA)) <> 'Kredi Kartı' AND T.FATURAID <> 0 AND T.VADE < @TARIH ORDER BY T.VADE, C.Unvan", conn))
                {
                    // The comparison is strictly less than midnight of the chosen day. Picking the
                    // 10th lists due dates up to the end of the 9th; a due date of the 10th at
                    // midnight is left out.
                    cmd.Parameters.AddWithValue("@TARIH", DTP_TARIH.Value.Date);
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
