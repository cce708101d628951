/*
 * Holds the sales form's routines for resetting a sale, writing cash and card payment records, and
 * reading the barcode box. F_CLEAN loads the customer, salesperson and warehouse stored for the
 * current firm and user, empties the product grid and totals, and shows a new receipt number.
 * F_KASAHAREKET and F_POSHAREKET pass the sale's date, receipt, customer and amounts to stored
 * procedures. The card method first writes one record, then up to three card lines from the
 * POSBILGILERI triplets, each carrying that record's id. The barcode handler parses
 * "quantity*code" input, resolves it to a stock id and hands it to F_GETVALUE before refreshing
 * the totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {
        /// <summary>
        /// Resets the form for a new sale: it refills the customer, salesperson and warehouse
        /// fields, then clears the grid and totals and sets the receipt number.
        /// </summary>
        private void F_CLEAN()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                // Joins the cashier user row to CARIKART on the customer id, trimming code and
                // title, so the form gets the customer's code and name as well as its ids.
                using (SqlCommand cmd = new SqlCommand("SELECT AMBARNOID, SATICIID, CARIID, KOD, UNVAN FROM KASIYERKULLANICI A INNER JOIN(SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS KOD, LTRIM(RTRIM(Unvan)) AS UNVAN FROM CARIKART) B ON A.CARIID = B.Cari_ID WHERE FIRMAID = @FIRMAID AND KULLANICIID = @KULLANICIID", conn))
                {
                    // A null firm or user id is sent as DBNull; the equality test in the WHERE
                    // clause then matches no row, so no field is changed.
                    cmd.Parameters.AddWithValue("@FIRMAID", (object)C_VARIABLE.FIRM ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@KULLANICIID", (object)C_VARIABLE.USERID ?? DBNull.Value);
                    using (SqlDataReader RD = cmd.ExecuteReader())
                    {
                        // Every row read overwrites the same controls, so with several matches the
                        // last row read wins, and with none the fields keep their earlier
                        // contents.
                        while (RD.Read())
                        {
                            customerIdLabel.Text = RD["CARIID"].ToString();
                            TXT_CARICODE.Text = RD["KOD"].ToString();
                            TXT_UNVAN.Text = RD["UNVAN"].ToString();
                            // SelectedValue takes the id as a number, the type of the combos' value
                            // columns.
                            CMBX_DEALER.SelectedValue = C_EXTENSIONMETHOD.ToInt32(RD["SATICIID"].ToString());
                            CMBX_WAREHOUSE.SelectedValue = C_EXTENSIONMETHOD.ToInt32(RD["AMBARNOID"].ToString());
                        }
                        RD.Close();
                    }
                }
            }

            // The totals are reset as text with a comma decimal separator, the same separator the
            // barcode handler converts dots into.
            GRID_PRODUCT.Rows.Clear();
            TXT_NETTUTAR.Text = TXT_ARATOPLAM.Text = TXT_ISK.Text = TXT_BURUTTUTAR.Text = TXT_KDVTOPLAM.Text = "0,00";
            // The CASE turns a blank or NULL IP_PESSATFIS value into "0000000001" and otherwise
            // returns it trimmed. F_INCREMENT works on that value in numeric mode, and the result
            // goes to both the label and the text box.
            LBL_FISNO.Text = TXT_FISNO.Text = (C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_PESSATFIS", "conn"), C_FUNCTION.Mode.Numeric)).ToString();
        }

        /// <summary>
        /// Writes one cash record through SP_KASKASAHAREKET and returns the procedure's scalar
        /// result converted by ToInt32. Currency, rate and offline fields are sent as fixed values.
        /// </summary>
        private int F_KASAHAREKET(DateTime TARIH, string FISNO, string CARIKOD, string CARIUNVAN, int CARIID, string BELGENO, string ACIKLAMA, string ISLEMTIPI, int KASAID, string KASAKOD, string KASAAD, decimal ATUTAR, decimal BTUTAR, int SATICIID, int FATURAID, int MASHIZHARID)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                int ID = 0;

                using (SqlCommand cmd = new SqlCommand("SP_KASKASAHAREKET", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Tarih", TARIH);
                    cmd.Parameters.AddWithValue("@FisNo", FISNO);
                    cmd.Parameters.AddWithValue("@CariKod", CARIKOD);
                    cmd.Parameters.AddWithValue("@Cariunvan", CARIUNVAN);
                    cmd.Parameters.AddWithValue("@CariID", CARIID);
                    cmd.Parameters.AddWithValue("@BELGENO", BELGENO);
                    // @OKOD gets an empty string and @OZEL zero in every call; nothing the caller
                    // passes changes them.
                    cmd.Parameters.AddWithValue("@OKOD", "");
                    cmd.Parameters.AddWithValue("@Aciklama", ACIKLAMA);
                    cmd.Parameters.AddWithValue("@IslemTipi", ISLEMTIPI);
                    cmd.Parameters.AddWithValue("@KasaID", KASAID);
                    cmd.Parameters.AddWithValue("@KasaKod", KASAKOD);
                    cmd.Parameters.AddWithValue("@KasaAd", KASAAD);
                    cmd.Parameters.AddWithValue("@ATutar", ATUTAR);
                    cmd.Parameters.AddWithValue("@BTutar", BTUTAR);
                    // The time and date text comes from ToShortTimeString and ToShortDateString,
                    // so its format follows the current culture.
                    cmd.Parameters.AddWithValue("@Saat", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(TARIH.Day.ToString()));
                    cmd.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(TARIH.Month.ToString()));
                    cmd.Parameters.AddWithValue("@Ay", C_FUNCTION.GetTurkishMonthName(TARIH));
                    cmd.Parameters.AddWithValue("@Hafta", TARIH.WeeksInYear());
                    // The user id fills the owner field and both the creation and change audit
                    // fields, and TARIH is used for both audit dates.
                    cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@SaticiID", SATICIID);
                    cmd.Parameters.AddWithValue("@OZEL", 0);
                    cmd.Parameters.AddWithValue("@FaturaID", FATURAID);
                    // Currency id 1 is sent with a zero rate and zero foreign amount on every
                    // call.
                    cmd.Parameters.AddWithValue("@DOVIZID", 1);
                    cmd.Parameters.AddWithValue("@KUR", 0);
                    cmd.Parameters.AddWithValue("@DOVIZLITUTAR", 0);
                    cmd.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                    cmd.Parameters.AddWithValue("@YRKULLANICI", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@YRTARIH", TARIH.ToShortDateString());
                    cmd.Parameters.AddWithValue("@YRSAAT", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@DEGKULLANICI", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@DEGTARIH", TARIH.ToShortDateString());
                    cmd.Parameters.AddWithValue("@DEGSAAT", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@OfflineDurum", 0);
                    cmd.Parameters.AddWithValue("@OfflineID", 0);
                    cmd.Parameters.AddWithValue("@MASHIZHARID", MASHIZHARID);
                    // Every cash record written here carries "K" in @KASIYER.
                    cmd.Parameters.AddWithValue("@KASIYER", "K");

                    // The id returned by ExecuteScalar is read as text and converted with ToInt32
                    // before it is returned.
                    ID = C_EXTENSIONMETHOD.ToInt32(cmd.ExecuteScalar().ToString());
                }

                return ID;
            }
        }

        /// <summary>
        /// Writes a card collection: first a customer record through SP_KASCARIHAREKET, then one
        /// card line per used POSBILGILERI slot. With TAHSILAT zero it returns the card line ids
        /// joined by commas. With any other value it returns an empty string.
        /// </summary>
        private string F_POSHAREKET(DateTime TARIH, string FISNO, string CARIKOD, string CARIUNVAN, int CARIID, string BELGENO, string ACIKLAMA, decimal ATUTAR, decimal BTUTAR, int SATICIID, int FATURAID, int TAHSILAT, int MASHIZHARID)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                int ID = 0;

                // The same cmd variable is reassigned for each later procedure; each using block
                // disposes the command it holds at that point.
                SqlCommand cmd = new SqlCommand("SP_KASCARIHAREKET", conn);
                using (cmd)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Tarih", TARIH);
                    cmd.Parameters.AddWithValue("@FisNo", FISNO);
                    cmd.Parameters.AddWithValue("@CariKod", CARIKOD);
                    cmd.Parameters.AddWithValue("@CariUnvan", CARIUNVAN);
                    cmd.Parameters.AddWithValue("@CariID", CARIID);
                    cmd.Parameters.AddWithValue("@BelgeNo", BELGENO);
                    cmd.Parameters.AddWithValue("@OKod", "");
                    cmd.Parameters.AddWithValue("@Vade", 0);
                    cmd.Parameters.AddWithValue("@Aciklama", ACIKLAMA);
                    cmd.Parameters.AddWithValue("@ATutar", ATUTAR);
                    cmd.Parameters.AddWithValue("@BTutar", BTUTAR);
                    cmd.Parameters.AddWithValue("@IslemTipi", "Kredi Kartı Tahsilat");
                    cmd.Parameters.AddWithValue("@Saat", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(TARIH.Day.ToString()));
                    cmd.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(TARIH.Month.ToString()));
                    cmd.Parameters.AddWithValue("@Ay", C_FUNCTION.GetTurkishMonthName(TARIH));
                    cmd.Parameters.AddWithValue("@Hafta", TARIH.WeeksInYear());
                    cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@SaticiID", SATICIID);
                    cmd.Parameters.AddWithValue("@Ozel", 0);
                    cmd.Parameters.AddWithValue("@DovizID", 1);
                    cmd.Parameters.AddWithValue("@Kur", 0);
                    cmd.Parameters.AddWithValue("@DovizliTutar", 0);
                    cmd.Parameters.AddWithValue("@HesapID", 0);
                    cmd.Parameters.AddWithValue("@AnlasmaID", 0);
                    cmd.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                    cmd.Parameters.AddWithValue("@FaturaID", FATURAID);
                    cmd.Parameters.AddWithValue("@YrKullanici", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@YRTarih", TARIH.ToShortDateString());
                    cmd.Parameters.AddWithValue("@YRSaat", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@DegKullanici", C_VARIABLE.USERID);
                    cmd.Parameters.AddWithValue("@DegTarih", TARIH.ToShortDateString());
                    cmd.Parameters.AddWithValue("@DegSaat", TARIH.ToShortTimeString());
                    cmd.Parameters.AddWithValue("@OfflineDurum", 0);
                    cmd.Parameters.AddWithValue("@OfflineID", 0);
                    // This id is sent as @SatisID on every card line below, so those lines carry
                    // the id of the customer record.
                    ID = C_EXTENSIONMETHOD.ToInt32(cmd.ExecuteScalar().ToString());
                }

                // One slot per card; a slot that is skipped keeps the default 0.
                int[] ID0 = new int[3];
                string ID1 = "";

                // Zero selects SP_KASPOSHAREKET, which returns an id for each line. Any other
                // value selects SP_KASPOSHARTAHSILAT, which is run without reading a result.
                if (TAHSILAT == 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // POSBILGILERI is read as three triplets: index 3i is the account id, 3i+1
                        // the agreement id and 3i+2 the amount. A slot whose account entry is "0"
                        // is skipped.
                        if (POSBILGILERI[3 * i].ToString() != "0")
                        {
                            // The transfer date is TARIH plus the Opsiyon_Gun days of the matching
                            // POSANLASMA row. For example, a sale on the 10th with 30 days gives a
                            // date 30 days later.
                            DateTime HESABAAKTARIMTARIHI = TARIH.AddDays(C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Opsiyon_Gun FROM POSANLASMA WHERE Anlasma_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()) + "' AND Hesap_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()) + "'", "conn")));
                            // Kesinti_Orani is a percentage rate for the same account and
                            // agreement pair.
                            decimal ORAN = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_GETVALUE("SELECT Kesinti_Orani FROM POSANLASMA WHERE Anlasma_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()) + "' AND Hesap_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()) + "'", "conn"));

                            cmd = new SqlCommand("SP_KASPOSHAREKET", conn);
                            using (cmd)
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@HesapID", C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()));
                                cmd.Parameters.AddWithValue("@AnlasmaID", C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()));
                                cmd.Parameters.AddWithValue("@SatisID", ID);
                                cmd.Parameters.AddWithValue("@IslemTarihi", TARIH);
                                cmd.Parameters.AddWithValue("@HesabaAktarimTarihi", HESABAAKTARIMTARIHI);
                                cmd.Parameters.AddWithValue("@IslemTipi", "Kredi Kartı Tahsilat");
                                cmd.Parameters.AddWithValue("@FisNo", FISNO);
                                cmd.Parameters.AddWithValue("@BELGENO", BELGENO);
                                cmd.Parameters.AddWithValue("@OKOD", "");
                                cmd.Parameters.AddWithValue("@CariID", CARIID);
                                cmd.Parameters.AddWithValue("@CariKod", CARIKOD);
                                cmd.Parameters.AddWithValue("@CariUnvan", CARIUNVAN);
                                cmd.Parameters.AddWithValue("@Tutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()));
                                cmd.Parameters.AddWithValue("@KesintiOrani", ORAN);
                                // The deduction is amount × rate / 100. For example, 250 at 2
                                // gives 5.
                                cmd.Parameters.AddWithValue("@KesintiTutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) * (ORAN / 100));
                                // The amount credited is the amount minus that deduction, so 250
                                // at 2% gives 245.
                                cmd.Parameters.AddWithValue("@HesabaGececekTutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) - (C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) * (ORAN / 100)));
                                cmd.Parameters.AddWithValue("@Aciklama", ACIKLAMA);
                                cmd.Parameters.AddWithValue("@Saat", TARIH.ToShortTimeString());
                                cmd.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(TARIH.Day.ToString()));
                                cmd.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(TARIH.Month.ToString()));
                                cmd.Parameters.AddWithValue("@Ay", C_FUNCTION.GetTurkishMonthName(TARIH));
                                cmd.Parameters.AddWithValue("@Hafta", TARIH.WeeksInYear());
                                // These @...Pos values split the transfer date into day, month
                                // index, month name and week, the same way the sale date is split
                                // above.
                                cmd.Parameters.AddWithValue("@GunPos", C_EXTENSIONMETHOD.GUN(HESABAAKTARIMTARIHI.Day.ToString()));
                                cmd.Parameters.AddWithValue("@AyIndexPos", C_EXTENSIONMETHOD.AYINDEX(HESABAAKTARIMTARIHI.Month.ToString()));
                                cmd.Parameters.AddWithValue("@AyPos", C_FUNCTION.GetTurkishMonthName(HESABAAKTARIMTARIHI));
                                cmd.Parameters.AddWithValue("@HaftaPos", HESABAAKTARIMTARIHI.WeeksInYear());
                                cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.USERID);
                                cmd.Parameters.AddWithValue("@SaticiID", SATICIID);
                                cmd.Parameters.AddWithValue("@Ozel", 0);
                                cmd.Parameters.AddWithValue("@HesabaAktarildi", 0);
                                cmd.Parameters.AddWithValue("@KasaID", 0);
                                cmd.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                                cmd.Parameters.AddWithValue("@YrKullanici", C_VARIABLE.USERID);
                                cmd.Parameters.AddWithValue("@YRTarih", TARIH.ToShortDateString());
                                cmd.Parameters.AddWithValue("@YRSaat", TARIH.ToShortTimeString());
                                cmd.Parameters.AddWithValue("@DegKullanici", C_VARIABLE.USERID);
                                cmd.Parameters.AddWithValue("@DegTarih", TARIH.ToShortDateString());
                                cmd.Parameters.AddWithValue("@DegSaat", TARIH.ToShortTimeString());
                                // The full card amount is sent as @ATutar, and @BTutar is sent as
                                // zero.
                                cmd.Parameters.AddWithValue("@ATutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()));
                                cmd.Parameters.AddWithValue("@BTutar", 0);
                                cmd.Parameters.AddWithValue("@MASHIZHARID", MASHIZHARID);
                                // Each line's returned id is stored in its slot's position, so the
                                // order of ids follows the slot order.
                                ID0[i] = C_EXTENSIONMETHOD.ToInt32(cmd.ExecuteScalar().ToString());
                            }
                        }
                    }

                    // All three slots are joined, including the zeros of skipped slots. For
                    // example, with slots 0 and 2 used and ids 41 and 42, ID1 becomes "41,0,42".
                    for (int i = 0; i < 3; i++)
                    {
                        if(ID1=="")
                            ID1 = ID0[i].ToString();
                        else
                            ID1 = ID1 + "," + ID0[i].ToString();
                    }
                }
                else
                {
                    // This branch computes the same dates and amounts per slot, but sends a
                    // smaller parameter set, with no audit, @ATutar or @MASHIZHARID values.
                    for (int i = 0; i < 3; i++)
                    {
                        if (POSBILGILERI[3 * i].ToString() != "0")
                        {
                            DateTime HESABAAKTARIMTARIHI = TARIH.AddDays(C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Opsiyon_Gun FROM POSANLASMA WHERE Anlasma_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()) + "' AND Hesap_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()) + "'", "conn")));
                            decimal ORAN = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_GETVALUE("SELECT Kesinti_Orani FROM POSANLASMA WHERE Anlasma_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()) + "' AND Hesap_ID = '" + C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()) + "'", "conn"));

                            cmd = new SqlCommand("SP_KASPOSHARTAHSILAT", conn);
                            using (cmd)
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@HesapID", C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 0].ToString()));
                                cmd.Parameters.AddWithValue("@AnlasmaID", C_EXTENSIONMETHOD.ToInt32(POSBILGILERI[(i * 3) + 1].ToString()));
                                cmd.Parameters.AddWithValue("@SatisID", ID);
                                cmd.Parameters.AddWithValue("@IslemTarihi", TARIH);
                                cmd.Parameters.AddWithValue("@HesabaAktarimTarihi", HESABAAKTARIMTARIHI);
                                cmd.Parameters.AddWithValue("@IslemTipi", "Kredi Kartı Tahsilat");
                                cmd.Parameters.AddWithValue("@FisNo", FISNO);
                                cmd.Parameters.AddWithValue("@BELGENO", BELGENO);
                                cmd.Parameters.AddWithValue("@OKOD", "");
                                cmd.Parameters.AddWithValue("@CariID", CARIID);
                                cmd.Parameters.AddWithValue("@CariKod", CARIKOD);
                                cmd.Parameters.AddWithValue("@CariUnvan", CARIUNVAN);
                                cmd.Parameters.AddWithValue("@Tutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()));
                                cmd.Parameters.AddWithValue("@KesintiOrani", ORAN);
                                cmd.Parameters.AddWithValue("@KesintiTutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) * (ORAN / 100));
                                cmd.Parameters.AddWithValue("@HesabaGececekTutar", C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) - (C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[(i * 3) + 2].ToString()) * (ORAN / 100)));
                                cmd.Parameters.AddWithValue("@Aciklama", ACIKLAMA);
                                cmd.Parameters.AddWithValue("@Saat", TARIH.ToShortTimeString());
                                cmd.Parameters.AddWithValue("@Gun", C_EXTENSIONMETHOD.GUN(TARIH.Day.ToString()));
                                cmd.Parameters.AddWithValue("@AyIndex", C_EXTENSIONMETHOD.AYINDEX(TARIH.Month.ToString()));
                                cmd.Parameters.AddWithValue("@Ay", C_FUNCTION.GetTurkishMonthName(TARIH));
                                cmd.Parameters.AddWithValue("@Hafta", TARIH.WeeksInYear());
                                cmd.Parameters.AddWithValue("@GunPos", C_EXTENSIONMETHOD.GUN(HESABAAKTARIMTARIHI.Day.ToString()));
                                cmd.Parameters.AddWithValue("@AyIndexPos", C_EXTENSIONMETHOD.AYINDEX(HESABAAKTARIMTARIHI.Month.ToString()));
                                cmd.Parameters.AddWithValue("@AyPos", C_FUNCTION.GetTurkishMonthName(HESABAAKTARIMTARIHI));
                                cmd.Parameters.AddWithValue("@HaftaPos", HESABAAKTARIMTARIHI.WeeksInYear());
                                cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.USERID);
                                cmd.Parameters.AddWithValue("@SaticiID", SATICIID);
                                cmd.Parameters.AddWithValue("@HesabaAktarildi", 0);
                                cmd.Parameters.AddWithValue("@KasaID", 0);
                                cmd.Parameters.AddWithValue("@IsyeriID", C_VARIABLE.ISYERIID);
                                // No id is read here, so ID1 stays empty and the method returns
                                // "".
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // After the lines are written, the card counter is set to FISNO, the number used.
                // This runs on both branches, even when no slot was used.
                C_FUNCTION.F_RUNSQL("UPDATE IP_KREDIKARTI SET IP = '" + F_SQLTEXT(FISNO) + "'", "conn");
                return ID1;
            }
        }

        /// <summary>
        /// Handles Enter in the barcode box. The input is "code" or "quantity*code"; the item is
        /// resolved to a stock id and added through F_GETVALUE, and then the totals are refreshed.
        /// </summary>
        private void TXT_BARCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is ignored unless FOCUSKONTROL is 0.
            if (e.KeyCode == Keys.Enter && FOCUSKONTROL == 0)
            {
                string ID = "0";
                string KOD = "";
                decimal MIKTAR = 0;

                // GRIDKONTROL stays 1 while the line is added and is set back to 0 at the end of
                // the handled branch.
                GRIDKONTROL = 1;
                // Dots become commas before parsing, so "1.5*123" yields quantity "1,5". Dots
                // inside the code are replaced as well.
                TXT_BARCODE.Text = TXT_BARCODE.Text.Replace(".", ",");
                // Splitting on "*" gives one part for a bare code and two for quantity and code.
                // With more parts nothing is added and the box is not cleared.
                string[] DATA = TXT_BARCODE.Text.Split(Convert.ToChar("*"));

                if (DATA.Length == 2 || DATA.Length == 1)
                {
                    if (DATA.Length == 2)
                    {
                        // For example, "3*8690001" gives MIKTAR 3 and KOD "8690001".
                        MIKTAR = C_EXTENSIONMETHOD.ToDecimal(DATA[0].ToString());

                        KOD = DATA[1].ToString();
                    }
                    else
                    {
                        // A bare code counts as one unit.
                        MIKTAR = 1;

                        KOD = DATA[0].ToString();
                    }

                    // A code of one or two characters is first looked up as a shortcut number of
                    // the current user in KASIYERKISAYOL, joined to STOKKART by trimmed stock
                    // code. This includes an empty code.
                    if (KOD.Length <= 2)
                    {
                        // Single quotes in the code are doubled before it is put into the SQL
                        // text.
                        ID = C_FUNCTION.F_GETVALUE("SELECT Stok_ID FROM STOKKART A INNER JOIN (SELECT STOKKOD FROM KASIYERKISAYOL WHERE SIRANO = '" + KOD.Replace("'", "''") + "' AND KULLANICIID = '" + C_VARIABLE.USERID + "') B ON LTRIM(RTRIM(A.Stok_Kod)) = b.STOKKOD", "conn");
                    }

                    // "0" is taken as "no stock found"; ID starts at "0", so longer codes always
                    // go on to the barcode search.
                    if (ID != "0")
                    {
                        F_GETVALUE(MIKTAR, ID);
                    }
                    else if (KOD.Trim() != "")
                    {
                        // The code is matched against four trimmed barcode columns of STOKKART, so
                        // a short code with no shortcut can still match a barcode.
                        string BARKODID = C_FUNCTION.F_GETVALUE("SELECT Stok_ID FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) = '" + KOD.Replace("'", "''") + "' OR LTRIM(RTRIM(Birim2_Barkod)) = '" + KOD.Replace("'", "''") + "' OR LTRIM(RTRIM(Birim3_Barkod)) = '" + KOD.Replace("'", "''") + "' OR LTRIM(RTRIM(PosAna_Birim_Barkod)) = '" + KOD.Replace("'", "''") + "'", "conn");

                        if (BARKODID != "0")
                        {
                            F_GETVALUE(MIKTAR, BARKODID);
                        }
                        else
                        {
                            // With no match the cashier is asked whether to create a stock card
                            // for this barcode.
                            DialogResult CEVAP = MessageBox.Show("Bu Barkoda Sahip Bir Stok Bulunamadı. Eklemek İster misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            if (DialogResult.Yes == CEVAP)
                            {
                                using (var FRM = new FRM_STOCK())
                                {
                                    // The new stock form gets the whole trimmed box text, so for
                                    // "3*123" it receives "3*123" with the quantity prefix, not
                                    // just "123".
                                    FRM.KOD = TXT_BARCODE.Text.Trim();

                                    var RESULT = FRM.ShowDialog();
                                    // Only an OK result adds a line; the parsed quantity is used
                                    // with the STOKKOD the form exposes.
                                    if (RESULT == DialogResult.OK)
                                    {
                                        F_GETVALUE(MIKTAR, FRM.STOKKOD);
                                    }
                                }
                            }
                        }
                    }

                    // Totals are recomputed and GRID_PRODUCT is passed to F_NUMARALANDİR even when
                    // no line was added, such as when the dialog is declined or the code is blank.
                    F_TOTALPRICE();
                    C_EXTENSIONMETHOD.F_NUMARALANDİR(GRID_PRODUCT);
                    // The box is cleared for the next scan only inside the branch for one or two
                    // parts.
                    TXT_BARCODE.Text = "";
                    GRIDKONTROL = 0;
                }
            }
        }
    }
}
