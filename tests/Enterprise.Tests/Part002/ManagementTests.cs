/*
 * Tests AdisyonYeni's management form FRM_YONETIM, reached from the order screen's BTN_YONETIM
 * button. Each form it opens is driven by a Ui.When handler registered for that form's type. Work
 * in those handlers is posted through Later so that it runs after the opening call returns. The
 * helpers StartDb, OpenMenu, OpenTable, Click, F, Barcode and AfterExit come from Adisyon through
 * using static.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AdisyonYeni;
using Xunit;
using static Enterprise.Tests.Part002.Adisyon;

namespace Enterprise.Tests.Part002
{
    /// <summary>The management screen opened from the order screen: sales start and menu settings.</summary>
    public class ManagementTests
    {
        /// <summary>
        /// Clicks a menu item found by its field name on the form, as if it were chosen from the
        /// menu.
        /// </summary>
        static void Menu(FRM_YONETIM y, string item) => Ui.Field<ToolStripMenuItem>(y, item).PerformClick();

        /// <summary>Runs a step that opens dialogs after the answer returns, so that they are answered too.</summary>
        static void Later(Control c, Action a) => c.BeginInvoke(a);

        /// <summary>
        /// With SATISBASLANGIC emptied, opening the order screen and then a table each give the
        /// same warning. The first sales start writes one row and reports success. On a later
        /// opening no warning appears, and a second attempt is refused, leaving the count at 1.
        /// </summary>
        [Fact]
        public void SalesStart_IsRecordedOnce_AndLetsTablesOpen()
        {
            using (var db = StartDb())
            {
                db.Execute("FIRMA", "DELETE FROM SATISBASLANGIC");
                using (var m = OpenMenu())
                {
                    Assert.Equal(new[] { "Yönetim/Genel Ayarlar/Satış Başlangıç işlemini yapınız." }, Ui.Messages);
                    OpenTable(m, 1);
                    Assert.Equal(new[] { "Yönetim/Genel Ayarlar/Satış Başlangıç işlemini yapınız." }, Ui.Messages);
                    try { Click(m, "BTN_YONETIM", Ui.When<FRM_YONETIM>(y => Later(y, () => Menu(y, "MS_SATISBASLANGIC")))); }
                    finally { AfterExit(); }
                    Assert.Equal(new[] { "Satış başlangıcı başarıyla tanımlanmıştır." }, Ui.Messages);
                }
                Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(GUN) FROM SATISBASLANGIC")));
                using (var m = OpenMenu())
                {
                    Assert.Empty(Ui.Messages);
                    Click(m, "BTN_YONETIM", Ui.When<FRM_YONETIM>(y => Later(y, () => { Menu(y, "MS_SATISBASLANGIC"); Menu(y, "MS_CIKIS"); })));
                    Assert.Equal(new[] { "Satış Başlangıcı Daha Önce yapılmıştır." }, Ui.Messages);
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(GUN) FROM SATISBASLANGIC")));
                }
            }
        }

        /// <summary>
        /// The edits are saved with BTN_KAYDET, and ÇAY's price of 12,50 reaches STOKFIYAT as 12.5
        /// for Stok_ID 1. The saved order and menu presence take effect on the order screen: the
        /// first menu row then holds only ÇAY, and barcode 111 adds it at 12,50. KÖFTE's option
        /// editor shows its two options once blank rows are dropped.
        /// </summary>
        [Fact]
        public void MenuSettings_SetPriceOrderAndMenuPresence_AndOpenTheOptionEditor()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                string[] options = null;
                Click(m, "BTN_YONETIM", Ui.When<FRM_YONETIM>(y => Later(y, () => { Menu(y, "MS_MENUAYARLARI"); Menu(y, "MS_CIKIS"); })),
                    Ui.When<FRM_MENUAYARLARI>(f => Later(f, () =>
                    {
                        var g = Ui.Find<DataGridView>(f, "GRID_URUNLER");
                        var rows = g.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["URUNAD"].Value.ToString());
                        Assert.Equal("118,00", rows["KÖFTE"].Cells["FIYAT"].Value);
                        rows["ÇAY"].Cells["FIYAT"].Value = "12,50";
                        rows["ÇAY"].Cells["SIRA"].Value = "3";
                        rows["KOLA"].Cells["AKTIF"].Value = false;
                        Ui.Find<Button>(f, "BTN_KAYDET").PerformClick();
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["URUNAD"].Value.ToString() == "KÖFTE").Cells["URUNAD"];
                        Ui.Find<Button>(f, "BTN_EKOZELLIK").PerformClick();
                        Ui.Find<Button>(f, "BTN_CIKIS").PerformClick();
                    })),
                    Ui.When<FRM_EKOZELLIKEKLE>(e =>
                    {
                        options = Ui.Find<DataGridView>(e, "GRID_EKOZELLIK").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["OZELLIK"].Value)).Where(s => s != "").ToArray();
                        e.Close();
                    }));
                Assert.Contains("Menü Ayarları Kaydedildi.", Ui.Messages);
                Assert.Equal(new[] { "1,5", "Acılı" }, options);
                Assert.Equal(12.5m, Convert.ToDecimal(db.Scalar("FIRMA", "SELECT Ana_Birim_Fiyat FROM STOKFIYAT WHERE Stok_ID = 1")));

                OpenTable(m, 1);
                Assert.Equal(new object[] { "ÇAY" }, F<DataGridView>(m, "GRID_MENU").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).Where(v => v != null));
                Barcode(m, "111");
                Assert.Equal("12,50", F<DataGridView>(m, "GRID_SIPARIS").Rows[0].Cells["FIYAT"].Value);
            }
        }
    }
}
