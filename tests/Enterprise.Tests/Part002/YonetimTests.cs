/*
 * Tests the management screen FRM_YONETIM and the dialogs its menu opens, from users and rights
 * through reports, printers and bank pictures. xUnit creates a new instance per test, so the
 * constructor starts a fresh database, sets the static C_VARIABLE values the forms read and shows
 * FRM_YONETIM; Dispose closes the form, then the database. Menu and Open trigger a menu item and
 * hand the dialog it opens to the test's action, which runs inside Ui.Run's message loop. Sales
 * are seeded with Siparis through Sp, and results are compared as strings built by Grid and Rows,
 * with ";" between rows and "|" between cells.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdisyonYeni;
using Xunit;

namespace Enterprise.Tests.Part002
{
    /// <summary>
    /// The management screen's jobs, behind the login: each test opens FRM_YONETIM as the first-data
    /// manager (all rights), clicks a menu item, works the form it opens and reads back the database.
    /// Sales are taken on the order screen or written as it writes them (its stored procedures).
    /// </summary>
    public class YonetimTests : IDisposable
    {
        /// <summary>
        /// A fresh database per test, released last in Dispose after the form that uses it.
        /// </summary>
        readonly SqlServerStandIn Db;
        readonly FRM_YONETIM Yonetim;

        public YonetimTests()
        {
            Db = Adisyon.StartDb();
            // As FRM_LOGIN and FRM_MENU_Load leave them for the first-data manager.
            C_VARIABLE.FIRMAID = 1;
            C_VARIABLE.KULID = 1;
            C_VARIABLE.YETKI = "111111111111111111";
            C_VARIABLE.SATICIID = 1;
            Yonetim = new FRM_YONETIM();
            // Show is not modal, so the constructor returns and the tests trigger its menu items
            // afterwards.
            Yonetim.Show();
        }

        public void Dispose()
        {
            Yonetim.Close();
            Yonetim.Dispose();
            Db.Dispose();
        }

        /// <summary>
        /// The menu item is reached through the form's field of that name, and its click runs in
        /// Ui.Run together with the work on the dialog of type T.
        /// </summary>
        void Menu<T>(string item, Action<T> act) where T : Form => Open(() => Ui.Field<ToolStripMenuItem>(Yonetim, item).PerformClick(), act);

        /// <summary>Opens a dialog from the management screen, works it and closes it; a failed check is rethrown here.</summary>
        static void Open<T>(Action open, Action<T> act) where T : Form
        {
            Exception hata = null;
            // A failing check is captured rather than left to escape the dialog callback, so the
            // form is always closed and Ui.Run can return.
            Ui.Run(open, Ui.When<T>(f => { try { act(f); } catch (Exception e) { hata = e; } f.Close(); }));
            // Wrapped with the same message and the original as inner exception, so the test fails
            // at this call.
            if (hata != null) throw new Exception(hata.Message, hata);
        }

        static T C<T>(Control f, string name) where T : Control => Ui.Find<T>(f, name);
        /// <summary>Clicks a button of an open dialog; message boxes it shows are closed into Ui.Messages.</summary>
        static void Click(Control f, string button, params Ui.Answer[] answers) => Ui.Run(() => C<Button>(f, button).PerformClick(), answers);
        /// <summary>
        /// Makes row i current on column 0, then calls the form's handler named after the grid plus
        /// "_CellClick", as a click on that cell would.
        /// </summary>
        static void Row(DataGridView grid, int i) { grid.CurrentCell = grid.Rows[i].Cells[0]; Ui.Call(grid.FindForm(), grid.Name + "_CellClick", grid, new DataGridViewCellEventArgs(0, i)); }
        /// <summary>
        /// Cells are taken in the given column order and passed through Text, so a report row reads
        /// like "KOLA|1|20".
        /// </summary>
        static string Grid(DataGridView grid, params string[] columns) => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Text(r.Cells[c].Value)))));
        /// <summary>A cell as text, a number without trailing zeros (the stand-in may type a SUM otherwise than SQL Server).</summary>
        static string Text(object v) => v is decimal || v is double || v is long || v is int ? Convert.ToDecimal(v).ToString("0.##") : Convert.ToString(v);
        /// <summary>
        /// Query values go through Convert.ToString, so bits read "True" and decimals keep their
        /// stored digits, as in "3|15,00".
        /// </summary>
        string Rows(string sql) => string.Join(";", Db.Query("FIRMA", sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))));

        void Sp(string name, params object[] pairs)
        {
            using (var c = new SqlConnection(Db.ConnectionString("FIRMA")))
            using (var cmd = new SqlCommand(name, c) { CommandType = CommandType.StoredProcedure })
            {
                c.Open();
                // Arguments alternate parameter name and value; an odd count throws at pairs[i +
                // 1]. Each call opens and disposes its own connection.
                for (int i = 0; i < pairs.Length; i += 2) cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A table's order as FRM_MENU's BTN_KAYDET saves it: the slip, then a line and a log per product.</summary>
        int Siparis(string fisNo, int masa, string tarih, int garson, params (int id, string ad, decimal miktar, decimal fiyat)[] urunler)
        {
            DateTime saat = DateTime.Now;
            // The slip's total is the sum of quantity × price, e.g. ÇAY 2 × 5 plus KOLA 1 × 20
            // gives 30; the slip is open and written for the given waiter.
            Sp("SP_KANTINSATISKART", "@FisNo", fisNo, "@MasaID", masa, "@Tarih", tarih, "@Saat", saat, "@SaticiID", 1, "@Tutar", urunler.Sum(u => u.miktar * u.fiyat),
               "@ISKTutar", 0, "@MasaKapandi", 0, "@KullaniciID", garson, "@CariID", 1, "@CariUnvan", "PERAKENDE SATIŞ");
            // Satis_ID is read back by slip number, so each Siparis call in a test needs its own
            // fisNo.
            int satisId = Convert.ToInt32(Db.Scalar("FIRMA", "SELECT Satis_ID FROM KANTINSATISKART WHERE Fis_No = @f", "@f", fisNo));
            int sira = 0;
            foreach (var u in urunler)
            {
                // SatirNo counts from 1 in product order, and every line is filed under İÇECEK
                // whatever the product.
                Sp("SP_SATISHAREKET", "@SatisID", satisId, "@FisNo", fisNo, "@StokID", u.id, "@StokAd", u.ad, "@Miktar", u.miktar, "@Fiyati", u.fiyat, "@Tutar", u.miktar * u.fiyat,
                   "@Tarih", tarih, "@SAAT", saat, "@MasaID", masa, "@SaticiID", 1, "@KullaniciID", garson, "@GrupKod", "İÇECEK", "@OdMiktar", 0, "@SatirNo", ++sira, "@ACIKLAMA", "0");
                // Each product gets an "Eklendi" entry, which the log screen lists and the later
                // queries exclude.
                Sp("SP_KANTINLOG", "@MasaID", masa, "@Log", u.ad + "  " + u.miktar + " Adet Eklendi", "@SaticiID", 1, "@Tarih", tarih, "@Saat", saat, "@Grup", "İÇECEK", "@Yazdirdi", 0,
                   "@SatisID", satisId, "@EkMiktar", u.miktar, "@MasaAdi", masa + " nolu Masa", "@Urun", u.ad, "@Durum", "Eklendi", "@Aciklama", "", "@KullaniciID", garson, "@AdsKasiyerID", 0);
            }
            return satisId;
        }

        /// <summary>
        /// Today in the current culture's short date format, for sales that must fall in the
        /// screens' default ranges.
        /// </summary>
        static string Bugun => DateTime.Now.ToShortDateString();

        [Fact]
        public void Without_the_right_the_menu_item_is_refused()
        {
            // With every flag cleared the item only shows a refusal, so Ui.Run is given no dialog
            // to work.
            C_VARIABLE.YETKI = "000000000000000000";
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(Yonetim, "MS_KULLANICIEKLE").PerformClick());
            Assert.Equal(new[] { "Bu İşlem İçin Yetkiniz Yoktur." }, Ui.Messages);
        }

        [Fact]
        public void Kullanici_ekle_adds_a_user_the_login_lists_and_reads()
        {
            Menu<FRM_YENIKULLANICI>("MS_KULLANICIEKLE", f =>
            {
                C<TextBox>(f, "TXT_KULLANICIAD").Text = "AHMET";
                C<TextBox>(f, "TXT_PAROLA").Text = "4321";
                C<CheckBox>(f, "CHCK_AKTIF").Checked = C<CheckBox>(f, "CHCK_YONETICI").Checked = true;
                // Only the meal voucher box is chosen (2); the other IDs asserted below come out
                // as 1.
                C<ComboBox>(f, "CMBX_YCEKIKASA").SelectedValue = 2;
                Click(f, "BTN_KAYDET");
                Assert.Equal(new[] { "Kullanıcı Kaydedilmiştir." }, Ui.Messages);
                Assert.Equal("AHMET;YÖNETİCİ", Grid(C<DataGridView>(f, "GRID_KULLANICILAR"), "KULLANICIAD"));
            });
            // The new user gets KULLANICIID 2, after the manager, stored as active and a manager.
            Assert.Equal("2|AHMET", Rows("select KULLANICIID, KULLANICIAD from ADISYONKULLANICI where FIRMAID = '1' and AKTIFLIK = 'True' and YONETICI = 'True' AND KULLANICIAD = 'AHMET'"));
            // The stored password is not compared directly; F_SIFRECOZ must turn it back into
            // 4321.
            Assert.Equal("4321", C_FUNCTION.F_SIFRECOZ(C_FUNCTION.F_DEGERAL("SELECT KULLANICIPAROLA FROM ADISYONKULLANICI WHERE KULLANICIID = '2'", "conn")));
            Assert.Equal("1|1|1|1|1|2|1", Rows("SELECT SATICIID, AMBARNOID, ISYERIID, CARIID, NAKITKASAID, YEMEKCEKIKASAID, DEVIRKASAID FROM ADISYONKULLANICI WHERE KULLANICIID = 2"));
        }

        [Fact]
        public void Kullanici_yetkilendir_writes_one_flag_per_box()
        {
            Menu<FRM_KULLANICIYETKI>("MS_KULYETKI", f =>
            {
                var kutular = C<CheckedListBox>(f, "CHCK_YETKILER");
                Assert.Equal(17, kutular.CheckedItems.Count);
                // The manager starts with 17 boxes ticked; leaving only boxes 3 and 16 ticked
                // stores '1' at zero-based positions 3 and 16 and 0 elsewhere.
                for (int i = 0; i < kutular.Items.Count; i++) kutular.SetItemChecked(i, i == 3 || i == 16);
                Click(f, "BTN_KAYDET");
            });
            Assert.Equal("000100000000000010", Rows("SELECT ADISYONYETKI FROM ADISYONKULLANICI WHERE KULLANICIID = 1"));
        }

        [Fact]
        public void Garson_masa_links_the_waiter_to_the_ticked_tables()
        {
            Db.Execute("FIRMA", "INSERT INTO ADISYONGARSONMASA (KULLANICIID, Masa_ID) VALUES (1, 9)");
            Menu<FRM_GARSONMASA>("MS_GARSONMASA", f =>
            {
                var masalar = C<CheckedListBox>(f, "CHCK_MASALAR");
                // The link to table 9 shows as the only ticked box, index 8, the index being the
                // table number minus one.
                Assert.Equal(new[] { 8 }, masalar.CheckedIndices.Cast<int>());
                masalar.SetItemChecked(8, false);
                masalar.SetItemChecked(2, true);
                // Index 209 is table 210; saving replaces the links, so table 9's link disappears.
                masalar.SetItemChecked(209, true);
                Click(f, "BTN_KAYDET");
            });
            Assert.Equal("1|3;1|210", Rows("SELECT KULLANICIID, Masa_ID FROM ADISYONGARSONMASA ORDER BY Masa_ID"));
        }

        [Fact]
        public void Log_kayitlari_lists_the_order_screens_log_for_the_range()
        {
            Siparis("0000000001", 4, "10.03.2025", 1, (1, "ÇAY", 2, 5));
            Siparis("0000000002", 5, Bugun, 1, (3, "KOLA", 1, 20));
            Menu<FRM_LOGKAYITLARI>("MS_LOGKAYITLARI", f =>
            {
                var grid = C<DataGridView>(f, "GRID_LOG");
                // By default only today's KOLA entry on table 5 is listed; moving the start to 1
                // March 2025 also brings in the older ÇAY entry.
                Assert.Equal("5|KOLA|Eklendi|YÖNETİCİ", Grid(grid, "MASA", "URUN", "DURUM", "KULLANICI"));
                C<DateTimePicker>(f, "DTP_BASLANGIC").Value = new DateTime(2025, 3, 1);
                Click(f, "BTN_LISTELE");
                Assert.Equal("4|ÇAY;5|KOLA", Grid(grid, "MASA", "URUN"));
            });
        }

        [Fact]
        public void Kasa_karti_adds_and_updates_a_cash_box()
        {
            // Here the form is opened by calling the menu item's click handler directly rather
            // than through Menu.
            Open<FRM_KASAKART>(() => Ui.Call(Yonetim, "MS_KASAKARTI_Click", null, EventArgs.Empty), f =>
            {
                C<TextBox>(f, "TXT_KASAKOD").Text = "POS";
                C<TextBox>(f, "TXT_KASAAD").Text = "POS KASA";
                Click(f, "BTN_KAYDET");
                var grid = C<DataGridView>(f, "GRID_KASALAR");
                // The first save adds POS; selecting its row and saving again updates it, so a
                // single row matches, now named POS KASASI.
                Row(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => "POS".Equals(r.Cells["KASAKOD"].Value)).Index);
                C<TextBox>(f, "TXT_KASAAD").Text = "POS KASASI";
                Click(f, "BTN_KAYDET");
            });
            Assert.Equal("POS|POS KASASI", Rows("SELECT Kasa_Kod, Kasa_Ad FROM KASAKART WHERE Kasa_Kod = 'POS' OR Kasa_Ad LIKE 'POS%'"));
        }

        [Fact]
        public void Cari_karti_adds_a_credit_customer_the_order_screen_offers()
        {
            Open<FRM_CARIKART>(() => Ui.Call(Yonetim, "MS_CARIKART_Click", null, EventArgs.Empty), f =>
            {
                C<TextBox>(f, "TXT_CARIKOD").Text = "120.01.002";
                C<TextBox>(f, "TXT_UNVAN").Text = "ALİ VELİ";
                C<TextBox>(f, "TXT_ISK").Text = "10";
                C<CheckBox>(f, "CHCK_KREDILI").Checked = true;
                // The discount of 10 is stored in ISK and read back with the code and name.
                Click(f, "BTN_KAYDET");
            });
            // FRM_CARILER's list of credit customers.
            Assert.Equal("120.01.002|ALİ VELİ|10", Rows("SELECT Cari_Kod, Unvan, ISK FROM CARIKART WHERE Kredili = 'True' AND LTRIM(RTRIM(Unvan)) <> '' AND Unvan LIKE 'ALİ%'"));
        }

        [Fact]
        public void Urun_karti_adds_a_product_with_its_price_to_the_menu()
        {
            Menu<FRM_STOKKART>("MS_STOKKART", f =>
            {
                C<TextBox>(f, "TXT_STOKKOD").Text = "TOST";
                C<TextBox>(f, "TXT_STOKAD").Text = "TOST";
                C<TextBox>(f, "TXT_GRUPKOD").Text = "KAHVALTI";
                C<TextBox>(f, "TXT_KDV").Text = "8";
                C<TextBox>(f, "TXT_FIYAT").Text = "7,50";
                C<TextBox>(f, "TXT_GRUPSIRA").Text = "3";
                C<TextBox>(f, "TXT_SIRA").Text = "2";
                C<CheckBox>(f, "CHCK_AKTIF").Checked = true;
                Click(f, "BTN_KAYDET");
                var grid = C<DataGridView>(f, "GRID_STOKLAR");
                // The new product is the grid's last row; selecting it and saving at 8 updates it
                // rather than adding a second TOST.
                Row(grid, grid.RowCount - 1);
                C<TextBox>(f, "TXT_FIYAT").Text = "8";
                Click(f, "BTN_KAYDET");
            });
            // FRM_MENU's groups, its menu of the group and the price it puts on the order.
            Assert.Equal("İÇECEK;YEMEK;KAHVALTI", Rows("SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup_Kod FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> '' GROUP BY Grup_Kod, O_Kod7 ORDER BY CAST((CASE WHEN LTRIM(RTRIM(O_Kod7)) = '' THEN '99' WHEN LTRIM(RTRIM(O_Kod7)) <> '' THEN LTRIM(RTRIM(O_Kod7)) END) as int) ASC"));
            // TOST gets Stok_ID 4 and is listed under KAHVALTI only because it is active and has a
            // price row.
            Assert.Equal("4|TOST", Rows("Select A.Stok_ID, Stok_Ad from STOKKART A INNER JOIN (SELECT Stok_ID, Ana_Birim_Fiyat FROM STOKFIYAT) B ON A.Stok_ID = B.Stok_ID where Aktif = '1' and LTRIM(RTRIM(Grup_Kod)) = 'KAHVALTI' order by CAST(O_Kod8 as int) asc"));
            // The edited price 8 has replaced 7,50.
            Assert.Equal(8m, C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("Select F.Ana_Birim_Fiyat from STOKKART K inner join STOKFIYAT F on F.Stok_ID = K.Stok_ID where K.Stok_ID = '4'", "conn")));
        }

        [Fact]
        public void Gunluk_adisyon_deletes_a_slip_with_the_reason_FRM_FATURASIL_asks_until_given()
        {
            // This sale goes through the real order screen, which is closed before the management
            // dialog is used.
            var menu = Adisyon.OpenMenu();
            Adisyon.TakeOrder(menu, 7, "111", "333");
            menu.Close();
            menu.Dispose();
            // The second slip is dated 10.03.2025 and stays out of the daily list.
            Siparis("0000000002", 8, "10.03.2025", 1, (1, "ÇAY", 1, 5));
            string durum = null, refusal = null;
            bool closedOnRefusal = true;
            Menu<FRM_GUNLUKADISYON>("MS_GUNLUKADISYON", f =>
            {
                // Table 7 holds ÇAY 10 and KOLA 20, a total of 30.
                Assert.Equal("7|30", Grid(C<DataGridView>(f, "GRID_ADISYONLAR"), "MASA", "TUTAR"));
                Assert.Equal("KOLA|1;ÇAY|1", Grid(C<DataGridView>(f, "GRID_DETAY"), "URUN", "MIKTAR"));
                Click(f, "BTN_SIL", Ui.When<FRM_FATURASIL>(s =>
                {
                    durum = C<Label>(s, "LBL_DURUM").Text;
                    bool closing = false;
                    s.FormClosing += (o, e) => closing = true;
                    // The first save has no reason; the expected outcome is a refusal message with
                    // no FormClosing raised.
                    Click(s, "BTN_KAYDET");
                    refusal = string.Join("", Ui.Messages);
                    closedOnRefusal = closing;
                    C<TextBox>(s, "TXT_SILMENEDENI").Text = "Yanlış masa";
                    Click(s, "BTN_KAYDET");
                }));
                // Once the reason is given the slip leaves the list; the checks below find it
                // cancelled and closed, all its lines cancelled and one "Adisyon Silme" entry with
                // the reason.
                Assert.Equal(0, C<DataGridView>(f, "GRID_ADISYONLAR").RowCount);
            });
            Assert.Equal("FATURANIN SİLİNME NEDENİ", durum);
            Assert.Equal("Lütfen Faturanın Silinme Nedenini Giriniz.", refusal);
            Assert.False(closedOnRefusal);
            Assert.Equal("1|True", Rows("SELECT Iptal, Masa_Kapandi FROM KANTINSATISKART WHERE Masa_ID = 7"));
            Assert.Equal("0", Rows("SELECT COUNT(*) FROM KANTINSATISHAREKET WHERE Masa_ID = 7 AND Iptal IS NULL"));
            Assert.Equal("Adisyon Silme|Yanlış masa", Rows("SELECT Durum, Aciklama FROM KANTINLOG WHERE Durum <> 'Eklendi'"));
        }

        [Fact]
        public void Adisyon_listesi_corrects_a_line_with_the_reason_asked_by_FRM_FATURASIL()
        {
            // ÇAY 2 × 5 and KOLA 1 × 20 dated 10.03.2025, which the list's default range leaves
            // out until the start date is moved to that day.
            Siparis("0000000001", 7, "10.03.2025", 1, (1, "ÇAY", 2, 5), (3, "KOLA", 1, 20));
            string durum = null;
            Menu<FRM_ADISYONLIS>("MS_ADSLISTESI", f =>
            {
                var adisyonlar = C<DataGridView>(f, "GRID_ADISYONLAR");
                Assert.Equal(0, adisyonlar.RowCount);
                C<DateTimePicker>(f, "DTP_BASLANGIC").Value = new DateTime(2025, 3, 10);
                Click(f, "BTN_LISTELE");
                var detay = C<DataGridView>(f, "GRID_DETAY");
                detay.CurrentCell = detay.Rows[0].Cells["MIKTAR"];
                // The grid cell's new quantity is what BTN_DUZELT saves: 3 × 5 = 15, making the
                // slip 15 + 20 = 35.
                detay.Rows[0].Cells["MIKTAR"].Value = 3;
                Click(f, "BTN_DUZELT", Ui.When<FRM_FATURASIL>(s =>
                {
                    durum = C<Label>(s, "LBL_DURUM").Text;
                    C<TextBox>(s, "TXT_SILMENEDENI").Text = "Bir çay daha";
                    Click(s, "BTN_KAYDET");
                }));
                Assert.Equal("0000000001|35", Grid(adisyonlar, "FISNO", "TUTAR"));
            });
            Assert.Equal("FATURANIN DÜZELTİLME NEDENİ", durum);
            Assert.Equal("3|15,00", Rows("SELECT Miktar, Tutar FROM KANTINSATISHAREKET WHERE Stok_ID = 1"));
            Assert.Equal("Adisyon Düzeltme|ÇAY|Bir çay daha", Rows("SELECT Durum, Urun, Aciklama FROM KANTINLOG WHERE Durum <> 'Eklendi'"));
        }

        [Fact]
        public void Gun_sonu_raporu_sums_the_days_payments_by_cash_box_and_bank()
        {
            int bugun = Siparis("0000000001", 7, Bugun, 1, (3, "KOLA", 3, 20));
            int dun = Siparis("0000000002", 8, "10.03.2025", 1, (3, "KOLA", 1, 20));
            // Today's sale is paid 25 in cash, 15 by voucher and 20 by card on account 1, and the
            // older sale 20 in cash, all stamped with the current time.
            foreach (var (satis, tutar, kasa, kart) in new[] { (bugun, 25m, "NAKIT", 0), (bugun, 15m, "YCEKI", 0), (bugun, 20m, "", 1), (dun, 20m, "NAKIT", 0) })
                Db.Execute("FIRMA", "INSERT INTO KANTINPARCAODE (Satis_ID, Tutar, KasaKod, Kredi_Karti, Saat, Anlasma_ID, Kesinti_Orani, Opsiyon_Gun, Hesap_ID) VALUES (@s, @t, @k, @c, @saat, 0, 0, 0, @h)",
                    "@s", satis, "@t", tutar, "@k", kasa, "@c", kart, "@saat", DateTime.Now, "@h", kart);
            Menu<FRM_GUNSONURAPORU>("MS_GUNSONU", f =>
            {
                // The older sale's 20 is left out although its payment time is today, so the
                // report follows the sale's date: 25 + 15 + 20 = 60.
                Assert.Equal("NAKİT KASA|25;YEMEK ÇEKİ KASASI|15;BANKA|20", Grid(C<DataGridView>(f, "GRID_RAPOR"), "ODEME", "TUTAR"));
                Assert.Equal("TOPLAM : 60,00", C<Label>(f, "LBL_TOPLAM").Text);
            });
        }

        [Fact]
        public void Urun_satis_raporu_sums_quantities_and_amounts_per_product()
        {
            Siparis("0000000001", 7, Bugun, 1, (1, "ÇAY", 2, 5), (3, "KOLA", 1, 20));
            int iptal = Siparis("0000000002", 8, Bugun, 1, (1, "ÇAY", 4, 5));
            Siparis("0000000003", 9, Bugun, 1, (1, "ÇAY", 1, 5));
            // The second slip's only line, ÇAY 4, is cancelled through the stored procedure.
            Sp("SP_KANTINSATISHAREKETIPTAL", "@HAREKETID", Convert.ToInt32(Db.Scalar("FIRMA", "SELECT Hareket_ID FROM KANTINSATISHAREKET WHERE Satis_ID = @s", "@s", iptal)), "@IPTAL", 1, "@SAAT", DateTime.Now);
            Menu<FRM_URUNSATISRAPORU>("MS_URUNSATIS", f =>
            {
                // ÇAY counts 2 + 1 = 3 for 15 with the cancelled 4 left out, KOLA 1 for 20, total
                // 35.
                Assert.Equal("KOLA|1|20;ÇAY|3|15", Grid(C<DataGridView>(f, "GRID_RAPOR"), "URUN", "MIKTAR", "TUTAR"));
                Assert.Equal("TOPLAM : 35,00", C<Label>(f, "LBL_TOPLAM").Text);
            });
        }

        [Fact]
        public void Garson_performans_lists_sales_per_waiter()
        {
            // GARSON becomes user 2, the waiter of the next two sales.
            Db.Execute("FIRMA", "INSERT INTO ADISYONKULLANICI (KULLANICIAD, FIRMAID, AKTIFLIK, YONETICI) VALUES ('GARSON', 1, 1, 0)");
            Siparis("0000000001", 7, Bugun, 1, (3, "KOLA", 1, 20));
            Siparis("0000000002", 8, Bugun, 2, (3, "KOLA", 2, 20));
            Siparis("0000000003", 9, Bugun, 2, (1, "ÇAY", 1, 5));
            Menu<FRM_GARSONPERFORMANS>("MS_GARSONPERFORMANS", f =>
                Assert.Equal("GARSON|2|45;YÖNETİCİ|1|20", Grid(C<DataGridView>(f, "GRID_PERFORMANS"), "GARSON", "ADISYON", "TUTAR")));
        }

        [Fact]
        public void Printer_ayarlari_sets_the_bill_printer_the_order_screen_reads()
        {
            Menu<FRM_PRINTERAYARLARI>("MS_PRINTERAYARLARI", f =>
            {
                C<ComboBox>(f, "CMBX_GRUP").Text = "ADİSYON";
                C<ComboBox>(f, "CMBX_PRINTER").Text = "PDF";
                Click(f, "BTN_KAYDET");
                // The first save adds an ADİSYON row on PDF; selecting row 0 and saving again
                // changes it to KASA, so one row remains.
                Row(C<DataGridView>(f, "GRID_PRINTER"), 0);
                C<ComboBox>(f, "CMBX_PRINTER").Text = "KASA";
                Click(f, "BTN_KAYDET");
            });
            Assert.Equal("KASA", C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = 'ADİSYON'", "conn"));
            Assert.Equal("1", Rows("SELECT COUNT(*) FROM KANTINPRINT"));
        }

        [Fact]
        public void Banka_resim_stores_the_picture_the_payment_screen_shows()
        {
            // A unique name in the temp folder keeps runs apart; the 4×3 PNG is saved and its
            // bitmap disposed before the form reads the file.
            string dosya = Path.Combine(Path.GetTempPath(), "banka-" + Guid.NewGuid().ToString("N") + ".png");
            using (var resim = new System.Drawing.Bitmap(4, 3)) resim.Save(dosya, System.Drawing.Imaging.ImageFormat.Png);
            Menu<FRM_BANKARESIM>("MS_BANKARESIM", f =>
            {
                Row(C<DataGridView>(f, "GRID_BANKALAR"), 0);
                C<TextBox>(f, "TXT_RESIMYOL").Text = dosya;
                Click(f, "BTN_KAYDET");
            });
            var bytes = (byte[])Db.Scalar("FIRMA", "Select Resim from HESAPKART where POS= 'True'");
            // The POS account's Resim must hold the file's bytes unchanged.
            Assert.Equal(File.ReadAllBytes(dosya), bytes);
            File.Delete(dosya);
        }
    }
}
