/*
 * Checks the FRM_YONETIM management screen against sales made through FRM_SALES. A test first
 * sells with Sell, which scans, pays (answering the instalment dialog if it opens) and closes the
 * sales screen. Open<T> then selects a tree node by its text and hands the opened form to a
 * callback. Because that callback runs inside a Ui.When answer, its values are copied to outer
 * variables and asserted after Open returns. Text and Grid turn grid cells and query rows into
 * invariant strings such as "23.6" and dd.MM.yyyy dates, so expected values do not depend on
 * culture. C_VARIABLE is static, so Dispose restores the login state for the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KASIYERYENI;
using Xunit;

namespace Enterprise.Tests.Part005
{
    /// <summary>
    /// The management screen of 005 behind the login: each test makes its sales through the sales
    /// screen, selects a node of FRM_YONETIM's tree as a user would and works the form it opens.
    /// </summary>
    public class YonetimTests : IDisposable
    {
        const string ELMA = "8690000000011", ARMUT = "8690000000028";
        readonly SqlServerStandIn Db;

        public YonetimTests()
        {
            Db = Kasiyer.StartDb();
            Kasiyer.BehindLogin();
        }

        public void Dispose()
        {
            // Restores C_VARIABLE, because tests switch USERID and the field is shared by every
            // test.
            Kasiyer.BehindLogin();
            Db.Dispose();
        }

        static T C<T>(Control f, string name) where T : Control => Ui.Find<T>(f, name);
        static void Click(Control f, string button, params Ui.Answer[] answers) => Ui.Run(() => C<Button>(f, button).PerformClick(), answers);
        /// <summary>
        /// Rows are joined by ";" and columns by "|". An empty result gives "".
        /// </summary>
        string Rows(string sql) => string.Join(";", Db.Query("FIRMA", sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Text))));

        /// <summary>Numbers as "0.##" whatever numeric type the query gives them, dates as dd.MM.yyyy.</summary>
        static string Text(object v) => v is decimal || v is double || v is long || v is int ? Convert.ToDecimal(v).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)
            : v is DateTime t ? t.ToString("dd.MM.yyyy") : Convert.ToString(v);

        /// <summary>The grid's rows, the given columns of each joined by "|".</summary>
        static string Grid(Control f, string grid, params string[] cols)
            => string.Join(";", C<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", cols.Select(c => Text(r.Cells[c].Value)))));

        /// <summary>A sale through the sales screen: the scanned lines, then the payment button.</summary>
        void Sell(string pay, DateTime date, params string[] scans)
        {
            using (var f = new FRM_SALES())
            {
                f.Show();
                // The sale is dated by this picker, which is how tests put sales into earlier days
                // or months.
                C<DateTimePicker>(f, "DTP_DATE").Value = date;
                foreach (var s in scans)
                {
                    C<TextBox>(f, "TXT_BARCODE").Text = s;
                    Ui.Run(() => Ui.Call(f, "TXT_BARCODE_KeyDown", f, new KeyEventArgs(Keys.Enter)));
                }
                // The Ui.When answer acts only if the pay button opens FRM_TAKSITLISATIS. It
                // enters 3,60 down and two instalments, so 2 ELMA at 23,60 leaves 20,00 and two
                // instalments of 10,00.
                Click(f, pay, Ui.When<FRM_TAKSITLISATIS>(t =>
                {
                    C<TextBox>(t, "TXT_PESINAT").Text = "3,60";
                    C<TextBox>(t, "TXT_TAKSITSAYISI").Text = "2";
                    C<Button>(t, "BTN_ONAYLA").PerformClick();
                }));
                Ui.Run(() => f.Close());
            }
        }

        /// <summary>
        /// A cash sale dated today.
        /// </summary>
        void Sell(params string[] scans) => Sell("BTN_NAKITODEME", DateTime.Today, scans);

        /// <summary>Cashier 2, and a sale of ARMUT made by that cashier.</summary>
        void SecondCashierSells()
        {
            // The new cashier takes KULLANICIID 2 after the first-data cashier, which the tests
            // filter on.
            Db.Execute("FIRMA", "INSERT INTO KASIYERKULLANICI (KULLANICIAD, AKTIFLIK, FIRMAID, ISYERIID) VALUES ('İKİNCİ', 1, 1, 1)");
            C_VARIABLE.USERID = 2;
            Sell(ARMUT);
            // Switched back at once, so later sales in the test belong to cashier 1.
            C_VARIABLE.USERID = 1;
        }

        /// <summary>
        /// Selects the node of the management tree; answer works the form it opens, which is then
        /// closed. An assertion failing inside answer is thrown here.
        /// </summary>
        static void Open<T>(string node, Action<T> answer) where T : Form
        {
            Exception error = null;
            using (var y = new FRM_YONETIM())
            {
                y.Show();
                var tree = C<TreeView>(y, "TW_YONETIM");
                // Searches the top-level nodes and their direct children only. First throws if no
                // node has exactly this text.
                var n = tree.Nodes.Cast<TreeNode>().SelectMany(g => new[] { g }.Concat(g.Nodes.Cast<TreeNode>())).First(x => x.Text == node);
                Ui.Run(() => tree.SelectedNode = n, Ui.When<T>(f =>
                {
                    // An assertion failing here would be thrown inside Ui.When, so it is kept
                    // until the form is closed and the management screen is gone.
                    try { answer(f); } catch (Exception e) { error = e; }
                    f.Close();
                }));
                y.Close();
            }
            // Rethrown with the form's type name, keeping the original as the inner exception.
            if (error != null) throw new Exception("In " + typeof(T).Name + ": " + error.Message, error);
        }

        /// <summary>Picks cashiers in FRM_OTHERPERSONEL, opened from the report's button.</summary>
        static void PickCashiers(Form f, params int[] ids)
            => Click(f, "BTN_PERSONEL", Ui.When<FRM_OTHERPERSONEL>(p =>
            {
                foreach (DataGridViewRow r in C<DataGridView>(p, "GRID_USER").Rows)
                    r.Cells["SEC"].Value = ids.Contains(Convert.ToInt32(r.Cells["ID"].Value));
                C<Button>(p, "BTN_ONAYLA").PerformClick();
            }));

        [Fact]
        public void Kullanici_tanimlama_adds_a_cashier_with_cash_boxes_and_no_rights_yet()
        {
            string grid = null;
            Open<FRM_ADDNEWUSER>("Kullanıcı Tanımlama", f =>
            {
                C<TextBox>(f, "TXT_KULLANICIAD").Text = "AYŞE";
                C<TextBox>(f, "TXT_KULLANICIKOD").Text = "02";
                C<TextBox>(f, "TXT_PAROLA").Text = "55";
                // The values select cash boxes 4 and 3, the ids BehindLogin gives the gift-voucher
                // and carry-over boxes.
                C<ComboBox>(f, "CMBX_HEDIYECEKIKASA").SelectedValue = 4;
                C<ComboBox>(f, "CMBX_DEVIRKASA").SelectedValue = 3;
                C<NumericUpDown>(f, "NUD_ISKORANI").Value = 10;
                Click(f, "BTN_KAYDET");
                grid = Grid(f, "GRID_KULLANICI", "KULLANICIAD");
            });

            // The new user is listed after the first-data cashier.
            Assert.Equal("KASİYER;AYŞE", grid);
            // A new user gets 27 '0' sales rights and 14 '1' field settings, plus the company,
            // workplace, cash and customer defaults of the first data.
            Assert.Equal("02|55|True|1|1|1|4|3|1|1|10|" + new string('0', 27) + "|" + new string('1', 14),
                Rows("SELECT KULLANICIKOD, KULLANICIPAROLA, AKTIFLIK, FIRMAID, ISYERIID, NAKITKASAID, HEDIYECEKIKASAID, DEVIRKASAID, CARIID, KULFIYAT, ISKORANI, SATEKRISYETKILERI, SATEKRALANAYARI FROM KASIYERKULLANICI WHERE KULLANICIAD = 'AYŞE'"));
        }

        [Fact]
        public void Kullanici_yetkilendirme_writes_the_rights_strings()
        {
            Open<FRM_YETKILER>("Kullanıcı Yetkilendirme", f =>
            {
                C<CheckedListBox>(f, "CHCK_SATISYETKI").SetItemChecked(9, false);   // Fiyat Değiştirme
                C<CheckedListBox>(f, "CHCK_ALANAYARI").SetItemChecked(4, false);    // Birim (column 5)
                C<CheckedListBox>(f, "CHCK_GENELYETKI").SetItemChecked(0, false);
                Click(f, "BTN_KAYDET");
            });

            // Each unticked item turns one character of its string to '0'. The rest stay '1'.
            Assert.Equal("111111111011111111111111111|11111011111111|0111111111111111111",
                Rows("SELECT SATEKRISYETKILERI, SATEKRALANAYARI, GENELYETKILER FROM KASIYERKULLANICI WHERE KULLANICIID = 1"));
            Assert.Contains("Yetkiler Kaydedildi.", Ui.Messages);
        }

        [Fact]
        public void Kisayol_ayarlari_put_a_stock_code_on_a_shortcut_number()
        {
            List<string> messages = null;
            Open<FRM_SHORTCUTS>("Satış Ekranı Kısayol Ayarları", f =>
            {
                C<TextBox>(f, "TXT_SIRANO").Text = "2";
                C<TextBox>(f, "TXT_STOKKOD").Text = "ELMA";
                Click(f, "BTN_EKLE");
                C<TextBox>(f, "TXT_SIRANO").Text = "3";
                C<TextBox>(f, "TXT_STOKKOD").Text = "YOK";
                // An unknown stock code is refused with one message, and only shortcut 2 is added
                // next to the existing shortcut 1.
                Click(f, "BTN_EKLE");
                messages = Ui.Messages.ToList();
            });

            Assert.Equal(new[] { "Stok Kodu Bulunamadı." }, messages);
            Assert.Equal("1|ARMUT|ARMUT;2|ELMA|ELMA", Rows("SELECT SIRANO, STOKKOD, STOKAD FROM KASIYERKISAYOL WHERE KULLANICIID = 1 ORDER BY SIRANO"));
        }

        [Fact]
        public void Satis_listesi_lists_the_days_sales_and_filters_by_cashier()
        {
            Sell("2*" + ELMA);
            SecondCashierSells();
            string all = null, second = null;
            Open<FRM_SATISLISTESI>("Satış Listesi", f =>
            {
                // Read before any filter, so both cashiers' sales of today are listed.
                all = Grid(f, "GRID_SATIS", "FISNO", "KASIYER", "TUTAR");
                PickCashiers(f, 2);
                Click(f, "BTN_LISTELE");
                second = Grid(f, "GRID_SATIS", "FISNO", "KASIYER", "TUTAR");
            });

            // Slip numbers continue across cashiers: cashier 1 sold 2 ELMA as slip 1 and cashier 2
            // sold ARMUT as slip 2.
            Assert.Equal("0000000001|KASİYER|23.6;0000000002|İKİNCİ|5.4", all);
            Assert.Equal("0000000002|İKİNCİ|5.4", second);
        }

        [Fact]
        public void Satis_listesi_opens_a_sale_in_the_sales_screen_for_editing_and_lists_it_again()
        {
            Sell(ARMUT);
            Sell("2*" + ELMA);
            string opened = null, listed = null;
            Open<FRM_SATISLISTESI>("Satış Listesi", f =>
            {
                var grid = C<DataGridView>(f, "GRID_SATIS");
                // Row 1 is the second sale, the 2 ELMA with invoice id 2.
                grid.CurrentCell = grid.Rows[1].Cells["FISNO"];
                // The change button opens FRM_SALES with DEGISTIR 1 and that sale's id. The answer
                // adds ARMUT and pays, and the list is read again once the sales screen closes.
                Click(f, "BTN_DEGISTIR", Ui.When<FRM_SALES>(s =>
                {
                    opened = s.DEGISTIR + "|" + s.ISLEMID + "|" + Grid(s, "GRID_PRODUCT", "NAME").Split(';')[0];
                    C<TextBox>(s, "TXT_BARCODE").Text = ARMUT;
                    Ui.Run(() => Ui.Call(s, "TXT_BARCODE_KeyDown", s, new KeyEventArgs(Keys.Enter)));
                    Click(s, "BTN_NAKITODEME");
                }));
                listed = Grid(f, "GRID_SATIS", "TUTAR");
            });

            Assert.Equal("1|2|ELMA", opened);
            // The edited sale now totals 23,60 + 5,40 = 29.
            Assert.Equal("5.4;29", listed);
        }

        [Fact]
        public void Aylik_detayli_satis_lists_the_lines_of_the_chosen_month()
        {
            var lastMonth = DateTime.Today.AddMonths(-1);
            Sell("BTN_NAKITODEME", lastMonth, "2*" + ELMA);
            Sell(ARMUT);
            string thisMonth = null, before = null;
            Open<FRM_AYLIKSATLISTESI>("Aylık Detaylı Satış Raporu", f =>
            {
                // The month picker starts on the current month, so only today's ARMUT sale is
                // listed.
                thisMonth = Grid(f, "GRID_SATIS", "STOKAD", "MIKTAR", "KASIYER");
                C<DateTimePicker>(f, "DTP_AY").Value = lastMonth;
                Click(f, "BTN_LISTELE");
                before = Grid(f, "GRID_SATIS", "TARIH", "STOKAD", "MIKTAR");
            });

            Assert.Equal("ARMUT|1|KASİYER", thisMonth);
            // After choosing last month, only that month's ELMA line is listed, with its sale
            // date.
            Assert.Equal(lastMonth.ToString("dd.MM.yyyy") + "|ELMA|2", before);
        }

        [Fact]
        public void Gun_sonu_sums_the_days_sales_by_payment_type()
        {
            // A POS-flagged bank account and its agreement row exist before the card sale is made.
            Db.Execute("FIRMA", "INSERT INTO HESAPKART (Hesap_Kod, Banka_Ad, POS) VALUES ('102.01', 'BANKA', 1); INSERT INTO POSANLASMA (Hesap_ID, Opsiyon_Gun, Kesinti_Orani) VALUES (1, 0, 2);");
            Sell("2*" + ELMA);
            Sell("BTN_KREDIKARTI", DateTime.Today, ARMUT);
            Sell("BTN_NAKITODEME", DateTime.Today.AddDays(-1), ARMUT);
            string report = null;
            // Yesterday's cash sale is left out, so cash is 23,60, card is 5,40 and the total is
            // 29.
            Open<FRM_GUNSONURAPORU>("Gün Sonu Raporu", f => report = Grid(f, "GRID_RAPOR", "ODEMETIPI", "TUTAR"));

            Assert.Equal("NAKİT|23.6;KREDİ KARTI|5.4;HEDİYE ÇEKİ|0;VERESİYE|0;TOPLAM SATIŞ|29", report);
        }

        [Fact]
        public void Urun_satis_raporu_sums_each_product_of_the_period()
        {
            Sell("2*" + ELMA, ARMUT);
            Sell(ELMA);
            string report = null;
            Open<FRM_URUNSATISRAPORU>("Ürün Satış Raporu", f => report = Grid(f, "GRID_URUN", "STOKAD", "MIKTAR", "TUTAR"));

            // ELMA from both sales is summed: 2 + 1 = 3, and 3 × 11,80 = 35,40.
            Assert.Equal("ARMUT|1|5.4;ELMA|3|35.4", report);
        }

        [Fact]
        public void En_cok_satilan_lists_the_largest_quantity_first()
        {
            Sell("3*" + ARMUT, ELMA);
            string report = null;
            Open<FRM_ENCOKSATILAN>("En Çok Satılan Ürünler", f => report = Grid(f, "GRID_URUN", "STOKAD", "MIKTAR"));

            // ARMUT, with 3, comes before ELMA, with 1, although ELMA has the higher price.
            Assert.Equal("ARMUT|3;ELMA|1", report);
        }

        [Fact]
        public void En_az_satilan_lists_the_smallest_quantity_first()
        {
            Sell("3*" + ELMA, ARMUT);
            string report = null;
            Open<FRM_ENAZSATILAN>("En Az Satılan Ürünler", f => report = Grid(f, "GRID_URUN", "STOKAD", "MIKTAR"));

            Assert.Equal("ARMUT|1;ELMA|3", report);
        }

        [Fact]
        public void Hic_satilmayan_lists_the_products_not_sold_in_the_period()
        {
            Sell("BTN_NAKITODEME", DateTime.Today.AddDays(-3), ARMUT);
            Sell(ELMA);
            string today = null, period = null;
            Open<FRM_HICSATILMAYAN>("Hiç Satılmayan Ürünler", f =>
            {
                // The default period is today only, and ARMUT was last sold three days ago.
                today = Grid(f, "GRID_URUN", "STOKKOD");
                // Widening the start to seven days back covers both sales, so nothing is left
                // unsold.
                C<DateTimePicker>(f, "DTP_BASLANGIC").Value = DateTime.Today.AddDays(-7);
                Click(f, "BTN_LISTELE");
                period = Grid(f, "GRID_URUN", "STOKKOD");
            });

            Assert.Equal("ARMUT", today);
            Assert.Equal("", period);
        }

        [Fact]
        public void Stok_bakiye_shows_what_is_left_in_the_warehouse_after_sales()
        {
            // An opening slip puts 10 ELMA into warehouse 1 before the sale.
            Db.Execute("FIRMA", "INSERT INTO STOKHAREKET (Stok_ID, Ambar_No, Islem_Tipi, Giris, Cikis) VALUES (1, 1, 'Açılış Fişi', 10, 0)");
            Sell("2*" + ELMA);
            string report = null;
            Open<FRM_STOKBAKIYE>("Stok Bakiye Raporu", f => report = Grid(f, "GRID_STOK", "STOKKOD", "GIRIS", "CIKIS", "BAKIYE"));

            // ELMA shows 10 in, 2 out and 8 left. ARMUT is listed with zeros although it has no
            // movement.
            Assert.Equal("ARMUT|0|0|0;ELMA|10|2|8", report);
        }

        [Fact]
        public void Fiyatlandirma_changes_a_price_that_the_sales_screen_then_sells_at()
        {
            Open<FRM_FIYATLANDIRMA>("FİYATLANDIRMA", f =>
            {
                var grid = C<DataGridView>(f, "GRID_FIYAT");
                grid.Rows[1].Cells["ANABIRIMFIYAT"].Value = 12.5m;         // ELMA (rows by name)
                Click(f, "BTN_KAYDET");
                // Switching to price list 2 and listing again reloads the grid for that list.
                C<NumericUpDown>(f, "NUD_FIYATSIRA").Value = 2;
                Click(f, "BTN_LISTELE");
                grid.Rows[0].Cells["ANABIRIMFIYAT"].Value = 4m;            // ARMUT, no list-2 price yet
                Click(f, "BTN_KAYDET");
            });
            Sell(ELMA);

            // ELMA's list-1 price is updated in place, and ARMUT gets a new list-2 row beside its
            // list-1 price.
            Assert.Equal("1|1|12.5;2|1|5.4;2|2|4", Rows("SELECT Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat FROM STOKFIYAT ORDER BY Stok_ID, Fiyat_Sira_No"));
            // The sale after the change uses the new list-1 price of 12,50.
            Assert.Equal("12.5", Rows("SELECT Net_Tutar FROM FATURAKART"));
        }

        /// <summary>An instalment sale of two ELMA three months ago: 3,60 down, two instalments of 10,00.</summary>
        DateTime SellOnInstalments()
        {
            var date = DateTime.Today.AddMonths(-3);
            // Paying with the instalment button makes Sell's FRM_TAKSITLISATIS answer enter the
            // down payment and the number of instalments.
            Sell("BTN_TAKSITLISATIS", date, "2*" + ELMA);
            return date;
        }

        [Fact]
        public void Geciken_tahsilatlar_lists_instalments_due_before_the_day()
        {
            var date = SellOnInstalments();
            string today = null, early = null;
            Open<FRM_GECIKENTAHSILATLAR>("Geciken Tahsilatlar", f =>
            {
                // Read before any change of date: both instalments, due one and two months after
                // the sale, are already past due.
                today = Grid(f, "GRID_TAKSIT", "UNVAN", "TAKSIT", "VADE", "TUTAR");
                // A day after the first due date, only the first instalment is overdue.
                C<DateTimePicker>(f, "DTP_TARIH").Value = date.AddMonths(1).AddDays(1);
                Click(f, "BTN_LISTELE");
                early = Grid(f, "GRID_TAKSIT", "TAKSIT");
            });

            Assert.Equal("PERAKENDE SATIŞ|1. Taksit|" + date.AddMonths(1).ToString("dd.MM.yyyy") + "|10;PERAKENDE SATIŞ|2. Taksit|" + date.AddMonths(2).ToString("dd.MM.yyyy") + "|10", today);
            Assert.Equal("1. Taksit", early);
        }

        [Fact]
        public void Aylik_taksit_dokumu_sums_a_months_instalments_per_customer()
        {
            var date = SellOnInstalments();
            string report = null;
            Open<FRM_CARIBAZLITAHSILATLAR>("Aylık Taksit Dökümü", f =>
            {
                // Two months after the sale falls in the month of the second instalment only, so
                // one instalment of 10 is counted.
                C<DateTimePicker>(f, "DTP_AY").Value = date.AddMonths(2);
                Click(f, "BTN_LISTELE");
                report = Grid(f, "GRID_TAKSIT", "UNVAN", "TAKSITSAYISI", "TUTAR");
            });

            Assert.Equal("PERAKENDE SATIŞ|1|10", report);
        }

        [Fact]
        public void Cari_bazli_tum_taksitler_lists_every_row_of_the_customer()
        {
            string report = null;
            // Before any instalment sale, listing returns no rows.
            Open<FRM_TUMTAKSITLER>("Cari Bazlı Tüm Taksitler", f => { Click(f, "BTN_LISTELE"); report = Grid(f, "GRID_TAKSIT", "FISNO"); });
            Assert.Equal("", report);

            SellOnInstalments();
            // The form lists on opening here without BTN_LISTELE. It shows the down payment row
            // and both instalments under slip 1.
            Open<FRM_TUMTAKSITLER>("Cari Bazlı Tüm Taksitler", f => report = Grid(f, "GRID_TAKSIT", "FISNO", "TAKSIT", "TUTAR"));

            Assert.Equal("0000000001|Peşinat|3.6;0000000001|1. Taksit|10;0000000001|2. Taksit|10", report);
        }

        [Fact]
        public void Log_kayitlari_lists_the_sales_screens_changes_by_cashier()
        {
            using (var s = new FRM_SALES())
            {
                s.Show();
                C<TextBox>(s, "TXT_BARCODE").Text = "2*" + ELMA;
                Ui.Run(() => Ui.Call(s, "TXT_BARCODE_KeyDown", s, new KeyEventArgs(Keys.Enter)));
                // Deleting one of the two ELMA units gives one log row, then the sale is paid as
                // slip 1.
                Click(s, "BTN_DELETEORDER");
                Click(s, "BTN_NAKITODEME");
                Ui.Run(() => s.Close());
            }
            Db.Execute("FIRMA", "INSERT INTO KASIYERKULLANICI (KULLANICIAD, AKTIFLIK, FIRMAID, ISYERIID) VALUES ('İKİNCİ', 1, 1, 1)");
            string all = null, other = null;
            Open<FRM_LOG>("LOG KAYITLARI", f =>
            {
                all = Grid(f, "GRID_LOG", "FISNO", "KASIYER");
                // Filtering on the second cashier, who changed nothing, leaves the log empty.
                PickCashiers(f, 2);
                Click(f, "BTN_LISTELE");
                other = Grid(f, "GRID_LOG", "FISNO");
            });

            Assert.Equal("0000000001|KASİYER;0000000001|KASİYER", all);     // quantity lowered, line decremented
            Assert.Equal("", other);
        }

        [Fact]
        public void Stok_sayim_fisi_opens_006s_count_for_the_cashiers_warehouse()
        {
            Open<STOKSAYIM.FRM_SAYIM>("STOK SAYIM FİŞİ", f =>
            {
                C<TextBox>(f, "TXT_BARCODE").Text = "5*" + ELMA;
                // The count form's handler is called directly with a quantity-prefixed barcode, as
                // in the sales screen.
                Ui.Call(f, "TXT_BARCODE_KeyDown", f, new KeyEventArgs(Keys.Enter));
                // Saving asks for a count name in FRM_SAYIMADI, and the Ui.When answer fills it
                // in.
                Click(f, "BTN_KAYDET", Ui.When<STOKSAYIM.FRM_SAYIMADI>(a =>
                {
                    C<TextBox>(a, "TXT_SAYIMADI").Text = "YIL SONU";
                    C<Button>(a, "BTN_KAYDET").PerformClick();
                }));
            });

            // The count is stored for stock 1 in the cashier's warehouse 1 under user 1.
            Assert.Equal("1|1|1|5|YIL SONU", Rows("SELECT STOKID, AMBARNO, KULLANICIID, MIKTAR, SAYIMADI FROM SAYIMYEDEK"));
        }

        [Fact]
        public void Kampanya_puan_tanimlama_saves_a_rule_and_wants_a_name()
        {
            List<string> messages = null;
            Open<FRM_SCORE>("Kampanya/Puan Tanımlama", f =>
            {
                // Saving without a name shows only the name message; the rule below is saved on
                // the second try.
                Click(f, "BTN_KAYDET");
                messages = Ui.Messages.ToList();
                C<TextBox>(f, "TXT_KAMPANYAAD").Text = "ELMA HAFTASI";
                C<TextBox>(f, "TXT_STOKKOD").Text = "ELMA";
                C<NumericUpDown>(f, "NUD_ORAN").Value = 15;
                C<DateTimePicker>(f, "DTP_BITIS").Value = DateTime.Today.AddDays(7);
                Click(f, "BTN_KAYDET");
            });

            Assert.Equal(new[] { "Lütfen Kampanya/Puan Adını Giriniz." }, messages);
            // The start date defaults to today, and the saved rule is of type KAMPANYA and active.
            Assert.Equal("ELMA HAFTASI|KAMPANYA|ELMA|15|" + DateTime.Today.ToString("dd.MM.yyyy") + "|" + DateTime.Today.AddDays(7).ToString("dd.MM.yyyy") + "|True",
                Rows("SELECT KAMPANYAAD, TUR, STOKKOD, ORAN, BASTARIH, BITTARIH, AKTIF FROM KASKAMPANYA"));
        }

        [Fact]
        public void Tanimli_kampanya_lists_the_rules_and_edits_one()
        {
            // One rule of type PUAN with rate 1 is inserted directly to be listed and edited.
            Db.Execute("FIRMA", "INSERT INTO KASKAMPANYA (KAMPANYAAD, TUR, STOKKOD, ORAN, BASTARIH, BITTARIH, AKTIF) VALUES ('PUAN', 'PUAN', '', 1, '2026-01-01', '2026-12-31', 1)");
            string before = null, after = null;
            Open<FRM_TANIMLIKAMPANYA>("Tanımlı Kampanya/Puan", f =>
            {
                before = Grid(f, "GRID_KAMPANYA", "KAMPANYAAD", "ORAN");
                // The edit button opens FRM_SCORE for the rule. Only the rate is changed, and the
                // list reloads after saving.
                Click(f, "BTN_DUZENLE", Ui.When<FRM_SCORE>(s =>
                {
                    C<NumericUpDown>(s, "NUD_ORAN").Value = 2;
                    C<Button>(s, "BTN_KAYDET").PerformClick();
                }));
                after = Grid(f, "GRID_KAMPANYA", "KAMPANYAAD", "TUR", "ORAN");
            });

            Assert.Equal("PUAN|1", before);
            Assert.Equal("PUAN|PUAN|2", after);
        }
    }
}
