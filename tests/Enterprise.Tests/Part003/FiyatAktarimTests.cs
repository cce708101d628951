/*
 * Runs the price-transfer and duplicate-barcode jobs of Form1 against a company database and
 * checks the rows they leave behind. The class fixture builds one database for all tests of the
 * class. Each test's constructor first points the ini settings at that database and then empties
 * the three tables the jobs touch, so each test seeds only its own rows. The tests read back the
 * message boxes and table contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DinamikFiyatAktarim;
using STOKSAYIM;
using Xunit;

namespace Enterprise.Tests.Part003
{
    public sealed class FiyatDb : IDisposable
    {
        /// <summary>
        /// One database is built for the whole test class and disposed once, after its last test.
        /// </summary>
        public readonly SqlServerStandIn Sql = new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql");
        public void Dispose() => Sql.Dispose();
    }

    public class FiyatAktarimTests : IClassFixture<FiyatDb>
    {
        readonly SqlServerStandIn sql;

        public FiyatAktarimTests(FiyatDb db)
        {
            sql = db.Sql;
            // 003 reads the company database through 006's classes: sys.ini [SQL-SAYIM].
            File.WriteAllText(Path.Combine(Application.StartupPath, "sys.ini"),
                "[SQL-SAYIM]\r\nSQL_Sunucu=" + sql.Server + "\r\nSQL_Kullanici=sa\r\nSQL_Sifre=\r\nSQL_Veritabani=FIRMA\r\n");
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";
            // The fixture is shared, so without this wipe rows from an earlier test would change
            // the counts and prices asserted here.
            sql.Execute("FIRMA", "DELETE FROM STOKKART; DELETE FROM STOKFIYAT; DELETE FROM FATURAHAREKET");
        }

        static void Click(string button)
        {
            // Each click gets a new form, which is disposed as soon as the job returns.
            using (var f = new Form1())
            {
                f.Show();
                Ui.Run(() => Ui.Field<Button>(f, button).PerformClick());
            }
        }

        [Fact]
        public void Aktar_PutsEachStocksLastSalesPriceIntoStokFiyat()
        {
            // Stock 1 has two sales lines and stock 2 has one. Stock 3 has only a purchase line
            // and so gets no price row. Stock 2 already has a price row with a second-unit price
            // of 3.
            sql.Execute("FIRMA", "INSERT INTO FATURAHAREKET (Stok_ID, Islem_Tipi, Birim_Fiyat) VALUES " +
                "(1, 'Satış Faturası', 10), (1, 'Peşin Satış Faturası', 12.5), (2, 'Satış Faturası', 7), (3, 'Alış Faturası', 99); " +
                "INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Fiyat_Aciklama, Ana_Birim_Fiyat, Birim2_Fiyat) VALUES (2, 1, 'Fiyat 1', 1, 3)");

            Click("BTN_AKTARIM");

            Assert.Equal(new[] { "Aktarım Tamamlandı" }, Ui.Messages);
            var rows = sql.Query("FIRMA", "SELECT Stok_ID, Fiyat_Sira_No, Fiyat_Aciklama, Ana_Birim_Fiyat, Birim2_Fiyat, YR_Kullanici, YR_Tarih FROM STOKFIYAT ORDER BY Stok_ID");
            Assert.Equal(2, rows.Rows.Count);
            var yeni = rows.Rows[0];
            Assert.Equal(1, yeni["Stok_ID"]);
            // 12.5 is stock 1's later sales line; the earlier 10 is not taken.
            Assert.Equal(12.5m, yeni["Ana_Birim_Fiyat"]);
            Assert.Equal(1, yeni["Fiyat_Sira_No"]);
            Assert.Equal("Fiyat 1", yeni["Fiyat_Aciklama"]);
            Assert.Equal(0m, yeni["Birim2_Fiyat"]);
            Assert.Equal(1, yeni["YR_Kullanici"]);
            Assert.Equal(DateTime.Today, ((DateTime)yeni["YR_Tarih"]).Date);
            // Stock 2 keeps its existing row: only the main price changes to 7, and Birim2_Fiyat
            // stays 3.
            Assert.Equal(7m, rows.Rows[1]["Ana_Birim_Fiyat"]);
            Assert.Equal(3m, rows.Rows[1]["Birim2_Fiyat"]);
        }

        [Fact]
        public void Barkod_DeletesTheNewestCardOfEachRepeatedBarcode()
        {
            // Barcodes 111 and 222 each appear twice, once with surrounding spaces. 333 is unique,
            // and the two blank barcodes are an empty string and a single space.
            sql.Execute("FIRMA", "SET IDENTITY_INSERT STOKKART ON; INSERT INTO STOKKART (Stok_ID, Stok_Ad, Ana_Birim_Barkod) VALUES " +
                "(1, 'A', '111'), (2, 'B', '111'), (3, 'C', '222'), (4, 'D', ' 222 '), (5, 'E', '333'), (6, 'F', ''), (7, 'G', ' '); SET IDENTITY_INSERT STOKKART OFF");

            Click("BTN_BARKOD");

            Assert.Equal(new[] { "İşlem Tamamlandı." }, Ui.Messages);
            var left = sql.Query("FIRMA", "SELECT Stok_ID FROM STOKKART ORDER BY Stok_ID").Rows.Cast<System.Data.DataRow>().Select(r => (int)r[0]);
            // Cards 2 and 4 are removed, so padding is ignored when matching barcodes. Blank
            // barcodes are never treated as repeats.
            Assert.Equal(new[] { 1, 3, 5, 6, 7 }, left);
        }
    }
}
