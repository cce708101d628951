using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AdisyonYeni;
using Xunit;
using static Enterprise.Tests.Part002.Adisyon;

namespace Enterprise.Tests.Part002
{
    /// <summary>The payment screen of FRM_MENU and the posted sale.</summary>
    public class PaymentTests
    {
        /// <summary>
        /// Values from the grid text boxes, such as "36,00", parse as 36 only under a comma-decimal
        /// current culture, which is the same culture the expected strings assume.
        /// </summary>
        static decimal Dec(object o) => Convert.ToDecimal(o);

        /// <summary>Table n ordered (barcodes), opened again and its payment screen shown.</summary>
        static void ToPayment(FRM_MENU m, int n, params string[] codes)
        {
            // The table is clicked a second time after TakeOrder saves, and only then is the
            // payment button pressed.
            TakeOrder(m, n, codes);
            OpenTable(m, n);
            Click(m, "BTN_ODEME");
        }

        static void Type(FRM_MENU m, string keys)
        {
            // Press takes the first button with that caption in a depth-first walk of the whole
            // form. So "C" goes first, then one keypad button per character; "50" becomes the
            // presses 5 and 0.
            Press(m, "C");
            foreach (var k in keys) Press(m, k.ToString());
        }

        [Fact]
        public void PaymentScreen_WholeBill_Halves_Thirds_PerPerson_AndSplitByN()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                // ÇAY 10 plus two KOLA at 20 makes the 50 that both the table total and the
                // balance show.
                ToPayment(m, 1, "111", "333", "333");
                Assert.True(F<TableLayoutPanel>(m, "TBL_ODEME").Visible);
                Assert.Equal("50,00", F<Label>(m, "LBL_TOPMASATUTARI").Text);
                Assert.Equal("50,00", F<Label>(m, "LBL_KALANBAKIYE").Text);
                var tahsil = F<TextBox>(m, "TXT_TAHSILEDILEN");

                Click(m, "BTN_TUMADS");
                Assert.Equal("50,00", tahsil.Text);
                Click(m, "BTN_BOLUIKI");
                Assert.Equal("25,00", tahsil.Text);
                Click(m, "BTN_BOLUUC");
                // 50 / 3 is 16.666…, which is shown rounded to 16,67.
                Assert.Equal("16,67", tahsil.Text);

                Click(m, "BTN_BOLUN");
                // Split by N takes its count from the keypad through TXT_ISKONTO. With 2 people,
                // 50 gives 25 each, and the count is stored on the table's sale card.
                Type(m, "2");
                Assert.Equal("2", F<TextBox>(m, "TXT_ISKONTO").Text);
                Click(m, "BTN_ISKONAYLA");
                Assert.Equal("25,00", tahsil.Text);
                Assert.Equal(2, Convert.ToInt32(db.Scalar("FIRMA", "SELECT BOLKISI FROM KANTINSATISKART WHERE Masa_ID = 1")));

