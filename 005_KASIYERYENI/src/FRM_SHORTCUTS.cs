/*
 * Shows and edits the numbered sales shortcuts of one cashier user. Each KASIYERKISAYOL row ties a
 * user and a slot number (SIRANO) to a stock code and that product's name. The user combo drives
 * every query, so the grid, the add and the delete all act on the user selected there, not
 * necessarily the logged-in one. Every change is written straight to the database, and the grid is
 * then reloaded through F_LISTELE.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SHORTCUTS : Form
    {
        public FRM_SHORTCUTS()
        {
            InitializeComponent();
        }

        private void FRM_SHORTCUTS_Load(object sender, EventArgs e)
        {
            C_FUNCTION.F_COMBODATA("SELECT KULLANICIID, KULLANICIAD FROM KASIYERKULLANICI WHERE AKTIFLIK = 'True'", CMBX_KULLANICI, "KULLANICIAD", "KULLANICIID", "conn");
            // Preselects the logged-in user. Setting SelectedValue in code does not raise
            // SelectionChangeCommitted, so Load has to call F_LISTELE itself next.
            CMBX_KULLANICI.SelectedValue = C_VARIABLE.USERID;
            F_LISTELE();
        }

        /// <summary>
        /// This event fires only when the user picks from the combo, so the grid reloads for the
        /// newly chosen user.
        /// </summary>
        private void CMBX_KULLANICI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// Gives the combo's selected user id as an int; the add handler treats 0 as no user
        /// chosen.
        /// </summary>
        private int F_KULLANICIID()
        {
            return C_EXTENSIONMETHOD.ToInt32(Convert.ToString(CMBX_KULLANICI.SelectedValue));
        }

        /// <summary>
        /// The user's shortcut codes in the order the sales screen's shortcut grid shows them.
        /// </summary>
        private void F_LISTELE()
        {
            // The connection is not opened here because SqlDataAdapter.Fill opens and closes a
            // closed connection itself.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT SIRANO, STOKKOD, STOKAD FROM KASIYERKISAYOL WHERE KULLANICIID = @KULLANICIID ORDER BY SIRANO", conn))
                {
                    cmd.Parameters.AddWithValue("@KULLANICIID", F_KULLANICIID());
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_KISAYOL.DataSource = dtable;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the product with the typed stock code on the typed shortcut number; a number
        /// already in use gets the new product.
        /// </summary>
        private void BTN_EKLE_Click(object sender, EventArgs e)
        {
            string SIRANO = TXT_SIRANO.Text.Trim();
            // Both the user and the slot number are required before any database work starts.
            if (SIRANO == "" || F_KULLANICIID() == 0)
            {
                MessageBox.Show("Lütfen Kullanıcı ve Sıra No Seçiniz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                string STOKAD;
                // Both sides are trimmed, so codes stored with padding still match the trimmed
                // text that was typed.
                using (SqlCommand cmd = new SqlCommand("SELECT LTRIM(RTRIM(Stok_Ad)) FROM STOKKART WHERE LTRIM(RTRIM(Stok_Kod)) = @STOKKOD", conn))
                {
                    cmd.Parameters.AddWithValue("@STOKKOD", TXT_STOKKOD.Text.Trim());
                    // No matching row gives null and a null name gives DBNull; Convert.ToString
                    // turns both into an empty string, which the next check reads as not found.
                    STOKAD = Convert.ToString(cmd.ExecuteScalar());
                }
                if (STOKAD == "")
                {
                    MessageBox.Show("Stok Kodu Bulunamadı.");
                    return;
                }
                // This is an update-then-insert. If slot 3 already exists for this user, the
                // UPDATE changes one row and stops there. For slot 7 with no row, the UPDATE
                // affects 0 rows and the same command runs again as an INSERT.
                using (SqlCommand cmd = new SqlCommand("UPDATE KASIYERKISAYOL SET STOKKOD = @STOKKOD, STOKAD = @STOKAD WHERE KULLANICIID = @KULLANICIID AND SIRANO = @SIRANO", conn))
                {
                    cmd.Parameters.AddWithValue("@STOKKOD", TXT_STOKKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@STOKAD", STOKAD);
                    cmd.Parameters.AddWithValue("@KULLANICIID", F_KULLANICIID());
                    cmd.Parameters.AddWithValue("@SIRANO", C_EXTENSIONMETHOD.ToInt32(SIRANO));
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        // The INSERT reuses the parameters already added for the UPDATE, so the
                        // parameter names must stay the same in both statements.
                        cmd.CommandText = "INSERT INTO KASIYERKISAYOL (STOKKOD, STOKAD, SIRANO, KULLANICIID) VALUES (@STOKKOD, @STOKAD, @SIRANO, @KULLANICIID)";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // The inputs are cleared only after a save; the early returns above leave them in
            // place for correction.
            TXT_SIRANO.Text = TXT_STOKKOD.Text = "";
            F_LISTELE();
        }

        private void BTN_SIL_Click(object sender, EventArgs e)
        {
            // With no selected row there is nothing to delete.
            if (GRID_KISAYOL.CurrentRow == null) return;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("DELETE FROM KASIYERKISAYOL WHERE KULLANICIID = @KULLANICIID AND SIRANO = @SIRANO", conn))
                {
                    cmd.Parameters.AddWithValue("@KULLANICIID", F_KULLANICIID());
                    // The slot number comes from the grid's SIRANO column and the user from the
                    // combo. These match because the grid is reloaded on every user change.
                    cmd.Parameters.AddWithValue("@SIRANO", Convert.ToInt32(GRID_KISAYOL.CurrentRow.Cells["SIRANO"].Value));
                    cmd.ExecuteNonQuery();
                }
            }
            F_LISTELE();
        }
    }
}
