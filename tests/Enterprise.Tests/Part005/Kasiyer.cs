/*
 * Builds the shared starting point for the tests in this folder. StartDb creates a
 * SqlServerStandIn holding the FIRMA database and adds two priced products, a cashier shortcut and
 * a credit customer. It then writes sys.ini aimed at that server. BehindLogin fills the static
 * C_VARIABLE fields for user 1. Each test class calls StartDb before BehindLogin and disposes the
 * returned object itself.
 */
using System.IO;
using System.Windows.Forms;
using KASIYERYENI;

namespace Enterprise.Tests.Part005
{
    /// <summary>What every 005 test starts from.</summary>
    static class Kasiyer
    {
        /// <summary>
        /// The stand-in with the company database (first data plus two products, the cashier's
        /// shortcut to the second and a credit customer) and sys.ini pointing at it.
        /// </summary>
        public static SqlServerStandIn StartDb()
        {
            // The argument names the FIRMA database and its two scripts. The STOKFIYAT rows below
            // refer to Stok_ID 1 and 2, so they rely on ELMA and ARMUT getting those ids in insert
            // order.
            var db = new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql");
            // A failing insert disposes the database and rethrows, so the caller never receives a
            // half-built one.
            try
            {
                // ELMA has two units, ADET at 11,80 and KOLI at 100. ARMUT has only ADET, at 5,40.
                // Shortcut 1 of user 1 is ARMUT, and C002 may run up to 50 on credit before a sale
                // is stopped.
                db.Execute("FIRMA", @"
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Aktif, SatKDV, Ana_Birim, Birim2, AktifBirim, Ana_Birim_Barkod, Birim2_Barkod) VALUES ('ELMA', 'ELMA', 1, 18, 'ADET', 'KOLI', 'ADET', '8690000000011', '8690000000012');
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Aktif, SatKDV, Ana_Birim, AktifBirim, Ana_Birim_Barkod) VALUES ('ARMUT', 'ARMUT', 1, 8, 'ADET', 'ADET', '8690000000028');
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat, Birim2_Fiyat) VALUES (1, 1, 11.80, 100);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (2, 1, 5.40);
INSERT INTO KASIYERKISAYOL (KULLANICIID, SIRANO, STOKKOD, STOKAD) VALUES (1, 1, 'ARMUT', 'ARMUT');
INSERT INTO CARIKART (Cari_Kod, Unvan, Kredili, Kullanim_Durumu, Kredi_Limiti, LimitIslem) VALUES ('C002', 'VERESİYE MÜŞTERİ', 1, 1, 50, 'İşlemi Durdur');");
            }
            catch { db.Dispose(); throw; }
            // sys.ini is written only after the data is in, with whatever server name the database
            // reports.
            WriteSettings(db.Server);
            return db;
        }

        /// <summary>sys.ini [SQL-KASIYER] beside the tests, read as Program.cs reads it.</summary>
        public static void WriteSettings(string server)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "sys.ini"),
                "[SQL-KASIYER]\nSQL_Sunucu=" + server + "\nSQL_Kullanici=sa\nSQL_Sifre=sa\nSQL_Veritabani=FIRMA\nSQL_Veritabani2=SISTEM\nISYERIID=1\n");
            // The INI helper is pointed at the file just written, so the program reads these
            // settings rather than any other sys.ini.
            INI.INIDosyaYol = Application.StartupPath + @"\sys.ini";
        }

        /// <summary>C_VARIABLE as FRM_LOGIN fills it for the first-data cashier (all rights).</summary>
        public static void BehindLogin()
        {
            C_VARIABLE.FIRM = 1;
            C_VARIABLE.USERID = 1;
            C_VARIABLE.NAKITKASAID = 1; C_VARIABLE.NAKITKASAKOD = "NAKIT"; C_VARIABLE.NAKITKASAAD = "NAKİT KASA";
            C_VARIABLE.HEDIYECEKIKASAID = 4; C_VARIABLE.HEDIYEKASAKOD = "HCEKI"; C_VARIABLE.HEDIYEKASAAD = "HEDİYE ÇEKİ KASASI";
            C_VARIABLE.DEVIRKASAID = 3; C_VARIABLE.DEVIRKASAKOD = "DEVIR"; C_VARIABLE.DEVIRKASAAD = "DEVİR KASASI";
            // Every rights string is all '1': 27, 14 and 20 characters long. A test takes a right
            // away by turning single characters to '0' before opening a form.
            C_VARIABLE.SATLISISYETKILERI = C_VARIABLE.SATLISALANAYARI = C_VARIABLE.SATEKRISYETKILERI = new string('1', 27);
            C_VARIABLE.SATEKRALANAYARI = new string('1', 14);
            C_VARIABLE.GENELYETKILER = new string('1', 20);
            C_VARIABLE.AMBARNOID = 1; C_VARIABLE.SATICIID = 1; C_VARIABLE.ISYERIID = 1; C_VARIABLE.KULFIYAT = 1;
            C_VARIABLE.CARIID = 1; C_VARIABLE.CARIKOD = "120.01.001"; C_VARIABLE.CARIUNVAN = "PERAKENDE SATIŞ";
            // A rate of 100 lets any line discount through; one test lowers it to 5 to see a
            // refusal.
            C_VARIABLE.ISKORANI = 100;
        }
    }
}
