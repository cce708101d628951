/*
 * Handles edits to the sale grid GRID_PRODUCT and the cash, credit and cancel buttons of the sales
 * form. When a quantity, KDV, price or ISKRATE cell changes, the row's TOTAL, ISKTUTAR and
 * INDIRIMLITUTAR cells are recomputed and F_TOTALPRICE refreshes the form totals. Each edit is
 * allowed only if its flag in C_VARIABLE.SATEKRISYETKILERI is "1"; otherwise the old value is put
 * back. Allowed quantity, KDV and price changes are written to the cashier log through
 * C_FUNCTION.F_CASHIERLOG. The payment buttons save the sale through F_ODEME2, and the cash button
 * also writes a cash movement numbered from the IP_KNTF1 counter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {

        /// <summary>
        /// Does nothing while GRIDKONTROL is nonzero, or for header cells (index -1). FOCUSKONTROL
        /// is 1 for the length of the work and back to 0 at the end. Column indexes 4, 6, 7, 8 and
        /// 9 pick the branch; any other column only resets the flag and refocuses the barcode box.
        /// </summary>
        private void GRID_PRODUCT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A new SqlConnection always starts Closed, so the check below always opens it. In
            // this handler only the reader in the column 7 branch uses CONN; the other lookups go
            // through C_FUNCTION.F_GETVALUE with its own "conn" argument.
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed)
                {
                    CONN.Open();
                }

                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    if (GRIDKONTROL == 0)
                    {
                        FOCUSKONTROL = 1;

                        // Rows whose TOTAL cell is null are left alone. The later branches read
                        // TOTAL, and calling ToString on a null Value would throw.
                        if (GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value != null)
                        {
                            switch (e.ColumnIndex)
                            {
                                // Column 4 is the quantity cell AMOUNT. MIKTAR2 holds the last
                                // quantity that was accepted, so it is both the value to compare
                                // with and the value to restore.
                                case 4:

                                    if (C_VARIABLE.SATEKRISYETKILERI.Substring(6, 1) == "1")
                                    {
                                        // Recompute the row. For example, AMOUNT 3 and PRICE 12.50
                                        // give TOTAL 37.50; with ISKRATE 10, ISKTUTAR is 3.75 and
                                        // INDIRIMLITUTAR is 33.75. TOTAL is stored here without
                                        // the "F" format that the other cells use.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value.ToString())).ToString();
                                        // ISKTUTAR is TOTAL times ISKRATE / 100, formatted with
                                        // "F" (two decimals in the current culture).
                                        // INDIRIMLITUTAR is TOTAL minus ISKTUTAR, so ISKTUTAR must
                                        // be set first.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKRATE"].Value.ToString()) / 100)).ToString("F");
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["INDIRIMLITUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value.ToString())).ToString("F");
                                        F_TOTALPRICE();

                                        // Only a lower quantity is logged, as ISLEMTUR 1. For
                                        // example, MIKTAR2 5 and AMOUNT 3 write a log entry, but
                                        // raising 3 to 5 writes none. ISLEMID is the customer id
                                        // taken from customerIdLabel, and BELGENO is the receipt
                                        // number in TXT_FISNO.
                                        if (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value.ToString()) < C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["MIKTAR2"].Value.ToString()))
                                        {
                                            int STOKID = C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString());
                                            int HAREKETTUR = 0;
                                            int ISLEMID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);
                                            string BELGENO = TXT_FISNO.Text;
                                            int ISLEMTUR = 1;
                                            string ACIKLAMA = GRID_PRODUCT.Rows[e.RowIndex].Cells["NAME"].Value.ToString() + " Ürününün Miktarı " + C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["MIKTAR2"].Value.ToString()) + " iken " + C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value.ToString()) + " Adet Olarak Değiştirildi.";
                                            C_FUNCTION.F_CASHIERLOG(STOKID, HAREKETTUR, ISLEMID, BELGENO, ISLEMTUR, ACIKLAMA);
                                        }
                                        // MIKTAR2 must be updated after the log message is built,
                                        // because that message quotes the old MIKTAR2 value. The
                                        // next edit is then compared with this quantity.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["MIKTAR2"].Value = GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value; //Sadece BİR KEZ YAPILACAK. DEĞERİ TUTULUR.
                                    }
                                    else
                                    {
                                        // Without permission, the quantity goes back to the last
                                        // accepted value. No totals are recomputed, because they
                                        // still match that value.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value = GRID_PRODUCT.Rows[e.RowIndex].Cells["MIKTAR2"].Value.ToString();
                                    }
                                    break;
                                // Column 6 is KDV. With permission (flag index 8), F_TOTALPRICE
                                // runs before the log is written. The log records the product's
                                // SatKDV from STOKKART, or '0' when it is null, as the old value
                                // next to the new cell value, with ISLEMTUR 3.
                                case 6:

                                    if (C_VARIABLE.SATEKRISYETKILERI.Substring(8, 1) == "1")
                                    {
                                        F_TOTALPRICE();
                                        int STOKID = C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString());
                                        int HAREKETTUR = 0;
                                        int ISLEMID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);
                                        string BELGENO = TXT_FISNO.Text;
                                        int ISLEMTUR = 3;
                                        string ACIKLAMA = GRID_PRODUCT.Rows[e.RowIndex].Cells["NAME"].Value.ToString() + " Ürününün KDV Değeri " + C_FUNCTION.F_GETVALUE(@"SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + "'", "conn") + " iken " + C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["KDV"].Value.ToString()) + " Olarak Değiştirildi.";
                                        C_FUNCTION.F_CASHIERLOG(STOKID, HAREKETTUR, ISLEMID, BELGENO, ISLEMTUR, ACIKLAMA);
                                    }
                                    else
                                    {
                                        // Without permission, the KDV cell is restored from
                                        // STOKKART.SatKDV, using the same null-to-'0' rule as the
                                        // log query.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["KDV"].Value = C_FUNCTION.F_GETVALUE(@"SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + "'", "conn");
                                    }
                                    break;
                                // Column 7 is PRICE. The product's active unit decides which
                                // STOKFIYAT price column holds its list price, and both the log
                                // and the restore path read that column.
                                case 7:

                                    string AKTIFBIRIM = "";
                                    using (SqlCommand CMD = new SqlCommand(@"SELECT Ana_Birim, Birim2, Birim3, AktifBirim FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + "'", CONN))
                                    {
                                        using (SqlDataReader OKU = CMD.ExecuteReader())
                                        {
                                            // Units are compared in a fixed order: Ana_Birim, then
                                            // Birim2, then Birim3, so the first unit name that
                                            // matches wins. If the query returns several rows, the
                                            // last row read sets AKTIFBIRIM.
                                            while (OKU.Read())
                                            {
                                                if (OKU["AktifBirim"].ToString() == OKU["Ana_Birim"].ToString())
                                                {
                                                    AKTIFBIRIM = "Ana_Birim_Fiyat";
                                                }
                                                else if (OKU["AktifBirim"].ToString() == OKU["Birim2"].ToString())
                                                {
                                                    AKTIFBIRIM = "Birim2_Fiyat";
                                                }
                                                else if (OKU["AktifBirim"].ToString() == OKU["Birim3"].ToString())
                                                {
                                                    AKTIFBIRIM = "Birim3_Fiyat";
                                                }
                                            }
                                            OKU.Close();
                                        }
                                    }


                                    // With permission (flag index 9), the row is recomputed just
                                    // as for a quantity change, but here TOTAL is also formatted
                                    // with "F". The change is then logged as ISLEMTUR 4.
                                    if (C_VARIABLE.SATEKRISYETKILERI.Substring(9, 1) == "1")
                                    {
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value.ToString())).ToString("F");
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKRATE"].Value.ToString()) / 100)).ToString("F");
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["INDIRIMLITUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value.ToString())).ToString("F");
                                        F_TOTALPRICE();

                                        int STOKID = C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString());
                                        int HAREKETTUR = 0;
                                        int ISLEMID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);
                                        string BELGENO = TXT_FISNO.Text;
                                        int ISLEMTUR = 4;
                                        // The old price is the AKTIFBIRIM column of the STOKFIYAT
                                        // row for this product and the C_VARIABLE.KULFIYAT price
                                        // number. Both old and new prices are formatted with "F"
                                        // and the message gives them in TL.
                                        string ACIKLAMA = GRID_PRODUCT.Rows[e.RowIndex].Cells["NAME"].Value.ToString() + " Ürününün Satış Fiyatı " + Convert.ToDecimal(C_FUNCTION.F_GETVALUE(@"SELECT " + AKTIFBIRIM + " FROM STOKFIYAT WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + @"' AND Fiyat_Sira_No = '" + C_VARIABLE.KULFIYAT + @"'", "conn")).ToString("F") + " TL iken " + Convert.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value.ToString()).ToString("F") + " TL Olarak Değiştirildi.";
                                        C_FUNCTION.F_CASHIERLOG(STOKID, HAREKETTUR, ISLEMID, BELGENO, ISLEMTUR, ACIKLAMA);

                                    }
                                    else
                                    {
                                        // Without permission, PRICE is restored from the same
                                        // STOKFIYAT lookup. TOTAL and the discount cells are left
                                        // unchanged.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value = C_FUNCTION.F_GETVALUE(@"SELECT " + AKTIFBIRIM + " FROM STOKFIYAT WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + @"' AND Fiyat_Sira_No = '" + C_VARIABLE.KULFIYAT + "'", "conn");
                                    }
                                    break;
                                // Column 8 is ISKRATE. A rate up to and including
                                // C_VARIABLE.ISKORANI is accepted. No log entry is written for
                                // discount changes.
                                case 8:

                                    // ISKTUTAR is recomputed from the TOTAL already in the row.
                                    // For example, TOTAL 200 and ISKRATE 15 give ISKTUTAR 30.00
                                    // and INDIRIMLITUTAR 170.00.
                                    if (C_VARIABLE.ISKORANI >= C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKRATE"].Value.ToString()))
                                    {
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKRATE"].Value.ToString()) / 100)).ToString("F");
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["INDIRIMLITUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value.ToString())).ToString("F");
                                        F_TOTALPRICE();
                                    }
                                    else
                                    {
                                        // A rate above the limit is refused: the cell goes back to the
                                        // rate of the ISKTUTAR kept, so the saved line keeps it too.
                                        MessageBox.Show(@"Uygulanan Iskonto Oranı Maximum %" + C_VARIABLE.ISKORANI + " Olabilir.");
                                        // The rate is worked back from the ISKTUTAR still in the
                                        // row. For example, TOTAL 200 and ISKTUTAR 20 give 10.00.
                                        // A zero TOTAL gives 0 and avoids a division by zero.
                                        decimal ESKITUTAR = C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString());
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKRATE"].Value = (ESKITUTAR == 0 ? 0 : C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value.ToString()) * 100 / ESKITUTAR).ToString("F");
                                    }
                                    break;
                                // Column 9 needs no row arithmetic; F_TOTALPRICE alone refreshes
                                // the totals.
                                case 9:
                                    F_TOTALPRICE();
                                    break;
                            }
                        }
                        // FOCUSKONTROL is cleared even when the TOTAL check skipped the switch, so
                        // the flag never stays set after a change.
                        FOCUSKONTROL = 0;
                        // The cell's editor keeps Enter from GRID_PRODUCT_KeyDown under Mono, so the
                        // focus goes back to the barcode box once the edit is done.
                        BeginInvoke((Action)(() => { if (!GRID_PRODUCT.IsCurrentCellInEditMode) TXT_BARCODE.Focus(); }));
                    }
                }
            }
        }


        /// <summary>
        /// Cash payment, allowed by flag index 14. It needs at least one product line and a
        /// selected customer (id, code and title all filled). DEGISTIR == 0 saves a new sale; any
        /// other value saves an edit of an existing one. F_ODEME2 returns the invoice id, and 0 is
        /// treated as failure, which shows a message.
        /// </summary>
        private void BTN_NAKITODEME_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(14, 1) == "1")
            {
                // RowCount includes the grid's empty new-entry row, so a count of 1 means no
                // products. In that case the method does nothing and shows no message.
                if (GRID_PRODUCT.RowCount - 1 != 0)
                {
                    if (customerIdLabel.Text != "" && TXT_CARICODE.Text != "" && TXT_UNVAN.Text != "")
                    {
                        int ISLEMID;
                        string IPFATURA;
                        if (DEGISTIR == 0)
                        {
                            //DEGISTIR == 0 if satış yap else deghistir.
                            ISLEMID = F_ODEME2(0, 0);

                            //SATIŞ YAPILDI BİR FATURA OLUŞTU, FATURADAKİ PARA DEĞERİ KASA'YA GÖNDERİLİYOR
                            if (ISLEMID != 0)
                            {
                                //IP ASSIGNMENT
                                IPFATURA = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE(@"SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString();

                                // The cash movement is written after the new IP number is computed
                                // and before it is saved to IP_KNTF1. A blank or null stored value
                                // is replaced by a fixed start value before F_INCREMENT runs. The
                                // amount is TXT_NETTUTAR, the cash box is the cashier's
                                // C_VARIABLE.NAKITKASA* values, and the note quotes the invoice's
                                // Fis_No from FATURAKART.
                                F_KASAHAREKET(DTP_DATE.Value, IPFATURA, TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE(@"SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ISLEMID + "'", "conn") + " Nolu Peşin Satış İşlemidir.", "Nakit Tahsilat Fişi", C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, 0, C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ISLEMID, 0);

                                //IP INCREMENTING/UPDATING
                                C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + IPFATURA + "'", "conn");
                                //FORM LOAD OLAYLARI.
                                F_CLEAN();
                                // The form is reset for the next sale, the customer detail is
                                // reloaded, and the cursor goes back to the barcode box.
                                F_CUSTOMERDETAIL();
                                TXT_BARCODE.Focus();
                            }

                            else
                            {
                                MessageBox.Show(@"Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                            }

                        }

                        else
                        {
                            //EĞER SATIŞ GÜNCELLENİYORSA YANİ BİR DEĞİŞİKLİK VARSA. ORADA GERÇEKLEŞEN HERŞEYİ SİLİP TEKRAR EKLENMESİ GEREKİYOR.
                            ISLEMID = F_ODEME2(0, 0);


                            // When editing, the invoice's related rows are cleared. POSHAREKET is
                            // deleted first because its key is found through
                            // CARIHAREKET.Cari_Hareket_ID, and that lookup would find nothing once
                            // CARIHAREKET is gone. The rows in KASTAKSITLISATIS are removed too.
                            if (ISLEMID != 0)
                            {
                                C_FUNCTION.F_RUNSQL(@"DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE(@"SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn")) + @"'", "conn");
                                C_FUNCTION.F_RUNSQL(@"DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn");
                                C_FUNCTION.F_RUNSQL(@"DELETE FROM KASTAKSITLISATIS WHERE FATURAID = '" + ISLEMID + "'", "conn");

                                // A result other than "0" is taken to mean the invoice already has
                                // a cash row. That row is updated in place and gets no new IP
                                // number.
                                if (C_FUNCTION.F_GETVALUE(@"SELECT Fatura_ID FROM KASAHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn") != "0")
                                {
                                    // Text fields have single quotes doubled. BTutar uses the
                                    // invariant culture so the decimal separator is always a
                                    // point. Gun, AY_Index, Ay and Hafta are all derived from
                                    // DTP_DATE, while the Deg_* fields record the current user and
                                    // time.
                                    C_FUNCTION.F_RUNSQL(@"UPDATE KASAHAREKET SET Tarih = '" + DTP_DATE.Value.ToShortDateString() + @"', " +
                                                        @"Saat = '" + DateTime.Now.ToShortTimeString() + @"', " +
                                                        @"Fis_No = '" + TXT_FISNO.Text.Replace("'", "''") + @"', " +
                                                        @"Cari_ID = '" + C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text) + @"', " +
                                                        @"Cari_Kod = '" + TXT_CARICODE.Text.Replace("'", "''") + @"', " +
                                                        @"Cari_Unvan = '" + TXT_UNVAN.Text.Replace("'", "''") + @"', " +
                                                        @"Satici_ID = '" + C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()) + @"', " +
                                                        @"BTutar = '" + C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text).ToString(CultureInfo.InvariantCulture) + @"', " +
                                                        @"Deg_Kullanici = '" + C_VARIABLE.USERID + @"', " +
                                                        @"Deg_Tarih = '" + DateTime.Now.ToShortDateString() + @"', " +
                                                        @"Deg_Saat = '" + DateTime.Now.ToShortTimeString() + @"', " +
                                                        @"Gun = '" + C_EXTENSIONMETHOD.GUN(DTP_DATE.Value.Day.ToString()) + @"', " +
                                                        @"AY_Index = '" + C_EXTENSIONMETHOD.AYINDEX(DTP_DATE.Value.Month.ToString()) + @"', " +
                                                        @"Ay = '" + C_FUNCTION.GetTurkishMonthName(DTP_DATE.Value) + @"', " +
                                                        @"Hafta = '" + C_EXTENSIONMETHOD.WeeksInYear(DTP_DATE.Value) + @"' " +
                                                        @"WHERE Fatura_ID = '" + this.ISLEMID + "'", "conn");

                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();
                                }
                                else
                                {
                                    IPFATURA = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE(@"SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString();
                                    // When no cash row exists yet, one is created. Its cash box is
                                    // looked up from the user saved on the invoice
                                    // (FATURAKART.Kullanici_ID, then KASIYERKULLANICI.NAKITKASAID,
                                    // then KASAKART), not from the current cashier's values.
                                    F_KASAHAREKET(DTP_DATE.Value, IPFATURA, TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE(@"SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ISLEMID + "'", "conn") + " Nolu Peşin Satış İşlemidir.", "Nakit Tahsilat Fişi", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE(@"SELECT Kasa_ID FROM KASAKART WHERE Kasa_ID = (SELECT NAKITKASAID FROM KASIYERKULLANICI WHERE KULLANICIID = (SELECT Kullanici_ID FROM FATURAKART WHERE Fatura_ID = '" + ISLEMID + "'))", "conn")), C_FUNCTION.F_GETVALUE(@"SELECT Kasa_Kod FROM KASAKART WHERE Kasa_ID = (SELECT NAKITKASAID FROM KASIYERKULLANICI WHERE KULLANICIID = (SELECT Kullanici_ID FROM FATURAKART WHERE Fatura_ID = '" + ISLEMID + "'))", "conn"), C_FUNCTION.F_GETVALUE(@"SELECT Kasa_Ad FROM KASAKART WHERE Kasa_ID = (SELECT NAKITKASAID FROM KASIYERKULLANICI WHERE KULLANICIID = (SELECT Kullanici_ID FROM FATURAKART WHERE Fatura_ID = '" + ISLEMID + "'))", "conn"), 0, C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ISLEMID, 0);

                                    // The IP counter stores the number just used, so the next sale
                                    // gets the one after it.
                                    C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + IPFATURA + "'", "conn");
                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();
                                }

                                // This is set only on the edit path after success. On a form
                                // opened with ShowDialog, setting DialogResult closes it and
                                // returns OK to the caller.
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                MessageBox.Show("Bu Fiş Numarasına Bağlı Fatura Bulunmaktadır.");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Lütfen Cari Seçiniz.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Credit sale, allowed by flag index 17. It calls F_ODEME2 with 1 as the first argument,
        /// where the cash button passes 0, and it writes no cash movement. The customer must be
        /// selected before the limit check runs.
        /// </summary>
        private void BTN_VERESIYE_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(17, 1) == "1")
            {
                if (customerIdLabel.Text != "" && TXT_CARICODE.Text != "" && TXT_UNVAN.Text != "")
                {
                    int KONTROL = 0;

                    #region CARI LIMIT KONTROL
                    // The sale is blocked only when the net total is above the available limit
                    // shown on BTN_KULLIMIT and the customer's CARIKART.LimitIslem, trimmed,
                    // equals "İşlemi Durdur". For example, limit 500 and net 750 with any other
                    // LimitIslem value still go through.
                    if (C_EXTENSIONMETHOD.ToDecimal(BTN_KULLIMIT.Text) < C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text))
                    {
                        if (C_FUNCTION.F_GETVALUE("SELECT LTRIM(RTRIM(LimitIslem)) AS LIMIT FROM CARIKART WHERE Cari_ID = '" + C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text) + "'", "conn") == "İşlemi Durdur")
                        {
                            KONTROL = 1;
                        }
                    }
                    #endregion

                    if (KONTROL == 0)
                    {
                        // As with the cash button, a grid holding only the new-entry row does
                        // nothing and shows no message.
                        if (GRID_PRODUCT.RowCount - 1 != 0)
                        {
                            int ISLEMID;

                            if (DEGISTIR == 0)
                            {
                                //DEGISTIR == 0 if satış yap else deghistir.
                                ISLEMID = F_ODEME2(1, 0);
                                // A new credit sale needs only the form reset after success,
                                // because F_ODEME2 does the saving.
                                if (ISLEMID != 0)
                                {

                                    //FORM LOAD OLAYLARI.
                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();
                                }

                                else
                                {
                                    MessageBox.Show(@"Bu Fiş Numarasına Bağlı Fatura Bulunmaktadır.");
                                }

                            }

                            else
                            {
                                //EĞER SATIŞ GÜNCELLENİYORSA YANİ BİR DEĞİŞİKLİK VARSA. ORADA GERÇEKLEŞEN HERŞEYİ SİLİP TEKRAR EKLENMESİ GEREKİYOR.
                                ISLEMID = F_ODEME2(1, 0);


                                if (ISLEMID != 0)
                                {
                                    // On an edit, POSHAREKET is cleared before CARIHAREKET for the
                                    // same lookup reason as the cash path. KASAHAREKET is deleted
                                    // and not rewritten, so an edited credit sale keeps no cash
                                    // row.
                                    C_FUNCTION.F_RUNSQL(@"DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE(@"SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn")) + @"'", "conn");
                                    C_FUNCTION.F_RUNSQL(@"DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn");
                                    C_FUNCTION.F_RUNSQL(@"DELETE FROM KASAHAREKET WHERE Fatura_ID = '" + ISLEMID + "'", "conn");



                                    //FORM LOAD OLAYLARI.
                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();

                                    // Closes a dialog-shown form with OK only after a successful
                                    // edit.
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    MessageBox.Show("Bu Fiş Numarasına Bağlı Fatura Bulunmaktadır.");
                                }

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(TXT_UNVAN.Text + " Carisine ait Kullanılabilir Limit Aşılmıştır. Veresiye İşlemi Yapılamaz. Lütfen Dinamik / Cari Kart Bölümünden Kullanılabilir Limiti Değiştiriniz.");

                        // A blocked sale clears the customer, hides its detail group and disables
                        // this button, so another customer must be chosen before trying again.
                        customerIdLabel.Text = TXT_UNVAN.Text = TXT_CARICODE.Text = "";
                        GRBX_CUSTOMERDETAIL.Visible = false;
                        BTN_VERESIYE.Enabled = false;
                    }

                }
                else
                {
                    MessageBox.Show("Lütfen Cari Seçiniz.");
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Cancel, allowed by flag index 21, clears the form through F_CLEAN. Focus returns to the
        /// barcode box whether or not the user had permission.
        /// </summary>
        private void BTN_IPTAL_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(21, 1) == "1")
            {
                F_CLEAN();
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
            TXT_BARCODE.Focus();
        }

    }
}
