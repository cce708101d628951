/*
 * Runs the service program's forms against a service database and the company database it reads
 * stock cards from, then checks the rows the forms write. xUnit creates one ServisDb for the class
 * and a new TeknikServisTests for each test. The constructor therefore rewrites the settings file,
 * sets the connection settings and resets the tables before each test on the shared database. Slip
 * and Giden insert slips and outgoing records in the shape the program keeps them. Menu opens the
 * main form, Ribbon and Cell reach its ribbon items and grid handlers, and Value, Count and
 * sql.Query read the results back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Teknik_Servis;
using Teknik_Servis.Class;
using Xunit;

namespace Enterprise.Tests.Part007
{
    /// <summary>007's service database and the company database it reads STOKKART from.</summary>
    public sealed class ServisDb : IDisposable
    {
        /// <summary>
        /// Each database is named before "=" and built from the scripts after it, schema first,
        /// then data.
        /// </summary>
        public readonly SqlServerStandIn Sql = new SqlServerStandIn("TEKNIKSERVIS=db/teknikservis.sql,db/teknikservis_data.sql", "FIRMA=db/firma.sql,db/firma_data.sql");
        public void Dispose() => Sql.Dispose();
    }

    public class TeknikServisTests : IClassFixture<ServisDb>
    {
        const string DB = "TEKNIKSERVIS";
        readonly SqlServerStandIn sql;
        /// <summary>
        /// The settings file sits next to the executable. The start test deletes it, so the
        /// constructor writes it again for each test.
        /// </summary>
        static string Inf => Path.Combine(Application.StartupPath, "TeknikServis.inf");

        public TeknikServisTests(ServisDb db)
        {
            // The fixture's database is shared by all tests of the class. The rest of the
            // constructor resets it, so each test starts with two known customers, no slips and
            // zeroed counters.
            sql = db.Sql;
            // The password is empty and the second database is the company one, matching the
            // static settings set below.
            File.WriteAllText(Inf, "[SQL]\r\nServer=" + sql.Server + "\r\nSQL_User=sa\r\nSQL_Password=\r\nSQL_DB=TEKNIKSERVIS\r\nSQL_DB2=FIRMA\r\n");
            // Behind the login: the settings Program.cs reads and the technician FRM_LOGIN sets.
            VT_CONNECT.SERVERNAME = sql.Server; VT_CONNECT.USERNAME = "sa"; VT_CONNECT.USERPASSWORD = "";
            VT_CONNECT.DATABASE = DB; VT_CONNECT.DATABASE2 = "FIRMA";
            // Technician 1 is the only one the reset keeps, so slips and logins below use him.
            DEGISKENLER.KULID = 1;
            // Customer 1 brings devices, customer 2 is the outside service they are sent to.
            sql.Execute(DB, "DELETE FROM SERVISFISI; DELETE FROM DURUMHAREKET; DELETE FROM GIDENSERFISLERI; DELETE FROM MUSTERI; " +
                "DELETE FROM TEKNISYEN WHERE TEKNISYENID > 1; UPDATE DURUMLAR SET DURUMSAYISI = 0; UPDATE IDFISNO SET FISNO = '0000000000', BELGENO = '0000000000'; " +
                "SET IDENTITY_INSERT MUSTERI ON; INSERT INTO MUSTERI (ID, CARIKOD, CARIUNVAN, ADRES, SEHIR, EVTEL, CEPTEL, FAKS, EPOSTA) VALUES " +
                "(1, 'M001', 'AHMET YILMAZ', 'ATATÜRK CAD. 1', 'İZMİR', '(232) 111-2233', '(532) 111-2233', '-', 'ahmet@ornek.com'), " +
                "(2, 'D001', 'ARÇELİK SERVİS', 'SANAYİ SİT.', 'İSTANBUL', '-', '-', '-', '-'); SET IDENTITY_INSERT MUSTERI OFF");
            // Only S1 is active. S2 shows that an inactive stock card stays out of the device-type
            // list.
            sql.Execute("FIRMA", "DELETE FROM STOKKART; INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Aktif) VALUES ('S1', 'DİZÜSTÜ BİLGİSAYAR', 1), ('S2', 'ESKİ YAZICI', 0)");
        }

        // A slip of customer 1 in the given status, with its status log row and count.
        void Slip(string fisno, string belgeno, int durum, string serino = "SN-1", string faturaTarihi = "01.06.2026")
        {
            // Inserts the slip and its status log row and raises its status counter in one batch,
            // so the three agree as the program keeps them. UCRET 150 and MALZEME 40 give the
            // 190,00 total checked in the print test. IDFISNO is not advanced here, so a test that
            // also saves a new slip sets it itself.
            sql.Execute(DB, "INSERT INTO SERVISFISI (FISNO, BELGENO, FISTARIHI, MUSTERIID, MUSTERISIKAYET, MUSTERINOTU, ISLEMDURUMID, TEKNISYENID, TEKNISYENNOTU, TESLIMTARIHI, SERVISID, GARANTIID, SERINO, BARKOD, CIHAZTURU, MARKA, MODEL, FATURATARIHI, CIHAZBILGINOTU, MALZEME, UCRET) " +
                "VALUES (@F, @B, @T, 1, 'AÇILMIYOR', '', @D, 1, '', @T, 1, 1, @S, '', 'DİZÜSTÜ BİLGİSAYAR', 'ACME', 'X1', @FT, '', 40, 150); " +
                "INSERT INTO DURUMHAREKET (FISNO, BELGENO, FISTARIHI, SERINO, MUSTERIID, GONCARIUNVAN, ISLEMDURUMID, TEKNISYENID, TEKNISYENNOTU) VALUES (@F, @B, @T, @S, 1, '', @D, 1, ''); " +
                "UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI + 1 WHERE DURUMID = @D",
                "@F", fisno, "@B", belgeno, "@T", DateTime.Today, "@D", durum, "@S", serino, "@FT", DateTime.Parse(faturaTarihi));
        }

        // The slip's outgoing record (sent to customer 2); back = the day it came back, null = not yet.
        void Giden(string fisno, DateTime? back, int durum = 8, string teslimAlan = null)
        {
            // Copies the customer fields from the slip with INSERT…SELECT, so Slip must run first
            // for the same number, or nothing is inserted. A null back writes 1 January 1990, the
            // date the outside-service dialog is also expected to store for a device not yet back.
            // A null teslimAlan leaves the delivery date null.
            sql.Execute(DB, "INSERT INTO GIDENSERFISLERI (FISNO, BELGENO, FISTARIHI, MUSTERIID, MUSTERISIKAYET, GONDERICICARIID, IRSALIYENO, GARANTI, KARGO, KARGONO, GONDERMETARIHI, GELISTARIHI, CIHAZGELISDURUMU, ISLEMDURUMID, TESLIMTARIHI, TESLIMALAN) " +
                "SELECT FISNO, BELGENO, FISTARIHI, MUSTERIID, MUSTERISIKAYET, 2, 'IRS-1', 1, 'ARAS', 'K-1', @G, @B, '', @D, @TT, @TA FROM SERVISFISI WHERE FISNO = @F",
                "@F", fisno, "@G", DateTime.Today, "@B", back ?? new DateTime(1990, 1, 1), "@D", durum, "@TT", teslimAlan == null ? (object)null : DateTime.Today, "@TA", teslimAlan);
        }

        object Value(string query) => sql.Scalar(DB, query);
        /// <summary>
        /// Reads the per-status counter that Slip raises and the program moves when a slip changes
        /// status.
        /// </summary>
        int Count(int durum) => Convert.ToInt32(Value("SELECT DURUMSAYISI FROM DURUMLAR WHERE DURUMID = " + durum));

        static T F<T>(object form, string name) => Ui.Field<T>(form, name);
        static void Click(object form, string button) => F<Button>(form, button).PerformClick();

        static FRM_MENU Menu()
        {
            // Shown but not run modally; the caller owns the form and disposes it with using.
            var f = new FRM_MENU();
            f.Show();
            return f;
        }

        /// <summary>
        /// Walks the whole control tree depth first, each control before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Clicks a ribbon button (or a drop-down item of one) as the ribbon shows it.
        static void Ribbon(FRM_MENU f, string name)
        {
            // The ribbon item itself is not a Control. It is matched to the Button shown for it
            // through that Button's Tag.
            var rb = F<RibbonButton>(f, name);
            var buttons = All(f).OfType<Button>().ToList();
            var b = buttons.FirstOrDefault(x => x.Tag == rb);
            if (b != null) { b.PerformClick(); return; }
            // Drop-down items are searched in the context menus of the ribbon's buttons. First
            // throws if the item is found neither way, so a renamed ribbon item fails here.
            buttons.Where(x => x.ContextMenuStrip != null).SelectMany(x => x.ContextMenuStrip.Items.Cast<ToolStripItem>()).First(i => i.Tag == rb).PerformClick();
        }

        static DataGridView Grid(object f, string name) => F<DataGridView>(f, name);
        static void Cell(object f, string grid, string handler, int row = 0, int column = 1)
        {
            var g = Grid(f, grid);
            // The current cell goes in the first visible column, because DataGridView refuses a
            // hidden cell as current. The handler still receives the given column and row.
            g.CurrentCell = g.Rows[row].Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void Start_AsksForSettings_LogsIn_OpensTheMenu_AndExitsFromTheRibbon()
        {
            // With the settings file gone and the static settings cleared, Main has to ask for
            // them before the login.
            File.Delete(Inf);
            VT_CONNECT.SERVERNAME = VT_CONNECT.DATABASE = VT_CONNECT.DATABASE2 = null;
            DEGISKENLER.KULID = 0;
            // Main is non-public, so the lookup needs NonPublic.
            var main = typeof(FRM_MENU).Assembly.GetType("Teknik_Servis.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            bool settings = false, menu = false;
            string technician = null;
            // FRM_DBUPDATE and FRM_MENU run through Application.Run (not modal), so a timer of our own answers
            // them; a message box shown inside an answer needs a Ui.Run of its own.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first, because clicking a button here can open or
                // close forms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    // The flags ensure each form is answered once, even though the timer keeps
                    // ticking while the form stays open.
                    if (f is FRM_DBUPDATE && !settings)
                    {
                        settings = true;
                        F<TextBox>(f, "TXT_SUNUCU").Text = sql.Server;
                        F<TextBox>(f, "TXT_KULLANICI").Text = "sa";
                        F<TextBox>(f, "TXT_VERITABANI").Text = DB;
                        F<TextBox>(f, "TXT_VERITABANI2").Text = "FIRMA";
                        Click(f, "BTN_KAYDET");
                    }
                    else if (f is FRM_MENU m && !menu)
                    {
                        menu = true;
                        technician = F<ComboBox>(m, "CMBX_TEKNISYEN").Text;
                        // Closing through the ribbon item is what is expected to end Main, so the
                        // Ui.Run below returns.
                        Ribbon(m, "RBTN_PKAPAT");
                    }
                }
            };
            timer.Start();
            try
            {
                // FRM_LOGIN is shown modally, so it is answered through Ui.When rather than by the
                // timer.
                Ui.Run(() => main.Invoke(null, null), Ui.When<FRM_LOGIN>(f =>
                {
                    F<ComboBox>(f, "CMBX_TEKNISYEN").Text = "TEKNİSYEN";
                    F<TextBox>(f, "TXT_SIFRE").Text = "1234";
                    Click(f, "BTN_GIRIS");
                }));
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(settings && menu);
            // Logging in as TEKNİSYEN sets KULID to 1, the technician the reset keeps.
            Assert.Equal(1, DEGISKENLER.KULID);
            Assert.Equal("TEKNİSYEN", technician);
            var ini = new iniOku.iniOku(Inf);
            // The dialog's values are read back from the file it wrote, under the SQL section.
            Assert.Equal(new[] { sql.Server, "sa", DB, "FIRMA" }, new[] { ini.IniOku("SQL", "Server"), ini.IniOku("SQL", "SQL_User"), ini.IniOku("SQL", "SQL_DB"), ini.IniOku("SQL", "SQL_DB2") });
        }

        [Fact]
        public void Login_WrongPassword_StaysOpen()
        {
            DEGISKENLER.KULID = 0;
            // Starts at OK, so the final check proves the value was read after the refused click.
            var after = DialogResult.OK;
            using (var login = new FRM_LOGIN())
                Ui.Run(() => login.ShowDialog(), Ui.When<FRM_LOGIN>(f =>
                {
                    F<TextBox>(f, "TXT_SIFRE").Text = "9999";
                    // The error message box needs a Ui.Run of its own inside the answer.
                    Ui.Run(() => Click(f, "BTN_GIRIS"));
                    after = f.DialogResult;
                    // A wrong password leaves the login open, so the answer closes it to end
                    // ShowDialog.
                    f.Close();
                }));
            Assert.Equal(DialogResult.None, after);
            Assert.Contains("Şifre Hatalı.", Ui.Messages);
            Assert.Equal(0, DEGISKENLER.KULID);
        }

        [Fact]
        public void DatabaseSettings_FromTheRibbon_ShowsAndSavesTheSettings()
        {
            using (var m = Menu())
                Ui.Run(() => Ribbon(m, "RBTN_DATABASEGUNCELLE"), Ui.When<FRM_DBUPDATE>(f =>
                {
                    // The dialog opens filled from the settings the constructor wrote.
                    Assert.Equal(sql.Server, F<TextBox>(f, "TXT_SUNUCU").Text);
                    Assert.Equal("FIRMA", F<TextBox>(f, "TXT_VERITABANI2").Text);
                    F<TextBox>(f, "TXT_SIFRE").Text = "gizli";
                    Click(f, "BTN_KAYDET");
                }));
            // Saving writes the password both to the file and to the live VT_CONNECT value.
            Assert.Equal("gizli", new iniOku.iniOku(Inf).IniOku("SQL", "SQL_Password"));
            Assert.Equal("gizli", VT_CONNECT.USERPASSWORD);
        }

        [Fact]
        public void AddUser_FromTheRibbon_AddsATechnicianWhoCanLogIn()
        {
            using (var m = Menu())
                Ui.Run(() => Ribbon(m, "RBTN_KULEKLE"), Ui.When<FRM_KULLANICI>(f =>
                {
                    F<TextBox>(f, "TXT_AD").Text = "VELİ USTA";
                    F<TextBox>(f, "TXT_SIFRE").Text = "5678";
                    Ui.Run(() => Click(f, "BTN_KAYDET"));
                    // The reset keeps only technician 1, so the grid shows him and the new user.
                    Assert.Equal(2, Grid(f, "GRID_KULLANICI").RowCount);
                    Click(f, "BTN_CIKIS");
                }));
            Assert.Contains("Kullanıcı Eklendi.", Ui.Messages);
            Assert.Equal("5678", Value("SELECT SIFRE FROM TEKNISYEN WHERE TEKNISYENAD = 'VELİ USTA'"));
        }

        [Fact]
        public void NewSlip_SavesTheSlipItsStatusLogAndCounters_AndPrintsTwoCopies()
        {
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_YENISERVIS");
                // IDFISNO was reset to 0000000000, so both the slip and document numbers start at
                // 0000000001.
                Assert.Equal("0000000001", F<TextBoxEx>(m, "TXT_FISNO").Text);
                Assert.Equal("0000000001", F<TextBoxEx>(m, "TXT_BELGENO").Text);
                var types = F<ComboBox>(m, "CMBX_CIHAZTURU");
                Assert.Contains("DİZÜSTÜ BİLGİSAYAR", types.Items.Cast<string>());
                // ESKİ YAZICI comes from the inactive stock card, so it is not offered.
                Assert.DoesNotContain("ESKİ YAZICI", types.Items.Cast<string>());
                F<ComboBox>(m, "CMBX_MUSTERIAD").SelectedValue = 1;
                // Picking customer 1 fills the address from his MUSTERI row.
                Assert.Equal("ATATÜRK CAD. 1", F<TextBoxEx>(m, "TXT_ADRES").Text);
                types.Text = "DİZÜSTÜ BİLGİSAYAR";
                F<TextBox>(m, "TXT_CSERINO").Text = "SN-9";
                F<TextBoxEx>(m, "TXT_SIKAYET").Text = "EKRAN GELMİYOR";
                F<TextBoxEx>(m, "TXT_HIZTUTAR").Text = "150";
                F<TextBoxEx>(m, "TXT_MALTUTAR").Text = "40,5";
                var copies = new List<int>();
                // Two print dialogs follow the save, one answer for each copy.
                Ui.Run(() => Click(m, "BTN_ICSERVIS"),
                    Ui.When<FRM_YAZDIR>(f => { copies.Add(f.MOD); Click(f, "BTN_CIKIS"); }),
                    Ui.When<FRM_YAZDIR>(f => { copies.Add(f.MOD); Click(f, "BTN_CIKIS"); }));
                Assert.Contains("Yeni Serviş Fişi Başarıyla Kaydedildi.", Ui.Messages);
                // The copies come with MOD 0 and then MOD 1.
                Assert.Equal(new[] { 0, 1 }, copies);
                Assert.True(F<Panel>(m, "PNL_GIZLE").Visible);
            }
            var row = sql.Query(DB, "SELECT * FROM SERVISFISI").Rows.Cast<DataRow>().Single();
            // "40,5" is stored as 40.5 under the decimal comma; UCRET keeps 150.
            Assert.Equal(new object[] { "0000000001", "0000000001", 1, 1, 1, 1, "SN-9", 150m, 40.5m },
                new[] { row["FISNO"], row["BELGENO"], row["MUSTERIID"], row["ISLEMDURUMID"], row["TEKNISYENID"], row["SERVISID"], row["SERINO"], row["UCRET"], row["MALZEME"] });
            Assert.Equal(1, Convert.ToInt32(Value("SELECT COUNT(*) FROM DURUMHAREKET WHERE FISNO = '0000000001' AND ISLEMDURUMID = 1")));
            Assert.Equal("0000000001", Value("SELECT FISNO FROM IDFISNO"));
            Assert.Equal("0000000001", Value("SELECT BELGENO FROM IDFISNO"));
            // A new slip starts in status 1, so that counter goes from 0 to 1.
            Assert.Equal(1, Count(1));
        }

        [Fact]
        public void NewSlip_WithoutSerialOrCustomer_SavesNothing()
        {
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_YENISERVIS");
                // Saving the empty form stops at the required-fields check.
                Ui.Run(() => Click(m, "BTN_ICSERVIS"));
            }
            Assert.Equal("Seri No, Müşteri Adı, Müşteri Şikayeti ve Cihaz Türü Alanları Boş Geçilemez.", Ui.Messages.Single());
            Assert.Equal(0, Convert.ToInt32(Value("SELECT COUNT(*) FROM SERVISFISI")));
        }

        [Fact]
        public void NewSlip_NumberTakenMeanwhile_IsSavedUnderTheNextNumber()
        {
            string printed = null;
            using (var m = Menu())
            {
                // The counter is raised to 9 before the form opens, so it proposes 0000000010.
                sql.Execute(DB, "UPDATE IDFISNO SET FISNO = '0000000009'");
                Ribbon(m, "RBTN_YENISERVIS");
                Assert.Equal("0000000010", F<TextBoxEx>(m, "TXT_FISNO").Text);
                // Then 10 is taken after the form has shown it.
                sql.Execute(DB, "UPDATE IDFISNO SET FISNO = '0000000010'");
                F<ComboBox>(m, "CMBX_MUSTERIAD").SelectedValue = 1;
                F<ComboBox>(m, "CMBX_CIHAZTURU").Text = "YAZICI";
                F<TextBox>(m, "TXT_CSERINO").Text = "SN-2";
                F<TextBoxEx>(m, "TXT_SIKAYET").Text = "KAĞIT ÇEKMİYOR";
                Ui.Run(() => Click(m, "BTN_ICSERVIS"), Ui.When<FRM_YAZDIR>(f => { printed = f.FISNO; f.Close(); }), Ui.When<FRM_YAZDIR>(f => f.Close()));
            }
            // The save moves to 0000000011 and says so first. The log row, the printed slip and
            // the counter all follow the new number.
            Assert.Equal("Fiş Numarası 0000000011 olarak değiştirildi.", Ui.Messages[0]);
            Assert.Equal("0000000011", Value("SELECT FISNO FROM SERVISFISI"));
            Assert.Equal(new object[] { "0000000011", "0000000011" }, new[] { Value("SELECT FISNO FROM DURUMHAREKET"), printed });
            Assert.Equal("0000000011", Value("SELECT FISNO FROM IDFISNO"));
        }

        [Fact]
        public void NewSlip_DocumentNumberAlreadyUsed_IsRefused()
        {
            // B007 is taken by an existing slip before the form opens.
            Slip("0000000001", "B007", 1);
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_YENISERVIS");
                F<TextBoxEx>(m, "TXT_BELGENO").Text = "B007";
                F<ComboBox>(m, "CMBX_MUSTERIAD").SelectedValue = 1;
                F<ComboBox>(m, "CMBX_CIHAZTURU").Text = "YAZICI";
                F<TextBox>(m, "TXT_CSERINO").Text = "SN-2";
                F<TextBoxEx>(m, "TXT_SIKAYET").Text = "KAĞIT ÇEKMİYOR";
                Ui.Run(() => Click(m, "BTN_ICSERVIS"));
            }
            Assert.Equal("Bu belge Numarası Daha Önce Kullanılmıştır.", Ui.Messages.Single());
            // Only the seeded slip remains.
            Assert.Equal(1, Convert.ToInt32(Value("SELECT COUNT(*) FROM SERVISFISI")));
        }

        [Fact]
        public void Customer_CreatedInTheDialog_OrFound_IsPickedOnTheSlip()
        {
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_YENISERVIS");
                Ui.Run(() => Click(m, "BTN_MUSTERIARA"), Ui.When<FRM_MUSTERI>(f =>
                {
                    // The dialog's save creates MEHMET KAYA, and he is then picked on the slip
                    // together with his city.
                    F<TextBox>(f, "TXT_CARIUNVAN").Text = "MEHMET KAYA";
                    F<TextBox>(f, "TXT_SEHIR").Text = "ANKARA";
                    Click(f, "BTN_KAYDET");
                }));
                Assert.Equal("MEHMET KAYA", F<ComboBox>(m, "CMBX_MUSTERIAD").Text);
                Assert.Equal("ANKARA", F<TextBoxEx>(m, "TXT_SEHIR").Text);
                Ui.Run(() => Click(m, "BTN_MUSTERIARA"), Ui.When<FRM_MUSTERI>(f =>
                {
                    F<TextBox>(f, "TXT_ARA").Text = "ARÇ";
                    // ARÇ matches only ARÇELİK SERVİS among the two seeded customers and the new
                    // one.
                    Assert.Equal(1, Grid(f, "GRID_MUSTERI").RowCount);
                    Grid(f, "GRID_MUSTERI").CurrentCell = Grid(f, "GRID_MUSTERI").Rows[0].Cells["CARIUNVAN"];
                    Click(f, "BTN_SEC");
                }));
                Assert.Equal("ARÇELİK SERVİS", F<ComboBox>(m, "CMBX_MUSTERIAD").Text);
            }
            Assert.Equal("ANKARA", Value("SELECT SEHIR FROM MUSTERI WHERE CARIUNVAN = 'MEHMET KAYA'"));
        }

        [Fact]
        public void SerialQuery_FoundGivesTwoYearsFromTheInvoice_UnknownIsOutOfWarranty()
        {
            // The invoice is one year back, so two years of warranty from it leave a year, and the
            // device is inside.
            var invoice = DateTime.Today.AddYears(-1);
            Slip("0000000001", "B001", 17, "SN-5", invoice.ToString("dd.MM.yyyy"));
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_YENISERVIS");
                F<TextBox>(m, "TXT_SERINO").Text = "SN-5";
                Ui.Run(() => Click(m, "BTN_SERINOSOR"), Ui.When<FRM_SERINO>(f =>
                {
                    Grid(f, "GRID_SERINO").CurrentCell = Grid(f, "GRID_SERINO").Rows[0].Cells["FISNO"];
                    Click(f, "BTN_SEC");
                }));
                Assert.Equal(invoice, F<DateTimePicker>(m, "TXT_GARANTIBAS").Value.Date);
                Assert.Equal(invoice.AddYears(2), F<DateTimePicker>(m, "TXT_GARANTIBITIS").Value.Date);
                // The warning is shown on a Button, and its text changes with the result.
                Assert.Equal("Cihaz Garanti Kapsamı İçindedir.", F<Button>(m, "LBL_UYARI").Text);
                Assert.Equal("SN-5", F<TextBox>(m, "TXT_CSERINO").Text);

                F<TextBox>(m, "TXT_SERINO").Text = "YOK-1";
                // For an unknown serial the message is shown, and the form switches to out of
                // warranty and to paid service.
                Ui.Run(() => Click(m, "BTN_SERINOSOR"));
                Assert.Equal("Bu Seri Numarasına Ait Kayıt Bulunamadı.", Ui.Messages.Single());
                Assert.Equal("Cihaz Garanti Kapsamı Dışındadır.", F<Button>(m, "LBL_UYARI").Text);
                Assert.True(F<RadioButton>(m, "RBTN_UCRETSERVIS").Checked);
            }
        }

        [Fact]
        public void SlipList_ShowsNewSlips_SearchFilters_EmptySearchShowsAllButDelivered()
        {
            // Three slips in statuses 1, 8 and 17, with serials SN-1, SN-2 and SN-3.
            Slip("0000000001", "B001", 1);
            Slip("0000000002", "B002", 8, "SN-2");
            Slip("0000000003", "B003", 17, "SN-3");
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                var g = Grid(m, "GRID_SERVISFISLERI");
                // On opening, the list shows only the status 1 slip.
                Assert.Equal(new[] { "0000000001" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FISS"].Value.ToString()));
                F<TextBox>(m, "TXT_ARAMA").Text = "SN-";
                // SN- matches all three serials, the status 17 one included.
                Assert.Equal(3, g.RowCount);
                F<TextBox>(m, "TXT_ARAMA").Text = "B002";
                Assert.Equal("0000000002", g.Rows.Cast<DataGridViewRow>().Single().Cells["FISS"].Value);
                F<TextBox>(m, "TXT_ARAMA").Text = "";
                // An empty search brings back the status 1 and 8 slips but not 17. The rows are
                // sorted because grid order is not what is checked.
                Assert.Equal(new[] { "0000000001", "0000000002" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FISS"].Value.ToString()).OrderBy(x => x));
            }
        }

        [Fact]
        public void PrintFromTheList_ShowsTheSlipInBothCopies()
        {
            Slip("0000000001", "B001", 1);
            var texts = new List<string>();
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                // The current row picks which slip is printed.
                Grid(m, "GRID_SERVISFISLERI").CurrentCell = Grid(m, "GRID_SERVISFISLERI").Rows[0].Cells["BELGE"];
                Ui.Run(() => Click(m, "BTN_YAZDIR"),
                    Ui.When<FRM_YAZDIR>(f => { texts.Add(F<TextBox>(f, "TXT_ONIZLEME").Text); Click(f, "BTN_CIKIS"); }),
                    Ui.When<FRM_YAZDIR>(f => { texts.Add(F<TextBox>(f, "TXT_ONIZLEME").Text); Click(f, "BTN_CIKIS"); }));
            }
            // The first copy is the customer's and the second the service's.
            Assert.Contains("MÜŞTERİ NÜSHASI", texts[0]);
            Assert.Contains("SERVİS NÜSHASI", texts[1]);
            Assert.All(texts, t => Assert.Contains("Fiş No      : 0000000001", t));
            Assert.All(texts, t => Assert.Contains("Müşteri     : AHMET YILMAZ", t));
            // 190,00 is Slip's UCRET 150 plus MALZEME 40.
            Assert.All(texts, t => Assert.Contains("Tutar       : 190,00", t));
        }

        [Fact]
        public void OpenSlip_SetToStatus8_AsksForTheOutsideService_AndRecordsTheShipment()
        {
            Slip("0000000001", "B001", 1);
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                // The double-click opens the slip for editing, which the button text GÜNCELLE
                // shows.
                Cell(m, "GRID_SERVISFISLERI", "GRID_SERVISFISLERI_CellDoubleClick");
                Assert.Equal("GÜNCELLE", F<Button>(m, "BTN_ICSERVIS").Text);
                Assert.Equal("SN-1", F<TextBox>(m, "TXT_CSERINO").Text);
                // Choosing status 8 opens the outside-service dialog straight away, before the
                // slip is saved.
                Ui.Run(() => F<ComboBox>(m, "CMBX_DURUM").SelectedValue = 8, Ui.When<FRM_DISSERVIS>(f =>
                {
                    F<ComboBox>(f, "CMBX_GONDERICI").SelectedValue = 2;
                    F<TextBox>(f, "TXT_KARGO").Text = "ARAS";
                    F<TextBox>(f, "TXT_IRSALIYENO").Text = "IRS-9";
                    Click(f, "BTN_TAMAM");
                }));
                Ui.Run(() => Click(m, "BTN_ICSERVIS"));
                Assert.Contains("Serviş Fişi Başarıyla Güncellendi.", Ui.Messages);
                Assert.Equal("KAYDET", F<Button>(m, "BTN_ICSERVIS").Text);
            }
            Assert.Equal(8, Convert.ToInt32(Value("SELECT ISLEMDURUMID FROM SERVISFISI")));
            var giden = sql.Query(DB, "SELECT * FROM GIDENSERFISLERI").Rows.Cast<DataRow>().Single();
            // The dialog stores today as the send date and 1 January 1990 as the come-back date.
            Assert.Equal(new object[] { "0000000001", 2, "ARAS", "IRS-9", new DateTime(1990, 1, 1), DateTime.Today },
                new[] { giden["FISNO"], giden["GONDERICICARIID"], giden["KARGO"], giden["IRSALIYENO"], giden["GELISTARIHI"], giden["GONDERMETARIHI"] });
            // The log row for status 8 carries the outside service's name.
            Assert.Equal("ARÇELİK SERVİS", Value("SELECT GONCARIUNVAN FROM DURUMHAREKET WHERE ISLEMDURUMID = 8"));
            // The slip moves from status 1 to 8, so counter 1 drops to 0 and counter 8 rises to 1.
            Assert.Equal(new[] { 0, 1 }, new[] { Count(1), Count(8) });
        }

        [Fact]
        public void EditSlip_OpensWithItsCustomerStatusAndTechnician_AndTheUpdateKeepsThem()
        {
            Slip("0000000001", "B001", 1);
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                Cell(m, "GRID_SERVISFISLERI", "GRID_SERVISFISLERI_CellDoubleClick");
                // Each combo is set to ID 1 from the slip's row.
                Assert.Equal(new object[] { 1, 1, 1 }, new[] { "CMBX_MUSTERIAD", "CMBX_DURUM", "CMBX_TEKNISYEN" }.Select(c => F<ComboBox>(m, c).SelectedValue));
                F<TextBoxEx>(m, "TXT_HIZTUTAR").Text = "99";
                Ui.Run(() => Click(m, "BTN_ICSERVIS"));
                Assert.Contains("Serviş Fişi Başarıyla Güncellendi.", Ui.Messages);
                Ribbon(m, "RBTN_SERFISLERI");
                // The update changes the row in place, so the list still has one slip.
                Assert.Equal(1, Grid(m, "GRID_SERVISFISLERI").RowCount);
            }
            var row = sql.Query(DB, "SELECT MUSTERIID, ISLEMDURUMID, TEKNISYENID, UCRET FROM SERVISFISI").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1, 1, 1, 99m }, row.ItemArray);
            // The status did not change, so its counter stays at 1.
            Assert.Equal(1, Count(1));
        }

        [Fact]
        public void NewSlip_AfterAnOpenedSlipIsLeftThroughTheRibbon_IsSavedAsANewRow()
        {
            Slip("0000000001", "B001", 1);
            // Slip does not advance IDFISNO, so it is set to the seeded slip's number. Otherwise
            // the new slip would be proposed 0000000001 too.
            sql.Execute(DB, "UPDATE IDFISNO SET FISNO = '0000000001'");
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                Cell(m, "GRID_SERVISFISLERI", "GRID_SERVISFISLERI_CellDoubleClick");
                // Leaving the opened slip for a new one through the ribbon must put the button
                // back to KAYDET, so the save inserts rather than updates.
                Ribbon(m, "RBTN_YENISERVIS");
                Assert.Equal("KAYDET", F<Button>(m, "BTN_ICSERVIS").Text);
                F<ComboBox>(m, "CMBX_MUSTERIAD").SelectedValue = 1;
                F<ComboBox>(m, "CMBX_CIHAZTURU").Text = "DİZÜSTÜ BİLGİSAYAR";
                F<TextBox>(m, "TXT_CSERINO").Text = "SN-9";
                F<TextBoxEx>(m, "TXT_SIKAYET").Text = "EKRAN GELMİYOR";
                Ui.Run(() => Click(m, "BTN_ICSERVIS"), Ui.When<FRM_YAZDIR>(f => Click(f, "BTN_CIKIS")), Ui.When<FRM_YAZDIR>(f => Click(f, "BTN_CIKIS")));
                Assert.Contains("Yeni Serviş Fişi Başarıyla Kaydedildi.", Ui.Messages);
            }
            // The seeded slip plus the new one.
            Assert.Equal(2, Convert.ToInt32(Value("SELECT COUNT(*) FROM SERVISFISI")));
        }

        [Fact]
        public void LeaveTheSlip_HidesItAndPutsTheButtonsBackToSave()
        {
            Slip("0000000001", "B001", 1);
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                Cell(m, "GRID_SERVISFISLERI", "GRID_SERVISFISLERI_CellDoubleClick");
                // Leaving also puts the outside-service button back to KAYDET.
                Click(m, "BTN_CIKIS");
                Assert.True(F<Panel>(m, "PNL_GIZLE").Visible);
                Assert.False(F<Panel>(m, "PNL_YSERVISFISI").Visible);
                Assert.Equal("KAYDET", F<Button>(m, "BTN_DIS").Text);
            }
        }

        [Fact]
        public void DeleteSlip_FromTheListMenu_RemovesItsRowsEverywhere()
        {
            Slip("0000000001", "B001", 1);
            // Only slip 1 has an outgoing record; slip 2 must survive the delete.
            Giden("0000000001", null);
            Slip("0000000002", "B002", 8, "SN-2");
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                F<TextBox>(m, "TXT_ARAMA").Text = "B001";
                var g = Grid(m, "GRID_SERVISFISLERI");
                g.CurrentCell = g.Rows[0].Cells["BELGE"];
                // The right-click goes to the grid's mouse handler before the first item of the
                // grid's context menu is clicked.
                Ui.Call(m, "GRID_SERVISFISLERI_CellMouseClick", g, new DataGridViewCellMouseEventArgs(1, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                // The delete asks for confirmation. AnswerYes answers it and is reset in finally,
                // because the value carries into later tests.
                Ui.AnswerYes = true;
                try { Ui.Run(() => g.ContextMenuStrip.Items[0].PerformClick()); }
                finally { Ui.AnswerYes = false; }
                Assert.Equal("0000000002", g.Rows.Cast<DataGridViewRow>().Single().Cells["FISS"].Value);
            }
            // The three counts add up to 0 only if the slip, its log rows and the outgoing record
            // are all gone.
            Assert.Equal(0, Convert.ToInt32(Value("SELECT (SELECT COUNT(*) FROM SERVISFISI WHERE FISNO = '0000000001') + (SELECT COUNT(*) FROM DURUMHAREKET WHERE FISNO = '0000000001') + (SELECT COUNT(*) FROM GIDENSERFISLERI)")));
        }

        [Fact]
        public void StatusHistory_BySerialAndByCustomer()
        {
            Slip("0000000001", "B001", 17);
            Slip("0000000002", "B002", 1);
            // Slips 1 and 2 both carry SN-1. A lone log row for a third slip adds SN-7 for the
            // same customer.
            sql.Execute(DB, "INSERT INTO DURUMHAREKET (FISNO, BELGENO, FISTARIHI, SERINO, MUSTERIID, GONCARIUNVAN, ISLEMDURUMID, TEKNISYENID, TEKNISYENNOTU) VALUES ('0000000003', 'B003', '01.06.2026', 'SN-7', 1, '', 1, 1, '')");
            int bySerial = 0, byCustomer = 0;
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_SERFISLERI");
                // Only the status 1 slip is listed, so the selected row has serial SN-1.
                Cell(m, "GRID_SERVISFISLERI", "GRID_SERVISFISLERI_CellClick");
                Ui.Run(() => Click(m, "BTN_HAREKETGECMIS"));
                var menu = F<ContextMenuStrip>(m, "CMS_GECMISHAREKET");
                // Item 1 of the history menu lists by serial and item 0 lists by customer.
                Ui.Run(() => menu.Items[1].PerformClick(), Ui.When<FRM_DURUMHAREKET>(f => { bySerial = Grid(f, "GRID_DURUMHAREKET").RowCount; f.Close(); }));
                Ui.Run(() => menu.Items[0].PerformClick(), Ui.When<FRM_MUSDURUMHAR>(f => { byCustomer = Grid(f, "GRID_MUSDURUMHAR").RowCount; f.Close(); }));
                menu.Close();
            }
            // Two log rows carry SN-1.
            Assert.Equal(2, bySerial);
            // All three log rows belong to customer 1.
            Assert.Equal(3, byCustomer);
        }

        [Fact]
        public void OutgoingList_FiltersByText_AndTheDetailRecordsTheReturn()
        {
            Slip("0000000001", "B001", 8);
            // A slip that has been sent out and has not come back yet.
            Giden("0000000001", null);
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_GIDEN");
                var g = Grid(m, "GRID_GIDENLER");
                Assert.Equal(1, g.RowCount);
                F<TextBox>(m, "TXT_GDISTRIBUTOR").Text = "XYZ";
                Assert.Equal(0, g.RowCount);
                // ARÇ matches the outside service's name.
                F<TextBox>(m, "TXT_GDISTRIBUTOR").Text = "ARÇ";
                Assert.Equal(1, g.RowCount);
                Ui.Run(() => Cell(m, "GRID_GIDENLER", "GRID_GIDENLER_CellDoubleClick"), Ui.When<FRM_GIDENDETAY>(f =>
                {
                    Assert.Equal("ARAS", F<TextBox>(f, "TXT_KARGO").Text);
                    F<TextBox>(f, "TXT_CIHAZGELISDURUMU").Text = "ONARILDI";
                    Click(f, "BTN_KAYDET");
                }));
            }
            var row = sql.Query(DB, "SELECT GELISTARIHI, CIHAZGELISDURUMU FROM GIDENSERFISLERI").Rows[0];
            // Saving the detail records today as the come-back date.
            Assert.Equal(DateTime.Today, row["GELISTARIHI"]);
            Assert.Equal("ONARILDI", row["CIHAZGELISDURUMU"]);
        }

        [Fact]
        public void IncomingList_FiltersByText_AndTheDetailDeliversTheSlip()
        {
            Slip("0000000001", "B001", 8);
            Giden("0000000001", DateTime.Today);
            Slip("0000000002", "B002", 1, "SN-2");      // came back a year ago: outside this month's list
            Giden("0000000002", DateTime.Today.AddYears(-1));
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_GELEN");
                var g = Grid(m, "GRID_GELENLER");
                // Only slip 1 came back within this month.
                Assert.Equal(1, g.RowCount);
                F<TextBox>(m, "TXT_DISTRIBUTOR").Text = "XYZ";
                Assert.Equal(0, g.RowCount);
                // AHM matches the owner's name.
                F<TextBox>(m, "TXT_DISTRIBUTOR").Text = "AHM";
                Ui.Run(() => Cell(m, "GRID_GELENLER", "GRID_GELENLER_CellDoubleClick"), Ui.When<FRM_GELENDETAY>(f =>
                {
                    F<ComboBox>(f, "CMBX_DURUM").SelectedValue = 17;
                    F<TextBox>(f, "TXT_TESLIMALAN").Text = "AHMET YILMAZ";
                    Click(f, "BTN_KAYDET");
                }));
                // A delivered slip leaves the incoming list.
                Assert.Equal(0, g.RowCount);
            }
            Assert.Equal(17, Convert.ToInt32(Value("SELECT ISLEMDURUMID FROM SERVISFISI")));
            Assert.Equal("AHMET YILMAZ", Value("SELECT TESLIMALAN FROM GIDENSERFISLERI WHERE ISLEMDURUMID = 17"));
            // Going from 8 to 17 moves one count from counter 8 to counter 17, and the log gains a
            // second row for the slip.
            Assert.Equal(new[] { 0, 1 }, new[] { Count(8), Count(17) });
            Assert.Equal(2, Convert.ToInt32(Value("SELECT COUNT(*) FROM DURUMHAREKET WHERE FISNO = '0000000001'")));
        }

        [Fact]
        public void DeliveredList_FiltersByText_AndPrintsTheDeliveryNote()
        {
            Slip("0000000001", "B001", 17);
            // Already delivered today to AHMET YILMAZ.
            Giden("0000000001", DateTime.Today, 17, "AHMET YILMAZ");
            string text = null;
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_TESLIMEDILEN");
                var g = Grid(m, "GRID_TESLIMEDILEN");
                Assert.Equal(1, g.RowCount);
                F<TextBox>(m, "TXT_TESLIMALINAN").Text = "XYZ";
                Assert.Equal(0, g.RowCount);
                // The filter also matches the document number.
                F<TextBox>(m, "TXT_TESLIMALINAN").Text = "B001";
                g.CurrentCell = g.Rows[0].Cells["TBELGENO"];
                Ui.Run(() => Click(m, "BTN_TYAZDIR"), Ui.When<FRM_YAZDIR>(f => { text = F<TextBox>(f, "TXT_ONIZLEME").Text; f.Close(); }));
            }
            Assert.Contains("TESLİM FİŞİ", text);
            Assert.Contains("Teslim Alan : AHMET YILMAZ", text);
        }

        [Fact]
        public void CustomerCards_ListSearchAndUpdate()
        {
            using (var m = Menu())
            {
                Ribbon(m, "RBTN_MUSKART");
                var g = Grid(m, "GRID_MUSUPDATE");
                // Both seeded customers are listed.
                Assert.Equal(2, g.RowCount);
                // The lowercase "ahmet" still finds AHMET YILMAZ.
                F<SearchTextBox>(m, "STXT_MUSARA").Text = "ahmet";
                Assert.Equal(1, g.RowCount);
                Cell(m, "GRID_MUSUPDATE", "GRID_MUSUPDATE_CellDoubleClick");
                Assert.Equal("İZMİR", F<TextBoxEx>(m, "TXT_USEHIR").Text);
                F<TextBoxEx>(m, "TXT_UADRES").Text = "CUMHURİYET BLV. 5";
                // Another customer found in the list meanwhile is not the one updated.
                F<SearchTextBox>(m, "STXT_MUSARA").Text = "D001";
                // The update goes to the customer opened by the double-click, whatever the list
                // shows by then.
                Click(m, "BTN_UUPDATE");
                Assert.False(F<GroupBox>(m, "GRBX_MUSUPDATE").Visible);
            }
            Assert.Equal("CUMHURİYET BLV. 5", Value("SELECT ADRES FROM MUSTERI WHERE ID = 1"));
            // Customer 2 keeps its seeded address.
            Assert.Equal("SANAYİ SİT.", Value("SELECT ADRES FROM MUSTERI WHERE ID = 2"));
        }
    }
}
