/*
 * Checks what the order screen prints. Saving an order prints a kitchen ticket per product group,
 * deleting an item or cancelling a table prints a cancel slip, and the bill can be printed. Start
 * seeds the group-to-printer rows before the menu opens. Each test takes a mark on Printed just
 * before the printing step, so jobs printed earlier, such as the order's own tickets, are not
 * read. Text is matched with regular expressions that allow any whitespace between words, so only
 * the words and their order count.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AdisyonYeni;
using Xunit;
using static Enterprise.Tests.Part002.Adisyon;

namespace Enterprise.Tests.Part002
{
    /// <summary>
    /// Kitchen tickets, cancel slips and the bill go to the printers KANTINPRINT names per product
    /// group (here drinks to BAR, food to MUTFAK, the bill to ADISYON, as FRM_PRINTERAYARLARI
    /// stores them); the printer stand-in leaves each job as a PDF.
    /// </summary>
    public class PrintTests
    {
        static SqlServerStandIn Start()
        {
            var db = StartDb();
            db.Execute("FIRMA", "INSERT INTO KANTINPRINT (Printer, Grup) VALUES ('BAR', 'İÇECEK'); INSERT INTO KANTINPRINT (Printer, Grup) VALUES ('MUTFAK', 'YEMEK'); INSERT INTO KANTINPRINT (Printer, Grup) VALUES ('ADISYON', 'ADİSYON')");
            return db;
        }

        /// <summary>
        /// Makes the given row of the order grid current through its URUN cell, the row BTN_URUNSIL
        /// acts on.
        /// </summary>
        static void Select(FRM_MENU m, int row)
        {
            var g = F<DataGridView>(m, "GRID_SIPARIS");
            g.CurrentCell = g.Rows[row].Cells["URUN"];
        }

        [Fact]
        public void Saved_order_prints_a_kitchen_ticket_on_each_groups_printer()
        {
            using (var db = Start())
            using (var m = OpenMenu())
            {
                var mark = Printed.Mark();
                TakeOrder(m, 4, "111", "222", "333");
                // ÇAY and KOLA share one group and KÖFTE has another, so two tickets are read, and
                // the header with waiter and table 4 must appear on both.
                string text = Printed.TextAfter(mark, 2);
                Assert.Equal(2, Regex.Matches(text, @"Garson\s+Masa No\s+YÖNETİCİ\s+4\s+Ürün Adı\s+Miktar").Count);
                Assert.Matches(@"ÇAY\s+1", text);
                Assert.Matches(@"KOLA\s+1", text);
                Assert.Matches(@"KÖFTE\s+1", text);
            }
        }

        [Fact]
        public void Deleted_item_prints_its_cancel_slip()
        {
            using (var db = Start())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 1, "111", "222");
                OpenTable(m, 1);
                // Row 1 is KÖFTE, ordered after ÇAY.
                Select(m, 1);
                var mark = Printed.Mark();
                Yes(() => Click(m, "BTN_URUNSIL"));
                string text = Printed.TextAfter(mark);
                Assert.Matches(@"KÖFTE\s+1\s+SİPARİŞ İPTAL", text);
                // Only the deleted line is printed; ÇAY must not appear.
                Assert.DoesNotContain("ÇAY", text);
            }
        }

        [Fact]
        public void Cancelled_table_prints_cancel_slips()
        {
            using (var db = Start())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 2, "111", "222");
                OpenTable(m, 2);
                var mark = Printed.Mark();
                Yes(() => Click(m, "BTN_MASAIPTAL", Ui.When<FRM_MASAIPTAL>(f =>
                {
                    Ui.Find<TextBox>(f, "TXT_MASAIPTAL").Text = "Müşteri vazgeçti";
                    Ui.Find<Button>(f, "BTN_MASAIPTAL").PerformClick();
                })));
                // Cancelling the table prints for both groups, each line marked MASA İPTAL.
                string text = Printed.TextAfter(mark, 2);
                Assert.Matches(@"ÇAY\s+1\s+MASA İPTAL", text);
                Assert.Matches(@"KÖFTE\s+1\s+MASA İPTAL", text);
            }
        }

        [Fact]
        public void Bill_prints_the_tables_lines_and_total()
        {
            using (var db = Start())
            using (var m = OpenMenu())
            {
                TakeOrder(m, 3, "111", "111", "222");
                OpenTable(m, 3);
                var mark = Printed.Mark();
                Click(m, "BTN_ADISYONYAZDIR");
                string text = Printed.TextAfter(mark);
                Assert.Matches(@"FIRMA\s+MASA NO:\s+3", text);
                // Two ÇAY at 10 make 20,00 and one KÖFTE 118,00, so the total is 20 + 118 =
                // 138,00.
                Assert.Matches(@"ÜRÜN\s+MKT.\s+FİYAT\s+TUTAR\s+ÇAY\s+2\s+10,00\s+20,00\s+KÖFTE\s+1\s+118,00\s+118,00", text);
                Assert.Matches(@"Toplam:\s+138,00", text);
            }
        }
    }
}