                Click(m, "BTN_TUMADS");
                Click(m, "BTN_KISIBASIODEME");
                Assert.Equal(1, Convert.ToInt32(db.Scalar("FIRMA", "SELECT KISIBASIODEME FROM KANTINSATISKART WHERE Masa_ID = 1")));
                Assert.True(F<Button>(m, "BTN_PLUS").Visible);
                int kola = Array.IndexOf(Column(m, "GRID_SIPARISODEME", "STOKAD"), "KOLA");
                // The KOLA row is looked up by name because the row order is not fixed here.
                // Clicking it in per-person mode should add one KOLA at 20.
                CellClick(m, "GRID_SIPARISODEME", "GRID_SIPARISODEME_CellClick", kola, 0);
                Assert.Equal("20,00", F<TextBox>(m, "TXT_GENELTOPLAM").Text);
            }
        }

        [Fact]
        public void PerPerson_ALineOfPartPortions_IsTakenWholeAtItsPriceTimesItsQuantity()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 1, "333");
                // Sets the single KOLA line to 1.5 portions behind the screen's back, so the
                // payment grid loads a part-portion line.
                db.Execute("FIRMA", "UPDATE KANTINSATISHAREKET SET Miktar = 1.5");
                OpenTable(m, 1);
                Click(m, "BTN_ODEME");
                Click(m, "BTN_KISIBASIODEME");
                var toplam = F<TextBox>(m, "TXT_GENELTOPLAM");
                decimal before = Dec(toplam.Text);
                CellClick(m, "GRID_SIPARISODEME", "GRID_SIPARISODEME_CellClick", 0, 0);
                // The click adds the whole line, 1.5 × 20 = 30, and BTN_MINUS takes it back to the
                // starting total.
                Assert.Equal(before + 30, Dec(toplam.Text));
                Click(m, "BTN_MINUS");
                Assert.Equal(before, Dec(toplam.Text));
            }
        }

        [Fact]
        public void CashPayment_GivesChange_AndPostsTheSale_WithEachProductsVat()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                ToPayment(m, 1, "111", "333");
                // 50 is tendered against a 30 bill (10 + 20), so the only message expected is
                // change of 20. The payment row records the 30 owed, not the 50 handed over.
                Type(m, "50");
                Click(m, "BTN_NAKITODEME");
                Assert.Equal(new[] { "PARA ÜSTÜ: 20,00" }, Ui.Messages);
                Assert.True(F<TableLayoutPanel>(m, "TBL_MASALAR").Visible);

                var pay = db.Query("FIRMA", "SELECT Tutar, KasaKod, Kredi_Karti FROM KANTINPARCAODE").Rows.Cast<DataRow>().Single();
                Assert.Equal(30m, Dec(pay["Tutar"]));
                Assert.Equal("NAKIT", pay["KasaKod"]);
                var card = db.Query("FIRMA", "SELECT Masa_Kapandi, FATURAID FROM KANTINSATISKART").Rows[0];
                Assert.Equal(true, card["Masa_Kapandi"]);
                var fatura = db.Query("FIRMA", "SELECT Fatura_ID, Fis_No, VERESIYE FROM FATURAKART").Rows.Cast<DataRow>().Single();
                Assert.Equal(card["FATURAID"], fatura["Fatura_ID"]);
                Assert.Equal("0000000001", fatura["Fis_No"]);
                Assert.Equal(0, Convert.ToInt32(fatura["VERESIYE"]));
                // Lines at their own rates: 10 at 8 % holds 0,74 VAT, 20 at 18 % holds 3,05.
                var lines = db.Query("FIRMA", "SELECT Stok_Ad, KDV_Tutar, Fatura_ID FROM FATURAHAREKET ORDER BY Fatura_Hareket_ID").Rows.Cast<DataRow>().ToList();
                // The VAT is taken out of prices that include it: 10 − 10 / 1.08 = 0.7407 and 20 −
                // 20 / 1.18 = 3.0508. Together they round to the 3.79 that the stock movement
                // header holds.
                Assert.Equal(new[] { "ÇAY 0,74", "KOLA 3,05" }, lines.Select(r => $"{r["Stok_Ad"]} {Math.Round(Dec(r["KDV_Tutar"]), 2)}"));
                Assert.Equal(3.79m, Math.Round(Dec(db.Scalar("FIRMA", "SELECT Toplam_KDV FROM STOKHAREKETKART")), 2));
                Assert.Equal(2, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(*) FROM STOKHAREKET WHERE Fatura_ID = @f", "@f", fatura["Fatura_ID"])));
                // Both ordered units end up marked as paid on the sale lines.
                Assert.Equal(2, Convert.ToInt32(db.Scalar("FIRMA", "SELECT SUM(Od_Miktar) FROM KANTINSATISHAREKET")));
                var kasa = db.Query("FIRMA", "SELECT Kasa_Kod, BTutar FROM KASAHAREKET").Rows.Cast<DataRow>().Single();
                Assert.Equal("NAKIT 30", $"{kasa["Kasa_Kod"]} {Dec(kasa["BTutar"]):0.##}");
            }
        }

        [Fact]
        public void VoucherThenCard_PaysInParts_AndPostsTheCardAtItsAgreementsRate()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                ToPayment(m, 1, "111", "333");
                // 10 of the 30 is paid by meal voucher. The table stays open with 20 left, shown
                // as the first line in the payment detail grid.
                Type(m, "10");
                Click(m, "BTN_YCEKIODEME");
                Assert.Equal("20,00", F<Label>(m, "LBL_KALANBAKIYE").Text);
                Assert.EndsWith("Yemek Çeki", F<DataGridView>(m, "GRID_ODEMEDETAY").Rows[0].Cells[0].Value.ToString());
                Assert.Equal(false, db.Scalar("FIRMA", "SELECT Masa_Kapandi FROM KANTINSATISKART"));

                Type(m, "20");
                // Column 2 of the first (only) bank row takes the 20 typed just before it, which
                // settles the balance and closes the table.
                CellClick(m, "GRID_BANKALAR", "GRID_BANKALAR_CellClick", 0, 2);
                Assert.Equal(true, db.Scalar("FIRMA", "SELECT Masa_Kapandi FROM KANTINSATISKART"));
                var pos = db.Query("FIRMA", "SELECT Hesap_ID, Anlasma_ID, TUTAR, Kesinti_Tutar, Hesaba_Gececek_Tutar, AY_IndexPos FROM POSHAREKET").Rows.Cast<DataRow>().Single();
                // The seeded agreement cuts 2 %: 20 × 0.02 = 0.4, so 19.6 reaches the account.
                Assert.Equal("1 1 20 0,4 19,6", $"{pos["Hesap_ID"]} {pos["Anlasma_ID"]} {Dec(pos["TUTAR"]):0.##} {Dec(pos["Kesinti_Tutar"]):0.##} {Dec(pos["Hesaba_Gececek_Tutar"]):0.##}");
                // The month is the payment date moved on by the agreement's 30 option days, worked
                // out from the clock while the test runs.
                Assert.Equal(DateTime.Now.AddDays(30).ToString("MM"), pos["AY_IndexPos"]);
                Assert.Equal(20m, Dec(db.Scalar("FIRMA", "SELECT ATutar FROM CARIHAREKET")));
                // Only the voucher goes through the cash-box movements; the card amount appears as
                // a 20 on the account movement instead.
                Assert.Equal("YCEKI 10", db.Query("FIRMA", "SELECT Kasa_Kod, BTutar FROM KASAHAREKET").Rows.Cast<DataRow>().Select(r => $"{r[0]} {Dec(r[1]):0.##}").Single());
                Assert.Equal("0000000001", db.Scalar("FIRMA", "SELECT IP FROM IP_KREDIKARTI"));
            }
        }

        [Fact]
        public void CustomerAccount_PostsTheSaleOnCredit()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                // Table 4 with one KÖFTE at 118 is used.
                ToPayment(m, 4, "222");
                // Yes answers every message box the click raises, while the answer set inside
                // handles the customer list dialog when it opens.
                Yes(() => Click(m, "BTN_MUSTERIHESABI", Ui.When<FRM_CARILER>(f =>
                {
                    var g = Ui.Find<DataGridView>(f, "GRID_CARILER");
                    // Only the member customer is listed, and it is saved as Cari_ID 2.
                    Assert.Equal(1, g.RowCount);
                    g.CurrentCell = g.Rows[0].Cells["UNVAN"];
                    Ui.Find<Button>(f, "BTN_VERESIYEKAYDET").PerformClick();
                })));
                var fatura = db.Query("FIRMA", "SELECT Cari_ID, Cari_Unvan, VERESIYE FROM FATURAKART").Rows.Cast<DataRow>().Single();
                Assert.Equal("2 ÜYE MÜŞTERİ 1", $"{fatura[0]} {fatura[1]} {fatura[2]}");
                Assert.Equal(true, db.Scalar("FIRMA", "SELECT Masa_Kapandi FROM KANTINSATISKART"));
                // A sale on credit leaves no part-payment rows.
                Assert.Equal(0, Convert.ToInt32(db.Scalar("FIRMA", "SELECT COUNT(*) FROM KANTINPARCAODE")));
            }
        }

        [Fact]
        public void Discount_ForAMember_IsKeptOnTheTable_AndPostedAsADiscountLine()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                ToPayment(m, 1, "222");
                Click(m, "BTN_ISKONTO");

                var uye = F<ComboBox>(m, "CMBX_UYECARIUNVAN");
                // Picking the member fills the discount box with its 10 % as "%10".
                uye.SelectedIndex = 0;
                Assert.Equal("%10", F<TextBox>(m, "TXT_ISKONTO").Text);
                Yes(() => Click(m, "BTN_ISKONAYLA"));
                // 118 less 10 % (11.8) leaves 106.20. The discount and the customer are then
                // stored on the table's sale card.
                Assert.Equal("106,20", F<Label>(m, "LBL_KALANBAKIYE").Text);
                var card = db.Query("FIRMA", "SELECT ISK_Tutar, Cari_ID FROM KANTINSATISKART").Rows[0];
                Assert.Equal("11,8 2", $"{Dec(card[0]):0.##} {card[1]}");

                // Away and back: the payment screen of a discounted table.
                Click(m, "BTN_ODEMECIKIS");
                // Leaving the screen and opening it again must show the stored discount, not the
                // full 118.
                OpenTable(m, 1);
                Click(m, "BTN_ODEME");
                Assert.Equal("106,20", F<Label>(m, "LBL_KALANBAKIYE").Text);
                Click(m, "BTN_TUMADS");
                Click(m, "BTN_NAKITODEME");
                Assert.Equal(true, db.Scalar("FIRMA", "SELECT Masa_Kapandi FROM KANTINSATISKART"));
                // The invoice carries the product line first and then a separate discount line.
                Assert.Equal(new[] { "Mal", "İndirim" }, db.Query("FIRMA", "SELECT Satir_Tipi FROM FATURAHAREKET ORDER BY Fatura_Hareket_ID").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void PaymentScreen_OfAFreeTable_AndTheWholeBill_OfADiscountedTableWithALinePaidInPart()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                // ÇAY becomes free, so table 2 is not saved before paying; the payment screen must
                // still open, with a balance of 0,00.
                db.Execute("FIRMA", "UPDATE STOKFIYAT SET Ana_Birim_Fiyat = 0 WHERE Stok_ID = 1");
                OpenTable(m, 2);
                Barcode(m, "111", Ui.When<FRM_EKOZELLIK>(f => Ui.Find<Button>(f, "BTN_VAZGEC").PerformClick()));
                Click(m, "BTN_ODEME");
                Assert.Equal("0,00", F<Label>(m, "LBL_KALANBAKIYE").Text);
                Assert.True(F<TableLayoutPanel>(m, "TBL_ODEME").Visible);
                Click(m, "BTN_ODEMECIKIS");

                TakeOrder(m, 1, "333");
                // The table is rewritten as two KOLA with one already paid, at 40 with a discount
                // of 4. The whole bill is 40 − 4 = 36, and the one unpaid unit is due at 20 less
                // the same 10 %, which gives 18.
                db.Execute("FIRMA", "UPDATE KANTINSATISHAREKET SET Miktar = 2, Od_Miktar = 1, Tutar = 40 WHERE Stok_ID = 3; UPDATE KANTINSATISKART SET Tutar = 40, ISK_Tutar = 4 WHERE Masa_ID = 1");
                OpenTable(m, 1);
                Click(m, "BTN_ODEME");
                Click(m, "BTN_TUMADS");
                Assert.Equal("36,00", F<TextBox>(m, "TXT_GENELTOPLAM").Text);
                Assert.Equal(new[] { "18,00" }, Column(m, "GRID_SIPARISODEME", "ODENECEKTUTAR"));
                Assert.Equal(new[] { "1" }, Column(m, "GRID_SIPARISODEME", "DURUMID"));
            }
        }

        [Fact]
        public void Counters_GiveEachSettledSaleItsOwnNumbers()
        {
            using (var db = StartDb())
            using (var m = OpenMenu())
            {
                // Two tables are settled one after another in cash, each with one ÇAY.
                foreach (var masa in new[] { 1, 2 })
                {
                    ToPayment(m, masa, "111");
                    Click(m, "BTN_TUMADS");
                    Click(m, "BTN_NAKITODEME");
                }
                // Each settled sale gets the next number, both on its sale card and on its
                // invoice.
                Assert.Equal(new[] { "0000000001", "0000000002" }, db.Query("FIRMA", "SELECT Fis_No FROM KANTINSATISKART ORDER BY Satis_ID").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(new[] { "0000000001", "0000000002" }, db.Query("FIRMA", "SELECT Fis_No FROM FATURAKART ORDER BY Fatura_ID").Rows.Cast<DataRow>().Select(r => r[0]));
                // The counter tables keep the last number they issued.
                Assert.Equal("0000000002", db.Scalar("FIRMA", "SELECT IP FROM IP_SATSTKFIS"));
                Assert.Equal("0000000002", db.Scalar("FIRMA", "SELECT IP FROM IP_KNTF1"));
            }
        }
    }
}
