/*
 * Books a table's settled bill into the stock, invoice, cash-register, card-terminal and account
 * tables, all over one SqlConnection opened at the start of F_ODEMEKONTROL. The order is fixed.
 * The delivery note header and lines are written under IP_SATSTKFIS plus one, and that counter is
 * advanced. The invoice is then written under IP_PESSATFIS plus one, that counter is advanced, and
 * only then are the delivery note and the invoice linked through Fatura_ID and the invoice lines
 * written. Cash and card part payments follow, each with its own counter, and the table is closed.
 * F_DEGERALPARAM serves one-parameter scalar lookups on that same connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Books a table's sale once it is settled. When the open bill is paid to within 1 unit, or
        /// is put on credit, it writes the delivery note, the invoice, the cash, card-terminal and
        /// account entries, and then closes the table. It always runs the per-line paid-quantity
        /// update at the end, whether or not the bill was settled.
        /// </summary>
        private void F_ODEMEKONTROL() // Ödeme kontroller ve ödeme işlemleri sonrası tüm tabloların güncellenmesi
        {
            // Every statement below goes through this one connection. Nothing wraps the steps in a
            // transaction, so each write is committed as soon as it runs.
            using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // A SqlConnection built on the line above always starts Closed, so this check
                // opens it every time. If Open throws, none of the lookups or postings below run.
                // The three lookups that follow read the discount, the part-payment sum and the
                // user ID from the open card.
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                //***** Ödeme komtrol *****
                decimal ISK = Convert.ToDecimal(F_DEGERALPARAM(connection, "SELECT (CASE WHEN ISK_Tutar IS NULL THEN 0 WHEN ISK_Tutar IS NOT NULL THEN ISK_Tutar END) AS ISK FROM KANTINSATISKART WHERE Masa_ID = @Masa AND Masa_Kapandi = 'False'", "@Masa", MASA));
                // Sums the part payments already taken for the open sale. No part payments sums to
                // 0, not NULL, so the subtraction below still works.
                decimal tahtop = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SUM(Tutar) IS NULL THEN 0 WHEN SUM(Tutar) IS NOT NULL THEN SUM(Tutar) END ) FROM KANTINPARCAODE WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(F_DEGERALPARAM(connection, "SELECT Satis_ID FROM KANTINSATISKART WHERE Masa_ID = @Masa AND Masa_Kapandi = 'False'", "@Masa", MASA)) + "'", "conn"));
                // pk is the Kullanici_ID stored on the open sales card for MASA. It becomes
                // KullaniciID on every record below, while C_VARIABLE.KULID goes out separately as
                // AdsKasiyerID. With no open card the empty result is handed to ToInt32, so pk
                // gets whatever that returns.
                int pk = C_EXTENSIONMETHOD.ToInt32(F_DEGERALPARAM(connection, "SELECT Kullanici_ID FROM KANTINSATISKART WHERE Masa_ID = @Masa AND Masa_Kapandi = 'False'", "@Masa", MASA));

                // The bill counts as settled when less than 1 unit is still owed after the
                // discount and part payments. For example, 200 - 10 - 189.50 = 0.50 passes. Credit
                // (Veresiye == 1) settles the bill whatever is still owed.
                if (Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - ISK - tahtop < 1 || Veresiye == 1) //Ödeme tam ise
                {
                    //***** Fatura oluşturmqa *****
                    decimal ISKORAN = ISK * 100 / Convert.ToDecimal(LBL_TOPMASATUTARI.Text) / 100;

                    // Runs the same update once per payment-grid row, marking every line of this
                    // receipt number as paid in full.
                    for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                    {
                        // Sets Od_Miktar to the full Miktar for every line whose Fis_No matches
                        // the receipt shown on screen. The WHERE clause does not depend on the
                        // grid row, so every pass touches the same rows, and an empty grid skips
                        // the update entirely.
                        using (var command = new SqlCommand("UPDATE KANTINSATISHAREKET SET Od_Miktar = Miktar WHERE Fis_No = @FisNo", connection))
                        {
                            // The receipt number is sent exactly as BTN_FISNO shows it.
                            // AddWithValue binds a string, so the match is a text comparison
                            // against Fis_No.
                            command.Parameters.AddWithValue("@FisNo", BTN_FISNO.Text);
                            command.ExecuteNonQuery();
                        }
                    }

                    // genISK is the table total minus its VAT, which is the net amount before the
                    // discount.
                    decimal genISK = Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - F_KDVTOPLAM();
                    // araToplamStok is genISK with no discount taken off, so the header's
                    // AraToplam always equals its BurutTutar. The discount reaches the header only
                    // through the reduced VAT figure on the next lines.
                    decimal araToplamStok = genISK;
                    // The table's VAT (each product at its own rate) after the discount.
                    decimal toplamKdvStok = F_KDVTOPLAM() - F_KDVTOPLAM() * ISKORAN;
                    // Worked example with total 118, VAT 18 and ISKORAN 0.05. toplamKdvStok = 18 -
                    // 0.90 = 17.10 and araToplamStok = 100, so netTutarStok = 117.10.
                    decimal netTutarStok = toplamKdvStok + araToplamStok;
                    // kdvToplamStok and aTutarStok are plain copies. They feed ToplamKDV and
                    // BTutar on the header, so those equal KdvToplam and NetTutar.
                    decimal kdvToplamStok = toplamKdvStok;
                    decimal aTutarStok = netTutarStok;

                    // The delivery-note header. Its receipt number is the current IP_SATSTKFIS
                    // value plus one. The counter itself is written back only at line 307, so the
                    // header and every line posted before then share that same number.
                    using (var command = new SqlCommand("SP_STOKHAREKETKART", connection))
                    {
                        // In stored-procedure mode every parameter below is matched to
                        // SP_STOKHAREKETKART by name, so the order of the AddWithValue calls
                        // carries no meaning.
                        command.CommandType = CommandType.StoredProcedure;
                        // ToShortDateString formats the date with the current culture and sends it
                        // as text. Saat and the audit fields instead receive the DateTime returned
                        // by C_EXTENSIONMETHOD.Tarih.
                        command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                        // The number computed here must match the one used by the SP_STOKHAREKET
                        // calls below and the one re-read at lines 431 and 438. Bumping
                        // IP_SATSTKFIS earlier would split the note across two numbers.
                        command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        // BelgeNo is left empty on every record this method writes. Later
                        // statements find the delivery note by Fis_No alone.
                        command.Parameters.AddWithValue("@BelgeNo", "");
                        // This same IslemTipi text is also written on each goods and discount line
                        // of the note.
                        command.Parameters.AddWithValue("@IslemTipi", "Satış İrsaliyesi");
                        // The account is chosen in this order. With no account picked on screen, a
                        // cash sale goes to the default account and a credit sale to the credit
                        // account chosen for it. With both account fields filled, the on-screen
                        // account is used. The same choice repeats in every posting below, so all
                        // records of one sale land on the same account.
                        if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                        {
                            // These three values come from C_VARIABLE and are the same for every
                            // cash sale where no account was picked.
                            command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                            command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                            command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                        }
                        else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                        {
                            // The credit account comes from the form's Veresiye fields as they
                            // stand now. This method resets Veresiye at the end but never clears
                            // these three values.
                            command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                            command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                            command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                        }
                        else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                        {
                            // Reached only when both account buttons have text. If just one of
                            // them has text, or Veresiye is neither 0 nor 1 with both empty, no
                            // branch runs and the command goes out with no CariID, CariKod or
                            // CariUnvan.
                            int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                            // Cari_Kod is read from CARIKART by the numeric ID. The title is not
                            // read; it is taken from the button text on the next line.
                            string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                            string cariUnvan = BTN_CARIUNVAN.Text;
                            // The int cariID is bound as an int. CariKod is bound as whatever
                            // string F_DEGERAL returned.
                            command.Parameters.AddWithValue("@CariID", cariID);
                            command.Parameters.AddWithValue("@CariKod", cariKod);
                            command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                        }
                        // The table number serves both as the other code and as the description,
                        // for example "12 Nolu Masa".
                        command.Parameters.AddWithValue("@OKod", MASA);
                        // The description here reads "<table> Nolu Masa" in mixed case. The
                        // invoice header writes "<table> NOLU MASA" in capitals.
                        command.Parameters.AddWithValue("@Aciklama", MASA + " Nolu Masa");
                        // BurutTutar is the VAT-free total before discount, 100 in the 118/18
                        // example. Indirim stays 0 even when ISK is non-zero, because the discount
                        // is posted as a separate İndirim line.
                        command.Parameters.AddWithValue("@BurutTutar", genISK);
                        command.Parameters.AddWithValue("@Indirim", 0);
                        command.Parameters.AddWithValue("@AraToplam", araToplamStok);
                        command.Parameters.AddWithValue("@KdvToplam", toplamKdvStok);
                        command.Parameters.AddWithValue("@NetTutar", netTutarStok);
                        command.Parameters.AddWithValue("@Tevkifatli", 0);
                        command.Parameters.AddWithValue("@TevkifOran", 0);
                        command.Parameters.AddWithValue("@TevkifKDV", 0);
                        command.Parameters.AddWithValue("@ToplamKDV", kdvToplamStok);
                        // ATutar is always 0 on the header, and the whole net amount goes on the B
                        // side through BTutar.
                        command.Parameters.AddWithValue("@ATutar", 0);
                        command.Parameters.AddWithValue("@BTutar", aTutarStok);
                        // Each call reads DateTime.Now again, so the date fields of one record are
                        // taken at slightly different instants. A posting that spans midnight can
                        // carry two different days.
                        command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        // Gun and AyIndex are built by C_EXTENSIONMETHOD.GUN and AYINDEX from
                        // today's day and month numbers as text. Ay comes from F_AY() and Hafta
                        // from WeeksInYear on the current date.
                        command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                        command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                        command.Parameters.AddWithValue("@Ay", F_AY());
                        command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                        // FaturaID starts at 0 because the invoice does not exist yet. Once it is
                        // created, an UPDATE keyed on this header's Fis_No fills it in.
                        command.Parameters.AddWithValue("@FaturaID", 0);
                        command.Parameters.AddWithValue("@KullaniciID", pk);
                        // SaticiID and IsyeriID come from C_VARIABLE, the same on every record of
                        // the sale.
                        command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                        command.Parameters.AddWithValue("@Ozel", 0);
                        // The same DovizID, Kur and DovizliTutar values are sent on every header
                        // this method writes.
                        command.Parameters.AddWithValue("@DovizID", 1);
                        command.Parameters.AddWithValue("@Kur", 0);
                        command.Parameters.AddWithValue("@DovizliTutar", 0);
                        command.Parameters.AddWithValue("@KDVDahil", 1);
                        command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                        command.Parameters.AddWithValue("@FaturaTuru", "HİÇBİRİ");
                        command.Parameters.AddWithValue("@SevkiyatAdresNo", 0);
                        // The YR and Deg audit fields always name user 1, not pk or
                        // C_VARIABLE.KULID.
                        command.Parameters.AddWithValue("@YRKullanici ", 1);
                        command.Parameters.AddWithValue("@YRTarih ", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@YRSaat ", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@DegKullanici ", 1);
                        command.Parameters.AddWithValue("@DegTarih ", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@DegSaat ", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@Tonaj", 0);
                        command.Parameters.AddWithValue("@OTVToplam", 0);
                        command.Parameters.AddWithValue("@AMVT", 0);
                        command.Parameters.AddWithValue("@MVT", 0);
                        command.Parameters.AddWithValue("@PerFiyat", 0);
                        command.Parameters.AddWithValue("@PerTutar", 0);
                        // AdsKasiyerID comes from C_VARIABLE.KULID, while KullaniciID comes from
                        // the sales card.
                        command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                        // The header is committed as soon as this returns. If a later step throws,
                        // it stays in STOKHAREKETKART while IP_SATSTKFIS is still not advanced, so
                        // a second attempt builds the same Fis_No again.
                        command.ExecuteNonQuery();
                    }

                    // sayi ends one above the number of order rows. The discount line reuses it to
                    // take the next line number.
                    int sayi = 1;
                    // Each GRID_SIPARIS row becomes one goods line. IslemNo runs 1, 2, 3 in grid
                    // order.
                    for (int i = 0; i < GRID_SIPARIS.Rows.Count; i++)
                    {
                        // Each row's TUTAR includes VAT. toplamTutarStok takes the product's VAT
                        // back out, and İKtoplamTutarStok then applies the table's discount
                        // fraction.
                        decimal genelkdvStok = Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString());
                        // The product's SatKDV rate is read from STOKKART by URUNID. A NULL rate
                        // comes back as '0', so that product is treated as VAT-free and
                        // toplamTutarStok equals the full row amount.
                        decimal toplamTutarStok = genelkdvStok - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn")));
                        // Example: TUTAR 118 with 18 VAT gives 100 net. With ISKORAN = 0.05 that
                        // becomes 95, which is posted as both Maliyet and KDVsizNetTutar.
                        decimal İKtoplamTutarStok = toplamTutarStok - toplamTutarStok * ISKORAN;
                        // kdvTutarStok is the row's VAT before the discount, 18 for a 118 row at
                        // 18. It is sent as KdvTutar and ToplamKDV. The invoice lines instead send
                        // the VAT after the discount.
                        decimal kdvTutarStok = C_EXTENSIONMETHOD.KDVHesapla(genelkdvStok, Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn")));
                        decimal maliyet = İKtoplamTutarStok;

                        // One SP_STOKHAREKET call per order row, each committed on its own. If a
                        // later row fails, the earlier lines stay written under the same Fis_No.
                        using (var command = new SqlCommand("SP_STOKHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // Links the line to the newest header row in STOKHAREKETKART. That is
                            // correct only while nothing else inserts a header between line 121
                            // and this call.
                            command.Parameters.AddWithValue("@StokHareketID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Max(Stok_HareketKart_ID) from STOKHAREKETKART", "conn")));
                            command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // The line's number is rebuilt from IP_SATSTKFIS each time. The
                            // counter has not moved yet, so this matches the header's number.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            // IslemNo uses the zero-based loop index plus one.
                            command.Parameters.AddWithValue("@IslemNo", (i + 1));
                            command.Parameters.AddWithValue("@BelgeNo", "");
                            command.Parameters.AddWithValue("@IslemTipi ", "Satış İrsaliyesi");
                            // "Mal" marks a goods line. The extra discount line below uses
                            // "İndirim".
                            command.Parameters.AddWithValue("@SatirTipi", "Mal");
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            // StokID, StokKod, Birim and KDV are all looked up from URUNID. StokAd
                            // is taken from the grid's URUN cell, not from STOKKART.
                            command.Parameters.AddWithValue("@StokID", C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()));
                            // Convert.ToInt32 is used here where the neighbouring lines use
                            // C_EXTENSIONMETHOD.ToInt32. A non-numeric URUNID makes this one throw
                            // FormatException.
                            command.Parameters.AddWithValue("@StokKod", C_FUNCTION.F_DEGERAL("Select Stok_Kod from STOKKART where Stok_ID = '" + Convert.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                            command.Parameters.AddWithValue("@StokAd", GRID_SIPARIS.Rows[i].Cells["URUN"].Value.ToString());
                            command.Parameters.AddWithValue("@AmbarNo", C_VARIABLE.AMBARNOID);
                            command.Parameters.AddWithValue("@Birim", C_FUNCTION.F_DEGERAL("SELECT Ana_Birim FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                            // MIKTAR goes out as Miktar and again as Cikis, while Giris stays 0.
                            command.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                            // BirimFiyat comes from FIYAT and Tutar from TUTAR as shown on screen.
                            // Tutar is not recomputed as FIYAT times MIKTAR.
                            command.Parameters.AddWithValue("@BirimFiyat", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()));
                            command.Parameters.AddWithValue("@KDV", Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn")));
                            // When the sales card holds no discount, the line-level discount
                            // fields are filled from ISKORAN. When it does hold one, the discount is
                            // posted once as its own line below instead, and the per-line fields
                            // stay 0.
                            if (ISK == 0)
                            {
                                // ISKORAN is derived from ISK, so in this branch it is 0 and both
                                // values sent here come to zero.
                                command.Parameters.AddWithValue("@ISK", (ISKORAN * 100).ToString());
                                command.Parameters.AddWithValue("@ISKTutar", (ISKORAN * (genelkdvStok - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"))))));
                            }
                            else
                            {
                                // ISK is sent here as the string "0". The invoice lines send the
                                // number 0 in the same branch.
                                command.Parameters.AddWithValue("@ISK", "0");
                                command.Parameters.AddWithValue("@ISKTutar", 0);
                            }
                            command.Parameters.AddWithValue("@KdvTutar", kdvTutarStok);
                            command.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()));
                            command.Parameters.AddWithValue("@Tevkifatli", 0);
                            command.Parameters.AddWithValue("@TevkifOran", 0);
                            command.Parameters.AddWithValue("@TevkifKDV", 0);
                            command.Parameters.AddWithValue("@ToplamKDV", kdvTutarStok);
                            command.Parameters.AddWithValue("@Carpan", 1);
                            command.Parameters.AddWithValue("@Giris", 0);
                            command.Parameters.AddWithValue("@Cikis", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                            command.Parameters.AddWithValue("@EGiris", 0);
                            command.Parameters.AddWithValue("@ECikis", 0);
                            // maliyet is the discounted VAT-free row amount, 95 in the 118/18/0.05
                            // example.
                            command.Parameters.AddWithValue("@Maliyet", maliyet);
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            // BagTur 2 and FaturaID 0 go on every stock line. Fatura_ID is filled
                            // later by the update keyed on Fis_No.
                            command.Parameters.AddWithValue("@BagTur", 2);
                            command.Parameters.AddWithValue("@FaturaID", 0);
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@Ozel", 0);
                            command.Parameters.AddWithValue("@DovizID", 1);
                            command.Parameters.AddWithValue("@Kur", 0);
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@Otv", 0);
                            command.Parameters.AddWithValue("@OtvTutar", 0);
                            // TPIskTutar is this row's discount on its VAT-free amount. For a 118
                            // row at 18 VAT with ISKORAN 0.05 it is 0.05 × 100 = 5. It is filled
                            // in whichever branch ran above.
                            command.Parameters.AddWithValue("@TPIskTutar", (ISKORAN * (genelkdvStok - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"))))));
                            command.Parameters.AddWithValue("@KDVsizNetTutar", maliyet);
                            // KDVliNetTutar is the VAT-inclusive row amount after the discount,
                            // for example 118 - 118 * 0.05 = 112.10.
                            command.Parameters.AddWithValue("@KDVliNetTutar", genelkdvStok - genelkdvStok * ISKORAN);
                            // TpIsk is the discount as a percentage, so ISKORAN 0.05 sends 5.
                            command.Parameters.AddWithValue("@TpIsk", ISKORAN * 100);
                            command.Parameters.AddWithValue("@Lot", "");
                            command.Parameters.AddWithValue("@SonKulTarih", "");
                            command.Parameters.AddWithValue("@SatirTonaj", 0);
                            command.Parameters.AddWithValue("@OzgulAgirlik", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            // Each line commits before the next row is read. sayi only increases
                            // after a successful insert.
                            command.ExecuteNonQuery();
                            sayi++;
                        }
                    }

                    // The separate discount line is written only when the sales card has a
                    // discount amount. Its amount is the net total times ISKORAN, for example (118 -
                    // 18) * 0.05 = 5.
                    if (ISK != 0)
                    {
                        // indtoplam is the VAT-free total times ISKORAN, positive, and it is sent
                        // as both Tutar and KDVsizNetTutar. Miktar, price and VAT on this line are
                        // all 0.
                        decimal indtoplam = (Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - F_KDVTOPLAM()) * ISKORAN;
                        using (var command = new SqlCommand("SP_STOKHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // The discount line attaches to the newest STOKHAREKETKART row, using
                            // the same Max lookup as the goods lines.
                            command.Parameters.AddWithValue("@StokHareketID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Max(Stok_HareketKart_ID) from STOKHAREKETKART ", "conn")));
                            command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // Uses the same not-yet-advanced counter plus one, so the discount
                            // line shares the note's Fis_No.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            // After three order rows sayi is 4, so this line gets number 5.
                            command.Parameters.AddWithValue("@IslemNo", (sayi + 1));
                            command.Parameters.AddWithValue("@BelgeNo", "");
                            command.Parameters.AddWithValue("@IslemTipi ", "Satış İrsaliyesi");
                            command.Parameters.AddWithValue("@SatirTipi", "İndirim");
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            // Looks up the discount item by the exact name 'İNDİRİM' after
                            // trimming. If that definition is missing, the ID comes through as
                            // whatever ToInt32 returns for an empty string.
                            command.Parameters.AddWithValue("@StokID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT ID FROM INDIRIMTANIM WHERE LTRIM(RTRIM(Ad)) = 'İNDİRİM'", "conn")));
                            // StokKod is read by the same trimmed name as StokID. If several
                            // INDIRIMTANIM rows share that name, the two lookups are separate
                            // queries.
                            command.Parameters.AddWithValue("@StokKod", C_FUNCTION.F_DEGERAL("SELECT Kod FROM INDIRIMTANIM WHERE LTRIM(RTRIM(Ad)) = 'İNDİRİM'", "conn"));
                            command.Parameters.AddWithValue("@StokAd", "İNDİRİM");
                            command.Parameters.AddWithValue("@AmbarNo", C_VARIABLE.AMBARNOID);
                            // The discount line has no unit, so Birim is an empty string.
                            command.Parameters.AddWithValue("@Birim", "");
                            // Quantity, price and stock movement are all 0, so the discount line
                            // moves no stock.
                            command.Parameters.AddWithValue("@Miktar", 0);
                            command.Parameters.AddWithValue("@BirimFiyat", 0);
                            command.Parameters.AddWithValue("@KDV", 0);
                            // ISK carries the discount percentage as text. ISKTutar stays 0
                            // because the amount is already in Tutar.
                            command.Parameters.AddWithValue("@ISK", (ISKORAN * 100).ToString());
                            command.Parameters.AddWithValue("@ISKTutar", 0);
                            command.Parameters.AddWithValue("@KdvTutar", 0);
                            command.Parameters.AddWithValue("@Tutar", indtoplam);
                            command.Parameters.AddWithValue("@Tevkifatli", 0);
                            command.Parameters.AddWithValue("@TevkifOran", 0);
                            command.Parameters.AddWithValue("@TevkifKDV", 0);
                            command.Parameters.AddWithValue("@ToplamKDV", 0);
                            command.Parameters.AddWithValue("@Carpan", 1);
                            command.Parameters.AddWithValue("@Giris", 0);
                            command.Parameters.AddWithValue("@Cikis", 0);
                            command.Parameters.AddWithValue("@EGiris", 0);
                            command.Parameters.AddWithValue("@ECikis", 0);
                            // Maliyet is 0 on the discount line, while the goods lines carry their
                            // discounted VAT-free amount here.
                            command.Parameters.AddWithValue("@Maliyet", 0);
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@BagTur", 2);
                            command.Parameters.AddWithValue("@FaturaID", 0);
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@Ozel", 0);
                            command.Parameters.AddWithValue("@DovizID", 1);
                            command.Parameters.AddWithValue("@Kur", 0);
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@Otv", 0);
                            command.Parameters.AddWithValue("@OtvTutar", 0);
                            command.Parameters.AddWithValue("@TPIskTutar", 0);
                            // KDVsizNetTutar repeats indtoplam, and KDVliNetTutar and TpIsk stay 0
                            // on this line.
                            command.Parameters.AddWithValue("@KDVsizNetTutar", indtoplam);
                            command.Parameters.AddWithValue("@KDVliNetTutar", 0);
                            command.Parameters.AddWithValue("@TpIsk", 0);
                            command.Parameters.AddWithValue("@Lot", "");
                            command.Parameters.AddWithValue("@SonKulTarih", "");
                            command.Parameters.AddWithValue("@SatirTonaj", 0);
                            command.Parameters.AddWithValue("@OzgulAgirlik", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }
                    }

                    // Advances the delivery-note counter to the number just used. From here on,
                    // reading IP_SATSTKFIS returns this sale's delivery-note number.
                    using (var command = new SqlCommand("update IP_SATSTKFIS set IP=@IP ", connection))
                    {
                        // The value stored is rebuilt from the counter rather than reused from the
                        // header. It matches only while nothing else has changed IP_SATSTKFIS
                        // since the header was built.
                        command.Parameters.AddWithValue("@IP", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        command.ExecuteNonQuery();
                    }

                    // Invoice totals. Example: total 118, VAT 18, ISKORAN 0.05. genIsk = 100, discount
                    // = 5, aratoplam = 95, kdvtoplam = 118 - 5.90 - 95 = 17.10, nettutar = 112.10.
                    decimal genIsk = Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - F_KDVTOPLAM();
                    // aratoplam is the VAT-free total after the discount, 95 in the example. The
                    // header sends it as ARATOPLAM.
                    decimal aratoplam = genIsk - genIsk * ISKORAN;
                    decimal kdvtoplam = Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - Convert.ToDecimal(LBL_TOPMASATUTARI.Text) * ISKORAN - aratoplam;
                    // nettutar reduces to total minus total × ISKORAN, 112.10 in the example. The
                    // header sends it as NETTUTAR and again as BTUTAR.
                    decimal nettutar = kdvtoplam + aratoplam;
                    decimal kdvtoplamm = kdvtoplam;
                    decimal aTutar = nettutar;

                    // SP_FATURAKART creates the invoice header. Its new ID is not read from this
                    // call; it is found afterwards by the invoice number.
                    using (var command = new SqlCommand("SP_FATURAKART", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@TARIH", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                        // An empty or NULL IP_PESSATFIS counter is read as '0000000001' before
                        // being incremented. The invoice number is the counter plus one, and the
                        // counter is written back at line 413.
                        command.Parameters.AddWithValue("@FISNO", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END from IP_PESSATFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        command.Parameters.AddWithValue("@BELGENO", "");
                        // The header says "Peşin Satış Faturası", while its lines say "Satış
                        // Faturası".
                        command.Parameters.AddWithValue("@ISLEMTIPI", "Peşin Satış Faturası");
                        if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                        {
                            command.Parameters.AddWithValue("@CARIID", C_VARIABLE.CARIID);
                            command.Parameters.AddWithValue("@CARIKOD", C_VARIABLE.CARIKOD);
                            command.Parameters.AddWithValue("@CARIUNVAN", C_VARIABLE.CARIUNVAN);
                        }
                        else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                        {
                            command.Parameters.AddWithValue("@CARIID", VeresiyeCariID);
                            command.Parameters.AddWithValue("@CARIKOD", VeresiyeCariKod);
                            command.Parameters.AddWithValue("@CARIUNVAN", VeresiyeCariUnvan);
                        }
                        else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                        {
                            int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                            string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                            string cariUnvan = BTN_CARIUNVAN.Text;
                            command.Parameters.AddWithValue("@CARIID", cariID);
                            command.Parameters.AddWithValue("@CARIKOD", cariKod);
                            command.Parameters.AddWithValue("@CARIUNVAN", cariUnvan);
                        }
                        // OKOD and ACIKLAMA repeat the table number as on the delivery note, with
                        // ACIKLAMA in capitals.
                        command.Parameters.AddWithValue("@OKOD", MASA);
                        // Unlike the delivery-note header, the invoice header also carries the
                        // AMBARNO value from C_VARIABLE.AMBARNOID.
                        command.Parameters.AddWithValue("@AMBARNO", C_VARIABLE.AMBARNOID);
                        command.Parameters.AddWithValue("@ACIKLAMA", MASA + " NOLU MASA");
                        command.Parameters.AddWithValue("@BURUTTUTAR", genIsk);
                        // INDIRIMTOPLAM is genIsk × ISKORAN, 5 in the example. It is the same
                        // formula as the indtoplam on the discount lines.
                        command.Parameters.AddWithValue("@INDIRIMTOPLAM", genIsk * ISKORAN);
                        command.Parameters.AddWithValue("@ARATOPLAM", aratoplam);
                        command.Parameters.AddWithValue("@KDVTOPLAM", kdvtoplam);
                        command.Parameters.AddWithValue("@NETTUTAR", nettutar);
                        command.Parameters.AddWithValue("@TEVKIFATLI", 0);
                        command.Parameters.AddWithValue("@TEVKIFORAN", 0);
                        command.Parameters.AddWithValue("@TEVKIFKDV", 0);
                        // kdvtoplamm is a copy of kdvtoplam, so KDVTOPLAM and TOPLAMKDV always
                        // match.
                        command.Parameters.AddWithValue("@TOPLAMKDV", kdvtoplamm);
                        // ATUTAR is 0 and BTUTAR holds the full net amount, the same sides as on
                        // the delivery-note header.
                        command.Parameters.AddWithValue("@ATUTAR", 0);
                        command.Parameters.AddWithValue("@BTUTAR", aTutar);
                        command.Parameters.AddWithValue("@VADE", 0);
                        command.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@GUN", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                        command.Parameters.AddWithValue("@AYINDEX", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                        command.Parameters.AddWithValue("@AY", F_AY());
                        command.Parameters.AddWithValue("@HAFTA", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                        command.Parameters.AddWithValue("@KULLANICIID", pk);
                        command.Parameters.AddWithValue("@SATICIID", C_VARIABLE.SATICIID);
                        command.Parameters.AddWithValue("@OZEL", 0);
                        command.Parameters.AddWithValue("@DOVIZID", 1);
                        command.Parameters.AddWithValue("@KUR", 0);
                        command.Parameters.AddWithValue("@DOVIZLITUTAR", 0);
                        command.Parameters.AddWithValue("@KDVDAHIL", 1);
                        command.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                        command.Parameters.AddWithValue("@SEVKIYATADRESNO", 0);
                        command.Parameters.AddWithValue("@FATURATURU", "HİÇBİRİ");
                        command.Parameters.AddWithValue("@BIRLESIK", 0);
                        command.Parameters.AddWithValue("@PROMOSYONLU", 0);
                        // As on the delivery note, the YR and DEG audit fields name user 1.
                        command.Parameters.AddWithValue("@YRKULLANICI", 1);
                        command.Parameters.AddWithValue("@YRTARIH", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@YRSAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@DEGKULLANICI", 1);
                        command.Parameters.AddWithValue("@DEGTARIH", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@DEGSAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                        command.Parameters.AddWithValue("@KAZANILANPUAN", 0);
                        command.Parameters.AddWithValue("@KAZANILANPUANID", 0);
                        command.Parameters.AddWithValue("@HARCANANPUAN", 0);
                        command.Parameters.AddWithValue("@OFFLINEDURUM", 0);
                        command.Parameters.AddWithValue("@OFFLINEID", 0);
                        command.Parameters.AddWithValue("@TONAJ", 0);
                        command.Parameters.AddWithValue("@OTVTOPLAM", 0);
                        command.Parameters.AddWithValue("@IPTAL", 0);
                        command.Parameters.AddWithValue("@MASISLEMID", 0);
                        command.Parameters.AddWithValue("@MASMOD", 0);
                        command.Parameters.AddWithValue("@MASTUT", 0);
                        command.Parameters.AddWithValue("@KDVDUZ", 0);
                        command.Parameters.AddWithValue("@KDVDUZTUT", 0);
                        command.Parameters.AddWithValue("@ISKDUZ", 0);
                        command.Parameters.AddWithValue("@ISKDUZTUT", 0);
                        command.Parameters.AddWithValue("@AMVT", 0);
                        command.Parameters.AddWithValue("@MVT", 0);
                        command.Parameters.AddWithValue("@PERFIYAT", 0);
                        command.Parameters.AddWithValue("@PERTUTAR", 0);
                        command.Parameters.AddWithValue("@ADSKARIYERID", C_VARIABLE.KULID);
                        // Marks the invoice as a credit sale only when Veresiye is set. Any other
                        // value is sent as 0.
                        if (Veresiye == 0)
                            command.Parameters.AddWithValue("@VERESIYE", 0);
                        else
                            command.Parameters.AddWithValue("@VERESIYE", 1);
                        // From here the invoice row exists, but IP_PESSATFIS still holds the
                        // previous number until the update below runs.
                        command.ExecuteNonQuery();
                    }

                    // After this update, IP_PESSATFIS holds this invoice's number. Lines 419, 692
                    // and 743 rely on that.
                    using (var command = new SqlCommand("update IP_PESSATFIS set IP=@IP ", connection))
                    {
                        // Rebuilds counter plus one with the same empty and NULL fallback used for
                        // @FISNO, and stores it. The counter now equals the invoice's number.
                        command.Parameters.AddWithValue("@IP", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END from IP_PESSATFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        command.ExecuteNonQuery();
                    }

                    // Finds the new invoice's ID by the number it was just given. If two invoices
                    // share that number, the value returned by ExecuteScalar is whichever row
                    // comes first.
                    int faturaID = C_EXTENSIONMETHOD.ToInt32(F_DEGERALPARAM(connection, "Select Fatura_ID from FATURAKART where Fis_No = @FisNo", "@FisNo", C_FUNCTION.F_DEGERAL("Select CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END from IP_PESSATFIS", "conn")));

                    // Stores the invoice ID on the open card for this table. The card is closed
                    // only near the end of the block, so the Masa_Kapandi = 'False' filter still
                    // finds it here.
                    using (var command = new SqlCommand("update KANTINSATISKART set FATURAID = @faturaID where Masa_ID= @Masa AND Masa_Kapandi = 'False'", connection))
                    {
                        command.Parameters.AddWithValue("@faturaID", faturaID);
                        command.Parameters.AddWithValue("@Masa", MASA);
                        command.ExecuteNonQuery();
                    }

                    // Ties the delivery note's header and lines to the invoice. This must run
                    // before the invoice lines, which look up the header by Fatura_ID at lines 518
                    // and 615.
                    using (var command = new SqlCommand("update STOKHAREKETKART set Fatura_ID=@faturaID where Fis_No = @FisNo", connection))
                    {
                        command.Parameters.AddWithValue("@faturaID", faturaID);
                        // IP_SATSTKFIS was advanced after the delivery note was written, so it now
                        // holds exactly that note's Fis_No.
                        command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"));
                        command.ExecuteNonQuery();
                    }

                    // Goods and discount lines of the note get the same Fatura_ID through the same
                    // Fis_No.
                    using (var command = new SqlCommand("update STOKHAREKET set Fatura_ID=@faturaID where Fis_No = @FisNo", connection))
                    {
                        command.Parameters.AddWithValue("@faturaID", faturaID);
                        command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_DEGERAL("Select IP from IP_SATSTKFIS", "conn"));
                        command.ExecuteNonQuery();
                    }

                    // xsayi ends one above the number of order rows. The invoice's discount line
                    // uses it directly.
                    int xsayi = 1;
                    // GRID_SIPARIS is walked again in the same order, so invoice line i + 1
                    // describes the same product as delivery-note line i + 1.
                    for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                    {
                        decimal genelkdv = Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString());
                        // The VAT-free amount and its discounted form are derived exactly as for
                        // the delivery-note lines, including the '0' rate for a NULL SatKDV.
                        decimal toplamtutar = genelkdv - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn")));
                        decimal İKtoplamtutar = toplamtutar - toplamtutar * ISKORAN;
                        // Line VAT after the discount. Example: 118 - 5.90 - 95 = 17.10.
                        decimal kdvTutar = genelkdv - genelkdv * ISKORAN - İKtoplamtutar;
                        // maliyet is sent as KDVSIZNETTUTAR. The invoice line has no Maliyet
                        // parameter.
                        decimal maliyet = İKtoplamtutar;

                        // One SP_FATURAHAREKET call per order row, each committed on its own.
                        using (var command = new SqlCommand("SP_FATURAHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@FATURAID", faturaID);
                            command.Parameters.AddWithValue("@TARIH", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // The invoice number is read back from FATURAKART by ID rather than
                            // rebuilt from the counter.
                            command.Parameters.AddWithValue("@FISNO", C_FUNCTION.F_DEGERAL("Select Fis_No from FATURAKART where Fatura_ID =" + faturaID, "conn"));
                            command.Parameters.AddWithValue("@ISLEMNO", (i + 1));
                            command.Parameters.AddWithValue("@BELGENO", "");
                            command.Parameters.AddWithValue("@ISLEMTIPI", "Satış Faturası");
                            command.Parameters.AddWithValue("@SATIRTIPI", "Mal");
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CARIID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CARIKOD", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CARIUNVAN", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CARIID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CARIKOD", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CARIUNVAN", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CARIID", cariID);
                                command.Parameters.AddWithValue("@CARIKOD", cariKod);
                                command.Parameters.AddWithValue("@CARIUNVAN", cariUnvan);
                            }
                            command.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()));
                            command.Parameters.AddWithValue("@STOKKOD", C_FUNCTION.F_DEGERAL("SELECT Stok_Kod FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                            command.Parameters.AddWithValue("@STOKAD", GRID_SIPARIS.Rows[i].Cells["URUN"].Value.ToString());
                            command.Parameters.AddWithValue("@AMBARNO", C_VARIABLE.AMBARNOID);
                            command.Parameters.AddWithValue("@BIRIM", C_FUNCTION.F_DEGERAL("SELECT Ana_Birim FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                            command.Parameters.AddWithValue("@MIKTAR", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                            command.Parameters.AddWithValue("@BIRIMFIYAT", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()));
                            // KDV is passed as the string F_DEGERAL returned, not converted to a
                            // decimal as on the delivery-note line.
                            command.Parameters.AddWithValue("@KDV", C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                            if (ISK == 0)
                            {
                                command.Parameters.AddWithValue("@ISK", (ISKORAN * 100).ToString());
                                command.Parameters.AddWithValue("@ISKTUTAR", (ISKORAN * (genelkdv - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"))))));
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@ISK", 0);
                                command.Parameters.AddWithValue("@ISKTUTAR", 0);
                            }
                            // KDVTUTAR and TOPLAMKDV carry the VAT after the discount, 17.10 for
                            // the 118 example, where the delivery-note line sends 18.
                            command.Parameters.AddWithValue("@KDVTUTAR", kdvTutar);
                            command.Parameters.AddWithValue("@TUTAR", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()));
                            command.Parameters.AddWithValue("@TEVKIFATLI", 0);
                            command.Parameters.AddWithValue("@TEVKIFORAN", 0);
                            command.Parameters.AddWithValue("@TEVKIFKDV", 0);
                            command.Parameters.AddWithValue("@TOPLAMKDV", kdvTutar);
                            command.Parameters.AddWithValue("@CARPAN", 1);
                            command.Parameters.AddWithValue("@GIRIS", 0);
                            command.Parameters.AddWithValue("@CIKIS", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                            command.Parameters.AddWithValue("@EMANETMIKTAR", 0);
                            command.Parameters.AddWithValue("@EGIRIS", 0);
                            command.Parameters.AddWithValue("@ECIKIS", 0);
                            command.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@GUN", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AYINDEX", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@AY", F_AY());
                            command.Parameters.AddWithValue("@HAFTA", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@BAGTUR", 2);
                            // The header is found by Fatura_ID, which the update above just set.
                            // The result is passed on as the string F_DEGERAL returns.
                            command.Parameters.AddWithValue("@STOKHAREKETKARTID", C_FUNCTION.F_DEGERAL("SELECT Stok_HareketKart_ID FROM STOKHAREKETKART WHERE Fatura_ID = '" + faturaID + "'", "conn"));
                            command.Parameters.AddWithValue("@KULLANICIID", pk);
                            command.Parameters.AddWithValue("@SATICIID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@OZEL", 0);
                            command.Parameters.AddWithValue("@DOVIZID", 1);
                            command.Parameters.AddWithValue("@KUR", 0);
                            command.Parameters.AddWithValue("@SATIRACIKLAMA", "");
                            command.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@PROMOSYONSATIRI", 0);
                            command.Parameters.AddWithValue("@PROMOSYONTIPI", 0);
                            command.Parameters.AddWithValue("@SERILI", 0);
                            command.Parameters.AddWithValue("@OTV", 0);
                            command.Parameters.AddWithValue("@OTVTUTAR", 0);
                            command.Parameters.AddWithValue("@YEDIRILENMALIYET", 0);
                            // TPISKTUTAR uses the same formula as on the delivery note, 5 for the
                            // 118/18/0.05 row.
                            command.Parameters.AddWithValue("@TPISKTUTAR", (ISKORAN * (genelkdv - C_EXTENSIONMETHOD.KDVHesapla(Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()), Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"))))));
                            command.Parameters.AddWithValue("@KDVSIZNETTUTAR", maliyet);
                            // KDVLINETTUTAR is the VAT-inclusive row after the discount, 112.10 in
                            // the example, the same as on the delivery-note line.
                            command.Parameters.AddWithValue("@KDVLINETTUTAR", genelkdv - genelkdv * ISKORAN);
                            command.Parameters.AddWithValue("@TPISK", ISKORAN * 100);
                            command.Parameters.AddWithValue("@LOT", "");
                            command.Parameters.AddWithValue("@SONKULTARIH", "");
                            command.Parameters.AddWithValue("@SATIRTONAJ", 0);
                            command.Parameters.AddWithValue("@OZGULAGIRLIK", 0);
                            command.Parameters.AddWithValue("@TKG", 0);
                            command.Parameters.AddWithValue("@AMV", 0);
                            command.Parameters.AddWithValue("@MV", 0);
                            command.Parameters.AddWithValue("@AMVT", 0);
                            command.Parameters.AddWithValue("@MVT", 0);
                            command.Parameters.AddWithValue("@PERFIYAT", 0);
                            command.Parameters.AddWithValue("@PERTUTAR", 0);
                            command.Parameters.AddWithValue("@ADSKARIYERID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                            // xsayi rises only after a line is written, so three rows leave it at
                            // 4.
                            xsayi++;
                        }
                    }

                    // The invoice's discount line is written under the same test as the delivery
                    // note's: a non-zero discount on the sales card.
                    if (ISK != 0)
                    {
                        // indtoplam is recomputed by the same formula. As long as F_KDVTOPLAM
                        // returns the same value, it equals the delivery-note discount amount.
                        decimal indtoplam = (Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - F_KDVTOPLAM()) * ISKORAN;
                        using (var command = new SqlCommand("SP_FATURAHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@FATURAID", faturaID);
                            command.Parameters.AddWithValue("@TARIH", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // The invoice number is read back from FATURAKART by ID, as for the
                            // goods lines.
                            command.Parameters.AddWithValue("@FISNO", C_FUNCTION.F_DEGERAL("Select Fis_No from FATURAKART where Fatura_ID =" + faturaID, "conn"));
                            // After three order rows xsayi is 4, so the discount line gets number
                            // 4. On the delivery note the same line gets 5.
                            command.Parameters.AddWithValue("@ISLEMNO", xsayi);
                            command.Parameters.AddWithValue("@BELGENO", "");
                            command.Parameters.AddWithValue("@ISLEMTIPI", "Satış Faturası");
                            command.Parameters.AddWithValue("@SATIRTIPI", "İndirim");
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CARIID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CARIKOD", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CARIUNVAN", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CARIID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CARIKOD", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CARIUNVAN", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CARIID", cariID);
                                command.Parameters.AddWithValue("@CARIKOD", cariKod);
                                command.Parameters.AddWithValue("@CARIUNVAN", cariUnvan);
                            }
                            // ID and code are read from INDIRIMTANIM by the trimmed name, just as
                            // for the delivery-note discount line.
                            command.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT ID FROM INDIRIMTANIM WHERE LTRIM(RTRIM(Ad)) = 'İNDİRİM'", "conn")));
                            command.Parameters.AddWithValue("@STOKKOD", C_FUNCTION.F_DEGERAL("SELECT Kod FROM INDIRIMTANIM WHERE LTRIM(RTRIM(Ad)) = 'İNDİRİM'", "conn"));
                            command.Parameters.AddWithValue("@STOKAD", "İNDİRİM");
                            command.Parameters.AddWithValue("@AMBARNO", C_VARIABLE.AMBARNOID);
                            command.Parameters.AddWithValue("@BIRIM", "");
                            command.Parameters.AddWithValue("@MIKTAR", 0);
                            command.Parameters.AddWithValue("@BIRIMFIYAT", 0);
                            command.Parameters.AddWithValue("@KDV", 0);
                            command.Parameters.AddWithValue("@ISK", (ISKORAN * 100).ToString());
                            command.Parameters.AddWithValue("@ISKTUTAR", 0);
                            command.Parameters.AddWithValue("@KDVTUTAR", 0);
                            // TUTAR and KDVSIZNETTUTAR both carry indtoplam. Quantity, price and
                            // VAT stay 0.
                            command.Parameters.AddWithValue("@TUTAR", indtoplam);
                            command.Parameters.AddWithValue("@TEVKIFATLI", 0);
                            command.Parameters.AddWithValue("@TEVKIFORAN", 0);
                            command.Parameters.AddWithValue("@TEVKIFKDV", 0);
                            command.Parameters.AddWithValue("@TOPLAMKDV", 0);
                            command.Parameters.AddWithValue("@CARPAN", 1);
                            command.Parameters.AddWithValue("@GIRIS", 0);
                            // The invoice's discount line goes out with CIKIS 1. The delivery
                            // note's discount line goes out with Cikis 0.
                            command.Parameters.AddWithValue("@CIKIS", 1);
                            command.Parameters.AddWithValue("@EMANETMIKTAR", 0);
                            command.Parameters.AddWithValue("@EGIRIS", 0);
                            command.Parameters.AddWithValue("@ECIKIS", 0);
                            command.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@GUN", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AYINDEX", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@AY", F_AY());
                            command.Parameters.AddWithValue("@HAFTA", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@BAGTUR", 2);
                            // Links the discount line to the same delivery-note header, found
                            // through the Fatura_ID set above.
                            command.Parameters.AddWithValue("@STOKHAREKETKARTID", C_FUNCTION.F_DEGERAL("SELECT Stok_HareketKart_ID FROM STOKHAREKETKART WHERE Fatura_ID = '" + faturaID + "'", "conn"));
                            command.Parameters.AddWithValue("@KULLANICIID", pk);
                            command.Parameters.AddWithValue("@SATICIID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@OZEL", 0);
                            command.Parameters.AddWithValue("@DOVIZID", 1);
                            command.Parameters.AddWithValue("@KUR", 0);
                            command.Parameters.AddWithValue("@SATIRACIKLAMA", "");
                            command.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@PROMOSYONSATIRI", 0);
                            command.Parameters.AddWithValue("@PROMOSYONTIPI", 0);
                            command.Parameters.AddWithValue("@SERILI", 0);
                            command.Parameters.AddWithValue("@OTV", 0);
                            command.Parameters.AddWithValue("@OTVTUTAR", 0);
                            command.Parameters.AddWithValue("@YEDIRILENMALIYET", 0);
                            command.Parameters.AddWithValue("@TPISKTUTAR", 0);
                            command.Parameters.AddWithValue("@KDVSIZNETTUTAR", indtoplam);
                            command.Parameters.AddWithValue("@KDVLINETTUTAR", 0);
                            command.Parameters.AddWithValue("@TPISK", 0);
                            command.Parameters.AddWithValue("@LOT", "");
                            command.Parameters.AddWithValue("@SONKULTARIH", "");
                            command.Parameters.AddWithValue("@SATIRTONAJ", 0);
                            command.Parameters.AddWithValue("@OZGULAGIRLIK", 0);
                            command.Parameters.AddWithValue("@TKG", 0);
                            command.Parameters.AddWithValue("@AMV", 0);
                            command.Parameters.AddWithValue("@MV", 0);
                            command.Parameters.AddWithValue("@AMVT", 0);
                            command.Parameters.AddWithValue("@MVT", 0);
                            command.Parameters.AddWithValue("@PERFIYAT", 0);
                            command.Parameters.AddWithValue("@PERTUTAR", 0);
                            command.Parameters.AddWithValue("@ADSKARIYERID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }
                    }

                    // Splits the part payments not made by card into cash and everything else.
                    // Only rows whose trimmed KasaKod equals the cash register's code count as
                    // cash.
                    decimal toplamNakit = 0;
                    // toplamKrediKartı only ever sums rows read with Kredi_Karti = 'False' whose
                    // register is not the cash register. Card rows are read separately below.
                    decimal toplamKrediKartı = 0;

                    // This time the sale is found by receipt number, not by table. The receipt on
                    // screen must therefore belong to the open sale.
                    using (var command = new SqlCommand("Select Tutar, KasaKod from KANTINPARCAODE where Kredi_Karti = 'False' and Satis_ID ='" + C_EXTENSIONMETHOD.ToInt32(F_DEGERALPARAM(connection, "Select Satis_ID from KANTINSATISKART where Fis_No = @FisNo", "@FisNo", BTN_FISNO.Text)) + "'", connection))
                    using (var readerr = command.ExecuteReader())
                    {
                        // Each Tutar is turned into text and parsed back with Convert.ToDecimal. A
                        // NULL Tutar becomes an empty string and makes the parse throw.
                        while (readerr.Read())
                        {
                            // Only the database value is trimmed, and the comparison is exact and
                            // case-sensitive. Example: KasaKod "K01 " counts as cash when
                            // NAKITKASAKOD is "K01".
                            if (readerr["KasaKod"].ToString().Trim() == C_VARIABLE.NAKITKASAKOD)
                                toplamNakit += Convert.ToDecimal(readerr["Tutar"].ToString().Trim());
                            else
                                toplamKrediKartı += Convert.ToDecimal(readerr["Tutar"].ToString().Trim());
                        }
                    }

                    // A register receipt is written only for a non-zero total. No cash taken means
                    // no cash receipt.
                    if (toplamNakit != 0)
                    {
                        // One receipt carries the whole cash sum, however many cash part payments
                        // there were.
                        using (var command = new SqlCommand("SP_KASAHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // The receipt is numbered IP_KNTF1 plus one. The counter itself is
                            // advanced further down, together with IP_KNTF2.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            // Reads IP_PESSATFIS, which now holds this sale's invoice number, and
                            // appends the fixed text. This read has no empty or NULL fallback.
                            command.Parameters.AddWithValue("@Aciklama", C_FUNCTION.F_DEGERAL("Select IP from IP_PESSATFIS", "conn") + " Nolu Peşin Satış İşlemidir.");
                            command.Parameters.AddWithValue("@IslemTipi", "Nakit Tahsilat Fişi");
                            // KasaID, KasaKod and KasaAd all come from C_VARIABLE's cash-register
                            // settings.
                            command.Parameters.AddWithValue("@KasaID", C_VARIABLE.NAKITKASASI);
                            command.Parameters.AddWithValue("@KasaKod", C_VARIABLE.NAKITKASAKOD);
                            command.Parameters.AddWithValue("@KasaAd", C_VARIABLE.NAKITKASAAD);
                            command.Parameters.AddWithValue("@ATutar", 0);
                            // The cash sum goes on the B side, with ATutar 0.
                            command.Parameters.AddWithValue("@BTutar", toplamNakit);
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            // FaturaID ties the register receipt to the invoice created above.
                            command.Parameters.AddWithValue("@FaturaID", faturaID);
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@OfflineDurum", 0);
                            command.Parameters.AddWithValue("@OfflineID", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }
                    }

                    // Non-cash amounts are booked to the YCEKI register under the same transaction
                    // type as cash.
                    if (toplamKrediKartı != 0)
                    {
                        using (var command = new SqlCommand("SP_KASAHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // This receipt has its own counter, IP_KNTF2 plus one, separate from
                            // the cash receipt's.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KNTF2", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            command.Parameters.AddWithValue("@Aciklama", C_FUNCTION.F_DEGERAL("Select IP from IP_PESSATFIS", "conn") + " Nolu Peşin Satış İşlemidir.");
                            command.Parameters.AddWithValue("@IslemTipi", "Nakit Tahsilat Fişi");
                            // Register ID, code and name come from the C_VARIABLE YCEKI settings.
                            command.Parameters.AddWithValue("@KasaID", C_VARIABLE.YCEKIKASASI);
                            command.Parameters.AddWithValue("@KasaKod", C_VARIABLE.YCEKIKASAKOD);
                            command.Parameters.AddWithValue("@KasaAd", C_VARIABLE.YCEKIKASAAD);
                            command.Parameters.AddWithValue("@ATutar", 0);
                            // The non-cash sum goes on the B side, like the cash sum on the other
                            // receipt.
                            command.Parameters.AddWithValue("@BTutar", toplamKrediKartı);
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@FaturaID", faturaID);
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@OfflineDurum", 0);
                            command.Parameters.AddWithValue("@OfflineID", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }
                    }

                    // Both register counters advance on every settled sale, even when neither
                    // receipt was written.
                    using (var command = new SqlCommand("update IP_KNTF1 set IP=@IP ", connection))
                    {
                        // Stores IP_KNTF1 plus one, the same number the cash receipt used, so the
                        // next sale starts from the one after it.
                        command.Parameters.AddWithValue("@IP", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        command.ExecuteNonQuery();
                    }

                    using (var command = new SqlCommand("update IP_KNTF2 set IP=@IP ", connection))
                    {
                        // IP_KNTF2 is advanced the same way, independently of IP_KNTF1.
                        command.Parameters.AddWithValue("@IP", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KNTF2", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        command.ExecuteNonQuery();
                    }

                    // Fill matches the query's columns to these by name, so Tutar and
                    // Kesinti_Orani arrive as decimals and the IDs as ints.
                    DataTable ds = new DataTable();
                    ds.Columns.Add("Anlasma_ID", typeof(int));
                    ds.Columns.Add("Kesinti_Orani", typeof(decimal));
                    ds.Columns.Add("Opsiyon_Gun", typeof(int));
                    ds.Columns.Add("Hesap_ID", typeof(int));
                    ds.Columns.Add("Tutar", typeof(decimal));

                    // Each card part payment becomes one card-terminal entry and one account
                    // entry. The terminal account, the agreement and the settlement delay come
                    // from the part-payment row.
                    using (var adapter = new SqlDataAdapter("Select Anlasma_ID, Kesinti_Orani, Opsiyon_Gun, Hesap_ID, Tutar from KANTINPARCAODE where Kredi_Karti = 'True' and Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(F_DEGERALPARAM(connection, "Select Satis_ID from KANTINSATISKART where Fis_No = @FisNo", "@FisNo", BTN_FISNO.Text)) + "'", connection))
                        adapter.Fill(ds);

                    // z is advanced together with the foreach, so ds.Rows[z] is always the row rw
                    // refers to.
                    int z = 0;
                    // i1 stays 0 when the sale has no card part payments.
                    int i1 = 0;
                    foreach (DataRow rw in ds.Rows)
                    {
                        // The settlement date is today plus the option days, for example 30 days
                        // ahead. Its day, month and week are stored separately from the posting
                        // date.
                        DateTime date = C_EXTENSIONMETHOD.Tarih(DateTime.Now).AddDays(Convert.ToDouble(ds.Rows[z]["Opsiyon_Gun"].ToString()));
                        string gun = date.Day.ToString();
                        // Pads to two digits, so day 5 becomes "05" and month 3 becomes "03".
                        if (Convert.ToInt32(gun) < 10) { gun = "0" + gun; }
                        string ay = date.Month.ToString();
                        if (Convert.ToInt32(ay) < 10) { ay = "0" + ay; }
                        // ayAdi and hafta describe the settlement date. The Ay and Hafta fields on
                        // the same record describe today.
                        string ayAdi = F_AY(date);
                        int hafta = C_EXTENSIONMETHOD.WeeksInYear(date);

                        // One terminal entry per card row, keyed by that row's Hesap_ID and
                        // Anlasma_ID.
                        using (var command = new SqlCommand("SP_POSHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@HesapID", C_EXTENSIONMETHOD.ToInt32(ds.Rows[z]["Hesap_ID"].ToString()));
                            command.Parameters.AddWithValue("@AnlasmaID", C_EXTENSIONMETHOD.ToInt32(ds.Rows[z]["Anlasma_ID"].ToString()));
                            // SatisID receives the invoice ID, not the Satis_ID of the sales card.
                            command.Parameters.AddWithValue("@SatisID", faturaID);
                            command.Parameters.AddWithValue("@IslemTarihi", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // HesabaAktarimTarihi is the computed settlement DateTime, while
                            // IslemTarihi is today's short date string.
                            command.Parameters.AddWithValue("@HesabaAktarimTarihi", date);
                            command.Parameters.AddWithValue("@IslemTipi", "Kredi Kartı Tahsilat");
                            // Every card row in this sale gets the same number, the counter plus
                            // one, because the counter is advanced only once after the loop.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            // Tutar is the card row's full amount, before the fee.
                            command.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()));
                            command.Parameters.AddWithValue("@KesintiOrani", Convert.ToDecimal(ds.Rows[z]["Kesinti_Orani"].ToString()));
                            // The fee is Tutar times the agreement's rate / 100, and the amount to be
                            // settled is the remainder. Example: 250 at 2 % gives a fee of 5.00 and
                            // 245.00 to settle.
                            command.Parameters.AddWithValue("@KesintiTutar", Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()) * Convert.ToDecimal(ds.Rows[z]["Kesinti_Orani"].ToString()) / Convert.ToDecimal(100));
                            // Tutar minus the same fee formula, so for 250 at 2 % this is 245.00
                            // while KesintiTutar is 5.00.
                            command.Parameters.AddWithValue("@HesabaGececekTutar", Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()) - Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()) * Convert.ToDecimal(ds.Rows[z]["Kesinti_Orani"].ToString()) / Convert.ToDecimal(100));
                            // The description quotes the invoice's Fis_No read back by ID,
                            // followed by the fixed text.
                            command.Parameters.AddWithValue("@Aciklama", C_FUNCTION.F_DEGERAL("Select Fis_No from FATURAKART where Fatura_ID = '" + faturaID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.");
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            // GunPos and AyIndexPos are the zero-padded strings built above, for
                            // example "05" and "03".
                            command.Parameters.AddWithValue("@GunPos", gun);
                            command.Parameters.AddWithValue("@AyIndexPos", ay);
                            command.Parameters.AddWithValue("@AyPos", ayAdi);
                            command.Parameters.AddWithValue("@HaftaPos", hafta);
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@Ozel", 0);
                            // The entry starts as not yet transferred, with KasaID 0.
                            command.Parameters.AddWithValue("@HesabaAktarildi", 0);
                            command.Parameters.AddWithValue("@KasaID", 0);
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            command.Parameters.AddWithValue("@YrKullanici", 1);
                            command.Parameters.AddWithValue("@YrTarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            command.Parameters.AddWithValue("@YrSaat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@DegKullanici", 1);
                            command.Parameters.AddWithValue("@DegTarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@DegSaat", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            // ATutar carries the full card amount and BTutar stays 0.
                            command.Parameters.AddWithValue("@ATutar", Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()));
                            command.Parameters.AddWithValue("@BTutar", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }

                        // The matching account entry carries the card amount on the A side, under
                        // the same card receipt number as the terminal entry.
                        using (var command = new SqlCommand("SP_CARIHAREKET", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // Tarih gets the DateTime here, while the terminal entry gets a short
                            // date string.
                            command.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            // Same counter plus one as the terminal entry, so the two records of a
                            // card payment share one receipt number.
                            command.Parameters.AddWithValue("@FisNo", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            if (Veresiye == 0 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                                command.Parameters.AddWithValue("@CariKod", C_VARIABLE.CARIKOD);
                                command.Parameters.AddWithValue("@CariUnvan", C_VARIABLE.CARIUNVAN);
                            }
                            else if (Veresiye == 1 && BTN_CARIUNVAN.Text == "" && BTN_CARIID.Text == "")
                            {
                                command.Parameters.AddWithValue("@CariID", VeresiyeCariID);
                                command.Parameters.AddWithValue("@CariKod", VeresiyeCariKod);
                                command.Parameters.AddWithValue("@CariUnvan", VeresiyeCariUnvan);
                            }
                            else if (BTN_CARIUNVAN.Text != "" && BTN_CARIID.Text != "")
                            {
                                int cariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                                string cariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + cariID + "'", "conn");
                                string cariUnvan = BTN_CARIUNVAN.Text;
                                command.Parameters.AddWithValue("@CariID", cariID);
                                command.Parameters.AddWithValue("@CariKod", cariKod);
                                command.Parameters.AddWithValue("@CariUnvan", cariUnvan);
                            }
                            command.Parameters.AddWithValue("@BelgeNo", "");
                            command.Parameters.AddWithValue("@OKod", "");
                            command.Parameters.AddWithValue("@Vade", 0);
                            command.Parameters.AddWithValue("@Aciklama", C_FUNCTION.F_DEGERAL("Select Fis_No from FATURAKART where Fatura_ID = '" + faturaID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.");
                            // The account entry takes the full card amount on the A side, not the
                            // amount after the fee.
                            command.Parameters.AddWithValue("@ATutar", Convert.ToDecimal(ds.Rows[z]["Tutar"].ToString()));
                            command.Parameters.AddWithValue("@BTutar", 0);
                            command.Parameters.AddWithValue("@IslemTipi", "Kredi Kartı Tahsilat");
                            command.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(DateTime.Today.Day.ToString()));
                            command.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(DateTime.Today.Month.ToString()));
                            command.Parameters.AddWithValue("@Ay", F_AY());
                            command.Parameters.AddWithValue("@Hafta", C_EXTENSIONMETHOD.WeeksInYear(C_EXTENSIONMETHOD.Tarih(DateTime.Now)));
                            command.Parameters.AddWithValue("@KullaniciID", pk);
                            command.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            command.Parameters.AddWithValue("@Ozel", 0);
                            command.Parameters.AddWithValue("@DovizID", 1);
                            command.Parameters.AddWithValue("@Kur", 0);
                            command.Parameters.AddWithValue("@DovizliTutar", 0);
                            // HesapID and AnlasmaID repeat the values on the terminal entry, so
                            // the two records can be matched.
                            command.Parameters.AddWithValue("@HesapID", C_EXTENSIONMETHOD.ToInt32(ds.Rows[z]["Hesap_ID"].ToString()));
                            command.Parameters.AddWithValue("@AnlasmaID", C_EXTENSIONMETHOD.ToInt32(ds.Rows[z]["Anlasma_ID"].ToString()));
                            command.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                            // FaturaID links the account entry to the same invoice as the register
                            // and terminal entries.
                            command.Parameters.AddWithValue("@FaturaID", faturaID);
                            command.Parameters.AddWithValue("@YrKullanici", 1);
                            command.Parameters.AddWithValue("@YrTarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            command.Parameters.AddWithValue("@YrSaat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@DegKullanici", 1);
                            command.Parameters.AddWithValue("@DegTarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                            command.Parameters.AddWithValue("@DegSaat", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                            command.Parameters.AddWithValue("@OfflineDurum", 0);
                            command.Parameters.AddWithValue("@OfflineID", 0);
                            command.Parameters.AddWithValue("@AdsKasiyerID", C_VARIABLE.KULID);
                            command.ExecuteNonQuery();
                        }

                        // Moves to the next row of ds, in step with the foreach.
                        z++;
                        // Records that at least one card row was posted. Without one, the card
                        // counter is not advanced.
                        i1 = 1;
                    }

                    // Runs at most once per sale. With two card rows, both share one number and
                    // the counter moves by one.
                    if (i1 == 1)
                    {
                        using (var command = new SqlCommand("UPDATE IP_KREDIKARTI SET IP = @IP ", connection))
                        {
                            // Stores IP_KREDIKARTI plus one, the number all card rows of this sale
                            // were given.
                            command.Parameters.AddWithValue("@IP", C_FUNCTION.F_INCREMENT(C_FUNCTION.F_DEGERAL("Select IP from IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                            command.ExecuteNonQuery();
                        }
                    }

                    // Closes every sales card for this table, not only the open one.
                    using (var command = new SqlCommand("update KANTINSATISKART set Masa_Kapandi=@Masa_Kapandi where Masa_ID = @Masa", connection))
                    {
                        // Masa_Kapandi is set to 1, so the 'False' filters above no longer find
                        // any card for this table.
                        command.Parameters.AddWithValue("@Masa_Kapandi", 1);
                        command.Parameters.AddWithValue("@Masa", MASA);
                        command.ExecuteNonQuery();
                    }

                    // The screen is reset only after every posting. The credit flag is cleared so
                    // that the next table starts out as a cash sale.
                    F_MASAYIBOSALT();
                    // F_MASAYIBOSALT and F_MASADURUM run only after every posting and the closing
                    // UPDATE have committed.
                    F_MASADURUM();

                    TBL_GIZLE(TBL_MASALAR);
                    // OdemeKaydet is cleared together with Veresiye, and only on the settled path.
                    OdemeKaydet = 0;
                    Veresiye = 0;
                }

                // This runs whether or not the bill was settled. It records the quantities paid in
                // part on the payment grid.
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                // Builds a regular-weight copy of the payment grid's template font. Applied below,
                // it replaces any row style set earlier.
                style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Regular);

                // This loop also runs on the settled path, after the table has already been
                // emptied and closed.
                for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                {
                    // All rows share one DataGridViewCellStyle instance, so a later change to
                    // style would affect every row.
                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle = style;
                    // For each line with a part quantity, adds that quantity to the stored paid
                    // quantity. It then lowers the remaining quantity and reprices what is still
                    // owed. Example: remaining 3, part 1, unit price 20 leaves 2 at 40. The part
                    // quantity is then reset to 0 so that it is not added again.
                    if (GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value.ToString() != "0")
                    {
                        // The if above compares text, so only a value that prints exactly "0" is
                        // skipped. od is read by HAREKET through C_FUNCTION.F_DEGERAL, not through
                        // the connection opened above.
                        decimal od = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT Od_Miktar FROM KANTINSATISHAREKET WHERE Hareket_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARISODEME.Rows[i].Cells["HAREKET"].Value.ToString()) + "'", "conn"));
                        // The new Od_Miktar is MIKTAR2 plus od, computed in C# and written as a
                        // quoted literal through F_RUNSQL. Example: od 1 and MIKTAR2 2 store 3.
                        C_FUNCTION.F_RUNSQL("UPDATE KANTINSATISHAREKET SET Od_Miktar = '" + (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value.ToString()) + od) + "' WHERE Hareket_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARISODEME.Rows[i].Cells["HAREKET"].Value.ToString()) + "'", "conn");
                        // STOKAD is refreshed from the URUN2 cell of the same row.
                        GRID_SIPARISODEME.Rows[i].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[i].Cells["URUN2"].Value.ToString();
                        // MIK is lowered by the part quantity just paid.
                        GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value.ToString())).ToString();
                        // This uses MIK after it was lowered, so the two assignments must stay in
                        // this order. Swapped, the amount owed would be priced on the old
                        // quantity.
                        GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["BIRIMFIYAT"].Value.ToString()));
                        // The integer 0 stored here prints as "0", so the text check at the top of
                        // the loop skips this row next time.
                        GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a single-value query with one parameter on the given open connection. NULL and
        /// DBNull both come back as an empty string, which callers turn into a number.
        /// </summary>
        private string F_DEGERALPARAM(SqlConnection connection, string sql, string name, object value)
        {
            // The command uses the caller's connection, which must already be open. The using
            // disposes only the command, never the connection.
            using (var command = new SqlCommand(sql, connection))
            {
                // AddWithValue takes the SQL type from the runtime type of value, so a string such
                // as BTN_FISNO.Text is sent as nvarchar.
                command.Parameters.AddWithValue(name, value);
                // ExecuteScalar returns the first column of the first row and ignores any others.
                // No row at all gives null.
                object result = command.ExecuteScalar();
                // Any other value is turned into text with ToString under the current culture.
                // Callers then parse it back with Convert or C_EXTENSIONMETHOD.
                return (result == null || result == DBNull.Value) ? "" : result.ToString();
            }
        }
    }
}
