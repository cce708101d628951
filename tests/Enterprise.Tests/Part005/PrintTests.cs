using System;
using System.Windows.Forms;
using KASIYERYENI;
using Xunit;

namespace Enterprise.Tests.Part005
{
    /// <summary>
    /// The receipt: Alt+X on the sales screen prints the last cashier sale to the printers of the
    /// cashier's template (DESIGN\FIS_YAZICI.XML: KASIYER) in the layout DESIGN\FIS.XML; the printer
    /// stand-in turns the job into a PDF.
    /// </summary>
    public class PrintTests : IDisposable
    {
        readonly SqlServerStandIn Db = Kasiyer.StartDb();
        readonly FRM_SALES Form;

        public PrintTests()
        {
            Kasiyer.BehindLogin();
            Form = new FRM_SALES();
            Form.Show();
        }

        public void Dispose()
        {
            Ui.Run(() => Form.Close());
            Form.Dispose();
            Db.Dispose();
        }

        [Fact]
        public void Alt_X_prints_the_receipt_of_the_last_sale()
        {
            var barcode = Ui.Find<TextBox>(Form, "TXT_BARCODE");
            foreach (var code in new[] { "2*8690000000011", "8690000000028" })
            {
                barcode.Text = code;
                Ui.Run(() => Ui.Call(Form, "TXT_BARCODE_KeyDown", barcode, new KeyEventArgs(Keys.Enter)));
            }
            Ui.Run(() => Ui.Find<Button>(Form, "BTN_NAKITODEME").PerformClick());

            var mark = Printed.Mark();
            Ui.Run(() => Ui.Call(Form, "FRM_SALES_KeyDown", Form, new KeyEventArgs(Keys.Alt | Keys.X)));
            string text = Printed.TextAfter(mark);

            Assert.Empty(Ui.Messages);
            Assert.Matches(@"SATIŞ FİŞİ\s+Fiş No:\s+0000000001", text);
            Assert.Matches(@"Kasiyer:\s+KASİYER\s+Müşteri:\s+PERAKENDE SATIŞ", text);
            Assert.Matches(@"ELMA\s+2,0*\s+ADET\s+11,80*\s+23,60*\s+ARMUT\s+1,0*\s+ADET\s+5,40*\s+5,40*", text);
            Assert.Matches(@"TOPLAM:\s+29,00\s+Nakit:\s+29", text);
        }
    }
}
