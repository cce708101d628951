/*
 * Saves the sale on this form to the database as two linked records: a stock dispatch ("Satış
 * İrsaliyesi") and a cash-sale invoice ("Peşin Satış Faturası"). In new mode (DEGISTIR 0) it first
 * checks the receipt number is unused. It then writes the dispatch card and one line per grid row,
 * then the invoice card and its lines. Last, it stamps the invoice ID back onto the dispatch rows.
 * In edit mode it updates both header rows for invoice ISLEMID, deletes and re-inserts their lines
 * from the grid, and writes change-log entries. Everything is read straight from the form's
 * controls and the fields DEGISTIR, ISLEMID, Liste and the *KONTROL values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {
        /// <summary>
        /// Returns the invoice ID it wrote or updated, or 0 when nothing was saved: a duplicate
        /// receipt number in new mode, or an edited receipt number that no longer matches LBL_FISNO
        /// in edit mode. VERESIYE is reduced to a 0/1 flag and CEKID is stored as HEDCEKID on the
        /// invoice card. No transaction spans the steps below, so an exception partway leaves the
        /// rows written by earlier steps in place.
        /// </summary>
        int F_ODEME2(int VERESIYE, int CEKID)
        {
            using SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true));
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            // Stays 0 on every path that saves nothing, and that 0 becomes the return value.
            int FATURAID = 0;
            // Both are assigned only inside the branches that use them. STOKHAREKETKARTID is
            // needed after the first loop to link the invoice lines to the dispatch card.
            int STOKHAREKETKARTID; decimal KDVSIZNET;
            // DEGISTIR 0 means a new sale. Any other value means the invoice ISLEMID is being
            // edited.
            if (DEGISTIR == 0)
            {
                // Looks for an existing cash-sale invoice with the same receipt number; the number
                // is trimmed and single quotes are doubled before it goes into the query. Only a
                // "0" result lets the save go ahead. Any other result skips the whole block, and
                // the method returns 0.
                if (C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fis_No = '" + TXT_FISNO.Text.Trim().Replace("'", "''") + "' AND LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası'", "conn") == "0")
                {
                    using SqlCommand cmdUrunHareketKart  = new SqlCommand("SP_KASSTOKHAREKETKART", conn);
                    // The stored procedure's scalar result is taken as the new dispatch card's ID.
                    cmdUrunHareketKart.CommandType       = CommandType.StoredProcedure;
                    // ToShortDateString and ToShortTimeString format with the current culture, so
                    // the stored date and time strings follow the machine's regional settings.
                    cmdUrunHareketKart.Parameters.AddWithValue("@Tarih",            DTP_DATE.Value.ToShortDateString());
                    // Uses the stored IP_SATSTKFIS counter plus one, without saving it yet. The
                    // counter is written back only after the line loop, so the card and every line
                    // read the same stored value and get the same number.
                    cmdUrunHareketKart.Parameters.AddWithValue("@FisNo",            C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@IslemTipi",        "Satış İrsaliyesi");
                    // customerIdLabel holds the customer ID as text; ToInt32 converts it for the
                    // integer parameter.
                    cmdUrunHareketKart.Parameters.AddWithValue("@CariID",           customerIdLabel.Text.ToInt32());
                    cmdUrunHareketKart.Parameters.AddWithValue("@CariKod",          TXT_CARICODE.Text);
                    cmdUrunHareketKart.Parameters.AddWithValue("@CariUnvan",        TXT_UNVAN.Text);
                    // The header totals come from the form's total text boxes, not from summing
                    // the grid rows here.
                    cmdUrunHareketKart.Parameters.AddWithValue("@BurutTutar",       TXT_BURUTTUTAR.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@Indirim",          TXT_ISK.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@AraToplam",        TXT_ARATOPLAM.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@KdvToplam",        TXT_KDVTOPLAM.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@NetTutar",         TXT_NETTUTAR.Text.ToDecimal());
                    // Withholding is never used on this form: flag, rate and amount are always 0.
                    cmdUrunHareketKart.Parameters.AddWithValue("@Tevkifatli",           0);
                    cmdUrunHareketKart.Parameters.AddWithValue("@TevkifOran",           0);
                    cmdUrunHareketKart.Parameters.AddWithValue("@TevkifKDV",            0);
                    // ToplamKDV repeats the KDV total, since no withholding is taken off it.
                    cmdUrunHareketKart.Parameters.AddWithValue("@ToplamKDV",        TXT_KDVTOPLAM.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@ATutar",               0);
                    // The whole net amount goes to BTutar and ATutar is always 0.
                    cmdUrunHareketKart.Parameters.AddWithValue("@BTutar",           TXT_NETTUTAR.Text.ToDecimal());
                    cmdUrunHareketKart.Parameters.AddWithValue("@Saat",             DTP_DATE.Value.ToShortTimeString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@Gun",              DTP_DATE.Value.Day.ToString().GUN());
                    cmdUrunHareketKart.Parameters.AddWithValue("@AyIndex",          DTP_DATE.Value.Month.ToString().AYINDEX());
                    cmdUrunHareketKart.Parameters.AddWithValue("@Ay",               C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                    cmdUrunHareketKart.Parameters.AddWithValue("@Hafta",            DTP_DATE.Value.WeeksInYear());
                    // The invoice doesn't exist yet, so the card is created with FaturaID 0. The
                    // real ID is written in by the UPDATE statements after the invoice lines are
                    // saved.
                    cmdUrunHareketKart.Parameters.AddWithValue("@FaturaID",             0);
                    cmdUrunHareketKart.Parameters.AddWithValue("@KullaniciID",      C_VARIABLE.USERID);
                    // SelectedValue is passed as the raw object from the dealer combo box.
                    cmdUrunHareketKart.Parameters.AddWithValue("@SaticiID",         CMBX_DEALER.SelectedValue);
                    cmdUrunHareketKart.Parameters.AddWithValue("@Ozel",                 0);
                    // The currency fields are fixed: DovizID 1, rate 0 and foreign amount 0.
                    cmdUrunHareketKart.Parameters.AddWithValue("@DovizID",              1);
                    cmdUrunHareketKart.Parameters.AddWithValue("@Kur",                  0);
                    cmdUrunHareketKart.Parameters.AddWithValue("@DovizliTutar",         0);
                    // KDVDahil is always 1, matching the line maths below, which treat the grid
                    // TOTAL as the amount that still contains KDV.
                    cmdUrunHareketKart.Parameters.AddWithValue("@KDVDahil",             1);
                    cmdUrunHareketKart.Parameters.AddWithValue("@IsyeriID",         C_VARIABLE.ISYERIID);
                    cmdUrunHareketKart.Parameters.AddWithValue("@SevkiyatAdresNo",      0);
                    cmdUrunHareketKart.Parameters.AddWithValue("@YRKullanici",      C_VARIABLE.USERID);
                    // The created-by and changed-by fields get the same user and the same form
                    // date and time.
                    cmdUrunHareketKart.Parameters.AddWithValue("@YRTarih",          DTP_DATE.Value.ToShortDateString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@YRSaat",           DTP_DATE.Value.ToShortTimeString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@DegKullanici",     C_VARIABLE.USERID);
                    cmdUrunHareketKart.Parameters.AddWithValue("@DegTarih",         DTP_DATE.Value.ToShortDateString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@DegSaat",          DTP_DATE.Value.ToShortTimeString());
                    cmdUrunHareketKart.Parameters.AddWithValue("@DEPMIK",               0);
                    // The card's ID becomes the parent key for every dispatch line and is also
                    // passed to each invoice line.
                    STOKHAREKETKARTID = cmdUrunHareketKart.ExecuteScalar().ToString().ToInt32();

                    // The loop stops one row before RowCount, so the grid's last row is never
                    // posted. Every cell read below goes through Value.ToString(), so each row
                    // must have a value in every column it reads.
                    for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                    {
                        // First the amount KDVHesapla returns for TOTAL and the KDV rate is
                        // subtracted from TOTAL, then ISKRATE percent of what is left. For
                        // example, TOTAL 118 with KDVHesapla giving 18 leaves 100, and ISKRATE 10
                        // takes off 10, so KDVSIZNET is 90.
                        KDVSIZNET = GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal().KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()); KDVSIZNET -= (KDVSIZNET * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100));

                        using SqlCommand cmdUrunHareket  = new SqlCommand("SP_KASSTOKHAREKET", conn);
                        // A new command is built for each row. Its using declaration disposes it
                        // at the end of each loop pass.
                        cmdUrunHareket.CommandType       = CommandType.StoredProcedure;
                        // Links this line to the dispatch card that was just created.
                        cmdUrunHareket.Parameters.AddWithValue("@StokHareketID",    STOKHAREKETKARTID);
                        cmdUrunHareket.Parameters.AddWithValue("@Tarih",            DTP_DATE.Value.ToShortDateString());
                        // This is the same counter-plus-one value the card received, because
                        // IP_SATSTKFIS is not updated until after this loop.
                        cmdUrunHareket.Parameters.AddWithValue("@FisNo",            C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric).ToString());
                        // Line numbers start at 1 and follow the grid order.
                        cmdUrunHareket.Parameters.AddWithValue("@IslemNo",          (i + 1));
                        cmdUrunHareket.Parameters.AddWithValue("@IslemTipi",        "Satış İrsaliyesi");
                        cmdUrunHareket.Parameters.AddWithValue("@SatirTipi",        "Mal");
                        cmdUrunHareket.Parameters.AddWithValue("@CariID",           customerIdLabel.Text.ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@CariKod",          TXT_CARICODE.Text);
                        cmdUrunHareket.Parameters.AddWithValue("@CariUnvan",        TXT_UNVAN.Text);
                        cmdUrunHareket.Parameters.AddWithValue("@StokID",           GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString().ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@StokKod",          GRID_PRODUCT.Rows[i].Cells["CODE"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@StokAd",           GRID_PRODUCT.Rows[i].Cells["NAME"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@AmbarNo",          CMBX_WAREHOUSE.SelectedValue);
                        cmdUrunHareket.Parameters.AddWithValue("@Birim",            GRID_PRODUCT.Rows[i].Cells["UNIT"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@Miktar",           GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@BirimFiyat",       GRID_PRODUCT.Rows[i].Cells["PRICE"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@KDV",              GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal());
                        // ISK gets the rate as the raw cell text, while TpIsk below gets the same
                        // rate as a decimal.
                        cmdUrunHareket.Parameters.AddWithValue("@ISK",              GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@ISKTutar",         GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        // KDVHesapla is applied to the discounted total. With TOTAL 118 and
                        // ISKRATE 10 its argument is 118 - 1180/100 = 106.2. ToplamKDV below is
                        // computed the same way.
                        cmdUrunHareket.Parameters.AddWithValue("@KDVTutar",         (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        // Tutar keeps the undiscounted grid TOTAL.
                        cmdUrunHareket.Parameters.AddWithValue("@Tutar",            GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@Tevkifatli",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@TevkifOran",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@TevkifKDV",            0);
                        cmdUrunHareket.Parameters.AddWithValue("@ToplamKDV",        (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdUrunHareket.Parameters.AddWithValue("@Carpan",           1);
                        // A sale moves goods out only: Giris is 0 and Cikis is the row quantity,
                        // with a multiplier (Carpan) of 1.
                        cmdUrunHareket.Parameters.AddWithValue("@Giris",            0);
                        cmdUrunHareket.Parameters.AddWithValue("@Cikis",            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@EGiris",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@ECikis",           0);
                        // Cost is not computed here and is sent as 0.
                        cmdUrunHareket.Parameters.AddWithValue("@Maliyet",          0);
                        cmdUrunHareket.Parameters.AddWithValue("@Saat",             DTP_DATE.Value.ToShortTimeString());
                        cmdUrunHareket.Parameters.AddWithValue("@Gun",              DTP_DATE.Value.Day.ToString().GUN());
                        cmdUrunHareket.Parameters.AddWithValue("@AyIndex",          DTP_DATE.Value.Month.ToString().AYINDEX());
                        cmdUrunHareket.Parameters.AddWithValue("@Ay",               C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                        cmdUrunHareket.Parameters.AddWithValue("@Hafta",            DTP_DATE.Value.WeeksInYear());
                        // BagTur is 2 on every dispatch line and invoice line this method writes.
                        cmdUrunHareket.Parameters.AddWithValue("@BagTur",               2);
                        cmdUrunHareket.Parameters.AddWithValue("@FaturaID",             0);
                        cmdUrunHareket.Parameters.AddWithValue("@KullaniciID",      C_VARIABLE.USERID);
                        cmdUrunHareket.Parameters.AddWithValue("@SaticiID",         CMBX_DEALER.SelectedValue);
                        cmdUrunHareket.Parameters.AddWithValue("@Ozel",                 0);
                        cmdUrunHareket.Parameters.AddWithValue("@DovizID",              1);
                        cmdUrunHareket.Parameters.AddWithValue("@Kur",                  0);
                        cmdUrunHareket.Parameters.AddWithValue("@IsyeriID",         C_VARIABLE.ISYERIID);
                        // TPIskTutar repeats the row's ISKTUTAR cell.
                        cmdUrunHareket.Parameters.AddWithValue("@TPIskTutar",       GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@KDVsizNetTutar",   KDVSIZNET);
                        // Net with KDV is TOTAL minus ISKRATE percent of TOTAL. For example, 118
                        // at 10 percent gives 118 - 11.8 = 106.2.
                        cmdUrunHareket.Parameters.AddWithValue("@KDVliNetTutar",    (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100))));
                        cmdUrunHareket.Parameters.AddWithValue("@TpIsk",            GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal());
                        cmdUrunHareket.ExecuteNonQuery();
                    }

                    // Saves the counter plus one. This is the number just used for the card and
                    // its lines, so the next sale gets a higher one. Moving this update before the
                    // loop would give the lines a different number from the card.
                    C_FUNCTION.F_RUNSQL("UPDATE IP_SATSTKFIS SET IP = '" + C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric) + "'", "conn");

                    using SqlCommand cmdKasKart  = new SqlCommand("SP_KASFATURAKART", conn);
                    cmdKasKart.CommandType       = CommandType.StoredProcedure;
                    cmdKasKart.Parameters.AddWithValue("@TARIH",            DTP_DATE.Value.ToShortDateString());
                    // The invoice uses the receipt number typed in TXT_FISNO, not the dispatch
                    // counter used above.
                    cmdKasKart.Parameters.AddWithValue("@FISNO",            TXT_FISNO.Text);
                    // The document number is the fixed text "KASIYER".
                    cmdKasKart.Parameters.AddWithValue("@BELGENO",          "KASIYER");
                    cmdKasKart.Parameters.AddWithValue("@ISLEMTIPI",        "Peşin Satış Faturası");
                    cmdKasKart.Parameters.AddWithValue("@CARIID",           customerIdLabel.Text.ToInt32());
                    cmdKasKart.Parameters.AddWithValue("@CARIKOD",          TXT_CARICODE.Text);
                    cmdKasKart.Parameters.AddWithValue("@CARIUNVAN",        TXT_UNVAN.Text);
                    cmdKasKart.Parameters.AddWithValue("@AMBARNO",          CMBX_WAREHOUSE.SelectedValue);
                    cmdKasKart.Parameters.AddWithValue("@BURUTTUTAR",       TXT_BURUTTUTAR.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@INDIRIMTOPLAM",    TXT_ISK.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@ARATOPLAM",        TXT_ARATOPLAM.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@KDVTOPLAM",        TXT_KDVTOPLAM.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@NETTUTAR",         TXT_NETTUTAR.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@TEVKIFATLI",           0);
                    cmdKasKart.Parameters.AddWithValue("@TEVKIFORAN",           0);
                    cmdKasKart.Parameters.AddWithValue("@TEVKIFKDV",            0);
                    cmdKasKart.Parameters.AddWithValue("@TOPLAMKDV",        TXT_KDVTOPLAM.Text.ToDecimal());
                    cmdKasKart.Parameters.AddWithValue("@ATUTAR",               0);
                    cmdKasKart.Parameters.AddWithValue("@BTUTAR",           TXT_NETTUTAR.Text.ToDecimal());
                    // No due date is recorded: VADE is 0.
                    cmdKasKart.Parameters.AddWithValue("@VADE",                 0);
                    cmdKasKart.Parameters.AddWithValue("@SAAT",             DTP_DATE.Value.ToShortTimeString());
                    cmdKasKart.Parameters.AddWithValue("@GUN",              DTP_DATE.Value.Day.ToString().GUN());
                    cmdKasKart.Parameters.AddWithValue("@AYINDEX",          DTP_DATE.Value.Month.ToString().AYINDEX());
                    cmdKasKart.Parameters.AddWithValue("@AY",               C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                    cmdKasKart.Parameters.AddWithValue("@HAFTA",            DTP_DATE.Value.WeeksInYear());
                    cmdKasKart.Parameters.AddWithValue("@KULLANICIID",      C_VARIABLE.USERID);
                    cmdKasKart.Parameters.AddWithValue("@SATICIID",         CMBX_DEALER.SelectedValue);
                    cmdKasKart.Parameters.AddWithValue("@OZEL",                 0);
                    cmdKasKart.Parameters.AddWithValue("@DOVIZID",              1);
                    cmdKasKart.Parameters.AddWithValue("@KUR",                  0);
                    cmdKasKart.Parameters.AddWithValue("@DOVIZLITUTAR",         0);
                    cmdKasKart.Parameters.AddWithValue("@KDVDAHIL",             1);
                    // The cash box comes from C_VARIABLE.NAKITKASAID, not from the form.
                    cmdKasKart.Parameters.AddWithValue("@KASAID",           C_VARIABLE.NAKITKASAID);
                    cmdKasKart.Parameters.AddWithValue("@ISYERIID",         C_VARIABLE.ISYERIID);
                    cmdKasKart.Parameters.AddWithValue("@SEVKIYATADRESNO",      0);
                    cmdKasKart.Parameters.AddWithValue("@PROMOSYONLU",          0);
                    cmdKasKart.Parameters.AddWithValue("@YRKULLANICI",      C_VARIABLE.USERID);
                    cmdKasKart.Parameters.AddWithValue("@YRTARIH",          DTP_DATE.Value.ToShortDateString());
                    cmdKasKart.Parameters.AddWithValue("@YRSAAT",           DTP_DATE.Value.ToShortTimeString());
                    cmdKasKart.Parameters.AddWithValue("@DEGKULLANICI",     C_VARIABLE.USERID);
                    cmdKasKart.Parameters.AddWithValue("@DEGTARIH",         DTP_DATE.Value.ToShortDateString());
                    cmdKasKart.Parameters.AddWithValue("@DEGSAAT",          DTP_DATE.Value.ToShortTimeString());
                    // Points, offline, cancel and change-given fields are all written as 0 on a
                    // new sale.
                    cmdKasKart.Parameters.AddWithValue("@KAZANILANPUAN",        0);
                    cmdKasKart.Parameters.AddWithValue("@KAZANILANPUANID",      0);
                    cmdKasKart.Parameters.AddWithValue("@HARCANANPUAN",         0);
                    cmdKasKart.Parameters.AddWithValue("@OFFLINEDURUM",         0);
                    cmdKasKart.Parameters.AddWithValue("@OFFLINEID",            0);
                    cmdKasKart.Parameters.AddWithValue("@IPTAL",                0);
                    cmdKasKart.Parameters.AddWithValue("@MDENALINAN",           0);
                    cmdKasKart.Parameters.AddWithValue("@ISLEMINTUTARI",        0);
                    cmdKasKart.Parameters.AddWithValue("@PARAUSTU",             0);
                    cmdKasKart.Parameters.AddWithValue("@DEPMIK",               0);

                    // Any non-zero VERESIYE is stored as 1. For example, 5 becomes 1 and 0 stays
                    // 0.
                    if (VERESIYE == 0) cmdKasKart.Parameters.AddWithValue("@VERESIYE", 0); else cmdKasKart.Parameters.AddWithValue("@VERESIYE", 1);
                    cmdKasKart.Parameters.AddWithValue("@HEDCEKID",    CEKID);
                    // From here on FATURAID is non-zero, so the method returns the new invoice's
                    // ID.
                    FATURAID = cmdKasKart.ExecuteScalar().ToString().ToInt32();

                    // Writes one invoice line per grid row, stopping one row early like the
                    // dispatch loop. It repeats the same per-row maths, so the invoice lines and
                    // dispatch lines carry the same amounts.
                    for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                    {
                        KDVSIZNET = GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal().KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()); KDVSIZNET -= (KDVSIZNET * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100));

                        using SqlCommand cmdKasHareket  = new SqlCommand("SP_KASFATURAHAREKET", conn);
                        cmdKasHareket.CommandType       = CommandType.StoredProcedure;
                        // Links each line to the invoice card just created.
                        cmdKasHareket.Parameters.AddWithValue("@FATURAID",          FATURAID);
                        cmdKasHareket.Parameters.AddWithValue("@TARIH",             DTP_DATE.Value.ToShortDateString());
                        cmdKasHareket.Parameters.AddWithValue("@FISNO",             TXT_FISNO.Text);
                        // Numbering matches the dispatch lines' IslemNo, so line n of the invoice
                        // and line n of the dispatch come from the same grid row.
                        cmdKasHareket.Parameters.AddWithValue("@ISLEMNO",           (i + 1));
                        cmdKasHareket.Parameters.AddWithValue("@ISLEMTIPI",         "Peşin Satış Faturası");
                        cmdKasHareket.Parameters.AddWithValue("@SATIRTIPI",         "Mal");
                        cmdKasHareket.Parameters.AddWithValue("@CARIID",            customerIdLabel.Text.ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@CARIKOD",           TXT_CARICODE.Text);
                        cmdKasHareket.Parameters.AddWithValue("@CARIUNVAN",         TXT_UNVAN.Text);
                        cmdKasHareket.Parameters.AddWithValue("@STOKID",            GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString().ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@STOKKOD",           GRID_PRODUCT.Rows[i].Cells["CODE"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@STOKAD",            GRID_PRODUCT.Rows[i].Cells["NAME"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@AMBARNO",           CMBX_WAREHOUSE.SelectedValue);
                        cmdKasHareket.Parameters.AddWithValue("@BIRIM",             GRID_PRODUCT.Rows[i].Cells["UNIT"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@MIKTAR",            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@BIRIMFIYAT",        GRID_PRODUCT.Rows[i].Cells["PRICE"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDV",               GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@ISK",               GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@ISKTUTAR",          GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDVTUTAR",          (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdKasHareket.Parameters.AddWithValue("@TUTAR",             GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFATLI",            0);
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFORAN",            0);
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFKDV",             0);
                        cmdKasHareket.Parameters.AddWithValue("@TOPLAMKDV",         (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdKasHareket.Parameters.AddWithValue("@CARPAN",            1);
                        cmdKasHareket.Parameters.AddWithValue("@GIRIS",             0);
                        // The invoice line records the same quantity going out as the dispatch
                        // line.
                        cmdKasHareket.Parameters.AddWithValue("@CIKIS",             GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@EMANETMIKTAR",      0);
                        cmdKasHareket.Parameters.AddWithValue("@EGIRIS",            0);
                        cmdKasHareket.Parameters.AddWithValue("@ECIKIS",            0);
                        cmdKasHareket.Parameters.AddWithValue("@SAAT",              DTP_DATE.Value.ToShortTimeString());
                        cmdKasHareket.Parameters.AddWithValue("@GUN",               DTP_DATE.Value.Day.ToString().GUN());
                        cmdKasHareket.Parameters.AddWithValue("@AYINDEX",           DTP_DATE.Value.Month.ToString().AYINDEX());
                        cmdKasHareket.Parameters.AddWithValue("@AY",                C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                        cmdKasHareket.Parameters.AddWithValue("@HAFTA",             DTP_DATE.Value.WeeksInYear());
                        cmdKasHareket.Parameters.AddWithValue("@BAGTUR",                2);
                        // This is the only link from an invoice line back to the dispatch card.
                        // The edit path reads it back from FATURAHAREKET.
                        cmdKasHareket.Parameters.AddWithValue("@STOKHAREKETKARTID", STOKHAREKETKARTID);
                        cmdKasHareket.Parameters.AddWithValue("@KULLANICIID",       C_VARIABLE.USERID);
                        cmdKasHareket.Parameters.AddWithValue("@SATICIID",          CMBX_DEALER.SelectedValue);
                        cmdKasHareket.Parameters.AddWithValue("@OZEL",                  0);
                        cmdKasHareket.Parameters.AddWithValue("@DOVIZID",               1);
                        cmdKasHareket.Parameters.AddWithValue("@KUR",                   0);
                        // The line note, OKOD and the promotion fields are always empty or 0 here.
                        cmdKasHareket.Parameters.AddWithValue("@SATIRACIKLAMA",         "");
                        cmdKasHareket.Parameters.AddWithValue("@ISYERIID",          C_VARIABLE.ISYERIID);
                        cmdKasHareket.Parameters.AddWithValue("@PROMOSYONSATIRI",       0);
                        cmdKasHareket.Parameters.AddWithValue("@PROMOSYONTIPI",         0);
                        cmdKasHareket.Parameters.AddWithValue("@OKOD",                  "");
                        cmdKasHareket.Parameters.AddWithValue("@TPISKTUTAR",        GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDVSIZNETTUTAR",    KDVSIZNET);
                        cmdKasHareket.Parameters.AddWithValue("@KDVLINETTUTAR",     (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100))));
                        cmdKasHareket.Parameters.AddWithValue("@TPISK",             GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal());
                        cmdKasHareket.ExecuteNonQuery();
                    }

                    // Saves the typed receipt number as the new IP_PESSATFIS value, but only when
                    // it still equals LBL_FISNO's text. A number the user changed by hand does not
                    // touch that counter.
                    if (LBL_FISNO.Text == TXT_FISNO.Text) C_FUNCTION.F_RUNSQL("UPDATE IP_PESSATFIS SET IP = '" + TXT_FISNO.Text.Replace("'", "''") + "'", "conn");

                    // The dispatch lines were saved with FaturaID 0 before the invoice existed;
                    // this links them to it. The edit path depends on this link when it finds the
                    // dispatch card by Fatura_ID.
                    C_FUNCTION.F_RUNSQL("UPDATE STOKHAREKET SET Fatura_ID = '" + FATURAID + "' WHERE Stok_HareketKart_ID = '" + STOKHAREKETKARTID + "'", "conn");

                    // The same link for the dispatch card itself. The edit path's STOKHAREKETKART
                    // update selects by this Fatura_ID.
                    C_FUNCTION.F_RUNSQL("UPDATE STOKHAREKETKART SET Fatura_ID = '" + FATURAID + "' WHERE Stok_HareketKart_ID = '" + STOKHAREKETKARTID + "'", "conn");
                }
            }
            else
            {
                // In edit mode, a receipt number that differs from LBL_FISNO's text sets this to
                // 1. Then nothing is saved and the method returns 0.
                int DEGISTIRDURUM = 0;
                if (LBL_FISNO.Text != TXT_FISNO.Text) DEGISTIRDURUM = 1;
                if (DEGISTIRDURUM == 0)
                {
                    // These totals are built as text for the concatenated UPDATE statements, not
                    // sent as parameters.
                    string INDIRIMTOPLAM, BURUTTUTAR, ARATOPLAM, KDVTOPLAM, NETTUTAR;
                    // Liste is emptied so the three values read below start at index 0.
                    Liste.Clear();
                    // The decimal comma becomes a point and single quotes are doubled so the text
                    // fits inside an SQL literal. For example, "12,50" becomes "12.50".
                    INDIRIMTOPLAM = TXT_ISK.Text.Replace(",", ".").Replace("'", "''");
                    BURUTTUTAR = TXT_BURUTTUTAR.Text.Replace(",", ".").Replace("'", "''");
                    ARATOPLAM = TXT_ARATOPLAM.Text.Replace(",", ".").Replace("'", "''");
                    KDVTOPLAM = TXT_KDVTOPLAM.Text.Replace(",", ".").Replace("'", "''");
                    NETTUTAR = TXT_NETTUTAR.Text.Replace(",", ".").Replace("'", "''");
                    // Rewrites the invoice card of ISLEMID with the form's values. The saved time
                    // and the changed-by date use DateTime.Now, while Tarih and the day, month and
                    // week fields come from DTP_DATE.
                    C_FUNCTION.F_RUNSQL("UPDATE FATURAKART SET Tarih = '" + DTP_DATE.Value.ToShortDateString() + "', Saat = '" + System.DateTime.Now.ToShortTimeString() + "', Fis_No = '" + TXT_FISNO.Text.Replace("'", "''") + "', Cari_ID = '" + customerIdLabel.Text.Replace("'", "''") + "', Cari_Kod = '" + TXT_CARICODE.Text.Replace("'", "''") + "', Cari_Unvan = '" + TXT_UNVAN.Text.Replace("'", "''") + "', Ambar_No = '" + CMBX_WAREHOUSE.SelectedValue + "', Satici_ID = '" + CMBX_DEALER.SelectedValue + "', Burut_Tutar = '" + BURUTTUTAR + "', Indirim_Toplam = '" + INDIRIMTOPLAM + "', Ara_Toplam = '" + ARATOPLAM + "', KDV_Toplam = '" + KDVTOPLAM + "', Net_Tutar = '" + NETTUTAR + "', Toplam_KDV = '" + KDVTOPLAM + "', BTutar = '" + NETTUTAR + "', Deg_Kullanici = '" + C_VARIABLE.USERID + "', Deg_Tarih = '" + System.DateTime.Now.ToShortDateString() + "', Deg_Saat = '" + System.DateTime.Now.ToShortTimeString() + "', VERESIYE = '" + VERESIYE + "', Gun = '" + DTP_DATE.Value.Day.ToString().GUN() + "', AY_Index = '" + DTP_DATE.Value.Month.ToString().AYINDEX() + "', Ay = '" + C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value) + "', Hafta = '" + DTP_DATE.Value.WeeksInYear() + "', HEDCEKID = '" + CEKID + "' WHERE Fatura_ID = '" + ISLEMID + "'", "conn");
                    // Emptied again right before the read, so only this query's values end up in
                    // Liste.
                    Liste.Clear();
                    // Reads the dispatch card ID, user ID and workplace ID from the invoice's
                    // existing lines. This has to run before the DELETE below, because after it
                    // there are no lines left to read them from.
                    using (SqlCommand cmdUrunHareketKart = new SqlCommand("SELECT Stok_HareketKart_ID, Kullanici_ID, Isyeri_ID FROM FATURAHAREKET WHERE Fatura_ID = '" + ISLEMID + "' GROUP BY Tarih, Fis_No, Saat, Cari_ID, Cari_Kod, Cari_Unvan, Ambar_No, Stok_HareketKart_ID, Kullanici_ID, Satici_ID, Isyeri_ID", conn))
                    {
                        using (SqlDataReader dr = cmdUrunHareketKart.ExecuteReader())
                        {
                            // Only the first row is used. If the invoice has no lines, Liste stays
                            // empty, and the loops below depend on its three entries.
                            if (dr.Read())
                            {
                                // Liste[0] ends up as Stok_HareketKart_ID, Liste[1] as
                                // Kullanici_ID and Liste[2] as Isyeri_ID, in the SELECT order.
                                for (int i = 0; i < 3; i++)
                                {
                                    Liste.Add(dr[i].ToString());
                                }
                            }
                            dr.Close();
                        }
                    }

                    // All existing invoice lines are removed and rebuilt from the grid. Rows
                    // deleted in the grid therefore drop out, and edited rows are re-numbered from
                    // 1.
                    C_FUNCTION.F_RUNSQL("DELETE FROM FATURAHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn");
                    // Same per-row maths and parameters as the new-sale invoice loop, with the
                    // differences noted below.
                    for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                    {
                        KDVSIZNET = GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal().KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()); KDVSIZNET -= (KDVSIZNET * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100));
                        using SqlCommand cmdKasHareket   = new SqlCommand("SP_KASFATURAHAREKET", conn);
                        cmdKasHareket.CommandType        = CommandType.StoredProcedure;
                        // Lines are attached directly to the invoice being edited instead of a
                        // newly created ID.
                        cmdKasHareket.Parameters.AddWithValue("@FATURAID",          ISLEMID);
                        cmdKasHareket.Parameters.AddWithValue("@TARIH",             DTP_DATE.Value.ToShortDateString());
                        cmdKasHareket.Parameters.AddWithValue("@FISNO",             TXT_FISNO.Text);
                        cmdKasHareket.Parameters.AddWithValue("@ISLEMNO",           (i + 1));
                        cmdKasHareket.Parameters.AddWithValue("@ISLEMTIPI",         "Peşin Satış Faturası");
                        cmdKasHareket.Parameters.AddWithValue("@SATIRTIPI",         "Mal");
                        cmdKasHareket.Parameters.AddWithValue("@CARIID",            customerIdLabel.Text.ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@CARIKOD",           TXT_CARICODE.Text);
                        cmdKasHareket.Parameters.AddWithValue("@CARIUNVAN",         TXT_UNVAN.Text);
                        cmdKasHareket.Parameters.AddWithValue("@STOKID",            GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString().ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@STOKKOD",           GRID_PRODUCT.Rows[i].Cells["CODE"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@STOKAD",            GRID_PRODUCT.Rows[i].Cells["NAME"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@AMBARNO",           CMBX_WAREHOUSE.SelectedValue);
                        cmdKasHareket.Parameters.AddWithValue("@BIRIM",             GRID_PRODUCT.Rows[i].Cells["UNIT"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@MIKTAR",            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@BIRIMFIYAT",        GRID_PRODUCT.Rows[i].Cells["PRICE"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDV",               GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@ISK",               GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString());
                        cmdKasHareket.Parameters.AddWithValue("@ISKTUTAR",          GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDVTUTAR",          (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdKasHareket.Parameters.AddWithValue("@TUTAR",             GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFATLI",            0);
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFORAN",            0);
                        cmdKasHareket.Parameters.AddWithValue("@TEVKIFKDV",             0);
                        cmdKasHareket.Parameters.AddWithValue("@TOPLAMKDV",         (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdKasHareket.Parameters.AddWithValue("@CARPAN",            1);
                        cmdKasHareket.Parameters.AddWithValue("@GIRIS",             0);
                        cmdKasHareket.Parameters.AddWithValue("@CIKIS",             GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@EMANETMIKTAR",      0);
                        cmdKasHareket.Parameters.AddWithValue("@EGIRIS",            0);
                        cmdKasHareket.Parameters.AddWithValue("@ECIKIS",            0);
                        // The line time here is the current clock, not DTP_DATE's time as in the
                        // new-sale path.
                        cmdKasHareket.Parameters.AddWithValue("@SAAT",              System.DateTime.Now.ToShortTimeString());
                        cmdKasHareket.Parameters.AddWithValue("@GUN",               DTP_DATE.Value.Day.ToString().GUN());
                        cmdKasHareket.Parameters.AddWithValue("@AYINDEX",           DTP_DATE.Value.Month.ToString().AYINDEX());
                        cmdKasHareket.Parameters.AddWithValue("@AY",                C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                        cmdKasHareket.Parameters.AddWithValue("@HAFTA",             DTP_DATE.Value.WeeksInYear());
                        cmdKasHareket.Parameters.AddWithValue("@BAGTUR",                2);
                        // The dispatch link, the original user and the workplace are kept from the
                        // old lines (Liste), not taken from C_VARIABLE.
                        cmdKasHareket.Parameters.AddWithValue("@STOKHAREKETKARTID", Liste[0].ToString().ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@KULLANICIID",       Liste[1].ToString().ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@SATICIID",          CMBX_DEALER.SelectedValue);
                        cmdKasHareket.Parameters.AddWithValue("@OZEL",                  0);
                        cmdKasHareket.Parameters.AddWithValue("@DOVIZID",               1);
                        cmdKasHareket.Parameters.AddWithValue("@KUR",                   0);
                        cmdKasHareket.Parameters.AddWithValue("@SATIRACIKLAMA",         "");
                        cmdKasHareket.Parameters.AddWithValue("@ISYERIID",          Liste[2].ToString().ToInt32());
                        cmdKasHareket.Parameters.AddWithValue("@PROMOSYONSATIRI",       0);
                        cmdKasHareket.Parameters.AddWithValue("@PROMOSYONTIPI",         0);
                        cmdKasHareket.Parameters.AddWithValue("@OKOD",                  "");
                        cmdKasHareket.Parameters.AddWithValue("@TPISKTUTAR",        GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdKasHareket.Parameters.AddWithValue("@KDVSIZNETTUTAR",    KDVSIZNET);
                        cmdKasHareket.Parameters.AddWithValue("@KDVLINETTUTAR",     (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100))));
                        cmdKasHareket.Parameters.AddWithValue("@TPISK",             GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal());
                        cmdKasHareket.ExecuteNonQuery();
                    }

                    // Updates the dispatch card found by the Fatura_ID link set when the sale was
                    // first saved. Its warehouse and dealer are not changed, unlike on the invoice
                    // card.
                    C_FUNCTION.F_RUNSQL("UPDATE STOKHAREKETKART SET Tarih = '" + DTP_DATE.Value.ToShortDateString() + "', Saat = '" + System.DateTime.Now.ToShortTimeString() + "', Burut_Tutar = '" + BURUTTUTAR + "', Indirim_Toplam = '" + INDIRIMTOPLAM + "', Ara_Toplam = '" + ARATOPLAM + "', KDV_Toplam = '" + KDVTOPLAM + "', Net_Tutar = '" + NETTUTAR + "', Toplam_KDV = '" + KDVTOPLAM + "', BTutar = '" + NETTUTAR + "', Cari_ID = '" + customerIdLabel.Text.Replace("'", "''") + "', Cari_Kod = '" + TXT_CARICODE.Text.Replace("'", "''") + "', Cari_Unvan = '" + TXT_UNVAN.Text.Replace("'", "''") + "', Deg_Kullanici = '" + C_VARIABLE.USERID + "', Deg_Tarih = '" + System.DateTime.Now.ToShortDateString() + "', Deg_Saat = '" + System.DateTime.Now.ToShortTimeString() + "', Gun = '" + DTP_DATE.Value.Day.ToString().GUN() + "', AY_Index = '" + DTP_DATE.Value.Month.ToString().AYINDEX() + "', Ay = '" + C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value) + "', Hafta = '" + DTP_DATE.Value.WeeksInYear() + "' WHERE Fatura_ID = '" + ISLEMID + "'", "conn");

                    // The old dispatch number is read before its lines are deleted. The rebuilt
                    // lines then keep it and the IP_SATSTKFIS counter is not advanced. If the
                    // order is reversed, the lookup finds no line.
                    string FISNO = C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM STOKHAREKET WHERE Stok_HareketKart_ID = '" + Liste[0].ToString().ToInt32() + "'", "conn"); C_FUNCTION.F_RUNSQL("DELETE FROM STOKHAREKET WHERE Stok_HareketKart_ID = '" + Liste[0].ToString().ToInt32() + "'", "conn");
                    // Rebuilds the dispatch lines from the grid with the same amounts as the
                    // invoice lines just written.
                    for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                    {
                        KDVSIZNET = GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal().KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()); KDVSIZNET -= (KDVSIZNET * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100));
                        using SqlCommand cmdUrunHareket   = new SqlCommand("SP_KASSTOKHAREKET", conn);
                        cmdUrunHareket.CommandType        = CommandType.StoredProcedure;
                        // Re-attaches every line to the existing dispatch card from Liste[0].
                        cmdUrunHareket.Parameters.AddWithValue("@StokHareketID",    Liste[0].ToString().ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@Tarih",            DTP_DATE.Value.ToShortDateString());
                        // The number read before the delete is reused for every rebuilt line.
                        cmdUrunHareket.Parameters.AddWithValue("@FisNo",            FISNO);
                        cmdUrunHareket.Parameters.AddWithValue("@IslemNo",          (i + 1));
                        cmdUrunHareket.Parameters.AddWithValue("@IslemTipi",        "Satış İrsaliyesi");
                        cmdUrunHareket.Parameters.AddWithValue("@SatirTipi",        "Mal");
                        cmdUrunHareket.Parameters.AddWithValue("@CariID",           customerIdLabel.Text.ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@CariKod",          TXT_CARICODE.Text);
                        cmdUrunHareket.Parameters.AddWithValue("@CariUnvan",        TXT_UNVAN.Text);
                        cmdUrunHareket.Parameters.AddWithValue("@StokID",           GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString().ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@StokKod",          GRID_PRODUCT.Rows[i].Cells["CODE"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@StokAd",           GRID_PRODUCT.Rows[i].Cells["NAME"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@AmbarNo",          CMBX_WAREHOUSE.SelectedValue);
                        cmdUrunHareket.Parameters.AddWithValue("@Birim",            GRID_PRODUCT.Rows[i].Cells["UNIT"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@Miktar",           GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@BirimFiyat",       GRID_PRODUCT.Rows[i].Cells["PRICE"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@KDV",              GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@ISK",              GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString());
                        cmdUrunHareket.Parameters.AddWithValue("@ISKTutar",         GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@KDVTutar",         (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdUrunHareket.Parameters.AddWithValue("@Tutar",            GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@Tevkifatli",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@TevkifOran",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@TevkifKDV",            0);
                        cmdUrunHareket.Parameters.AddWithValue("@ToplamKDV",        (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal()) / 100).KDVHesapla(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString().ToDecimal()));
                        cmdUrunHareket.Parameters.AddWithValue("@Carpan",           1);
                        cmdUrunHareket.Parameters.AddWithValue("@Giris",            0);
                        cmdUrunHareket.Parameters.AddWithValue("@Cikis",            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@EGiris",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@ECikis",           0);
                        cmdUrunHareket.Parameters.AddWithValue("@Maliyet",          0);
                        cmdUrunHareket.Parameters.AddWithValue("@Saat",             DTP_DATE.Value.ToShortTimeString());
                        cmdUrunHareket.Parameters.AddWithValue("@Gun",              DTP_DATE.Value.Day.ToString().GUN());
                        cmdUrunHareket.Parameters.AddWithValue("@AyIndex",          DTP_DATE.Value.Month.ToString().AYINDEX());
                        cmdUrunHareket.Parameters.AddWithValue("@Ay",               C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value));
                        cmdUrunHareket.Parameters.AddWithValue("@Hafta",            DTP_DATE.Value.WeeksInYear());
                        cmdUrunHareket.Parameters.AddWithValue("@BagTur",               2);
                        // The invoice already exists, so the link is set here directly and needs
                        // no UPDATE afterwards.
                        cmdUrunHareket.Parameters.AddWithValue("@FaturaID",         ISLEMID);
                        // The original user and workplace are kept, as on the invoice lines.
                        cmdUrunHareket.Parameters.AddWithValue("@KullaniciID",      Liste[1].ToString().ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@SaticiID",         CMBX_DEALER.SelectedValue);
                        cmdUrunHareket.Parameters.AddWithValue("@Ozel",                 0);
                        cmdUrunHareket.Parameters.AddWithValue("@DovizID",              1);
                        cmdUrunHareket.Parameters.AddWithValue("@Kur",                  0);
                        cmdUrunHareket.Parameters.AddWithValue("@IsyeriID",         Liste[2].ToString().ToInt32());
                        cmdUrunHareket.Parameters.AddWithValue("@TPIskTutar",       GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString().ToDecimal());
                        cmdUrunHareket.Parameters.AddWithValue("@KDVsizNetTutar",   KDVSIZNET);
                        cmdUrunHareket.Parameters.AddWithValue("@KDVliNetTutar",    (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() - (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString().ToDecimal() * (GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal() / 100))));
                        cmdUrunHareket.Parameters.AddWithValue("@TpIsk",            GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString().ToDecimal());
                        cmdUrunHareket.ExecuteNonQuery();
                    }

                    // FATURAID becomes ISLEMID so the edited invoice's ID is returned. NETTUTAR
                    // gets its decimal point turned back into a comma before it is compared with
                    // TUTARKONTROL. For example, "12.50" becomes "12,50".
                    FATURAID = ISLEMID; NETTUTAR = TXT_NETTUTAR.Text.Replace(".", ",");
                    // Writes log code 18 when the customer ID differs from CARIIDKONTROL. The
                    // message names the old customer from CARIKONTROL and the new one from
                    // TXT_UNVAN.
                    if (CARIIDKONTROL != customerIdLabel.Text) C_FUNCTION.F_CASHIERLOG(0, ISLEMID, CARIIDKONTROL.ToInt32(), TXT_FISNO.Text, 18, "Peşin Satış Faturasında " + CARIKONTROL + " Carisi " + TXT_UNVAN.Text + " Olarak Değiştirildi.");
                    // Writes log code 19 when the net amount differs from TUTARKONTROL. The new
                    // amount is formatted with "F", which uses the culture's default number of
                    // decimal digits.
                    if (NETTUTAR.ToDecimal() != TUTARKONTROL.ToDecimal()) C_FUNCTION.F_CASHIERLOG(0, ISLEMID, CARIIDKONTROL.ToInt32(), TXT_FISNO.Text, 19, "Peşin Satış Faturasında " + TUTARKONTROL + " TL Tutar " + NETTUTAR.ToDecimal().ToString("F") + " TL Olarak Değiştirildi.");
                    // Compares only the short date strings, so a change in time of day alone
                    // writes no code 17 entry.
                    if (TARIHKONTROL.ToShortDateString() != DTP_DATE.Value.ToShortDateString()) C_FUNCTION.F_CASHIERLOG(0, ISLEMID, CARIIDKONTROL.ToInt32(), TXT_FISNO.Text, 17, "Peşin Satış Faturasında " + TARIHKONTROL + " Tarihi " + DTP_DATE.Value + " Olarak Değiştirildi.");
                    // Writes one code 20 entry, with quantity and name, for each posted row whose
                    // SIRAID cell is not "0". The scan skips the last row, like the save loops.
                    for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                    {
                        if (GRID_PRODUCT.Rows[i].Cells["SIRAID"].Value.ToString() != "0")
                            C_FUNCTION.F_CASHIERLOG(GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString().ToInt32(), ISLEMID, CARIIDKONTROL.ToInt32(), TXT_FISNO.Text, 20, GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString().ToDecimal() + " Adet " + GRID_PRODUCT.Rows[i].Cells["NAME"].Value.ToString() + " Yeni Ürünü Eklendi");
                    }
                }
            }
            // Holds the new invoice ID, ISLEMID after an edit, or 0 when a check stopped the save.
            return FATURAID;
        }
    }
}
