/*
 * Draws a sales receipt on a print page from the newest invoice that matches a fixed filter, laid
 * out by an XML design template chosen per user. PD_PrintPage finds that invoice and fills a
 * DataTable with its rows for single-value fields. It then reads the template twice: once to
 * collect the labels that repeat for each invoice line, and once to draw every label, printing
 * that repeating set once per line through a data reader. A running vertical offset grows by 20
 * per line, so labels drawn after the line block are pushed down. StringToFont turns the
 * template's font strings into Font objects.
 */
namespace KASIYERYENI
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Xml;

    public partial class FRM_SALES : Form
    {
        /// <summary>
        /// When the character at index 2 of SATEKRISYETKILERI is "0", any change of dealer is
        /// undone by restoring SATICIID. For example, "110" forces the selection back, while "111"
        /// keeps the user's choice. Substring throws if the string is shorter than three
        /// characters.
        /// </summary>
        private void CMBX_DEALER_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(2, 1) == "0")
            {
                this.CMBX_DEALER.SelectedValue = C_VARIABLE.SATICIID;
            }
            // Focus goes back to the barcode box on every change, whether or not the selection was
            // reset.
            this.TXT_BARCODE.Focus();
        }

        /// <summary>
        /// Parses a "name:size:style" string into a Font. For example, "Calibri:10:1" gives Calibri
        /// at size 10 with style 1, which is FontStyle.Bold. The style integer is cast straight to
        /// the FontStyle flags, so 3 gives Bold|Italic.
        /// </summary>
        private Font StringToFont(string font)
        {
            string[] split = font.Split(new char[] { ':' });
            // Any string that does not split into exactly three parts is rejected, including one
            // that has an extra colon.
            if (split.Length != 3)
            {
                throw new ArgumentException("Not a valid font string", "font");
            }
            // float.Parse uses the current culture, so the decimal separator in the size must
            // match the machine's number format.
            return new Font(split[0], float.Parse(split[1]), (FontStyle)int.Parse(split[2]));
        }

        /// <summary>
        /// Strips the first and last character, then returns the part after the first dot. For
        /// example, "[A.Stok_Ad]" becomes "A.Stok_Ad" and then "Stok_Ad".
        /// </summary>
        private string F_TEXT(string icerik)
        {
            string str = icerik.Substring(1, icerik.Length - 2);
            string[] strArray = str.Split(new char[] { '.' });
            // Throws IndexOutOfRangeException when the trimmed text contains no dot.
            return strArray[1];
        }

        /// <summary>
        /// Print handler: all drawing depends on the database lookups below and on the XML template
        /// loaded from disk.
        /// </summary>
        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Calibri", 10f);
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.DarkGray, 17f);
            StringFormat format = new StringFormat();
            // num counts how many times the per-line block has been expanded; it stops a second
            // detail label from printing the lines again.
            int num = 0;
            // num2 is the vertical offset in page units added to every label's LocY. It starts at
            // 0 and grows by 20 per invoice line, so a label at LocY 300 that is drawn after three
            // lines lands at 360.
            int num2 = 0;

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // Picks the highest Fatura_ID whose trimmed Islem_Tipi is 'Peşin Satış Faturası',
                // whose Belge_No is 'KASIYER' and whose VERESIYE is not null. This is the invoice
                // the reader query prints line by line.
                object faturaId = C_FUNCTION.F_GETVALUE("SELECT MAX(Fatura_ID) FROM FATURAKART WHERE LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' AND VERESIYE IS NOT NULL AND Belge_No = 'KASIYER'", "conn");
                // Per-line query for the data reader. VERESIYE is Net_Tutar minus cash, card, gift
                // cheque, TAKSITLI and KASTAKSITLI, with each null counted as 0. For example, a
                // net of 100 with 60 cash and 30 card leaves 10. The unit columns scale Miktar by
                // the unit factors: 2 of Birim2 with Birim2_Katsayi 12 gives Ana_BirimMiktar 24.
                string v_STRING = "SELECT CONVERT(VARCHAR, A.Tarih, 104) AS Tarih, CONVERT(VARCHAR, A.Saat, 108) AS Saat, A.Fis_No, LTRIM(RTRIM(A.Belge_No)) AS Belge_No, LTRIM(RTRIM(A.Islem_Tipi)) AS Islem_Tipi, LTRIM(RTRIM(A.O_Kod)) AS O_Kod, B.Ambar_No, LTRIM(RTRIM(K.Ambar_Ad)) AS Ambar_Adi, LTRIM(RTRIM(Aciklama)) AS Aciklama, LTRIM(RTRIM(A.Cari_Unvan)) AS Cari_Unvan, LTRIM(RTRIM(J.Cari_Kod)) AS Cari_Kod, LTRIM(RTRIM(Adres1)) AS Adres1, LTRIM(RTRIM(Adres2)) AS Adres2, LTRIM(RTRIM(Sehir)) AS Sehir, LTRIM(RTRIM(Ilce)) AS Ilce, LTRIM(RTRIM(PK)) AS PK, LTRIM(RTRIM(Tel1)) AS Tel1, LTRIM(RTRIM(Tel2)) AS Tel2, LTRIM(RTRIM(Gsm)) AS Gsm, LTRIM(RTRIM(Fax)) AS Fax, LTRIM(RTRIM(Dahili_No)) AS Dahili_No, LTRIM(RTRIM(Email)) AS Email, LTRIM(RTRIM(Web_Adres)) AS Web_Adres, LTRIM(RTRIM(Vergi_Dairesi)) AS Vergi_Dairesi, LTRIM(RTRIM(Vergi_No)) AS Vergi_No, LTRIM(RTRIM(Yetkili)) AS Yetkili, LTRIM(RTRIM(J.O_Kod1)) AS O_Kod1, LTRIM(RTRIM(J.O_Kod2)) AS O_Kod2, LTRIM(RTRIM(J.O_Kod3)) AS O_Kod3,  LTRIM(RTRIM(J.Grup_Kod)) AS Grup_Kod, LTRIM(RTRIM(Satir_Tipi)) AS Satir_Tipi, LTRIM(RTRIM(A.Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(A.Stok_Ad)) AS Stok_Ad, Birim AS Birim, Barkod AS Barkod, Miktar AS Miktar, Birim_Fiyat AS Birim_Fiyat, (Birim_Fiyat - (KDV_Tutar / Miktar)) AS Birim_FiyatKDVHaric, A.KDV AS KDV, A.ISK AS ISK, ISK_Tutar AS ISK_Tutar, KDV_Tutar, A.Tutar AS Tutar, (A.Tutar - KDV_Tutar) AS TutarKDVHaric, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Carpan, Giris, Cikis, Vade, Ana_Birim, (CASE WHEN Birim = Ana_Birim THEN Miktar WHEN Birim = Birim2 THEN Miktar * Birim2_Katsayi WHEN Birim = Birim3 THEN Miktar * Birim3_Katsayi END) AS Ana_BirimMiktar, Birim2, Birim2_Katsayi, (CASE WHEN Birim = Ana_Birim THEN Miktar / Birim2_Katsayi WHEN Birim = Birim2 THEN Miktar WHEN Birim = Birim3 THEN Miktar * (Birim3_Katsayi / Birim2_Katsayi) END) AS Birim2Miktar, Birim3, Birim3_Katsayi, (CASE WHEN Birim = Ana_Birim THEN Miktar / Birim3_Katsayi WHEN Birim = Birim2 THEN Miktar * (Birim2_Katsayi / Birim3_Katsayi) WHEN Birim = Birim3 THEN Miktar END) AS Birim3Miktar, SatirAciklama, KULLANICIKOD AS KULLANICIKOD, KULLANICIAD AS KULLANICIAD, A.Ozel AS Ozel, (CASE WHEN NAKIT IS NULL THEN 0 WHEN NAKIT IS NOT NULL THEN NAKIT END) AS NAKIT, (CASE WHEN KKARTI IS NULL THEN 0 WHEN KKARTI IS NOT NULL THEN KKARTI END) AS KKARTI, (Net_Tutar - (CASE WHEN NAKIT IS NULL THEN 0 WHEN NAKIT IS NOT NULL THEN NAKIT END) - (CASE WHEN KKARTI IS NULL THEN 0 WHEN KKARTI IS NOT NULL THEN KKARTI END) - (CASE WHEN H.Tutar IS NULL THEN 0 WHEN H.Tutar IS NOT NULL THEN H.Tutar END) - (CASE WHEN G.TAKSITLI IS NULL THEN 0 WHEN G.TAKSITLI IS NOT NULL THEN G.TAKSITLI END) - (CASE WHEN T.KASTAKSITLI IS NULL THEN 0 WHEN T.KASTAKSITLI IS NOT NULL THEN T.KASTAKSITLI END)) AS VERESIYE, (CASE WHEN H.Tutar IS NULL THEN 0 WHEN H.Tutar IS NOT NULL THEN H.Tutar END) AS MAGAZACEKI, 0 AS PUAN, (CASE WHEN G.TAKSITLI IS NULL THEN 0 WHEN G.TAKSITLI IS NOT NULL THEN G.TAKSITLI END) - (CASE WHEN T.KASTAKSITLI IS NULL THEN 0 WHEN T.KASTAKSITLI IS NOT NULL THEN T.KASTAKSITLI END) AS TAKSITLI, ALACAK AS ALACAK, BORC AS BORC FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID INNER JOIN KASIYERKULLANICI C ON B.Kullanici_ID = C.KULLANICIID LEFT JOIN (SELECT Fatura_ID, SUM(Btutar) AS NAKIT FROM KASAHAREKET GROUP BY Fatura_ID) KASAHAREKET ON A.Fatura_ID = KASAHAREKET.Fatura_ID LEFT JOIN(SELECT Y.Fatura_ID AS FATURA, SUM(TUTAR) AS KKARTI FROM POSHAREKET POSHAREKET INNER JOIN CARIHAREKET Y ON POSHAREKET.Satis_ID = Y.Cari_Hareket_ID GROUP BY Y.Fatura_ID) D ON A.Fatura_ID = D.FATURA LEFT JOIN (SELECT Cari_ID, SUM(ATutar) AS ALACAK, SUM(BTutar) AS BORC FROM CARIHAREKETLER GROUP BY Cari_ID) E ON A.Cari_ID = E.Cari_ID LEFT JOIN HEDIYECEKI H ON B.HEDCEKID = H.Cek_ID LEFT JOIN (SELECT FATURAID, SUM(BORC) AS TAKSITLI FROM KASTAKSITLISATIS GROUP BY FATURAID) G ON A.Fatura_ID = G.FATURAID LEFT JOIN (SELECT FATURAID, SUM(Borc) AS KASTAKSITLI FROM KASTAKSITLISATIS WHERE LTRIM(RTRIM(ACIKLAMA)) = 'Peşinat' GROUP BY FATURAID) T ON A.Fatura_ID = T.FATURAID INNER JOIN CARIKART J ON A.Cari_ID = J.Cari_ID INNER JOIN AMBAR K ON B.Ambar_No = K.Ambar_No INNER JOIN STOKKART L ON A.Stok_ID = L.Stok_ID WHERE A.Fatura_ID = @FATURAID";
                // Same lookup as above, repeated to feed the DataTable query.
                object faturaId2 = C_FUNCTION.F_GETVALUE("SELECT MAX(Fatura_ID) FROM FATURAKART WHERE LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' AND VERESIYE IS NOT NULL AND Belge_No = 'KASIYER'", "conn");
                // Same SELECT wrapped as a derived table; its first row supplies the values for
                // bracketed labels outside the line block.
                string str3 = "SELECT * FROM (SELECT CONVERT(VARCHAR, A.Tarih, 104) AS Tarih, CONVERT(VARCHAR, A.Saat, 108) AS Saat, A.Fis_No, LTRIM(RTRIM(A.Belge_No)) AS Belge_No, LTRIM(RTRIM(A.Islem_Tipi)) AS Islem_Tipi, LTRIM(RTRIM(A.O_Kod)) AS O_Kod, B.Ambar_No, LTRIM(RTRIM(K.Ambar_Ad)) AS Ambar_Adi, LTRIM(RTRIM(Aciklama)) AS Aciklama, LTRIM(RTRIM(A.Cari_Unvan)) AS Cari_Unvan, LTRIM(RTRIM(J.Cari_Kod)) AS Cari_Kod, LTRIM(RTRIM(Adres1)) AS Adres1, LTRIM(RTRIM(Adres2)) AS Adres2, LTRIM(RTRIM(Sehir)) AS Sehir, LTRIM(RTRIM(Ilce)) AS Ilce, LTRIM(RTRIM(PK)) AS PK, LTRIM(RTRIM(Tel1)) AS Tel1, LTRIM(RTRIM(Tel2)) AS Tel2, LTRIM(RTRIM(Gsm)) AS Gsm, LTRIM(RTRIM(Fax)) AS Fax, LTRIM(RTRIM(Dahili_No)) AS Dahili_No, LTRIM(RTRIM(Email)) AS Email, LTRIM(RTRIM(Web_Adres)) AS Web_Adres, LTRIM(RTRIM(Vergi_Dairesi)) AS Vergi_Dairesi, LTRIM(RTRIM(Vergi_No)) AS Vergi_No, LTRIM(RTRIM(Yetkili)) AS Yetkili, LTRIM(RTRIM(J.O_Kod1)) AS O_Kod1, LTRIM(RTRIM(J.O_Kod2)) AS O_Kod2, LTRIM(RTRIM(J.O_Kod3)) AS O_Kod3,  LTRIM(RTRIM(J.Grup_Kod)) AS Grup_Kod, LTRIM(RTRIM(Satir_Tipi)) AS Satir_Tipi, LTRIM(RTRIM(A.Stok_Kod)) AS Stok_Kod, LTRIM(RTRIM(A.Stok_Ad)) AS Stok_Ad, Birim AS Birim, Barkod AS Barkod, Miktar AS Miktar, Birim_Fiyat AS Birim_Fiyat, (Birim_Fiyat - (KDV_Tutar / Miktar)) AS Birim_FiyatKDVHaric, A.KDV AS KDV, A.ISK AS ISK, ISK_Tutar AS ISK_Tutar, KDV_Tutar, A.Tutar AS Tutar, (A.Tutar - KDV_Tutar) AS TutarKDVHaric, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, Carpan, Giris, Cikis, Vade, Ana_Birim, (CASE WHEN Birim = Ana_Birim THEN Miktar WHEN Birim = Birim2 THEN Miktar * Birim2_Katsayi WHEN Birim = Birim3 THEN Miktar * Birim3_Katsayi END) AS Ana_BirimMiktar, Birim2, Birim2_Katsayi, (CASE WHEN Birim = Ana_Birim THEN Miktar / Birim2_Katsayi WHEN Birim = Birim2 THEN Miktar WHEN Birim = Birim3 THEN Miktar * (Birim3_Katsayi / Birim2_Katsayi) END) AS Birim2Miktar, Birim3, Birim3_Katsayi, (CASE WHEN Birim = Ana_Birim THEN Miktar / Birim3_Katsayi WHEN Birim = Birim2 THEN Miktar * (Birim2_Katsayi / Birim3_Katsayi) WHEN Birim = Birim3 THEN Miktar END) AS Birim3Miktar, SatirAciklama, KULLANICIKOD AS KULLANICIKOD, KULLANICIAD AS KULLANICIAD, A.Ozel AS Ozel, (CASE WHEN NAKIT IS NULL THEN 0 WHEN NAKIT IS NOT NULL THEN NAKIT END) AS NAKIT, (CASE WHEN KKARTI IS NULL THEN 0 WHEN KKARTI IS NOT NULL THEN KKARTI END) AS KKARTI, (Net_Tutar - (CASE WHEN NAKIT IS NULL THEN 0 WHEN NAKIT IS NOT NULL THEN NAKIT END) - (CASE WHEN KKARTI IS NULL THEN 0 WHEN KKARTI IS NOT NULL THEN KKARTI END) - (CASE WHEN H.Tutar IS NULL THEN 0 WHEN H.Tutar IS NOT NULL THEN H.Tutar END) - (CASE WHEN G.TAKSITLI IS NULL THEN 0 WHEN G.TAKSITLI IS NOT NULL THEN G.TAKSITLI END) - (CASE WHEN T.KASTAKSITLI IS NULL THEN 0 WHEN T.KASTAKSITLI IS NOT NULL THEN T.KASTAKSITLI END)) AS VERESIYE, (CASE WHEN H.Tutar IS NULL THEN 0 WHEN H.Tutar IS NOT NULL THEN H.Tutar END) AS MAGAZACEKI, 0 AS PUAN, (CASE WHEN G.TAKSITLI IS NULL THEN 0 WHEN G.TAKSITLI IS NOT NULL THEN G.TAKSITLI END) - (CASE WHEN T.KASTAKSITLI IS NULL THEN 0 WHEN T.KASTAKSITLI IS NOT NULL THEN T.KASTAKSITLI END) AS TAKSITLI, ALACAK AS ALACAK, BORC AS BORC FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID INNER JOIN KASIYERKULLANICI C ON B.Kullanici_ID = C.KULLANICIID LEFT JOIN (SELECT Fatura_ID, SUM(Btutar) AS NAKIT FROM KASAHAREKET GROUP BY Fatura_ID) KASAHAREKET ON A.Fatura_ID = KASAHAREKET.Fatura_ID LEFT JOIN(SELECT Y.Fatura_ID AS FATURA, SUM(TUTAR) AS KKARTI FROM POSHAREKET POSHAREKET INNER JOIN CARIHAREKET Y ON POSHAREKET.Satis_ID = Y.Cari_Hareket_ID GROUP BY Y.Fatura_ID) D ON A.Fatura_ID = D.FATURA LEFT JOIN (SELECT Cari_ID, SUM(ATutar) AS ALACAK, SUM(BTutar) AS BORC FROM CARIHAREKETLER GROUP BY Cari_ID) E ON A.Cari_ID = E.Cari_ID LEFT JOIN HEDIYECEKI H ON B.HEDCEKID = H.Cek_ID LEFT JOIN (SELECT FATURAID, SUM(BORC) AS TAKSITLI FROM KASTAKSITLISATIS GROUP BY FATURAID) G ON A.Fatura_ID = G.FATURAID LEFT JOIN (SELECT FATURAID, SUM(Borc) AS KASTAKSITLI FROM KASTAKSITLISATIS WHERE LTRIM(RTRIM(ACIKLAMA)) = 'Peşinat' GROUP BY FATURAID) T ON A.Fatura_ID = T.FATURAID INNER JOIN CARIKART J ON A.Cari_ID = J.Cari_ID INNER JOIN AMBAR K ON B.Ambar_No = K.Ambar_No INNER JOIN STOKKART L ON A.Stok_ID = L.Stok_ID WHERE A.Fatura_ID = @FATURAID) A";

                // Only the "FİŞ" printer mode draws anything; any other V_YAZICI value leaves the
                // page blank.
                if (this.V_YAZICI == "FİŞ")
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(str3, conn))
                    using (DataTable table = new DataTable())
                    {
                        // If no invoice matched, the parameter gets whatever F_GETVALUE returned,
                        // and Rows[0] further down then has no row to read.
                        adapter.SelectCommand.Parameters.AddWithValue("@FATURAID", faturaId2);
                        adapter.Fill(table);

                        // table1 holds the layout of the repeating labels (Detay "1") so they can
                        // be drawn once for each reader row.
                        DataTable table1 = new DataTable();
                        table1.Rows.Clear();
                        table1.Columns.Clear();
                        table1.Columns.Add("TEXT", typeof(string));
                        table1.Columns.Add("FONT", typeof(string));
                        table1.Columns.Add("LOCX", typeof(string));
                        table1.Columns.Add("LOCY", typeof(string));
                        table1.Columns.Add("COLOR", typeof(string));
                        table1.Columns.Add("HIZALA", typeof(string));

                        XmlDocument document = new XmlDocument();
                        // Setting XmlResolver to null stops XmlDocument from fetching external
                        // DTDs or entities while loading the template.
                        document.XmlResolver = null;
                        // The template file is DESIGN\<SABLON>.XML under the application folder,
                        // where SABLON is read from the current user's KASIYERKULLANICI row.
                        document.Load(Application.StartupPath + @"\DESIGN\" + C_FUNCTION.F_GETVALUE("SELECT SABLON FROM KASIYERKULLANICI WHERE KULLANICIID = " + C_VARIABLE.USERID, "conn") + ".XML");
                        // Each child of the root DESIGN element is one control. Its child elements
                        // (ControlTypes, Text, Fonts, LocX, LocY, ForeColor, Hizala, Detay) are
                        // read by name and must be present, or the indexer returns null and
                        // InnerText throws.
                        XmlNode documentElement = document.SelectSingleNode("DESIGN");

                        foreach (XmlNode node2 in documentElement)
                        {
                            string innerText = node2["ControlTypes"].InnerText;
                            switch (innerText)
                            {
                                case "DinamikPrintTasarım.OrientedTextLabel":
                                    {
                                        // First pass: only the repeating labels are copied into
                                        // table1, in template order; all other control types are
                                        // skipped.
                                        if (node2["Detay"].InnerText == "1")
                                        {
                                            DataRow row;
                                            row = table1.NewRow();
                                            row["TEXT"] = node2["Text"].InnerText;
                                            row["FONT"] = node2["Fonts"].InnerText;
                                            row["LOCX"] = node2["LocX"].InnerText;
                                            row["LOCY"] = node2["LocY"].InnerText;
                                            row["COLOR"] = node2["ForeColor"].InnerText;
                                            row["HIZALA"] = node2["Hizala"].InnerText;
                                            table1.Rows.Add(row);
                                        }
                                        break;
                                    }
                            }
                        }

                        // Second pass, in template order: fixed labels are drawn where they stand,
                        // and the first repeating label triggers the whole line block. Template
                        // order therefore decides which labels are shifted down by num2.
                        foreach (XmlNode node2 in documentElement)
                        {
                            string innerText = node2["ControlTypes"].InnerText;
                            switch (innerText)
                            {
                                case "DinamikPrintTasarım.OrientedTextLabel":
                                    {
                                        pen = new Pen(ColorTranslator.FromHtml(node2["ForeColor"].InnerText));
                                        FontConverter converter3 = new FontConverter();
                                        string str6 = converter3.ConvertToString(this.Font);

                                        // Each label sets the font used by the drawing that
                                        // follows it, through the shared font variable.
                                        Font font2 = this.StringToFont(node2["Fonts"].InnerText);
                                        font = font2;
                                        if (node2["Detay"].InnerText == "0")
                                        {
                                            // Text that does not start with "[" is printed as
                                            // literal text. Empty Text makes Substring throw.
                                            if (node2["Text"].InnerText.Substring(0, 1) != "[")
                                            {
                                                e.Graphics.DrawString(node2["Text"].InnerText, font, brush, (float)node2["LocX"].InnerText.ToInt32(), (float)(node2["LocY"].InnerText.ToInt32() + num2));

                                            }
                                            else
                                            {
                                                // "[Column]" loses its brackets and is read from the
                                                // first result row, so "[Net_Tutar]" prints
                                                // Net_Tutar from Rows[0]. It is drawn without the
                                                // shared StringFormat, so default alignment applies.
                                                e.Graphics.DrawString(table.Rows[0][node2["Text"].InnerText.Substring(1, node2["Text"].InnerText.Length - 2)].ToString(), font, brush, (float)node2["LocX"].InnerText.ToInt32(), (float)(node2["LocY"].InnerText.ToInt32() + num2));
                                            }
                                        }
                                        else
                                        {
                                            // Only the first Detay "1" node in the second pass
                                            // expands the lines; later ones find num at 1 and draw
                                            // nothing, since table1 already holds them all.
                                            if (num == 0)
                                            {
                                                // The reader runs on the same open connection, after
                                                // the adapter Fill has finished.
                                                using (SqlCommand command = new SqlCommand(v_STRING, conn))
                                                {
                                                    command.Parameters.AddWithValue("@FATURAID", faturaId);
                                                    using (SqlDataReader reader = command.ExecuteReader())

                                                        while (reader.Read())
                                                        {
                                                            // For each invoice line, every collected repeating
                                                            // label is drawn at its template position plus the
                                                            // current num2.
                                                            for (int i = 0; i < table1.Rows.Count; i++)
                                                            {
                                                                pen = new Pen(ColorTranslator.FromHtml(table1.Rows[i]["COLOR"].ToString()));
                                                                FontConverter converter = new FontConverter();
                                                                string str4 = converter.ConvertToString(this.Font);
                                                                Font font3 = this.StringToFont(table1.Rows[i]["FONT"].ToString());
                                                                font = font3;
                                                                // The shared StringFormat keeps its last alignment,
                                                                // so a HIZALA value other than RIGHT, LEFT or CENTER
                                                                // reuses the previous label's setting.
                                                                if (table1.Rows[i]["HIZALA"].ToString() == "RIGHT")
                                                                {
                                                                    format.LineAlignment = StringAlignment.Far;
                                                                    format.Alignment = StringAlignment.Far;
                                                                }
                                                                else if (table1.Rows[i]["HIZALA"].ToString() == "LEFT")
                                                                {
                                                                    format.LineAlignment = StringAlignment.Near;
                                                                    format.Alignment = StringAlignment.Near;
                                                                }
                                                                else if (table1.Rows[i]["HIZALA"].ToString() == "CENTER")
                                                                {
                                                                    format.LineAlignment = StringAlignment.Center;
                                                                    format.Alignment = StringAlignment.Center;
                                                                }

                                                                // The label's Text always has its first and last
                                                                // character stripped to form the reader column name,
                                                                // so repeating labels must be bracketed, such as
                                                                // "[Stok_Ad]".
                                                                e.Graphics.DrawString(reader[table1.Rows[i]["TEXT"].ToString().Substring(1, table1.Rows[i]["TEXT"].ToString().Length - 2)].ToString(), font, brush, (float)table1.Rows[i]["LOCX"].ToString().ToInt32(), (float)(table1.Rows[i]["LOCY"].ToString().ToInt32() + num2), format);
                                                            }
                                                            // Moves the next line, and every label drawn later
                                                            // in the template, 20 units further down the page.
                                                            num2 += 20;
                                                        }
                                                }
                                                // Marks the line block as printed for the rest of
                                                // this page.
                                                num++;
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only when called with
        /// disposing true, and the base Form dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
