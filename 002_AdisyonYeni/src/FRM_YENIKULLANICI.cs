/*
 * Manages the current firm's order-screen users. The load fills seven id combo boxes and then the
 * user grid. A grid click re-reads the whole ADISYONKULLANICI row to fill the form, and KAYDET
 * inserts or updates by KULLANICIID, where 0 means the next save is an insert. The password is
 * shown decoded with F_SIFRECOZ and saved encoded with F_SIFRELE, so the two calls must stay a
 * pair.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AdisyonYeni
{
    /// <summary>
    /// Lists the firm's ADISYONKULLANICI rows and adds or updates one: name, password (stored as the
    /// login reads it, F_SIFRECOZ), active and manager flags and the ids the order screen reads.
    /// </summary>
    public partial class FRM_YENIKULLANICI : Form
    {
        // 0 = a new user; otherwise the KULLANICIID of the row chosen in the grid.
        int KULLANICIID = 0;

        public FRM_YENIKULLANICI()
        {
            InitializeComponent();
        }

        private void FRM_YENIKULLANICI_Load(object sender, EventArgs e)
        {
            // The combos show names but carry ids as their values, which the click handler's
            // SelectedValue assignments and the save's parameters depend on. They are filled
            // before the grid, so a click always has lists to select from.
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Satici_ID, LTRIM(RTRIM(Satici_Adi)) AS Satici_Adi FROM SATICI", CMBX_SATICI, "Satici_Adi", "Satici_ID", "conn");
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Ambar_No, LTRIM(RTRIM(Ambar_Ad)) AS Ambar_Ad FROM AMBAR", CMBX_AMBAR, "Ambar_Ad", "Ambar_No", "conn");
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Isyeri_ID, LTRIM(RTRIM(Isyeri_Kodu)) AS Isyeri_Kodu FROM ISYERITANIM", CMBX_ISYERI, "Isyeri_Kodu", "Isyeri_ID", "conn");
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Cari_ID, LTRIM(RTRIM(Unvan)) AS Unvan FROM CARIKART", CMBX_CARI, "Unvan", "Cari_ID", "conn");
            // The cash, meal voucher and transfer boxes all list the same KASAKART rows, and each
            // keeps its own choice.
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_NAKITKASA, "Kasa_Ad", "Kasa_ID", "conn");
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_YCEKIKASA, "Kasa_Ad", "Kasa_ID", "conn");
            C_FUNCTION.F_COMBOVERIGETIR("SELECT Kasa_ID, LTRIM(RTRIM(Kasa_Ad)) AS Kasa_Ad FROM KASAKART", CMBX_DEVIRKASA, "Kasa_Ad", "Kasa_ID", "conn");
            F_LISTELE();
        }

        void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT KULLANICIID, LTRIM(RTRIM(KULLANICIAD)) AS KULLANICIAD, AKTIFLIK, YONETICI FROM ADISYONKULLANICI WHERE FIRMAID = @firmaid ORDER BY KULLANICIAD", conn))
            {
                // Only users of C_VARIABLE.FIRMAID are listed, the same firm id that the insert
                // stores.
                da.SelectCommand.Parameters.AddWithValue("@firmaid", C_VARIABLE.FIRMAID);
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_KULLANICILAR.DataSource = tablo;
            }
        }

        private void GRID_KULLANICILAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The grid holds only four columns, so the clicked id is used to read the full row,
            // including the password and the seven ids.
            KULLANICIID = GRID_KULLANICILAR.Rows[e.RowIndex].Cells["KULLANICIID"].Value.ToString().ToInt32();
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM ADISYONKULLANICI WHERE KULLANICIID = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", KULLANICIID);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            TXT_KULLANICIAD.Text = dr["KULLANICIAD"].ToString().Trim();
                            // A null password shows as an empty box. Any other value is decoded
                            // for display, so saving it unchanged writes it back encoded again.
                            TXT_PAROLA.Text = dr["KULLANICIPAROLA"] == DBNull.Value ? "" : C_FUNCTION.F_SIFRECOZ(dr["KULLANICIPAROLA"].ToString());
                            // The text of a boolean value is "True" or "False", so only "True"
                            // ticks the box.
                            CHCK_AKTIF.Checked = dr["AKTIFLIK"].ToString() == "True";
                            CHCK_YONETICI.Checked = dr["YONETICI"].ToString() == "True";
                            // Each id is set as SelectedValue, which selects the item whose value
                            // matches it.
                            CMBX_SATICI.SelectedValue = dr["SATICIID"];
                            CMBX_AMBAR.SelectedValue = dr["AMBARNOID"];
                            CMBX_ISYERI.SelectedValue = dr["ISYERIID"];
                            CMBX_CARI.SelectedValue = dr["CARIID"];
                            CMBX_NAKITKASA.SelectedValue = dr["NAKITKASAID"];
                            CMBX_YCEKIKASA.SelectedValue = dr["YEMEKCEKIKASAID"];
                            CMBX_DEVIRKASA.SelectedValue = dr["DEVIRKASAID"];
                        }
                    }
                }
            }
        }

        private void BTN_YENI_Click(object sender, EventArgs e)
        {
            // Only the id, name, password and two flags are reset. The seven combo boxes keep
            // their last selection, so a new user starts with the previous user's ids.
            KULLANICIID = 0;
            TXT_KULLANICIAD.Text = "";
            TXT_PAROLA.Text = "";
            CHCK_AKTIF.Checked = false;
            CHCK_YONETICI.Checked = false;
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // A password is required on every save, including updates.
            if (TXT_KULLANICIAD.Text.Trim() == "" || TXT_PAROLA.Text == "")
            {
                MessageBox.Show("Lütfen Kullanıcı Adı ve Parolayı Giriniz.");
                return;
            }
            // Only the insert writes FIRMAID; an update leaves the user's firm as it is.
            string sql = KULLANICIID == 0
                ? "INSERT INTO ADISYONKULLANICI (KULLANICIAD, KULLANICIPAROLA, FIRMAID, AKTIFLIK, YONETICI, SATICIID, AMBARNOID, ISYERIID, CARIID, NAKITKASAID, YEMEKCEKIKASAID, DEVIRKASAID) VALUES (@ad, @parola, @firmaid, @aktif, @yonetici, @satici, @ambar, @isyeri, @cari, @nakit, @ycek, @devir)"
                : "UPDATE ADISYONKULLANICI SET KULLANICIAD = @ad, KULLANICIPAROLA = @parola, AKTIFLIK = @aktif, YONETICI = @yonetici, SATICIID = @satici, AMBARNOID = @ambar, ISYERIID = @isyeri, CARIID = @cari, NAKITKASAID = @nakit, YEMEKCEKIKASAID = @ycek, DEVIRKASAID = @devir WHERE KULLANICIID = @id";
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@ad", TXT_KULLANICIAD.Text.Trim());
                    cmd.Parameters.AddWithValue("@parola", C_FUNCTION.F_SIFRELE(TXT_PAROLA.Text));
                    cmd.Parameters.AddWithValue("@firmaid", C_VARIABLE.FIRMAID);
                    cmd.Parameters.AddWithValue("@aktif", CHCK_AKTIF.Checked ? 1 : 0);
                    cmd.Parameters.AddWithValue("@yonetici", CHCK_YONETICI.Checked ? 1 : 0);
                    // A combo with nothing selected has a null SelectedValue, which is stored as
                    // 0.
                    cmd.Parameters.AddWithValue("@satici", CMBX_SATICI.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@ambar", CMBX_AMBAR.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@isyeri", CMBX_ISYERI.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@cari", CMBX_CARI.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@nakit", CMBX_NAKITKASA.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@ycek", CMBX_YCEKIKASA.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@devir", CMBX_DEVIRKASA.SelectedValue ?? 0);
                    cmd.Parameters.AddWithValue("@id", KULLANICIID);
                    cmd.ExecuteNonQuery();
                }
            }
            // After the message the form goes back to new-user mode, and the grid is reloaded to
            // show the saved row.
            MessageBox.Show("Kullanıcı Kaydedilmiştir.");
            BTN_YENI_Click(sender, e);
            F_LISTELE();
        }
    }
}
