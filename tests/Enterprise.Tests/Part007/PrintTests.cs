/*
 * Prints service slips from FRM_MENU's list pages and reads back the text the default printer
 * produced. The constructor seeds two slips of customer 1: a new one, and one delivered back after
 * customer 2 serviced it outside. Print opens a list page and selects its first row. It then
 * clicks the page's print button, presses BTN_YAZDIR on each FRM_YAZDIR that appears, and returns
 * the text printed since its mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Teknik_Servis;
using Teknik_Servis.Class;
using Xunit;

namespace Enterprise.Tests.Part007
{
    /// <summary>
    /// FRM_YAZDIR's YAZDIR prints the slip to the default printer (the printer stand-in's SERVIS),
    /// which leaves it as a PDF.
    /// </summary>
    public class PrintTests : IClassFixture<ServisDb>
    {
        readonly SqlServerStandIn sql;

        public PrintTests(ServisDb db)
        {
            sql = db.Sql;
            // This does in advance what start-up and login would do: it writes the settings file,
            // fills VT_CONNECT and sets technician 1.
            File.WriteAllText(Path.Combine(Application.StartupPath, "TeknikServis.inf"), "[SQL]\r\nServer=" + sql.Server + "\r\nSQL_User=sa\r\nSQL_Password=\r\nSQL_DB=TEKNIKSERVIS\r\nSQL_DB2=FIRMA\r\n");
            VT_CONNECT.SERVERNAME = sql.Server; VT_CONNECT.USERNAME = "sa"; VT_CONNECT.USERPASSWORD = "";
            VT_CONNECT.DATABASE = "TEKNIKSERVIS"; VT_CONNECT.DATABASE2 = "FIRMA";
            DEGISKENLER.KULID = 1;
            // Two slips of customer 1: a new one, and one delivered to him after the outside service
            // (customer 2) had it.
            sql.Execute("TEKNIKSERVIS", "DELETE FROM SERVISFISI; DELETE FROM GIDENSERFISLERI; DELETE FROM MUSTERI; " +
                "SET IDENTITY_INSERT MUSTERI ON; INSERT INTO MUSTERI (ID, CARIKOD, CARIUNVAN, ADRES, CEPTEL) VALUES (1, 'M001', 'AHMET YILMAZ', 'ATATÜRK CAD. 1', '(532) 111-2233'), (2, 'D001', 'ARÇELİK SERVİS', '-', '-'); SET IDENTITY_INSERT MUSTERI OFF; " +
                "INSERT INTO SERVISFISI (FISNO, BELGENO, FISTARIHI, MUSTERIID, MUSTERISIKAYET, MUSTERINOTU, ISLEMDURUMID, TEKNISYENID, TEKNISYENNOTU, TESLIMTARIHI, SERVISID, GARANTIID, SERINO, BARKOD, CIHAZTURU, MARKA, MODEL, FATURATARIHI, CIHAZBILGINOTU, MALZEME, UCRET) " +
                "VALUES ('0000000001', 'B001', @T, 1, 'EKRAN GÖRÜNTÜSÜ YOK', '', 1, 1, '', @T, 1, 1, 'SN-1', '', 'DİZÜSTÜ BİLGİSAYAR', 'ACME', 'X1', @T, '', 40, 150), " +
                "('0000000002', 'B002', @T, 1, 'ŞARJ OLMUYOR', '', 17, 1, 'BATARYA DEĞİŞTİ', @T, 2, 1, 'SN-2', '', 'TELEFON', 'ACME', 'T2', @T, '', 0, 0); " +
                "INSERT INTO GIDENSERFISLERI (FISNO, BELGENO, FISTARIHI, MUSTERIID, MUSTERISIKAYET, GONDERICICARIID, IRSALIYENO, GARANTI, KARGO, KARGONO, GONDERMETARIHI, GELISTARIHI, CIHAZGELISDURUMU, ISLEMDURUMID, TESLIMTARIHI, TESLIMALAN) " +
                "VALUES ('0000000002', 'B002', @T, 1, 'ŞARJ OLMUYOR', 2, 'IRS-1', 1, 'ARAS', 'K-1', @T, @T, '', 17, @T, 'AHMET YILMAZ')", "@T", DateTime.Today);
        }

        static T F<T>(object form, string name) => Ui.Field<T>(form, name);
        /// <summary>
        /// Walks every control depth first, so buttons nested inside the ribbon's panels are found
        /// too.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Opens the list page, selects the first row and clicks its print button; each FRM_YAZDIR is printed.</summary>
        static string Print(string page, string grid, string button, int copies)
        {
            // The mark is taken before anything opens, so only the copies printed by this call are
            // returned.
            var mark = Printed.Mark();
            using (var m = new FRM_MENU())
            {
                m.Show();
                var rb = F<RibbonButton>(m, page);
                // The ribbon page is opened through the Button whose Tag is that RibbonButton, the
                // same control a user clicks.
                All(m).OfType<Button>().First(b => b.Tag == rb).PerformClick();
                var g = F<DataGridView>(m, grid);
                g.CurrentCell = g.Rows[0].Cells[1];
                Ui.Answer yazdir = Ui.When<FRM_YAZDIR>(f => F<Button>(f, "BTN_YAZDIR").PerformClick());
                // A service slip opens FRM_YAZDIR once per copy, so the same answer is listed
                // twice for it; the delivery note opens it once.
                Ui.Run(() => F<Button>(m, button).PerformClick(), copies == 2 ? new[] { yazdir, yazdir } : new[] { yazdir });
            }
            return Printed.TextAfter(mark, copies);
        }

        [Fact]
        public void Slip_from_the_list_prints_the_customer_and_the_service_copy()
        {
            string text = Print("RBTN_SERFISLERI", "GRID_SERVISFISLERI", "BTN_YAZDIR", 2);
            Assert.Contains("SERVİS FİŞİ - MÜŞTERİ NÜSHASI", text);
            Assert.Contains("SERVİS FİŞİ - SERVİS NÜSHASI", text);
            // Each field appears once per copy, so two matches show that both copies carry it, and
            // \s+ allows for the padding after each label. The amount 190,00 is UCRET 150 plus
            // MALZEME 40, written with a decimal comma.
            Assert.Equal(2, Regex.Matches(text, @"Fiş No\s+: 0000000001\s+Belge No: B001").Count);
            Assert.Equal(2, Regex.Matches(text, @"Müşteri\s+: AHMET YILMAZ").Count);
            Assert.Equal(2, Regex.Matches(text, @"Cihaz\s+: DİZÜSTÜ BİLGİSAYAR ACME X1").Count);
            Assert.Equal(2, Regex.Matches(text, @"Tutar\s+: 190,00").Count);
        }

        [Fact]
        public void Delivered_list_prints_the_delivery_note()
        {
            string text = Print("RBTN_TESLIMEDILEN", "GRID_TESLIMEDILEN", "BTN_TYAZDIR", 1);
            Assert.Contains("TESLİM FİŞİ", text);
            // The delivery note is for slip 2: its report comes from TEKNISYENNOTU and its
            // receiver from the GIDENSERFISLERI row.
            Assert.Matches(@"Fiş No\s+: 0000000002\s+Belge No: B002", text);
            Assert.Matches(@"Rapor\s+: BATARYA DEĞİŞTİ", text);
            Assert.Matches(@"Teslim Alan : AHMET YILMAZ", text);
        }
    }
}
