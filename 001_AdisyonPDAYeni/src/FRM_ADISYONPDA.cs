/*
 * A single form walks a waiter through three full-size panels, only one shown at a time: login, a
 * paged grid of numbered tables, and an order screen for the chosen table. Login stores the user's
 * ids and rights in C_VARIABLE, which later queries and the sending step read. Opening a table
 * loads its open bill's lines as already sent, and new lines get a nonzero SIRAID so sending
 * writes only those. Sending either adds to the open bill or creates a new one, then returns to
 * the refreshed table list. All data access goes through F_TABLO and F_DEGERALPARAM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AdisyonPDAYeni
{
    /// <summary>
    /// The waiter's handheld: log in, choose a table, add products to its order and send the
    /// order to the same tables AdisyonYeni's table screen reads.
    /// </summary>
    public partial class FRM_ADISYONPDA : Form
    {
        /// <summary>
        /// Tables are numbered 1 to MASASAYISI, shown SAYFAMASA per page; with 210 and 20 there are
        /// 11 pages, the last holding tables 201 to 210.
        /// </summary>
        const int MASASAYISI = 210;
        const int SAYFAMASA = 20;
        /// <summary>
        /// Zero-based page index. MASA is the table opened on the order screen. siraid numbers the
        /// unsent lines, so each gets a nonzero SIRAID.
        /// </summary>
        int sayfa = 0;
        int MASA = 0;
        int siraid = 0;

        public FRM_ADISYONPDA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs sql on "conn" or "conn2" with its values as parameters and returns the rows.
        /// </summary>
        DataTable F_TABLO(string SqlCumlem, string Connection, params SqlParameter[] prm)
        {
            // "conn2" selects DB_CONNECT2 and any other value falls back to DB_CONNECT. The
            // connection is closed when the using block ends, but the filled DataTable is still
            // returned.
            string baglanti = Connection == "conn2" ? C_DATABASE.DB_CONNECT2(true) : C_DATABASE.DB_CONNECT(true);
            using (SqlConnection conn = new SqlConnection(baglanti))
            {
                conn.Open();
                using (SqlDataAdapter sda = new SqlDataAdapter(SqlCumlem, conn))
                {
                    // An SqlParameter may belong to only one command's collection. This is why
                    // callers build a new parameter for every query instead of reusing one.
                    sda.SelectCommand.Parameters.AddRange(prm);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Like C_FUNCTION.F_DEGERAL, with the values as parameters: the first value trimmed, "0"
        /// when there is no row.
        /// </summary>
        string F_DEGERALPARAM(string SqlCumlem, string Connection, params SqlParameter[] prm)
        {
            DataTable dt = F_TABLO(SqlCumlem, Connection, prm);
            // A row holding NULL gives an empty string, not "0", because DBNull.ToString returns
            // "".
            return dt.Rows.Count == 0 ? "0" : dt.Rows[0][0].ToString().Trim();
        }

        void F_PANELGOSTER(Panel PNL)
        {
            // All three panels are docked Fill on the same form, so hiding the other two and
            // bringing this one to the front makes it the only screen the user sees.
            PNL_LOGIN.Visible = PNL_MASALAR.Visible = PNL_SIPARIS.Visible = false;
            PNL.Visible = true;
            PNL.BringToFront();
        }

        private void FRM_ADISYONPDA_Load(object sender, EventArgs e)
        {
            F_PANELGOSTER(PNL_LOGIN);
            // The firm id comes from the firm table on the second connection. It is matched by the
            // database name read from the INI file, and it limits which users are listed.
            C_VARIABLE.FirmaID = F_DEGERALPARAM("SELECT sysfrm_ID FROM sysfrmlng WHERE LTRIM(RTRIM(sysfrm_dbnm)) = @dbnm", "conn2",
                new SqlParameter("@dbnm", INI.iOKU("SQL-ADISYON", "SQL_Veritabani"))).ToInt32();
            DataTable dt = F_TABLO("SELECT KULLANICIID, KULLANICIAD FROM ADISYONKULLANICI WHERE FIRMAID = @firmaid AND AKTIFLIK = 'True' ORDER BY KULLANICIAD", "conn",
                new SqlParameter("@firmaid", C_VARIABLE.FirmaID));
            // DisplayMember and ValueMember are set before DataSource, so the combo shows names
            // and SelectedValue yields KULLANICIID as soon as it is bound.
            CMBX_KULLANICIAD.DisplayMember = "KULLANICIAD";
            CMBX_KULLANICIAD.ValueMember = "KULLANICIID";
            CMBX_KULLANICIAD.DataSource = dt.DefaultView;
            // With no active users for the firm there is nothing to select, so login stays
            // disabled.
            BTN_GIRIS.Enabled = dt.Rows.Count != 0;
        }

        #region Giriş
        private void BTN_GIRIS_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing selection into "" rather than throwing.
            int KULID = Convert.ToString(CMBX_KULLANICIAD.SelectedValue).ToInt32();
            string parola = F_DEGERALPARAM("SELECT KULLANICIPAROLA FROM ADISYONKULLANICI WHERE KULLANICIID = @kulid", "conn", new SqlParameter("@kulid", KULID));
            // The stored password is decoded by F_SIFRECOZ and compared with the typed text
            // exactly. On a mismatch the error label shows, the field is cleared and the login
            // panel stays.
            if (C_FUNCTION.F_SIFRECOZ(parola) != TXT_PAROLA.Text)
            {
                LBL_HATA.Visible = true;
                TXT_PAROLA.Text = "";
                return;
            }

            C_VARIABLE.KULID = KULID;
            C_VARIABLE.KULAD = CMBX_KULLANICIAD.Text.Trim();
            // A user without rights gets an all-zero rights string, so the Substring(15, 1) below
            // always has a character to read.
            DataTable dt = F_TABLO("SELECT CASE WHEN ADISYONYETKI IS NULL THEN '000000000000000000' ELSE ADISYONYETKI END AS YETKI, SATICIID, AMBARNOID, CARIID FROM ADISYONKULLANICI WHERE KULLANICIID = @kulid", "conn",
                new SqlParameter("@kulid", C_VARIABLE.KULID));
            DataRow kul = dt.Rows[0];
            C_VARIABLE.YETKI = kul["YETKI"].ToString().Trim();
            C_VARIABLE.SATICIID = kul["SATICIID"].ToString().ToInt32();
            C_VARIABLE.AMBARNOID = kul["AMBARNOID"].ToString().ToInt32();
            C_VARIABLE.CARIID = kul["CARIID"].ToString().ToInt32();

            // Rights position 15 at "0" hides prices and totals, as on AdisyonYeni's order screen.
            bool fiyat = C_VARIABLE.YETKI.Substring(15, 1) != "0";
            // The menu price column, the order's price and amount columns and the total label are
            // shown or hidden together by the same flag.
            GRID_MENU.Columns["MENUFIYAT"].Visible = GRID_SIPARIS.Columns["FIYAT"].Visible = GRID_SIPARIS.Columns["TUTAR"].Visible = LBL_TOPLAM.Visible = fiyat;

            LBL_HATA.Visible = false;
            TXT_PAROLA.Text = "";
            LBL_GARSON.Text = "Garson: " + C_VARIABLE.KULAD;
            sayfa = 0;
            // The table list is built for page 0 before its panel is shown, so the waiter's name
            // and first page appear together.
            F_MASALAR();
            F_PANELGOSTER(PNL_MASALAR);
        }

        private void TXT_PAROLA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) BTN_GIRIS.PerformClick();
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Masalar
        /// <summary>
        /// Lists the tables of the current page; a table with an open bill that has a total is
        /// shown as occupied.
        /// </summary>
        void F_MASALAR()
        {
            // A table counts as occupied when it has an unclosed bill whose Tutar is not zero. Ids
            // are compared as strings against the numbers drawn.
            List<string> dolu = F_TABLO("SELECT Masa_ID FROM KANTINSATISKART WHERE Masa_Kapandi = 'False' AND Tutar <> 0", "conn")
                .Rows.Cast<DataRow>().Select(r => r["Masa_ID"].ToString()).ToList();
            LV_MASALAR.BeginUpdate();
            LV_MASALAR.Items.Clear();
            // On page p the loop draws tables p*20+1 to min(210, (p+1)*20). For example, page 10
            // gives 201 to 210.
            for (int i = sayfa * SAYFAMASA + 1; i <= Math.Min(MASASAYISI, (sayfa + 1) * SAYFAMASA); i++)
            {
                ListViewItem item = LV_MASALAR.Items.Add(i.ToString(), 0);
                if (dolu.Contains(i.ToString()))
                {
                    item.BackColor = Color.OrangeRed;
                    item.ForeColor = Color.White;
                }
            }
            LV_MASALAR.EndUpdate();
            // The page count is rounded up, (210 + 19) / 20 = 11, so the label reads like "1 /
            // 11".
            LBL_SAYFA.Text = (sayfa + 1) + " / " + ((MASASAYISI + SAYFAMASA - 1) / SAYFAMASA);
        }

        private void BTN_MASALEFT_Click(object sender, EventArgs e)
        {
            if (sayfa > 0) sayfa--;
            F_MASALAR();
        }

        private void BTN_MASARIGHT_Click(object sender, EventArgs e)
        {
            // A page moves forward only while more tables lie beyond it. At page 10, 11*20 = 220
            // is not below 210, so the page stays at 10 and the list is just redrawn.
            if ((sayfa + 1) * SAYFAMASA < MASASAYISI) sayfa++;
            F_MASALAR();
        }

        /// <summary>
        /// Opens the chosen table: its open bill's lines, if any, then the categories.
        /// </summary>
        private void LV_MASALAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LV_MASALAR.SelectedItems.Count == 0) return;
            string masa = LV_MASALAR.SelectedItems[0].Text;
            // Clearing the selection fires this handler again with nothing selected, and the check
            // above returns. It also lets the same table be tapped again later.
            LV_MASALAR.SelectedItems.Clear();

            MASA = masa.ToInt32();
            siraid = 0;
            GRID_SIPARIS.Rows.Clear();
            LBL_MASA.Text = MASA + " Nolu Masa";
            // When the table has no open bill, F_DEGERALPARAM returns "0". The next line turns
            // that into an empty slip label, which means a new bill.
            LBL_FISNO.Text = F_DEGERALPARAM("SELECT Fis_No FROM KANTINSATISKART WHERE Masa_ID = @masa AND Masa_Kapandi = 'False'", "conn", new SqlParameter("@masa", MASA));
            if (LBL_FISNO.Text == "0") LBL_FISNO.Text = "";
            if (LBL_FISNO.Text != "")
            {
                // Lines already sent keep SIRAID 0, so they are not sent again.
                DataTable dt = F_TABLO("SELECT Hareket_ID, Stok_ID, LTRIM(RTRIM(Stok_Ad)) AS Stok_Ad, Miktar, Fiyati, Tutar FROM KANTINSATISHAREKET WHERE Iptal IS NULL AND Fis_No = @fisno ORDER BY Hareket_ID", "conn",
                    new SqlParameter("@fisno", LBL_FISNO.Text));
                foreach (DataRow r in dt.Rows)
                {
                    // Values are added by position, so their order must match the grid's columns:
                    // HAREKETID, URUNID, URUN, MIKTAR, FIYAT, TUTAR, SIRAID.
                    GRID_SIPARIS.Rows.Add(r["Hareket_ID"].ToString(), r["Stok_ID"].ToString(), r["Stok_Ad"].ToString(), r["Miktar"].ToString(),
                        Convert.ToDecimal(r["Fiyati"]).ToString("F"), Convert.ToDecimal(r["Tutar"]).ToString("F"), 0);
                }
            }
            F_TOPLAM();

            TXT_ARA.Text = "";
            TXT_MIKTAR.Text = "1";
            // Categories are ordered by O_Kod7 read as a number, with blank codes sorted as 99.
            // The first category's products are then loaded into the menu.
            C_FUNCTION.F_COMBOVERIGETIR("SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup_Kod FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> '' GROUP BY Grup_Kod, O_Kod7 ORDER BY CAST((CASE WHEN LTRIM(RTRIM(O_Kod7)) = '' THEN '99' WHEN LTRIM(RTRIM(O_Kod7)) <> '' THEN LTRIM(RTRIM(O_Kod7)) END) as int) ASC", CMBX_KATEGORI, "Grup_Kod", "Grup_Kod", "conn");
            F_MENU(Convert.ToString(CMBX_KATEGORI.SelectedValue));
            F_PANELGOSTER(PNL_SIPARIS);
        }
        #endregion

        #region Sipariş
        /// <summary>
        /// The text ends with "AND ", so every caller must append its own condition. The inner join
        /// with STOKFIYAT leaves out products that have no price row.
        /// </summary>
        const string MENUSQL = "SELECT A.Stok_ID, LTRIM(RTRIM(A.Stok_Ad)) AS Stok_Ad, B.Ana_Birim_Fiyat FROM STOKKART A INNER JOIN STOKFIYAT B ON A.Stok_ID = B.Stok_ID WHERE A.Aktif = '1' AND ";

        /// <summary>
        /// Lists the active, priced products of one category.
        /// </summary>
        void F_MENU(string grup)
        {
            // Products within a category are ordered by O_Kod8 read as a number.
            GRID_MENU.DataSource = F_TABLO(MENUSQL + "LTRIM(RTRIM(A.Grup_Kod)) = @grup ORDER BY CAST(A.O_Kod8 as int) ASC", "conn", new SqlParameter("@grup", grup));
        }

        private void CMBX_KATEGORI_SelectedIndexChanged(object sender, EventArgs e)
        {
            F_MENU(Convert.ToString(CMBX_KATEGORI.SelectedValue));
        }

        /// <summary>
        /// Lists the active, priced products whose name matches the typed text; "*" stands for
        /// any text, and a text without "*" matches names that begin with it.
        /// </summary>
        private void BTN_ARA_Click(object sender, EventArgs e)
        {
            GRID_MENU.DataSource = F_TABLO(MENUSQL + "LTRIM(RTRIM(A.Stok_Ad)) LIKE @ara ORDER BY A.Stok_Ad", "conn", new SqlParameter("@ara", TXT_ARA.Text.F_TXTDBKONTROL()));
        }

        private void TXT_ARA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) BTN_ARA.PerformClick();
        }

        /// <summary>
        /// A quantity is a whole number, or a whole number, a comma and digits (e.g. 1,5), above
        /// zero.
        /// </summary>
        static bool F_MIKTARKONTROL(string miktar)
        {
            string[] parca = miktar.Split(',');
            // When VirgulKontrol returns 0, the whole text must pass IsInt32. Otherwise it must
            // split on commas into exactly two parts: an IsInt32 integer part and a non-empty run
            // of digits. For example, "1,5" passes this test, while "1," and "1,5,2" do not.
            bool gecerli = miktar.VirgulKontrol() == 0
                ? miktar.IsInt32()
                : parca.Length == 2 && parca[0].IsInt32() && parca[1] != "" && parca[1].All(c => c >= '0' && c <= '9');
            // Even a well-formed quantity is refused when ToDecimal gives zero or less, for
            // example "0" or "0,0".
            return gecerli && miktar.ToDecimal() > 0;
        }

        /// <summary>
        /// Adds the chosen product with the typed quantity to the order as an unsent line.
        /// </summary>
        private void BTN_EKLE_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the menu grid is empty, for example after a search with no
            // matches.
            if (GRID_MENU.CurrentRow == null)
            {
                MessageBox.Show("Lütfen ürün seçiniz.");
                return;
            }
            string miktar = TXT_MIKTAR.Text.Trim();
            if (!F_MIKTARKONTROL(miktar))
            {
                MessageBox.Show("Lütfen geçerli bir miktar giriniz.");
                return;
            }

            DataGridViewRow urun = GRID_MENU.CurrentRow;
            decimal fiyat = Convert.ToDecimal(urun.Cells["MENUFIYAT"].Value);
            // The counter is raised before use, so the first new line gets SIRAID 1. Only lines
            // loaded from the database keep 0.
            siraid++;
            // The quantity is stored as the typed text and the amount as price times quantity,
            // both formatted with "F". F_TOPLAM and sending parse these texts back with ToDecimal.
            GRID_SIPARIS.Rows.Add(0, urun.Cells["MENUSTOKID"].Value.ToString(), urun.Cells["MENUURUN"].Value.ToString(), miktar,
                fiyat.ToString("F"), (fiyat * miktar.ToDecimal()).ToString("F"), siraid);
            F_TOPLAM();
            TXT_MIKTAR.Text = "1";
        }

        void F_TOPLAM()
        {
            C_FUNCTION.F_NUMARALANDİR(GRID_SIPARIS);
            // The total covers every row, both sent and unsent, and is recomputed from the TUTAR
            // texts after each change.
            decimal toplam = GRID_SIPARIS.Rows.Cast<DataGridViewRow>().Sum(r => r.Cells["TUTAR"].Value.ToString().ToDecimal());
            LBL_TOPLAM.Text = "TOPLAM: " + toplam.ToString("F");
        }

        /// <summary>
        /// Sends the unsent lines as AdisyonYeni saves them: an open table's bill gets the new
        /// total, its lines after its highest line number and a log entry per line; otherwise a
        /// new open bill is written under the next slip number, then its lines.
        /// </summary>
        private void BTN_GONDER_Click(object sender, EventArgs e)
        {
            // New lines are those with a nonzero SIRAID. Rows loaded from the open bill carry 0
            // and are skipped.
            List<DataGridViewRow> yeni = GRID_SIPARIS.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["SIRAID"].Value.ToString().ToInt32() != 0).ToList();
            if (yeni.Count == 0)
            {
                MessageBox.Show("Lütfen Sipariş ekranını gözden geçiriniz?", "Onaylama", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only the new lines' amounts are summed here. For an open bill, the stored Tutar is
            // added to this sum below.
            decimal Tutar = yeni.Sum(r => r.Cells["TUTAR"].Value.ToString().ToDecimal());
            // Each call builds a fresh parameter because one SqlParameter cannot be added to two
            // commands.
            SqlParameter masa() => new SqlParameter("@masa", MASA);

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                string FisNo = F_DEGERALPARAM("SELECT Fis_No FROM KANTINSATISKART WHERE Masa_ID = @masa AND Masa_Kapandi = 'False'", "conn", masa());
                // The bill counts as open when the table has an unclosed bill row. This decides
                // between updating that bill and creating a new one.
                bool acik = F_DEGERALPARAM("SELECT COUNT(Satis_ID) FROM KANTINSATISKART WHERE Masa_ID = @masa AND Masa_Kapandi = 'False'", "conn", masa()) != "0";
                int SatirNO = 0;
                if (acik)
                {
                    using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTUPDATE", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@FisNo", FisNo);
                        cmd.Parameters.AddWithValue("@Tutar", Tutar + F_DEGERALPARAM("SELECT Tutar FROM KANTINSATISKART WHERE Fis_No = @fisno", "conn", new SqlParameter("@fisno", FisNo)).ToDecimal());
                        cmd.ExecuteNonQuery();
                    }
                    // New lines continue after the bill's highest line number. For example, with a
                    // maximum of 4, the next lines get 5, 6 and so on.
                    SatirNO = F_DEGERALPARAM("SELECT MAX(SatirNo) FROM KANTINSATISHAREKET WHERE Fis_No = @fisno", "conn", new SqlParameter("@fisno", FisNo)).ToInt32();
                }
                else
                {
                    // The next slip number follows the Fis_No of the most recently written bill,
                    // incremented numerically by F_INCREMENT. It starts at "0000000001" when there
                    // is no earlier bill.
                    string son = C_FUNCTION.F_DEGERAL("SELECT TOP 1 Fis_No FROM KANTINSATISKART ORDER BY Satis_ID DESC", "conn");
                    FisNo = son != "" && son != "0" ? C_FUNCTION.F_INCREMENT(son, C_FUNCTION.Mode.Numeric) : "0000000001";
                    using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKART", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@FisNo", FisNo);
                        cmd.Parameters.AddWithValue("@MasaID", MASA);
                        cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                        cmd.Parameters.AddWithValue("@Saat", DateTime.Now.Tarih());
                        cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                        cmd.Parameters.AddWithValue("@Tutar", Tutar);
                        cmd.Parameters.AddWithValue("@ISKTutar", 0);
                        cmd.Parameters.AddWithValue("@MasaKapandi", 0);
                        cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                        cmd.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                        cmd.Parameters.AddWithValue("@CariUnvan", F_DEGERALPARAM("SELECT Unvan FROM CARIKART WHERE Cari_ID = @cariid", "conn", new SqlParameter("@cariid", C_VARIABLE.CARIID)));
                        cmd.ExecuteNonQuery();
                    }
                }
                // The id is read back after either branch. The same unclosed-bill lookup finds
                // both the existing bill and the one just written with MasaKapandi 0.
                int SatisID = F_DEGERALPARAM("SELECT Satis_ID FROM KANTINSATISKART WHERE Masa_ID = @masa AND Masa_Kapandi = 'False'", "conn", masa()).ToInt32();

                foreach (DataGridViewRow r in yeni)
                {
                    // The product's group code is looked up by its stock id. It is stored on the
                    // line and, for an open bill, in the log entry.
                    string Kategori_Kod = F_DEGERALPARAM("SELECT Grup_Kod FROM STOKKART WHERE Stok_ID = @stokid", "conn", new SqlParameter("@stokid", r.Cells["URUNID"].Value.ToString().ToInt32()));
                    using (SqlCommand cmd = new SqlCommand("SP_SATISHAREKET", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@SatisID", SatisID);
                        cmd.Parameters.AddWithValue("@FisNo", FisNo);
                        cmd.Parameters.AddWithValue("@StokID", r.Cells["URUNID"].Value.ToString().ToInt32());
                        cmd.Parameters.AddWithValue("@StokAd", r.Cells["URUN"].Value.ToString());
                        cmd.Parameters.AddWithValue("@Miktar", r.Cells["MIKTAR"].Value.ToString().ToDecimal());
                        cmd.Parameters.AddWithValue("@Fiyati", r.Cells["FIYAT"].Value.ToString().ToDecimal());
                        cmd.Parameters.AddWithValue("@Tutar", r.Cells["TUTAR"].Value.ToString().ToDecimal());
                        cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                        cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.Tarih());
                        cmd.Parameters.AddWithValue("@MasaID", MASA);
                        cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                        cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                        cmd.Parameters.AddWithValue("@GrupKod", Kategori_Kod);
                        cmd.Parameters.AddWithValue("@OdMiktar", 0);
                        // SatirNO starts at 0 for a new bill, so its first line is numbered 1. The
                        // counter is raised before each line is written.
                        cmd.Parameters.AddWithValue("@SatirNo", ++SatirNO);
                        // "0" is AdisyonYeni's mark for a line without an extra note.
                        cmd.Parameters.AddWithValue("@ACIKLAMA", "0");
                        cmd.ExecuteNonQuery();
                    }
                    // Log entries are written only when lines are added to a bill that already
                    // existed, not when a new bill is created.
                    if (acik)
                    {
                        using (SqlCommand cmd = new SqlCommand("SP_KANTINLOG", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@MasaID", MASA);
                            cmd.Parameters.AddWithValue("@Log", r.Cells["URUN"].Value.ToString() + "  " + r.Cells["MIKTAR"].Value.ToString() + " Adet Eklendi");
                            cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                            cmd.Parameters.AddWithValue("@Saat", DateTime.Now.Tarih());
                            cmd.Parameters.AddWithValue("@Grup", Kategori_Kod);
                            cmd.Parameters.AddWithValue("@Yazdirdi", 0);
                            cmd.Parameters.AddWithValue("@SatisID", SatisID);
                            cmd.Parameters.AddWithValue("@EkMiktar", Convert.ToDecimal(1));
                            cmd.Parameters.AddWithValue("@MasaAdi", MASA + " nolu Masa");
                            cmd.Parameters.AddWithValue("@Urun", r.Cells["URUN"].Value.ToString());
                            cmd.Parameters.AddWithValue("@Durum", "Eklendi");
                            cmd.Parameters.AddWithValue("@Aciklama", "");
                            cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                            cmd.Parameters.AddWithValue("@AdsKasiyerID", 0);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // The grid is cleared and the table list redrawn. With a nonzero total, the table now
            // shows as occupied.
            GRID_SIPARIS.Rows.Clear();
            F_MASALAR();
            F_PANELGOSTER(PNL_MASALAR);
        }

        /// <summary>
        /// Leaves the order; lines not sent are dropped.
        /// </summary>
        private void BTN_SIPARISCIKIS_Click(object sender, EventArgs e)
        {
            // The list is redrawn so that tables changed meanwhile show their current state.
            GRID_SIPARIS.Rows.Clear();
            F_MASALAR();
            F_PANELGOSTER(PNL_MASALAR);
        }
        #endregion
    }
}
