/*
 * Drives the stock-count program end to end against SQL Server databases FIRMA and SISTEM that all
 * tests in the class share. Before each test, the constructor reseeds the stock cards and their
 * purchase movements. The tests then work the real forms: scanning into FRM_SAYIM, picking stock
 * from FRM_STOKLAR, naming and saving the count through FRM_SAYIMADI, or starting Program.Main
 * through the login. Assertions read the grid cells, the messages that were shown, and the
 * SAYIMYEDEK and IP_STKVIR rows that a save writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using STOKSAYIM;
using Xunit;

namespace Enterprise.Tests.Part006
{
    /// <summary>The company and system databases for 006 (user ADMIN, password 1234, from db/sistem_data.sql).</summary>
    public sealed class SayimDb : IDisposable
    {
        /// <summary>
        /// xUnit creates this once for the test class and shares it among all its tests; each
        /// argument pairs a database name with the scripts given for it.
        /// </summary>
        public readonly SqlServerStandIn Sql = new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql", "SISTEM=db/sistem.sql,db/sistem_data.sql");
        public void Dispose() => Sql.Dispose();
    }

    public class StokSayimTests : IClassFixture<SayimDb>
    {
        readonly SqlServerStandIn sql;
        const string Cay = "8690000000011", Seker = "8690000000028";

        /// <summary>
        /// xUnit makes a new instance for every test, so this runs before each one. Rows a test
        /// leaves behind, or a changed INI.INIDosyaYol, never reach the next test. The IP_STKVIR
        /// reset below makes the first save use 0000000001.
        /// </summary>
        public StokSayimTests(SayimDb db)
        {
            sql = db.Sql;
            // sys.ini [SQL-SAYIM] beside the program, as Program.cs reads it.
            File.WriteAllText(Path.Combine(Application.StartupPath, "sys.ini"),
                "[SQL-SAYIM]\r\nSQL_Sunucu=" + sql.Server + "\r\nSQL_Kullanici=sa\r\nSQL_Sifre=\r\nSQL_Veritabani=FIRMA\r\nSQL_Veritabani2=SISTEM\r\n");
            // INI.INIDosyaYol is static and is set again here because the last test points it at a
            // missing file.
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";
            // Three stock cards; ÇAY has 10 in stock bought at 20, ŞEKER 5 bought at 8.
            sql.Execute("FIRMA", "DELETE FROM STOKKART; DELETE FROM STOKHAREKET; DELETE FROM SAYIMYEDEK; UPDATE IP_STKVIR SET IP = '0000000000'; " +
                "SET IDENTITY_INSERT STOKKART ON; " +
                "INSERT INTO STOKKART (Stok_ID, Stok_Kod, Stok_Ad, Ana_Birim, AktifBirim, Ana_Birim_Barkod) VALUES " +
                "(1, 'S001', 'ÇAY 1000 GR', 'ADET', 'ADET', '" + Cay + "'), (2, 'S002', 'ŞEKER 1 KG', 'ADET', 'ADET', '" + Seker + "'), (3, 'S003', 'UN 5 KG', 'ADET', 'ADET', '8690000000035'); " +
                "SET IDENTITY_INSERT STOKKART OFF; " +
                "INSERT INTO STOKHAREKET (Stok_ID, Tarih, Saat, Islem_Tipi, Miktar, Birim_Fiyat, KDV, ISK, Giris, Cikis) VALUES " +
                "(1, '01.12.2026', '10:00', 'Alış İrsaliyesi', 10, 20, 0, '0', 10, 0), (2, '01.12.2026', '10:00', 'Alış İrsaliyesi', 5, 8, 0, '0', 5, 0)");
            // These are the user, warehouse and workplace the forms read, and every saved row must
            // carry them. The start-up test clears them first, so only the login can set them back
            // to 1.
            C_VARIABLE.USERID = 1; C_VARIABLE.AMBARNO = 1; C_VARIABLE.ISYERIID = 1;
        }

        /// <summary>
        /// SAYIM names the saved count to load: an empty string opens an empty count, and "RAF 1"
        /// reloads the row that SavedCount inserts.
        /// </summary>
        static FRM_SAYIM OpenCount(string sayim)
        {
            var f = new FRM_SAYIM { SAYIM = sayim };
            f.Show();
            return f;
        }

        /// <summary>
        /// The scan text is either a bare barcode, which gives quantity 1, or quantity*barcode such
        /// as "3*" or "2.5*" before the barcode. The KeyDown handler is called with Enter, as a
        /// scanner would trigger it.
        /// </summary>
        static void Scan(FRM_SAYIM f, string text)
        {
            var tb = Ui.Field<TextBox>(f, "TXT_BARCODE");
            tb.Text = text;
            Ui.Call(f, "TXT_BARCODE_KeyDown", tb, new KeyEventArgs(Keys.Enter));
        }

        static DataGridView Grid(FRM_SAYIM f) => Ui.Field<DataGridView>(f, "GRID_SAYIM");
        static decimal Amount(DataGridViewRow r) => Convert.ToDecimal(r.Cells["AMOUNT"].Value.ToString());

        /// <summary>
        /// Picks the ADMIN entry by exact text, types the password and clicks login; the same form
        /// takes both the refused attempt and the accepted one.
        /// </summary>
        static void LogIn(FRM_LOGIN1 f, string password)
        {
            var combo = Ui.Field<ComboBox>(f, "CMBX_USERNAME");
            combo.SelectedIndex = combo.FindStringExact("ADMIN");
            Ui.Field<TextBox>(f, "TXT_PASSWORD").Text = password;
            Ui.Field<Button>(f, "BTN_LOGIN").PerformClick();
        }

        /// <summary>
        /// A null name leaves whatever text FRM_SAYIMADI already offers, which for a reopened count
        /// is that count's own name.
        /// </summary>
        static void Save(FRM_SAYIM f, string name)
        {
            Ui.Run(() => Ui.Field<Button>(f, "BTN_KAYDET").PerformClick(), Ui.When<FRM_SAYIMADI>(a =>
            {
                if (name != null) Ui.Field<TextBox>(a, "TXT_SAYIMADI").Text = name;
                Ui.Field<Button>(a, "BTN_KAYDET").PerformClick();
            }));
        }

        [Fact]
        public void ProgramStart_RefusesAWrongPassword_ThenLogsIn_OpensTheCount_AndLeaves()
        {
            // Cleared first, so the three assertions at the end can pass only if the login filled
            // them.
            C_VARIABLE.USERID = 0; C_VARIABLE.AMBARNO = 0; C_VARIABLE.ISYERIID = 0;
            var main = typeof(FRM_SAYIM).Assembly.GetType("STOKSAYIM.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            bool countShown = false, closedOnRefusal = true;
            // The login answer is queued with BeginInvoke so it runs once the login form's loop is
            // going. A wrong password must not fire FormClosing, so closedOnRefusal stays false.
            // Cancelling FRM_SAYIMADI with BTN_CIKIS must still lead to FRM_SAYIM, and leaving
            // that form lets Main return.
            Ui.Run(() => main.Invoke(null, null),
                Ui.When<FRM_LOGIN1>(f => f.BeginInvoke((Action)(() =>
                {
                    bool closing = false;
                    f.FormClosing += (s, e) => closing = true;
                    LogIn(f, "9999");
                    closedOnRefusal = closing;
                    LogIn(f, "1234");
                }))),
                Ui.When<FRM_SAYIMADI>(a => Ui.Field<Button>(a, "BTN_CIKIS").PerformClick()),
                Ui.When<FRM_SAYIM>(f => { countShown = true; Ui.Field<Button>(f, "BTN_CIKIS").PerformClick(); }));
            Assert.Contains("Parola Hatalı", Ui.Messages);
            Assert.False(closedOnRefusal);
            Assert.True(countShown);
            Assert.Equal(1, C_VARIABLE.USERID);
            Assert.Equal(1, C_VARIABLE.AMBARNO);
            Assert.Equal(1, C_VARIABLE.ISYERIID);
        }

        [Fact]
        public void Scan_AddsALinePerScan_AndBenzerUrunleriToplaAddsToTheLine()
        {
            using (var f = OpenCount(""))
            {
                // With CHCK_TOPLA off, every scan of the same barcode makes its own line: one of 3
                // and one of 1. Both lines show the balance of 10 from the purchase movement.
                Scan(f, "3*" + Cay);
                Scan(f, Cay);
                var g = Grid(f);
                Assert.Equal(2, g.RowCount);
                Assert.Equal("ÇAY 1000 GR", g.Rows[0].Cells["NAME"].Value);
                Assert.Equal("ADET", g.Rows[0].Cells["UNIT"].Value);
                Assert.Equal("10,00", g.Rows[0].Cells["BAKIYE"].Value);
                Assert.Equal(new[] { 1m, 3m }, g.Rows.Cast<DataGridViewRow>().Select(Amount).OrderBy(x => x));

                // With CHCK_TOPLA on, a scan adds to an existing line instead of making a new one.
                // That gives 3 + 1 + 2.5 = 6.5 over the same two rows, and the barcode box is
                // cleared for the next scan.
                Ui.Field<CheckBox>(f, "CHCK_TOPLA").Checked = true;
                Scan(f, "2.5*" + Cay);
                Assert.Equal(2, g.RowCount);
                Assert.Equal(6.5m, g.Rows.Cast<DataGridViewRow>().Sum(Amount));
                Assert.Equal("", Ui.Field<TextBox>(f, "TXT_BARCODE").Text);
            }
        }

        [Fact]
        public void UnknownBarcode_ShowsTheMessage_AndAddsNothing()
        {
            using (var f = OpenCount(""))
            {
                // Ui.Run is needed here because the form shows a message box; its text is
                // collected in Ui.Messages.
                Ui.Run(() => Scan(f, "5*1234567890123"));
                Assert.Equal(new[] { "Bu Barkod Numarasına Kayıtlı Stok Bulunamadı. Lütfen Dinamikten Tanımlayınız." }, Ui.Messages);
                Assert.Equal(0, Grid(f).RowCount);
            }
        }

        [Fact]
        public void UrunEkle_AddsOneOfTheStockPickedFromTheList()
        {
            using (var f = OpenCount(""))
            {
                // The row is found by its name, so the list's sort order does not matter; BTN_SEC
                // adds the picked stock with quantity 1.
                Ui.Run(() => Ui.Field<Button>(f, "BTN_URUNEKLE").PerformClick(), Ui.When<FRM_STOKLAR>(s =>
                {
                    var list = Ui.Field<DataGridView>(s, "GRID_STOKLAR");
                    var row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["STOKADI"].Value.ToString() == "UN 5 KG");
                    list.CurrentCell = row.Cells["STOKADI"];
                    Ui.Field<Button>(s, "BTN_SEC").PerformClick();
                }));
                var g = Grid(f);
                Assert.Equal(1, g.RowCount);
                Assert.Equal("S003", g.Rows[0].Cells["CODE"].Value);
                Assert.Equal(1m, Amount(g.Rows[0]));
            }
        }

        [Fact]
        public void Sil_RemovesTheSelectedLine()
        {
            using (var f = OpenCount(""))
            {
                Scan(f, Cay);
                Scan(f, Seker);
                var g = Grid(f);
                // The line is chosen by CODE rather than by position; the context-menu delete must
                // remove only the current row.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CODE"].Value.ToString() == "S001").Cells["NAME"];
                Ui.Field<ToolStripMenuItem>(f, "CMS_SIL").PerformClick();
                Assert.Equal(1, g.RowCount);
                Assert.Equal("S002", g.Rows[0].Cells["CODE"].Value);
            }
        }

        [Fact]
        public void Kaydet_SavesCountedMinusBalance_WithTheNextSlipNumber()
        {
            using (var f = OpenCount(""))
            {
                Scan(f, "3*" + Cay);    // balance 10 -> 7 missing
                Scan(f, "12*" + Seker); // balance 5 -> 7 found
                Save(f, "DEPO SAYIMI");
            }
            // Rows are sorted by STOKID, so ÇAY (id 1) comes first. MIKTAR is counted minus
            // balance, 3 - 10 = -7. A negative difference goes to CIKIS and a positive one to
            // GIRIS, so ŞEKER's 12 - 5 = 7 lands in GIRIS. MALIYET is the purchase price 20, and
            // TUTAR is -7 × 20 = -140. The slip counter was zeroed, so it hands out 0000000001 and
            // stores that back in IP_STKVIR.
            var rows = sql.Query("FIRMA", "SELECT STOKID, FISNO, SAYIMADI, BAKIYE, MIKTAR, GIRIS, CIKIS, MALIYET, TUTAR, KULLANICIID, AMBARNO, ISYERIID FROM SAYIMYEDEK ORDER BY STOKID");
            Assert.Equal(2, rows.Rows.Count);
            var cay = rows.Rows[0];
            Assert.Equal("0000000001", cay["FISNO"]);
            Assert.Equal("DEPO SAYIMI", cay["SAYIMADI"]);
            Assert.Equal(10m, cay["BAKIYE"]);
            Assert.Equal(-7m, cay["MIKTAR"]);
            Assert.Equal(0m, cay["GIRIS"]);
            Assert.Equal(7m, cay["CIKIS"]);
            Assert.Equal(20m, cay["MALIYET"]);
            Assert.Equal(-140m, cay["TUTAR"]);
            Assert.Equal(new object[] { 1, 1, 1 }, new[] { cay["KULLANICIID"], cay["AMBARNO"], cay["ISYERIID"] });
            var seker = rows.Rows[1];
            Assert.Equal(7m, seker["MIKTAR"]);
            Assert.Equal(7m, seker["GIRIS"]);
            Assert.Equal(0m, seker["CIKIS"]);
            Assert.Equal("0000000001", sql.Scalar("FIRMA", "SELECT IP FROM IP_STKVIR"));
        }

        /// <summary>
        /// Adds one saved count named RAF 1 on slip 0000000005 and sets IP_STKVIR to that number.
        /// Its MIKTAR of -7 against a balance of 10 means 3 were counted.
        /// </summary>
        void SavedCount()
        {
            sql.Execute("FIRMA", "UPDATE IP_STKVIR SET IP = '0000000005'; " +
                "INSERT INTO SAYIMYEDEK (FISNO, TARIH, STOKID, BARCODE, BIRIM, BAKIYE, MIKTAR, GIRIS, CIKIS, SAYIMADI) VALUES ('0000000005', '13.12.2026 09:00:00', 1, @B, 'ADET', 10, -7, 0, 7, 'RAF 1')", "@B", Cay);
        }

        [Fact]
        public void ProgramStart_WithASavedCountsName_ReopensItsLinesWithTheCountedQuantity()
        {
            SavedCount();
            var main = typeof(FRM_SAYIM).Assembly.GetType("STOKSAYIM.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            object[] line = null;
            // The name typed into FRM_SAYIMADI at start-up picks the saved count to reopen. Its
            // line must show the counted quantity 10 + (-7) = 3, not the stored difference.
            Ui.Run(() => main.Invoke(null, null),
                Ui.When<FRM_LOGIN1>(f => LogIn(f, "1234")),
                Ui.When<FRM_SAYIMADI>(a => { Ui.Field<TextBox>(a, "TXT_SAYIMADI").Text = "RAF 1"; Ui.Field<Button>(a, "BTN_KAYDET").PerformClick(); }),
                Ui.When<FRM_SAYIM>(f =>
                {
                    var g = Grid(f);
                    line = new object[] { g.RowCount, g.Rows[0].Cells["CODE"].Value, Amount(g.Rows[0]), Convert.ToDecimal(g.Rows[0].Cells["BAKIYE"].Value.ToString()) };
                    Ui.Field<Button>(f, "BTN_CIKIS").PerformClick();
                }));
            Assert.Equal(new object[] { 1, "S001", 3m, 10m }, line);
        }

        [Fact]
        public void ReopenedCount_SavedAgain_UpdatesItsLinesUnderTheSameNumber()
        {
            SavedCount();
            // The reopened line starts at 3, and adding 9 with CHCK_TOPLA gives 12. The resave
            // stores 12 - 10 = 2 in MIKTAR and GIRIS, and it updates the existing row under
            // 0000000005 without taking a new number.
            using (var f = OpenCount("RAF 1"))
            {
                Ui.Field<CheckBox>(f, "CHCK_TOPLA").Checked = true;
                Scan(f, "9*" + Cay);
                Save(f, null); // the name is offered: RAF 1
            }
            var rows = sql.Query("FIRMA", "SELECT FISNO, SAYIMADI, MIKTAR, GIRIS, CIKIS FROM SAYIMYEDEK");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("0000000005", rows.Rows[0]["FISNO"]);
            Assert.Equal("RAF 1", rows.Rows[0]["SAYIMADI"]);
            Assert.Equal(2m, rows.Rows[0]["MIKTAR"]);
            Assert.Equal(2m, rows.Rows[0]["GIRIS"]);
            Assert.Equal(0m, rows.Rows[0]["CIKIS"]);
            Assert.Equal("0000000005", sql.Scalar("FIRMA", "SELECT IP FROM IP_STKVIR"));
        }

        [Fact]
        public void DbConnect_ReadsSysIni_AndIniWritesReadsAndMissesAsWindowsDoes()
        {
            // Both connection strings are built from the sys.ini the constructor wrote; the
            // session language is expected to be Turkish.
            var firma = new SqlConnectionStringBuilder(C_DATABASE.DB_CONNECT(true));
            Assert.Equal(sql.Server, firma.DataSource);
            Assert.Equal("FIRMA", firma.InitialCatalog);
            Assert.Equal("sa", firma.UserID);
            Assert.Equal("Turkish", firma.CurrentLanguage);
            Assert.Equal("SISTEM", new SqlConnectionStringBuilder(C_DATABASE.DB_CONNECT2(true)).InitialCatalog);

            // Section and key lookups ignore case, and a missing key gives an empty string, as
            // does a missing file. The changed path is undone by the next constructor.
            INI.iYAZ("SQL-SAYIM", "Deneme", "Değer 1");
            Assert.Equal("Değer 1", INI.iOKU("sql-sayim", "DENEME"));
            Assert.Equal("", INI.iOKU("SQL-SAYIM", "Olmayan"));
            INI.INIDosyaYol = Application.StartupPath + @"\olmayan.ini";
            Assert.Equal("", INI.iOKU("SQL-SAYIM", "SQL_Sunucu"));
        }
    }
}
