/*
 * Load adds the 210 table boxes first, then binds the current firm's active users to the combo,
 * then runs the selection handler so the first listed waiter's tables show on opening. Box index i
 * always stands for table i + 1, both when reading stored Masa_ID values and when saving. Saving
 * replaces all of a waiter's rows: it deletes them, then inserts one row per checked box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Links a waiter to the tables he serves (ADISYONGARSONMASA): one box per table of the order
    /// screen (1-210).
    /// </summary>
    public partial class FRM_GARSONMASA : Form
    {
        public FRM_GARSONMASA()
        {
            InitializeComponent();
        }

        private void FRM_GARSONMASA_Load(object sender, EventArgs e)
        {
            // The boxes are added before the combo is bound, because binding can raise
            // SelectedIndexChanged and the handler returns early while the list is empty.
            for (int i = 1; i <= 210; i++)
                CHCK_MASALAR.Items.Add(i + " nolu Masa");
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT KULLANICIID, LTRIM(RTRIM(KULLANICIAD)) AS KULLANICIAD FROM ADISYONKULLANICI WHERE FIRMAID = @firmaid AND AKTIFLIK = 'True' ORDER BY KULLANICIAD", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@firmaid", C_VARIABLE.FIRMAID);
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                // The members are set before DataSource so that SelectedValue is the KULLANICIID
                // from the first bind on.
                CMBX_GARSON.DisplayMember = "KULLANICIAD";
                CMBX_GARSON.ValueMember = "KULLANICIID";
                CMBX_GARSON.DataSource = tablo;
            }
            // Called directly so the first waiter's tables are checked on opening.
            CMBX_GARSON_SelectedIndexChanged(sender, e);
        }

        private void CMBX_GARSON_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when the firm has no active users.
            if (CMBX_GARSON.SelectedValue == null || CHCK_MASALAR.Items.Count == 0)
                return;
            // All boxes are cleared first, so tables of the previously selected waiter do not stay
            // checked.
            for (int i = 0; i < CHCK_MASALAR.Items.Count; i++)
                CHCK_MASALAR.SetItemChecked(i, false);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT Masa_ID FROM ADISYONGARSONMASA WHERE KULLANICIID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", CMBX_GARSON.SelectedValue);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Masa_ID 5 checks box index 4; values outside 1 to 210, such as 0 or
                            // 211, are skipped.
                            int masa = dr[0].ToString().ToInt32();
                            if (masa >= 1 && masa <= CHCK_MASALAR.Items.Count)
                                CHCK_MASALAR.SetItemChecked(masa - 1, true);
                        }
                    }
                }
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (CMBX_GARSON.SelectedValue == null)
                return;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // The delete runs before the inserts, so a waiter saved with no boxes checked ends
                // with no rows at all.
                using (SqlCommand cmd = new SqlCommand("DELETE FROM ADISYONGARSONMASA WHERE KULLANICIID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", CMBX_GARSON.SelectedValue);
                    cmd.ExecuteNonQuery();
                }
                foreach (int i in CHCK_MASALAR.CheckedIndices)
                {
                    using (SqlCommand cmd = new SqlCommand("INSERT INTO ADISYONGARSONMASA (KULLANICIID, Masa_ID) VALUES (@id, @masa)", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", CMBX_GARSON.SelectedValue);
                        // Index 0 is stored as table 1 and index 209 as table 210.
                        cmd.Parameters.AddWithValue("@masa", i + 1);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Shown only after every statement has run; an exception skips it.
            MessageBox.Show("Garson-Masa Bağlantısı Kaydedilmiştir.");
        }
    }
}
