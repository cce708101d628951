/*
 * Runs the return of goods a customer bought with a cash sale. Load lists that customer's sold
 * goods lines in a grid. Confirming books two slips on one open connection: a return stock slip
 * and a cash payout slip, each for the entered quantity. F_STOKFIS and F_KASAFIS follow the same
 * pattern: get the next slip number through C_FUNCTION, insert rows by calling stored procedures
 * through F_SP, then write that number back to its counter table. The caller must set CARIID,
 * CARIKOD and CARIUNVAN before the form loads, because the query and both slips use them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_IADEAL : Form
    {
        /// <summary>
        /// Filters the sales query on load and is written on both slips as the customer ID; CARIKOD
        /// and CARIUNVAN travel with it.
        /// </summary>
        public int CARIID;
        public string CARIKOD;
        public string CARIUNVAN;

        public FRM_IADEAL()
        {
            InitializeComponent();
        }

        /// <summary>Runs stored procedure SP with the parameters given as name, value pairs; returns its scalar.</summary>
        internal static object F_SP(SqlConnection conn, string SP, params object[] PARAMS)
        {
            using (SqlCommand cmd = new SqlCommand(SP, conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // PARAMS is read in pairs, with the name at even positions and the value after it,
                // so an odd count makes PARAMS[i + 1] throw IndexOutOfRangeException.
                for (int i = 0; i < PARAMS.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)PARAMS[i], PARAMS[i + 1]);
                }
                // ExecuteScalar needs conn to be open already and returns the first column of the
                // first row; F_STOKFIS takes this value as the new header ID.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Books a one-line stock slip (header and line) with the next IP_SATSTKFIS number, which
        /// it then stores. GIRIS/CIKIS move the stock, EGIRIS/ECIKIS the deposit (emanet) stock.
        /// </summary>
        internal static void F_STOKFIS(SqlConnection conn, DateTime TARIH, string ISLEMTIPI, int CARIID, string CARIKOD, string CARIUNVAN, int SATICIID, int AMBARNO, int STOKID, string STOKKOD, string STOKAD, string BIRIM, decimal MIKTAR, decimal FIYAT, decimal KDV, decimal GIRIS, decimal CIKIS, decimal EGIRIS, decimal ECIKIS, int DEPMIK)
        {
            // The last number is read through C_FUNCTION.F_GETVALUE, not through conn, and is
            // incremented in numeric mode. The counter is written back only after both inserts, so
            // if either insert throws, the stored number does not advance.
            string FISNO = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("Select IP from IP_SATSTKFIS", "conn"), C_FUNCTION.Mode.Numeric);
            // AraToplam is passed as TUTAR minus KDVTUTAR with @KDVDahil 1, so TUTAR is treated as
            // the VAT-inclusive gross; for example, 2 × 59 gives a TUTAR of 118.
            decimal TUTAR = MIKTAR * FIYAT, KDVTUTAR = TUTAR.KDVHesapla(KDV);
            // Any incoming quantity puts the whole amount in ATUTAR and none in BTUTAR. A return
            // passes GIRIS = miktar, so a 118 line gives ATUTAR 118 and BTUTAR 0.
            decimal ATUTAR = GIRIS + EGIRIS > 0 ? TUTAR : 0, BTUTAR = GIRIS + EGIRIS > 0 ? 0 : TUTAR;
            // The day, month index and month name are stored as separate columns, together with
            // the week from WeeksInYear, on both the header and the line.
            string GUN = TARIH.Day.ToString().GUN(), AYINDEX = TARIH.Month.ToString().AYINDEX(), AY = C_FUNCTION.GetTurkishMonthName(TARIH);
            string SAAT = TARIH.ToShortTimeString(), TARIHS = TARIH.ToShortDateString();

            // The header procedure returns the new header's ID as its scalar, which is converted
            // through ToString().ToInt32(). That ID links the single line written next.
            int ID = F_SP(conn, "SP_KASSTOKHAREKETKART", "@Tarih", TARIHS, "@FisNo", FISNO, "@IslemTipi", ISLEMTIPI, "@CariID", CARIID, "@CariKod", CARIKOD, "@CariUnvan", CARIUNVAN,
                "@BurutTutar", TUTAR, "@Indirim", 0, "@AraToplam", TUTAR - KDVTUTAR, "@KdvToplam", KDVTUTAR, "@NetTutar", TUTAR, "@Tevkifatli", 0, "@TevkifOran", 0, "@TevkifKDV", 0,
                "@ToplamKDV", KDVTUTAR, "@ATutar", ATUTAR, "@BTutar", BTUTAR, "@Saat", SAAT, "@Gun", GUN, "@AyIndex", AYINDEX, "@Ay", AY, "@Hafta", TARIH.WeeksInYear(), "@FaturaID", 0,
                "@KullaniciID", C_VARIABLE.USERID, "@SaticiID", SATICIID, "@Ozel", 0, "@DovizID", 1, "@Kur", 0, "@DovizliTutar", 0, "@KDVDahil", 1, "@IsyeriID", C_VARIABLE.ISYERIID,
                "@SevkiyatAdresNo", 0, "@YRKullanici", C_VARIABLE.USERID, "@YRTarih", TARIHS, "@YRSaat", SAAT, "@DegKullanici", C_VARIABLE.USERID, "@DegTarih", TARIHS, "@DegSaat", SAAT,
                "@DEPMIK", DEPMIK).ToString().ToInt32();

            // Writes the only line of the slip: IslemNo 1, a goods row (Mal) with multiplier 1,
            // and no discount or withholding.
            F_SP(conn, "SP_KASSTOKHAREKET", "@StokHareketID", ID, "@Tarih", TARIHS, "@FisNo", FISNO, "@IslemNo", 1, "@IslemTipi", ISLEMTIPI, "@SatirTipi", "Mal",
                "@CariID", CARIID, "@CariKod", CARIKOD, "@CariUnvan", CARIUNVAN, "@StokID", STOKID, "@StokKod", STOKKOD, "@StokAd", STOKAD, "@AmbarNo", AMBARNO, "@Birim", BIRIM,
                "@Miktar", MIKTAR, "@BirimFiyat", FIYAT, "@KDV", KDV, "@ISK", "0", "@ISKTutar", 0, "@KDVTutar", KDVTUTAR, "@Tutar", TUTAR, "@Tevkifatli", 0, "@TevkifOran", 0,
                "@TevkifKDV", 0, "@ToplamKDV", KDVTUTAR, "@Carpan", 1, "@Giris", GIRIS, "@Cikis", CIKIS, "@EGiris", EGIRIS, "@ECikis", ECIKIS, "@Maliyet", 0, "@Saat", SAAT,
                "@Gun", GUN, "@AyIndex", AYINDEX, "@Ay", AY, "@Hafta", TARIH.WeeksInYear(), "@BagTur", 2, "@FaturaID", 0, "@KullaniciID", C_VARIABLE.USERID, "@SaticiID", SATICIID,
                "@Ozel", 0, "@DovizID", 1, "@Kur", 0, "@IsyeriID", C_VARIABLE.ISYERIID, "@TPIskTutar", 0, "@KDVsizNetTutar", TUTAR - KDVTUTAR, "@KDVliNetTutar", TUTAR, "@TpIsk", 0);

            // Stores the slip number just used, so the next slip increments from it.
            using (SqlCommand cmd = new SqlCommand("UPDATE IP_SATSTKFIS SET IP = @IP", conn))
            {
                cmd.Parameters.AddWithValue("@IP", FISNO);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Books a cash slip in the cashier's cash box with the next IP_KNTF1 number, which it then
        /// stores. ATUTAR is money paid out, BTUTAR money taken in.
        /// </summary>
        internal static void F_KASAFIS(SqlConnection conn, DateTime TARIH, int CARIID, string CARIKOD, string CARIUNVAN, string ACIKLAMA, string ISLEMTIPI, decimal ATUTAR, decimal BTUTAR, int SATICIID)
        {
            // A blank or NULL counter is read as 0000000001 before it is incremented.
            string FISNO = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric);
            string SAAT = TARIH.ToShortTimeString(), TARIHS = TARIH.ToShortDateString();

            // @Tarih receives the DateTime itself here, while the audit date fields receive the
            // short date string.
            F_SP(conn, "SP_KASKASAHAREKET", "@Tarih", TARIH, "@FisNo", FISNO, "@CariKod", CARIKOD, "@Cariunvan", CARIUNVAN, "@CariID", CARIID, "@BELGENO", "", "@OKOD", "",
                "@Aciklama", ACIKLAMA, "@IslemTipi", ISLEMTIPI, "@KasaID", C_VARIABLE.NAKITKASAID, "@KasaKod", C_VARIABLE.NAKITKASAKOD, "@KasaAd", C_VARIABLE.NAKITKASAAD,
                "@ATutar", ATUTAR, "@BTutar", BTUTAR, "@Saat", SAAT, "@Gun", TARIH.Day.ToString().GUN(), "@AyIndex", TARIH.Month.ToString().AYINDEX(), "@Ay", C_FUNCTION.GetTurkishMonthName(TARIH),
                "@Hafta", TARIH.WeeksInYear(), "@KullaniciID", C_VARIABLE.USERID, "@SaticiID", SATICIID, "@OZEL", 0, "@FaturaID", 0, "@DOVIZID", 1, "@KUR", 0, "@DOVIZLITUTAR", 0,
                "@IsyeriID", C_VARIABLE.ISYERIID, "@YRKULLANICI", C_VARIABLE.USERID, "@YRTARIH", TARIHS, "@YRSAAT", SAAT, "@DEGKULLANICI", C_VARIABLE.USERID, "@DEGTARIH", TARIHS,
                "@DEGSAAT", SAAT, "@OfflineDurum", 0, "@OfflineID", 0, "@MASHIZHARID", 0, "@KASIYER", "K");

            // Stores the slip number used, the same way F_STOKFIS does.
            using (SqlCommand cmd = new SqlCommand("UPDATE IP_KNTF1 SET IP = @IP", conn))
            {
                cmd.Parameters.AddWithValue("@IP", FISNO);
                cmd.ExecuteNonQuery();
            }
        }

        private void FRM_IADEAL_Load(object sender, EventArgs e)
        {
            LBL_CARI.Text = CARIKOD + " - " + CARIUNVAN;

            // The lines this customer bought at the cash desk, newest first.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlDataAdapter adap = new SqlDataAdapter("SELECT A.Fatura_Hareket_ID, LTRIM(RTRIM(A.Fis_No)) AS Fis_No, CONVERT(VARCHAR, A.Tarih, 104) AS Tarih, A.Stok_ID, LTRIM(RTRIM(A.Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(A.Stok_Ad)) AS Stok_Ad, LTRIM(RTRIM(A.Birim)) AS Birim, A.Miktar, A.Birim_Fiyat, A.KDV FROM FATURAHAREKET A WHERE A.Cari_ID = @CARIID AND LTRIM(RTRIM(A.Islem_Tipi)) = 'Peşin Satış Faturası' AND LTRIM(RTRIM(A.Satir_Tipi)) = 'Mal' ORDER BY A.Fatura_Hareket_ID DESC", conn))
            {
                // The customer ID is sent as a parameter, not joined into the SQL text.
                adap.SelectCommand.Parameters.AddWithValue("@CARIID", CARIID);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                GRID_SATIS.DataSource = dt;
            }
            // These columns exist only after the DataSource is set, so they are hidden here. Their
            // values are still read from the bound row on confirm.
            GRID_SATIS.Columns["Fatura_Hareket_ID"].Visible = GRID_SATIS.Columns["Stok_ID"].Visible = false;
        }

        private void BTN_IADEAL_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the customer has no cash sales listed.
            if (GRID_SATIS.CurrentRow == null)
            {
                MessageBox.Show("Lütfen İade Edilecek Satırı Seçiniz.");
                return;
            }

            DataRowView satir = (DataRowView)GRID_SATIS.CurrentRow.DataBoundItem;
            decimal miktar = FRM_KKARTIODEME.F_TUTAR(TXT_MIKTAR.Text);
            // Rejects zero, a negative amount, or more than the line sold; with 3 sold, entering 4
            // fails. Both cases show the same message.
            if (miktar <= 0 || miktar > Convert.ToDecimal(satir["Miktar"]))
            {
                MessageBox.Show("İade Miktarı Satılan Miktardan Büyük Olamaz.");
                return;
            }

            // The refund uses the original unit price, so returning 2 at 12.50 pays out 25.00.
            decimal fiyat = Convert.ToDecimal(satir["Birim_Fiyat"]);
            DateTime tarih = DateTime.Now;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // Both slip methods run commands on this connection, so it must be open before
                // either call.
                conn.Open();
                // The goods come back into the cashier's warehouse and the money goes back out
                // of the cash box.
                F_STOKFIS(conn, tarih, "Satış İade İrsaliyesi", CARIID, CARIKOD, CARIUNVAN, C_VARIABLE.SATICIID, C_VARIABLE.AMBARNOID, Convert.ToInt32(satir["Stok_ID"]), satir["Stok_Kod"].ToString(), satir["Stok_Ad"].ToString(), satir["Birim"].ToString(), miktar, fiyat, Convert.ToDecimal(satir["KDV"]), miktar, 0, 0, 0, 0);
                // The description names the original sale slip, and the full refund goes in ATUTAR
                // as money paid out.
                F_KASAFIS(conn, tarih, CARIID, CARIKOD, CARIUNVAN, satir["Fis_No"] + " Nolu Fişten İade Alınmıştır.", "Nakit Ödeme Fişi", miktar * fiyat, 0, C_VARIABLE.SATICIID);
            }

            // Setting DialogResult closes the modal form and reports success to the caller.
            DialogResult = DialogResult.OK;
        }

        private void FRM_IADEAL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 and F3 run the same handlers as clicking the confirm and cancel buttons.
                BTN_IADEAL.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                BTN_CANCEL.PerformClick();
            }
        }
    }
}
