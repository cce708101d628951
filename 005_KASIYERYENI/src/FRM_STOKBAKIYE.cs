/*
 * A warehouse stock balance report. The warehouse combo is filled from AMBAR and preset to
 * C_VARIABLE.AMBARNOID. F_LISTELE then sums each product's movements in that warehouse. The grid
 * reloads only on opening and on the list button; changing the combo alone does not query again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_STOKBAKIYE : Form
    {
        public FRM_STOKBAKIYE()
        {
            InitializeComponent();
        }

        private void FRM_STOKBAKIYE_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_COMBODATA("SELECT Ambar_No, LTRIM(RTRIM(Ambar_Ad)) AS Ambar_Ad FROM AMBAR", CMBX_AMBAR, "Ambar_Ad", "Ambar_No", "conn");
            CMBX_AMBAR.SelectedValue = C_VARIABLE.AMBARNOID;
            F_LISTELE();
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Each product's stock in and out of the chosen warehouse and what is left.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // The warehouse test sits in the ON clause, not in WHERE, so products with no
                // movement in that warehouse still appear with zeros, and ISNULL turns the empty
                // SUM into 0. For example, entries of 10 and 5 and one exit of 3 give GIRIS 15,
                // CIKIS 3 and BAKIYE 12.
                using (SqlCommand cmd = new SqlCommand("SELECT S.Stok_Kod AS STOKKOD, S.Stok_Ad AS STOKAD, S.Ana_Birim AS BIRIM, ISNULL(SUM(H.Giris), 0) AS GIRIS, ISNULL(SUM(H.Cikis), 0) AS CIKIS, ISNULL(SUM(H.Giris), 0) - ISNULL(SUM(H.Cikis), 0) AS BAKIYE FROM STOKKART S LEFT JOIN STOKHAREKET H ON S.Stok_ID = H.Stok_ID AND H.Ambar_No = @AMBARNO GROUP BY S.Stok_Kod, S.Stok_Ad, S.Ana_Birim ORDER BY S.Stok_Ad", conn))
                {
                    cmd.Parameters.AddWithValue("@AMBARNO", C_EXTENSIONMETHOD.ToInt32(Convert.ToString(CMBX_AMBAR.SelectedValue)));
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_STOK.DataSource = dtable;
                    }
                }
            }
        }
    }
}
