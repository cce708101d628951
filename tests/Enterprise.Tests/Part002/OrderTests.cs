/*
 * Drives the restaurant program end to end through its WinForms screens against the database
 * StartDb sets up. The shared Adisyon helpers (OpenMenu, OpenTable, Click, CellClick, Barcode) do
 * the clicking, and Ui answers dialogs and collects message boxes. The first test runs the
 * program's own entry point by reflection with no settings file. A timer fills the settings dialog
 * while Main's message loop runs, and afterwards the test undoes what the aborted login leaves in
 * Application's state. The other tests open FRM_MENU directly, work the table list and the order
 * screen, and check both the controls and the rows written to FIRMA.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AdisyonYeni;
using Xunit;
using static Enterprise.Tests.Part002.Adisyon;

namespace Enterprise.Tests.Part002
{
    /// <summary>The start, the table screen and taking an order (FRM_MENU behind the login).</summary>
    public class OrderTests
    {
        [Fact]
        public void Start_AsksForSettingsWithoutResto_ThenStopsAtExpiredLogin()
        {
            using (var db = StartDb())
            {
                // Without the settings file the program opens FRM_DBUPDATE, which the timer below
                // answers; the file's new contents are asserted after the run.
                File.Delete(IniPath);
                bool asked = false;
                // A WinForms timer ticks on the thread's message loop, so every 50 ms it looks for
                // a visible settings form while Main's loop runs inside Ui.Run.
                var t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<FRM_DBUPDATE>().FirstOrDefault(x => x.Visible);
                    // The flag makes the form get filled and saved once, although the timer keeps
                    // ticking until the finally block stops it.
                    if (f == null || asked) return;
                    asked = true;
                    Ui.Find<TextBox>(f, "TXT_SUNUCU").Text = db.Server;
                    Ui.Find<TextBox>(f, "TXT_KULLANICI").Text = "sa";
                    Ui.Find<TextBox>(f, "TXT_VERITABANI").Text = "FIRMA";
                    Ui.Find<TextBox>(f, "TXT_VERITABANI2").Text = "SISTEM";
                    Ui.Find<Button>(f, "BTN_KAYDET").PerformClick();
                };
                t.Start();
                // Main is not public, hence the NonPublic static lookup.
                var main = typeof(FRM_MENU).Assembly.GetType("AdisyonYeni.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                // Application.Exit in FRM_LOGIN_Load disposes the login while Mono still shows it.
                ThreadExceptionEventHandler leftovers = (s, e) => { };
                // The empty handler absorbs exceptions the disposed login raises on the UI thread
                // during the run; it is removed again in the finally block.
                Application.ThreadException += leftovers;
                try
                {
                    // Only an ObjectDisposedException wrapped by reflection is swallowed; any
                    // other failure from Main still fails the test.
                    Ui.Run(() => { try { main.Invoke(null, null); } catch (TargetInvocationException e) when (e.InnerException is ObjectDisposedException) { } });
                }
                finally
                {
                    t.Stop();
                    // The exception also skipped Mono's restoring of the thread's application
                    // context, whose main form (the disposed login) later drop-down menus would use.
                    var mwf = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
                    var current = mwf?.GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null);
                    var context = mwf?.GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    // The context is cleared only when its main form is already disposed; the
                    // null-conditional chain skips all of this where Application has no such
                    // nested type or property.
                    if (current != null && (context?.GetValue(current) as ApplicationContext)?.MainForm?.IsDisposed == true) context.SetValue(current, null);
                    AfterExit();
                    Application.ThreadException -= leftovers;
                }

                Assert.True(asked);
                // Both database names and the running server must be in the file the dialog wrote;
                // Server comes from the started database, so it differs per run.
                Assert.Contains("SQL_Sunucu=" + db.Server, File.ReadAllText(IniPath));
                Assert.Contains("SQL_Veritabani2=SISTEM", File.ReadAllText(IniPath));
                // A single message and no open FRM_MENU show that the run ended at the login.
                Assert.Equal(new[] { "Lütfen Program Satıcınızla irtibata Geçiniz." }, Ui.Messages);
                Assert.Empty(Application.OpenForms.OfType<FRM_MENU>());
            }
        }

        [Fact]
        public void TableScreen_ShowsOpenTables_AndRefreshFindsNewOnes()
        {
            using (var db = StartDb())
            {
                const string card = "INSERT INTO KANTINSATISKART (Fis_No, Masa_ID, Tutar, ISK_Tutar, Masa_Kapandi, Kullanici_ID) VALUES (@f, @m, 10, 0, 0, 1)";
                // The open slip for table 5 is written before the menu loads, so the first display
                // must already mark it.
                db.Execute("FIRMA", card, "@f", "0000000001", "@m", 5);
                using (var m = OpenMenu())
                {
                    var lv = F<ListView>(m, "LV_MASALAR");
                    // There is one item per table, the index being the table number minus one:
                    // table 5 is item 4 and table 7 is item 6.
                    Assert.Equal(210, lv.Items.Count);
                    Assert.Equal("Key", lv.Items[4].ImageKey);
                    Assert.NotEqual("Key", lv.Items[6].ImageKey);

                    // The second slip is written behind the open screen; only BTN_YENILE is
                    // expected to pick it up.
                    db.Execute("FIRMA", card, "@f", "0000000002", "@m", 7);
                    Click(m, "BTN_YENILE");
                    Assert.Equal("Key", lv.Items[6].ImageKey);
                    Assert.Empty(Application.OpenForms.OfType<FRM_MENUAYARLARI>());
                }
            }
        }

        [Fact]
        public void Order_FromMenuAndBarcode_WithOptionAndQuantity_IsSaved()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                OpenTable(m, 3);
                Assert.True(F<TableLayoutPanel>(m, "TBL_SIPARIS").Visible);
                Assert.Equal(new[] { "İÇECEK", "YEMEK" }, Column(m, "GRID_KATEGORILER", "KATEGORI"));
                Assert.Equal("ÇAY", F<DataGridView>(m, "GRID_MENU").Rows[0].Cells[0].Value);

                // Clicking category row 1 (YEMEK) reloads the menu grid with that group's
                // products.
                CellClick(m, "GRID_KATEGORILER", "GRID_KATEGORILER_CellClick", 1, 0);
                Assert.Equal("KÖFTE", F<DataGridView>(m, "GRID_MENU").Rows[0].Cells[0].Value);
                // KÖFTE has options, so FRM_EKOZELLIK opens listing "1,5" then "Acılı"; row 1
                // picks "Acılı", which shows in the line's name and is saved as its Aciklama.
                CellClick(m, "GRID_MENU", "GRID_MENU_CellClick", 0, 0, Ui.When<FRM_EKOZELLIK>(f =>
                {
                    var g = Ui.Find<DataGridView>(f, "GRID_EKOZELLIK");
                    Assert.Equal(new object[] { "1,5", "Acılı" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Ui.Call(f, "GRID_EKOZELLIK_CellClick", g, new DataGridViewCellEventArgs(0, 1));
                }));
                // Barcode 111 adds ÇAY at 10 without any dialog.
                Barcode(m, "111");
                Assert.Equal(new[] { "ÇAY", "KÖFTE ( Acılı)" }, Column(m, "GRID_SIPARIS", "URUN"));

                // Double-clicking ÇAY's quantity cell opens FRM_NUMERIC; typing 3 and confirming
                // gives 3 × 10 = 30,00, and the bill becomes 30 + 118 = 148,00.
                CellClick(m, "GRID_SIPARIS", "GRID_SIPARIS_CellDoubleClick", 0, 2, Ui.When<FRM_NUMERIC>(f => { Press(f, "3"); Press(f, "ONAYLA"); }));
                Assert.Equal("30,00", F<DataGridView>(m, "GRID_SIPARIS").Rows[0].Cells["TUTAR"].Value);
                Assert.Equal("148,00", F<Button>(m, "BTN_SIPARISTUTAR").Text);

                // Saving writes the slip and one KANTINSATISHAREKET row per line; the 0.## format
                // turns a stored 30,00 into 30 for the comparison.
                Click(m, "BTN_KAYDET");
                Assert.Equal(148m, Convert.ToDecimal(db.Scalar("FIRMA", "SELECT Tutar FROM KANTINSATISKART WHERE Masa_ID = 3 AND Masa_Kapandi = 0")));
                var lines = db.Query("FIRMA", "SELECT Stok_Ad, Miktar, Tutar, Aciklama FROM KANTINSATISHAREKET ORDER BY SatirNo");
                Assert.Equal(new[] { "ÇAY 3 30 0", "KÖFTE 1 118 Acılı" },
                    lines.Rows.Cast<System.Data.DataRow>().Select(r => $"{r[0]} {Convert.ToDecimal(r[1]):0.##} {Convert.ToDecimal(r[2]):0.##} {r[3]}"));
                // Table 3 is item 2 and must now show as occupied.
                Assert.Equal("Key", F<ListView>(m, "LV_MASALAR").Items[2].ImageKey);
            }
        }
    }
}
