/*
 * Covers what can be done to a saved table from the order screen: deleting a line, cancelling with
 * a reason, and moving or merging. Further tests check how user rights and portion options change
 * the screen. Each test saves an order with TakeOrder, reopens it with OpenTable and acts through
 * buttons whose questions Yes answers. It then reads back open slips, lines and KANTINLOG entries
 * in FIRMA. Selected makes a named line current, and Merge types the target table on FRM_NUMERIC.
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
    /// <summary>Saved tables: delete an item, cancel, merge / move; the rights and rules behind them.</summary>
    public class TableTests
    {
        static int Selected(FRM_MENU m, string urun)
        {
            var g = F<DataGridView>(m, "GRID_SIPARIS");
            // IndexOf gives -1 for a product not on the order, and Rows[-1] then throws, so the
            // name must be present.
            int row = Array.IndexOf(Column(m, "GRID_SIPARIS", "URUN"), urun);
            g.CurrentCell = g.Rows[row].Cells["URUN"];
            return row;
        }

        [Fact]
        public void OccupiedTables_LookUnlikeFreeOnes_AndEveryCaptionStandsOutFromItsButton()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 3, "111");
                var lv = F<ListView>(m, "LV_MASALAR");
                var images = lv.LargeImageList.Images;
                // Item 0, a free table, uses image 0, while item 2, table 3 just ordered, uses
                // "Key"; the two images must differ at pixel 24,24.
                Assert.Equal(0, lv.Items[0].ImageIndex);
                Assert.Equal("Key", lv.Items[2].ImageKey);
                Assert.NotEqual(((System.Drawing.Bitmap)images[0]).GetPixel(24, 24), ((System.Drawing.Bitmap)images["Key"]).GetPixel(24, 24));

                // A caption is read on the button's picture, or on the button where the picture is clear.
                var buttons = new System.Collections.Generic.List<Button>();
                // The local function recurses through all nested controls and keeps buttons that
                // have both a caption and a background image.
                void Walk(Control c) { foreach (Control x in c.Controls) { if (x is Button b && b.Text != "" && b.BackgroundImage != null) buttons.Add(b); Walk(x); } }
                Walk(m);
                Assert.NotEmpty(buttons);
                foreach (var b in buttons)
                {
                    var bmp = (System.Drawing.Bitmap)b.BackgroundImage;
                    var back = bmp.GetPixel(bmp.Width / 2, bmp.Height / 2);
                    // The centre pixel stands for the picture behind the caption; a fully
                    // transparent one falls back to the button's BackColor.
                    if (back.A == 0) back = b.BackColor;
                    // GetBrightness runs from 0 to 1, and caption and background must differ by
                    // more than 0,25.
                    Assert.True(Math.Abs(back.GetBrightness() - b.ForeColor.GetBrightness()) > 0.25f, b.Name + " " + b.Text);
                }
            }
        }

        [Fact]
        public void DeleteItem_CancelsTheSavedLine_AndLowersTheTotal()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                // ÇAY 10 and KOLA 20 make 30, and deleting KOLA leaves 10 on the slip.
                TakeOrder(m, 1, "111", "333");
                OpenTable(m, 1);
                Selected(m, "KOLA");
                Yes(() => Click(m, "BTN_URUNSIL"));
                Assert.Equal(new[] { "ÇAY" }, Column(m, "GRID_SIPARIS", "URUN"));
                Assert.Equal(10m, Convert.ToDecimal(db.Scalar("FIRMA", "SELECT Tutar FROM KANTINSATISKART")));
                // The line is kept and flagged Iptal = 1, not removed.
                Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT Iptal FROM KANTINSATISHAREKET WHERE Stok_Ad = 'KOLA'")));
                // Added products leave "Eklendi" entries, so excluding them finds the single
                // cancel entry.
                Assert.Equal("Ürün İptal", db.Scalar("FIRMA", "SELECT Durum FROM KANTINLOG WHERE Durum <> 'Eklendi'"));
            }
        }

        [Fact]
        public void CancelTable_WithAReason_ClosesItsSale()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 2, "111");
                OpenTable(m, 2);
                Yes(() => Click(m, "BTN_MASAIPTAL", Ui.When<FRM_MASAIPTAL>(f =>
                {
                    Ui.Find<TextBox>(f, "TXT_MASAIPTAL").Text = "Müşteri vazgeçti";
                    Ui.Find<Button>(f, "BTN_MASAIPTAL").PerformClick();
                })));
                // The slip ends up both cancelled and closed, its line cancelled, and the typed
                // reason logged with the cancellation.
                var card = db.Query("FIRMA", "SELECT Iptal, Masa_Kapandi FROM KANTINSATISKART").Rows[0];
                Assert.Equal("1 True", $"{card[0]} {card[1]}");
                Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT Iptal FROM KANTINSATISHAREKET")));
                Assert.Equal("Masa İptal Müşteri vazgeçti", db.Query("FIRMA", "SELECT Durum, Aciklama FROM KANTINLOG WHERE Durum <> 'Eklendi'").Rows.Cast<DataRow>().Select(r => $"{r[0]} {r[1]}").Single());
            }
        }

        static void Merge(FRM_MENU m, int from, string to)
        {
            OpenTable(m, from);
            // Each character of the target is pressed as its own key before ONAYLA.
            Click(m, "BTN_MASABIRLESTIR", Ui.When<FRM_NUMERIC>(f => { foreach (var k in to) Press(f, k.ToString()); Press(f, "ONAYLA"); }));
        }

        [Fact]
        public void MoveToAnEmptyTable_ThenMergeIntoAnOccupiedOne()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 1, "111");
                TakeOrder(m, 2, "333");
                // Table 3 is empty, so this moves table 1 there and leaves tables 2 and 3 open.
                Merge(m, 1, "3");
                Assert.Equal(new[] { "Masalar başarıyla birleştirilmiştir." }, Ui.Messages);
                Assert.Equal("2 3", string.Join(" ", db.Query("FIRMA", "SELECT Masa_ID FROM KANTINSATISKART WHERE Masa_Kapandi = 0 ORDER BY Masa_ID").Rows.Cast<DataRow>().Select(r => r[0])));

                Merge(m, 3, "2");
                // Merging 3 into 2 leaves one open slip on table 2 with 10 + 20 = 30 and both
                // lines under its Satis_ID; the other slip is deleted, not just closed.
                var open = db.Query("FIRMA", "SELECT Masa_ID, Tutar, Satis_ID FROM KANTINSATISKART WHERE Masa_Kapandi = 0").Rows.Cast<DataRow>().Single();
                Assert.Equal("2 30", $"{open[0]} {Convert.ToDecimal(open[1]):0.##}");
                Assert.Equal(2, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(*) FROM KANTINSATISHAREKET WHERE Masa_ID = 2 AND Satis_ID = @s", "@s", open[2])));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(*) FROM KANTINSATISKART")));
                var lv = F<ListView>(m, "LV_MASALAR");
                // Table 2 is item 1.
                Assert.Equal("Key", lv.Items[1].ImageKey);
            }
        }

        [Fact]
        public void ATable_CannotBeMergedIntoItself_NorIntoTableZero()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 2, "111");
                // Merging into the same table or into 0 shows nothing and changes nothing: slip
                // and line stay open on table 2.
                Merge(m, 2, "2");
                Merge(m, 2, "0");
                Assert.Empty(Ui.Messages);
                var card = db.Query("FIRMA", "SELECT Masa_ID, Masa_Kapandi FROM KANTINSATISKART").Rows.Cast<DataRow>().Single();
                Assert.Equal("2 False", $"{card[0]} {card[1]}");
                Assert.Equal(2, Convert.ToInt32(db.Scalar("FIRMA", "SELECT Masa_ID FROM KANTINSATISHAREKET")));
            }
        }

        [Fact]
        public void Rights_HidePaymentAndManagement_AndRefuseMergeCancelAndDelete()
        {
            using (var db = StartDb())
            {
                // Every rights flag is set to 0 before OpenMenu, so the screen is built with them.
                db.Execute("FIRMA", "UPDATE ADISYONKULLANICI SET ADISYONYETKI = '000000000000000000'");
                using (var m = OpenMenu())
                {
                    Assert.False(F<Button>(m, "BTN_YONETIM").Visible);
                    TakeOrder(m, 1, "111");
                    OpenTable(m, 1);
                    // For this user the payment button and the price column are hidden.
                    Assert.False(F<Button>(m, "BTN_ODEME").Visible);
                    Assert.False(F<DataGridView>(m, "GRID_SIPARIS").Columns["FIYAT"].Visible);
                    Click(m, "BTN_MASABIRLESTIR");
                    Assert.Equal(new[] { "Bu işlem için yetkiniz yoktur." }, Ui.Messages);
                    Click(m, "BTN_MASAIPTAL");
                    Assert.Equal(1, Ui.Messages.Count);
                    Selected(m, "ÇAY");
                    Click(m, "BTN_URUNSIL");
                    Assert.Equal(1, Ui.Messages.Count);
                    // None of the refused actions cancelled a line.
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(*) FROM KANTINSATISHAREKET WHERE Iptal IS NOT NULL")));
                }
            }
        }

        [Fact]
        public void PortionOption_RescalesTheLineAndTheTotal()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                OpenTable(m, 1);
                // Option row 0 is "1,5", which multiplies the line: 118 × 1,5 = 177,00, with the
                // portion in front of the name.
                Barcode(m, "222", Ui.When<FRM_EKOZELLIK>(f => Ui.Call(f, "GRID_EKOZELLIK_CellClick", null, new DataGridViewCellEventArgs(0, 0))));
                var g = F<DataGridView>(m, "GRID_SIPARIS");
                Assert.Equal("(1,5) KÖFTE", g.Rows[0].Cells["URUN"].Value);
                Assert.Equal("177,00", g.Rows[0].Cells["TUTAR"].Value);
                Assert.Equal(177m, Convert.ToDecimal(F<Button>(m, "BTN_SIPARISTUTAR").Text));
            }
        }
    }
}
