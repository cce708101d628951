/*
 * Shows, for one customer picked from a list, the KASTAKSITLISATIS rows that are tied to an
 * invoice, together with that invoice's slip number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_TUMTAKSITLER : Form
    {
        public FRM_TUMTAKSITLER()
        {
            InitializeComponent();
        }

        private void FRM_TUMTAKSITLER_Load(object sender, EventArgs e)
        {
            // Only customers with at least one KASTAKSITLISATIS row are offered. DISTINCT removes
            // the repeats the join produces for customers with several rows.
            C_FUNCTION.F_COMBODATA("SELECT DISTINCT C.Cari_ID, LTRIM(RTRIM(C.Unvan)) AS Unvan FROM CARIKART C INNER JOIN KASTAKSITLISATIS T ON C.Cari_ID = T.CARIID ORDER BY Unvan", CMBX_CARI, "Unvan", "Cari_ID", "conn");
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Every KASTAKSITLISATIS row of the chosen customer (down payments, card parts and
        /// instalments) by due date.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // Rows whose FATURAID is 0, as FRM_TAKSITLISATIS writes them, are left out. The
                // LEFT JOIN still keeps a row whose invoice is missing, with an empty FISNO. Rows
                // with the same VADE are ordered by ID.
                using (SqlCommand cmd = new SqlCommand("SELECT B.Fis_No AS FISNO, T.TARIH, T.ACIKLAMA AS TAKSIT, T.VADE, T.BORC AS TUTAR FROM KASTAKSITLISATIS T LEFT JOIN FATURAKART B ON T.FATURAID = B.Fatura_ID WHERE T.CARIID = @CARIID AND T.FATURAID <> 0 ORDER BY T.VADE, T.ID", conn))
                {
                    // When nothing is selected, for example because the list is empty, the query
                    // runs with customer ID 0.
                    cmd.Parameters.AddWithValue("@CARIID", CMBX_CARI.SelectedValue ?? 0);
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
