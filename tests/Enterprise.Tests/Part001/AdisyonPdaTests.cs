using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdisyonPDAYeni;
using Xunit;

namespace Enterprise.Tests.Part001
{
    /// <summary>
    /// The stand-in with the company and system databases, a waiter (password 1), three products
    /// in two categories and the sales start AdisyonYeni's table screen asks for, started once for
    /// the class.
    /// </summary>
    public sealed class AdisyonPdaDb : IDisposable
    {
        /// <summary>
        /// Each argument names a database and the comma-separated scripts that build it; every
        /// query below addresses them as FIRMA or SISTEM.
        /// </summary>
        public readonly SqlServerStandIn Db = new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql", "SISTEM=db/sistem.sql,db/sistem_data.sql");

        public AdisyonPdaDb()
        {
            // ESKİ GARSON is inactive, so the login list asserted later must leave it out;
            // YÖNETİCİ, which that list does show, is not added here. GARSON's seller, store and
            // account IDs (3, 4, 1) are the values the login test reads back from C_VARIABLE. The
            // prices give the totals asserted later, such as Kola at 2 × 5.50 = 11 and, with one
            // Ayran at 4, a sale of 15.
            Db.Execute("FIRMA", @"
INSERT INTO ADISYONKULLANICI (KULLANICIAD, KULLANICIPAROLA, FIRMAID, AKTIFLIK, YONETICI, ADISYONYETKI, SATICIID, AMBARNOID, CARIID) VALUES ('GARSON', 'MQ==', 1, 1, 0, '000000000000000100', 3, 4, 1);
INSERT INTO ADISYONKULLANICI (KULLANICIAD, KULLANICIPAROLA, FIRMAID, AKTIFLIK) VALUES ('ESKİ GARSON', 'MQ==', 1, 0);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif) VALUES ('K', 'Kola', 'İÇECEK', '1', '1', 1);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif) VALUES ('A', 'Ayran', 'İÇECEK', '1', '2', 1);
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif) VALUES ('Y', 'Adana Kebap', 'YEMEK', '2', '1', 1);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (1, 1, 5.50);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (2, 1, 4);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (3, 1, 120);
INSERT INTO SATISBASLANGIC (GUN) VALUES (1);");
        }

        public void Dispose() => Db.Dispose();
    }

    /// <summary>
    /// FRM_ADISYONPDA as Program.cs runs it: RESTO.ini [SQL-ADISYON] beside the tests, the INI
    /// path set, the form shown on its login; each test starts with no sales.
    /// </summary>
    public class AdisyonPdaTests : IClassFixture<AdisyonPdaDb>, IDisposable
    {
        readonly SqlServerStandIn Db;
        readonly FRM_ADISYONPDA Form;

        public AdisyonPdaTests(AdisyonPdaDb fixture)
        {
            Db = fixture.Db;
            // The fixture's database lives for the whole class, so sales, their lines and the log
            // are emptied before each test; users, products and prices stay.
            Db.Execute("FIRMA", "DELETE FROM KANTINSATISKART; DELETE FROM KANTINSATISHAREKET; DELETE FROM KANTINLOG;");
            File.WriteAllText(Path.Combine(Application.StartupPath, "RESTO.ini"),
                "[SQL-ADISYON]\nSQL_Sunucu=" + Db.Server + "\nSQL_Kullanici=sa\nSQL_Sifre=\nSQL_Veritabani=FIRMA\nSQL_Veritabani2=SISTEM\n");
            // INIDosyaYol is a non-public static, so it is set by reflection, and this happens
            // before the form is constructed so that the path is in place whenever the form reads
            // its settings.
            typeof(FRM_ADISYONPDA).Assembly.GetType("AdisyonPDAYeni.INI").GetProperty("INIDosyaYol", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Application.StartupPath + @"\RESTO.ini");
            Form = new FRM_ADISYONPDA();
            Ui.Run(() => Form.Show());
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
        }

        T C<T>(string name) where T : Control => Ui.Find<T>(Form, name);
        void Click(string button) => Ui.Run(() => C<Button>(button).PerformClick());
        DataGridView Order => C<DataGridView>("GRID_SIPARIS");
        /// <summary>
        /// Convert.ToString turns an empty cell into an empty string, so columns compare as plain
        /// text such as "1,5".
        /// </summary>
        string[] Column(DataGridView grid, string col) => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        string[] Tables => C<ListView>("LV_MASALAR").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        object Scalar(string sql) => Db.Scalar("FIRMA", sql);
        /// <summary>
        /// Joins each row's values with single spaces. prm is passed to Db.Query as given, and the
        /// one caller fills it with a name and a value.
        /// </summary>
        string[] Rows(string sql, params object[] prm) => Db.Query("FIRMA", sql, prm).Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();

        void Login(string password = "1")
        {
            var user = C<ComboBox>("CMBX_KULLANICIAD");
            user.SelectedIndex = user.FindStringExact("GARSON");
            C<TextBox>("TXT_PAROLA").Text = password;
            Click("BTN_GIRIS");
        }

        /// <summary>
        /// Pages right until the table's number is on screen, then selects its item; in the tests
        /// below, selecting the item is what brings up the order panel.
        /// </summary>
        void OpenTable(int table)
        {
            while (!Tables.Contains(table.ToString())) Click("BTN_MASARIGHT");
            Ui.Run(() => C<ListView>("LV_MASALAR").Items.Cast<ListViewItem>().First(i => i.Text == table.ToString()).Selected = true);
        }

        /// <summary>
        /// First throws when the product is not in the menu grid as it is currently filtered, so
        /// callers choose the category or search first, as the product test does before adding
        /// Adana Kebap.
        /// </summary>
        void Add(string product, string quantity)
        {
            var menu = C<DataGridView>("GRID_MENU");
            menu.CurrentCell = menu.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["MENUURUN"].Value == product).Cells["MENUURUN"];
            C<TextBox>("TXT_MIKTAR").Text = quantity;
            Click("BTN_EKLE");
        }

        /// <summary>
        /// The wrong password "9" keeps the login panel up with LBL_HATA shown. The right one opens
        /// the tables page and copies GARSON's row into C_VARIABLE, where KULID 2 is the ID this
        /// user was given.
        /// </summary>
        [Fact]
        public void Login_lists_active_waiters_checks_the_password_and_sets_the_session()
        {
            Assert.Equal(new[] { "GARSON", "YÖNETİCİ" }, C<ComboBox>("CMBX_KULLANICIAD").Items.Cast<System.Data.DataRowView>().Select(r => r["KULLANICIAD"].ToString()));
            Login("9");
            Assert.True(C<Label>("LBL_HATA").Visible);
            Assert.True(C<Panel>("PNL_LOGIN").Visible);

            Login();
            Assert.True(C<Panel>("PNL_MASALAR").Visible);
            Assert.Equal("Garson: GARSON", C<Label>("LBL_GARSON").Text);
            Assert.Equal(new object[] { 1, 2, "GARSON", "000000000000000100", 3, 4, 1 },
                new object[] { C_VARIABLE.FirmaID, C_VARIABLE.KULID, C_VARIABLE.KULAD, C_VARIABLE.YETKI, C_VARIABLE.SATICIID, C_VARIABLE.AMBARNOID, C_VARIABLE.CARIID });
        }

        /// <summary>
        /// Pages hold 20 tables and there are 11 pages, the last holding 201 to 210. Clicking left
        /// on page 1 stays there; ten right clicks reach page 11 and the eleventh does not move;
        /// nine left clicks then land on page 2, whose first table is 21. Table 23, Items[2] on
        /// that page, is OrangeRed because its seeded sale is not closed, while 24 is not.
        /// </summary>
        [Fact]
        public void Tables_page_through_and_an_occupied_table_shows_its_open_order()
        {
            Db.Execute("FIRMA", @"INSERT INTO KANTINSATISKART (Fis_No, Masa_ID, Tutar, Masa_Kapandi) VALUES ('0000000007', 23, 11, 0);
INSERT INTO KANTINSATISHAREKET (Satis_ID, Fis_No, Stok_ID, Stok_Ad, Miktar, Fiyati, Tutar, SatirNo) VALUES (1, '0000000007', 1, 'Kola', 2, 5.5, 11, 1);");
            Login();
            Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), Tables);
            Click("BTN_MASALEFT");
            Assert.Equal("1", Tables[0]);
            for (int i = 0; i < 11; i++) Click("BTN_MASARIGHT");
            Assert.Equal(Enumerable.Range(201, 10).Select(i => i.ToString()), Tables);
            Assert.Equal("11 / 11", C<Label>("LBL_SAYFA").Text);
            for (int i = 0; i < 9; i++) Click("BTN_MASALEFT");
            Assert.Equal("21", Tables[0]);
            Assert.Equal(System.Drawing.Color.OrangeRed, C<ListView>("LV_MASALAR").Items[2].BackColor);
            Assert.NotEqual(System.Drawing.Color.OrangeRed, C<ListView>("LV_MASALAR").Items[3].BackColor);

            OpenTable(23);
            Assert.True(C<Panel>("PNL_SIPARIS").Visible);
            Assert.Equal(new[] { "23 Nolu Masa", "0000000007", "TOPLAM: 11,00" }, new[] { "LBL_MASA", "LBL_FISNO", "LBL_TOPLAM" }.Select(n => C<Label>(n).Text));
            Assert.Equal(new[] { "Kola" }, Column(Order, "URUN"));
            Assert.Equal(new[] { "2" }, Column(Order, "MIKTAR"));
        }

        /// <summary>
        /// The first category, İÇECEK, fills the menu until another is chosen. A search such as
        /// "*YRA*" finds Ayran, and "ko" finds Kola regardless of case. Amounts use a comma
        /// decimal: 2 × 120 = 240,00 and 1,5 × 5,50 = 8,25, so the total is 248,25. The quantity
        /// box goes back to 1 after each add.
        /// </summary>
        [Fact]
        public void Products_come_by_category_or_typed_search_and_are_added_with_a_quantity()
        {
            Login();
            OpenTable(1);
            Assert.Equal(new[] { "İÇECEK", "YEMEK" }, C<ComboBox>("CMBX_KATEGORI").Items.Cast<System.Data.DataRowView>().Select(r => r["Grup_Kod"].ToString()));
            var menu = C<DataGridView>("GRID_MENU");
            Assert.Equal(new[] { "Kola", "Ayran" }, Column(menu, "MENUURUN"));
            Ui.Run(() => C<ComboBox>("CMBX_KATEGORI").SelectedIndex = 1);
            Assert.Equal(new[] { "Adana Kebap" }, Column(menu, "MENUURUN"));
            Add("Adana Kebap", "2");

            C<TextBox>("TXT_ARA").Text = "*YRA*";
            Click("BTN_ARA");
            Assert.Equal(new[] { "Ayran" }, Column(menu, "MENUURUN"));
            C<TextBox>("TXT_ARA").Text = "ko";
            Click("BTN_ARA");
            Assert.Equal(new[] { "Kola" }, Column(menu, "MENUURUN"));
            Add("Kola", "1,5");

            Assert.Equal(new[] { "Adana Kebap", "Kola" }, Column(Order, "URUN"));
            Assert.Equal(new[] { "2", "1,5" }, Column(Order, "MIKTAR"));
            Assert.Equal(new[] { "240,00", "8,25" }, Column(Order, "TUTAR"));
            Assert.Equal("TOPLAM: 248,25", C<Label>("LBL_TOPLAM").Text);
            Assert.Equal("1", C<TextBox>("TXT_MIKTAR").Text);
        }

        /// <summary>
        /// Each bad entry, including the dot decimal "2.5" and a leading or trailing comma, must
        /// give exactly this one message and add nothing, so the order stays empty.
        /// </summary>
        [Fact]
        public void A_quantity_must_be_a_whole_or_comma_number_above_zero()
        {
            Login();
            OpenTable(1);
            foreach (var q in new[] { "", "abc", "0", "-1", "1,", ",5", "1,5,2", "1,-5", "2.5" })
            {
                Add("Kola", q);
                Assert.Equal(new[] { "Lütfen geçerli bir miktar giriniz." }, Ui.Messages);
            }
            Assert.Equal(0, Order.RowCount);
        }

        /// <summary>
        /// A closed sale with slip 0000000041 already exists, so the new sale takes 0000000042,
        /// padded to ten digits. Its total of 15 is 2 × 5.50 + 1 × 4. Kullanici_ID 2, Satici_ID 3
        /// and Cari_ID 1 come from GARSON's login. Lines are numbered 1 and 2 in the order they
        /// were added, and a first send writes no log row.
        /// </summary>
        [Fact]
        public void Sending_a_new_table_writes_an_open_sale_under_the_next_slip_number()
        {
            Db.Execute("FIRMA", "INSERT INTO KANTINSATISKART (Fis_No, Masa_ID, Tutar, Masa_Kapandi) VALUES ('0000000041', 9, 10, 1)");
            Login();
            OpenTable(5);
            Add("Kola", "2");
            Add("Ayran", "1");
            Click("BTN_GONDER");

            Assert.True(C<Panel>("PNL_MASALAR").Visible);
            Assert.Equal(System.Drawing.Color.OrangeRed, C<ListView>("LV_MASALAR").Items[4].BackColor);
            var sale = Db.Query("FIRMA", "SELECT Satis_ID, Fis_No, Tutar, Kullanici_ID, Satici_ID, Cari_ID, Cari_Unvan FROM KANTINSATISKART WHERE Masa_ID = 5 AND Masa_Kapandi = 'False'").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("0000000042|15|2|3|1|PERAKENDE SATIŞ", string.Join("|", sale["Fis_No"], Convert.ToDecimal(sale["Tutar"]).ToString("0.##"), sale["Kullanici_ID"], sale["Satici_ID"], sale["Cari_ID"], sale["Cari_Unvan"]));
            Assert.Equal(new[] { "Kola 2 1 0 İÇECEK", "Ayran 1 2 0 İÇECEK" }, Rows("SELECT Stok_Ad, Miktar, SatirNo, Aciklama, Grup_Kod FROM KANTINSATISHAREKET WHERE Satis_ID = @id AND Fis_No = '0000000042' AND Masa_ID = 5 ORDER BY SatirNo", "@id", sale["Satis_ID"]));
            Assert.Equal(15m, Convert.ToDecimal(Scalar("SELECT SUM(Tutar) FROM KANTINSATISHAREKET")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM KANTINLOG")));
        }

        [Fact]
        public void Sending_to_an_open_table_adds_only_the_new_lines_to_its_total_and_log()
        {
            Login();
            OpenTable(5);
            Add("Kola", "2");
            Click("BTN_GONDER");
            OpenTable(5);
            Add("Ayran", "1");
            Click("BTN_GONDER");

            Assert.Equal(15m, Convert.ToDecimal(Scalar("SELECT Tutar FROM KANTINSATISKART WHERE Masa_ID = 5")));
            Assert.Equal(new[] { "Kola 1", "Ayran 2" }, Rows("SELECT Stok_Ad, SatirNo FROM KANTINSATISHAREKET ORDER BY SatirNo"));
            Assert.Equal(new[] { "Ayran  1 Adet Eklendi Eklendi 5 nolu Masa 2" }, Rows("SELECT Log, Durum, MasaAdi, Kullanici_ID FROM KANTINLOG"));
        }

        /// <summary>
        /// Sending an empty order only warns. Leaving the order screen with an unsent Kola saves no
        /// sale, and reopening table 3 shows an empty order. Leaving the tables page closes and
        /// disposes the form.
        /// </summary>
        [Fact]
        public void Nothing_new_is_not_sent_leaving_drops_unsent_lines_and_exit_closes()
        {
            Login();
            OpenTable(3);
            Click("BTN_GONDER");
            Assert.Equal(new[] { "Lütfen Sipariş ekranını gözden geçiriniz?" }, Ui.Messages);
            Add("Kola", "1");
            Click("BTN_SIPARISCIKIS");
            Assert.True(C<Panel>("PNL_MASALAR").Visible);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM KANTINSATISKART")));
            OpenTable(3);
            Assert.Equal(0, Order.RowCount);

            Click("BTN_SIPARISCIKIS");
            Click("BTN_MASACIKIS");
            Assert.True(Form.IsDisposed);
        }

        /// <summary>
        /// The handheld's sale must be the one AdisyonYeni opens: table 7's item carries the "Key"
        /// image, its slip number is the one stored for table 7, and its order grid shows Kola at 2
        /// × 5.50 = 11,00 with GARSON as the user.
        /// </summary>
        [Fact]
        public void An_order_sent_from_the_handheld_is_the_one_AdisyonYenis_table_screen_opens()
        {
            Login();
            OpenTable(7);
            Add("Kola", "2");
            Click("BTN_GONDER");

            // AdisyonYeni's order screen behind its login, as FRM_LOGIN leaves it for user 1 of firm 1.
            AdisyonYeni.INI.INIDosyaYol = Application.StartupPath + @"\RESTO.ini";
            AdisyonYeni.C_VARIABLE.KULID = 1;
            AdisyonYeni.C_VARIABLE.FIRMAID = 1;
            var menu = new AdisyonYeni.FRM_MENU();
            try
            {
                Ui.Run(() => menu.Show());
                var tables = Ui.Field<ListView>(menu, "LV_MASALAR");
                Assert.Equal("Key", tables.Items[6].ImageKey);
                tables.Items[6].Selected = true;
                // Setting Selected raises no Click, so the private handler is called directly.
                Ui.Run(() => Ui.Call(menu, "LV_MASALAR_Click", tables, EventArgs.Empty));
                Assert.Equal(Scalar("SELECT Fis_No FROM KANTINSATISKART WHERE Masa_ID = 7"), Ui.Field<Button>(menu, "BTN_FISNO").Text);
                var order = Ui.Field<DataGridView>(menu, "GRID_SIPARIS");
                Assert.Equal(new[] { "Kola 2 11,00 GARSON" }, order.Rows.Cast<DataGridViewRow>().Select(r =>
                    string.Join(" ", r.Cells["URUN"].Value, r.Cells["MIKTAR"].Value, r.Cells["TUTAR"].Value, Ui.Field<Label>(menu, "LBL_KULLANICI").Text)));
            }
            finally
            {
                Ui.Run(() => menu.Close());
                menu.Dispose();
            }
        }
    }
}
