/*
 * Maintains cashier users in KASIYERKULLANICI for the current firm and workplace, with editors on
 * the left and a list on the right. Load fills the lookup combos with their ID columns as values,
 * then lists the cashiers. Clicking a row stores its id in KULLANICIID and copies the stored
 * fields into the editors. YENI sets KULLANICIID back to 0, and KAYDET checks the input, then
 * inserts when KULLANICIID is 0 and updates otherwise. After saving, KAYDET resets the editors and
 * reloads the list, so KULLANICIID is the one piece of state that decides between insert and
 * update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_ADDNEWUSER : Form
    {
        // The user picked in the list; 0 while a new user is being entered.
        private int KULLANICIID = 0;

        public FRM_ADDNEWUSER()
        {
            InitializeComponent();
        }

        private void FRM_ADDNEWUSER_Load(object sender, EventArgs e)
        {
            // Each combo gets the ID column as its value member. The row click sets SelectedValue
            // to these IDs, and KAYDET reads SelectedValue back, so the combos must be filled
            // before the list can be used.
            C_FUNCTION.F_COMBODATA("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_NAKITKASA, "Kasa_Ad", "Kasa_ID", "conn");
            C_FUNCTION.F_COMBODATA("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_HEDIYECEKIKASA, "Kasa_Ad", "Kasa_ID", "conn");
            C_FUNCTION.F_COMBODATA("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_DEVIRKASA, "Kasa_Ad", "Kasa_ID", "conn");
            C_FUNCTION.F_COMBODATA("SELECT Cari_ID, LTRIM(RTRIM(Unvan)) AS Unvan FROM CARIKART", CMBX_CARI, "Unvan", "Cari_ID", "conn");
            C_FUNCTION.F_COMBODATA("SELECT Satici_ID, LTRIM(RTRIM(Satici_Adi)) AS Satici_Adi FROM SATICI", CMBX_SATICI, "Satici_Adi", "Satici_ID", "conn");
            C_FUNCTION.F_COMBODATA("SELECT Ambar_No, LTRIM(RTRIM(Ambar_Ad)) AS Ambar_Ad FROM AMBAR", CMBX_AMBAR, "Ambar_Ad", "Ambar_No", "conn");
            // The list is filled last, after every combo it feeds is ready.
            F_LISTELE();
        }

        /// <summary>
        /// The cashiers of this company and workplace, as the login lists them (also inactive ones).
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT KULLANICIID, KULLANICIKOD, KULLANICIAD, AKTIFLIK FROM KASIYERKULLANICI WHERE FIRMAID = @FIRMAID AND ISYERIID = @ISYERIID ORDER BY KULLANICIID", conn))
                {
                    // C_VARIABLE.FIRM and C_VARIABLE.ISYERIID limit the list to the current firm
                    // and workplace. KAYDET stamps the same two values on new rows.
                    cmd.Parameters.AddWithValue("@FIRMAID", C_VARIABLE.FIRM);
                    cmd.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        // The connection is never opened here, because SqlDataAdapter.Fill opens
                        // and closes a closed connection by itself.
                        adap.Fill(dtable);
                        GRID_KULLANICI.DataSource = dtable;
                    }
                }
            }
        }

        private void GRID_KULLANICI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex == -1) return;
            KULLANICIID = Convert.ToInt32(GRID_KULLANICI.Rows[e.RowIndex].Cells["KULLANICIID"].Value);
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM KASIYERKULLANICI WHERE KULLANICIID = @KULLANICIID", conn))
                {
                    cmd.Parameters.AddWithValue("@KULLANICIID", KULLANICIID);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // The full row is read by column name, because the grid holds only four of
                        // its columns.
                        if (!dr.Read()) return;
                        TXT_KULLANICIAD.Text = dr["KULLANICIAD"].ToString().Trim();
                        TXT_KULLANICIKOD.Text = dr["KULLANICIKOD"].ToString().Trim();
                        TXT_PAROLA.Text = dr["KULLANICIPAROLA"].ToString();
                        // A bit column gives "True" or "False" through ToString, and a null gives
                        // an empty string, so a null leaves the box unchecked.
                        CHCK_AKTIF.Checked = dr["AKTIFLIK"].ToString() == "True";
                        CMBX_NAKITKASA.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["NAKITKASAID"].ToString());
                        CMBX_HEDIYECEKIKASA.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["HEDIYECEKIKASAID"].ToString());
                        CMBX_DEVIRKASA.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["DEVIRKASAID"].ToString());
                        CMBX_CARI.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["CARIID"].ToString());
                        CMBX_SATICI.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["SATICIID"].ToString());
                        CMBX_AMBAR.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["AMBARNOID"].ToString());
                        // NUD_KULFIYAT has a Minimum of 1, and a Value below it would throw. For
                        // example, a stored 0 is shown as 1.
                        NUD_KULFIYAT.Value = Math.Max(1, C_EXTENSIONMETHOD.ToInt32(dr["KULFIYAT"].ToString()));
                        // The control keeps its default 0 to 100 range, so the stored rate has to
                        // fall inside it.
                        NUD_ISKORANI.Value = C_EXTENSIONMETHOD.ToDecimal(dr["ISKORANI"].ToString());
                    }
                }
            }
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            // Going back to 0 puts the form in insert mode. The combo selections are left as they
            // were.
            KULLANICIID = 0;
            TXT_KULLANICIAD.Text = TXT_KULLANICIKOD.Text = TXT_PAROLA.Text = "";
            CHCK_AKTIF.Checked = true;
            // 1 is the lowest value NUD_KULFIYAT accepts.
            NUD_KULFIYAT.Value = 1;
            NUD_ISKORANI.Value = 0;
        }

        /// <summary>
        /// Adds the cashier, or updates the one picked in the list. A new cashier gets empty
        /// rights (all "0") and every sales-screen column shown (all "1"), of the lengths the
        /// sales screen reads; FRM_YETKILER grants the rights.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Seller and warehouse are not required here. An empty selection is saved as 0,
            // because Convert.ToInt32 turns a null into 0.
            if (TXT_KULLANICIAD.Text.Trim() == "" || CMBX_NAKITKASA.SelectedValue == null || CMBX_HEDIYECEKIKASA.SelectedValue == null || CMBX_DEVIRKASA.SelectedValue == null || CMBX_CARI.SelectedValue == null)
            {
                MessageBox.Show("Lütfen Kullanıcı Adı, Kasalar ve Cari Seçiniz.");
                return;
            }
            // The UPDATE leaves out FIRMAID, ISYERIID and the three rights strings. Editing a
            // cashier therefore keeps its workplace and the rights granted in FRM_YETKILER.
            string SQL = KULLANICIID == 0
                ? "INSERT INTO KASIYERKULLANICI (KULLANICIAD, KULLANICIKOD, KULLANICIPAROLA, AKTIFLIK, FIRMAID, ISYERIID, NAKITKASAID, HEDIYECEKIKASAID, DEVIRKASAID, CARIID, SATICIID, AMBARNOID, KULFIYAT, ISKORANI, SATEKRISYETKILERI, SATEKRALANAYARI, GENELYETKILER) VALUES (@KULLANICIAD, @KULLANICIKOD, @KULLANICIPAROLA, @AKTIFLIK, @FIRMAID, @ISYERIID, @NAKITKASAID, @HEDIYECEKIKASAID, @DEVIRKASAID, @CARIID, @SATICIID, @AMBARNOID, @KULFIYAT, @ISKORANI, @SATEKRISYETKILERI, @SATEKRALANAYARI, @GENELYETKILER)"
                : "UPDATE KASIYERKULLANICI SET KULLANICIAD = @KULLANICIAD, KULLANICIKOD = @KULLANICIKOD, KULLANICIPAROLA = @KULLANICIPAROLA, AKTIFLIK = @AKTIFLIK, NAKITKASAID = @NAKITKASAID, HEDIYECEKIKASAID = @HEDIYECEKIKASAID, DEVIRKASAID = @DEVIRKASAID, CARIID = @CARIID, SATICIID = @SATICIID, AMBARNOID = @AMBARNOID, KULFIYAT = @KULFIYAT, ISKORANI = @ISKORANI WHERE KULLANICIID = @KULLANICIID";
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(SQL, conn))
                {
                    // The name and code are trimmed, but the password is stored exactly as typed.
                    cmd.Parameters.AddWithValue("@KULLANICIAD", TXT_KULLANICIAD.Text.Trim());
                    cmd.Parameters.AddWithValue("@KULLANICIKOD", TXT_KULLANICIKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@KULLANICIPAROLA", TXT_PAROLA.Text);
                    cmd.Parameters.AddWithValue("@AKTIFLIK", CHCK_AKTIF.Checked);
                    cmd.Parameters.AddWithValue("@FIRMAID", C_VARIABLE.FIRM);
                    cmd.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                    cmd.Parameters.AddWithValue("@NAKITKASAID", Convert.ToInt32(CMBX_NAKITKASA.SelectedValue));
                    cmd.Parameters.AddWithValue("@HEDIYECEKIKASAID", Convert.ToInt32(CMBX_HEDIYECEKIKASA.SelectedValue));
                    cmd.Parameters.AddWithValue("@DEVIRKASAID", Convert.ToInt32(CMBX_DEVIRKASA.SelectedValue));
                    cmd.Parameters.AddWithValue("@CARIID", Convert.ToInt32(CMBX_CARI.SelectedValue));
                    cmd.Parameters.AddWithValue("@SATICIID", Convert.ToInt32(CMBX_SATICI.SelectedValue));
                    cmd.Parameters.AddWithValue("@AMBARNOID", Convert.ToInt32(CMBX_AMBAR.SelectedValue));
                    // NumericUpDown gives a decimal, which is cast to int for the whole number
                    // that the row click reads back.
                    cmd.Parameters.AddWithValue("@KULFIYAT", (int)NUD_KULFIYAT.Value);
                    cmd.Parameters.AddWithValue("@ISKORANI", NUD_ISKORANI.Value);
                    cmd.Parameters.AddWithValue("@SATEKRISYETKILERI", new string('0', FRM_YETKILER.SATISYETKILERI.Length));
                    // This string is one character longer than ALANAYARLARI has entries. For
                    // example, 8 entries give nine '1' characters.
                    cmd.Parameters.AddWithValue("@SATEKRALANAYARI", new string('1', FRM_YETKILER.ALANAYARLARI.Length + 1));
                    cmd.Parameters.AddWithValue("@GENELYETKILER", new string('0', FRM_YETKILER.GENELYETKILER.Length));
                    // This parameter is added in both modes, and the INSERT text does not refer to
                    // it.
                    cmd.Parameters.AddWithValue("@KULLANICIID", KULLANICIID);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing the form sets KULLANICIID back to 0, so a second KAYDET inserts a new
            // cashier instead of overwriting this one. The list is then reloaded to show the saved
            // row.
            BTN_YENI_Click(sender, e);
            F_LISTELE();
        }
    }
}
