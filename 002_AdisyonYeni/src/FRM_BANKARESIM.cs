/*
 * Lets the user pick a bank account in a grid, preview its stored picture, browse to an image file
 * and write that file's bytes into HESAPKART.Resim. A grid click sets HESAPID and clears the path
 * box, and browsing fills the path. Saving needs both, so a path chosen for one account is never
 * saved against an account picked afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// The picture of each bank account (HESAPKART.Resim) that the payment screen shows on its
    /// card buttons: choose an account, choose a picture file, save.
    /// </summary>
    public partial class FRM_BANKARESIM : Form
    {
        // The Hesap_ID chosen in the grid; 0 = none.
        int HESAPID = 0;

        public FRM_BANKARESIM()
        {
            InitializeComponent();
        }

        private void FRM_BANKARESIM_Load(object sender, EventArgs e)
        {
            // The aliases HESAPID and BANKA become the grid's column names, and the cell click
            // reads Cells["HESAPID"], so the two must stay in step.
            C_FUNCTION.F_GRIDDOLDUR("SELECT Hesap_ID AS HESAPID, LTRIM(RTRIM(Banka_Ad)) AS BANKA FROM HESAPKART ORDER BY Hesap_ID", GRID_BANKALAR, "conn");
        }

        private void GRID_BANKALAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header arrives with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            HESAPID = GRID_BANKALAR.Rows[e.RowIndex].Cells["HESAPID"].Value.ToString().ToInt32();
            byte[] resim;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT Resim FROM HESAPKART WHERE Hesap_ID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", HESAPID);
                    // A NULL column comes back as DBNull and a missing row as null; the as cast
                    // turns both into null, which clears the preview below.
                    resim = cmd.ExecuteScalar() as byte[];
                }
            }
            PB_RESIM.Image = resim == null ? null : Image.FromStream(new MemoryStream(resim));
            // Clearing the path makes File.Exists fail in the save handler until a file is browsed
            // for this account.
            TXT_RESIMYOL.Text = "";
        }

        private void BTN_GOZAT_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                // Cancelling the dialog leaves the path and preview as they were.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TXT_RESIMYOL.Text = dialog.FileName;
                    PB_RESIM.Image = Image.FromFile(dialog.FileName);
                }
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (HESAPID == 0 || !File.Exists(TXT_RESIMYOL.Text))
            {
                MessageBox.Show("Lütfen Banka ve Resim Seçiniz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE HESAPKART SET Resim = @resim WHERE Hesap_ID = @id", conn))
                {
                    // The bytes are read from disk at save time rather than taken from the
                    // preview, so the database gets the file exactly as stored.
                    cmd.Parameters.AddWithValue("@resim", File.ReadAllBytes(TXT_RESIMYOL.Text));
                    cmd.Parameters.AddWithValue("@id", HESAPID);
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Resim Kaydedilmiştir.");
            // Re-running the load handler refreshes the grid; HESAPID still holds the saved
            // account.
            FRM_BANKARESIM_Load(sender, e);
        }
    }
}
