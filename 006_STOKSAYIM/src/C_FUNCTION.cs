/*
 * Shared data-access, calculation and formatting helpers for the stock-count forms. Most database
 * helpers take a SQL text plus a key, "conn" or "conn2", that picks the connection string from
 * C_DATABASE. Each helper opens its own connection and disposes it before returning, so no state
 * is kept between calls and they can be called in any order. F_MALIYET builds on F_ISKONTO and
 * F_GETVALUE to price stock, and F_FISNO builds on F_GETVALUE and F_INCREMENT to produce document
 * numbers. The rest bind query results to WinForms controls, alter schema objects, resize images
 * and convert strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace STOKSAYIM
{
    /// <summary>
    /// Static and field-free, so every member works only on its arguments and on the database; the
    /// key "conn" maps to C_DATABASE.DB_CONNECT(true) and "conn2" to DB_CONNECT2(true).
    /// </summary>
    public static class C_FUNCTION
    {
        //BU METHOD STRING TİPİNDE SQL SORGUSU DÖNDÜRÜYOR.
        public static string F_GETVALUE(string SqlQuery, string Connection)
        {
            // Starts empty so that an unrecognised connection key falls through to the "0" default
            // at the end of the method.
            string value="";
            if (Connection== "conn")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    // A newly constructed connection is always Closed, so this Open always runs;
                    // the using block closes it again on exit, even when the query throws.
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    using (SqlCommand com = new SqlCommand(SqlQuery, conn))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            // Only the first column of the first row is read; further rows and
                            // columns are ignored, and a query with no rows yields "0".
                            if (dr.Read())
                            {
                                // A DBNull cell becomes an empty string through ToString, which
                                // the final check then turns into "0".
                                value = dr[0].ToString().Trim();
                            }
                            else
                                value = "0";

                            dr.Close();
                        }
                    }
                }
            }
            else if(Connection== "conn2")
            {
                // Same steps as the "conn" branch, run against the second database.
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    using (SqlCommand com = new SqlCommand(SqlQuery, conn))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                value = dr[0].ToString().Trim();
                            }
                            else
                                value = "0";

                            dr.Close();
                        }
                    }
                }
            }

            // Callers therefore always get non-empty text: an unknown key, no row, or a null or
            // blank first cell all come back as "0".
            if (value == "") value = "0";
            return value;
        }

        //BU METHOD İSKONTO HESAPLAMA YAPIYOR.
        public static decimal F_ISKONTO(string ISKONTO, decimal BIRIMFIYAT)
        {
            // Discounts arrive as '+'-separated percentages applied one after another, each to the
            // price left by the previous one, so they compound instead of adding: "10+5" on 100
            // gives 100 → 90 → 85.5, not 85.
            string[] SplittedISK = ISKONTO.Split('+');

            for (int i = 0; i < SplittedISK.Length; i++)
            {
                BIRIMFIYAT -= (BIRIMFIYAT * SplittedISK[i].ToString().ToDecimal() / 100);
            }

            return BIRIMFIYAT;
        }

        //BU METHOD DATABASE DE SAKLANAN YÖNETİCİ PAROLASINI ALIP İÇERİĞİNDEKİ SAYILAR KADAR KAYDIRARAK GERÇEK PAROLAYI DÖNDÜRÜYOR.
        public static string F_DINAMIKPAROLA(string PAROLA)
        {
            // Each stored character is turned back by subtracting its 1-based position and halving
            // with integer division, so the result has the same length as the input.
            string GERCEKPAROLA = "";

            for (int i = 0; i < PAROLA.Length; i++)
            {
                int KARAKTER = PAROLA[i];
                KARAKTER = KARAKTER - (i + 1);
                // Integer division drops any remainder; for example a stored 'e' (101) in first
                // position gives (101 - 1) / 2 = 50, the character '2', and a stored 'f' there
                // gives the same 50.
                KARAKTER = KARAKTER / 2;
                GERCEKPAROLA += (Char)KARAKTER;
            }

            return GERCEKPAROLA;
        }

        //bu method stok id'sine göre maliyet hesaplama yapıyor.
        public static string F_MALIYET(DateTime DATE, int STOKID)
        {
            // Computes a moving weighted-average unit cost for one stock item as of DATE. Each
            // movement is stored with its own net unit cost, a sales row's cost is the average of
            // everything before it, and the final replay over all rows gives the returned cost.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                string MALIYET = "";
                decimal STOKMIKTAR, ARATOPLAM;
                STOKMIKTAR = 0; ARATOPLAM = 0;

                // dt keeps every movement already read together with the net unit cost assigned to
                // it, so each later sales row can average over the rows before it.
                DataTable dt = new DataTable();
                dt.Rows.Clear();
                dt.Columns.Clear();
                dt.Columns.Add("ISLEMTIPI", typeof(string));
                dt.Columns.Add("MIKTAR", typeof(decimal));
                dt.Columns.Add("BIRIMFIYAT", typeof(decimal));

                // Returns every movement of STOKID dated on or before DATE, except transfer slips,
                // oldest first by Tarih then Saat; null price, VAT and discount come back as '0'.
                // The date text comes from ToShortDateString in the current culture, while SQL
                // Server reads it with style 104 (dd.mm.yyyy), so the two formats must agree.
                using (SqlCommand com = new SqlCommand("SELECT LTRIM(RTRIM(Islem_Tipi)) AS ISLEMTIPI, Miktar, (CASE WHEN Birim_Fiyat IS NULL THEN '0' WHEN Birim_Fiyat IS NOT NULL THEN Birim_Fiyat END) AS BIRIMFIYAT, (CASE WHEN KDV IS NULL THEN '0' WHEN KDV IS NOT NULL THEN KDV END) AS KDV, Stok_ID, (CASE WHEN ISK IS NULL THEN '0' WHEN ISK IS NOT NULL THEN ISK END) AS ISK FROM STOKHAREKETLISTEAMBTRS WHERE CONVERT(DATETIME, Tarih, 104) <= CONVERT(DATETIME, '" + DATE.ToShortDateString() + "', 104) AND Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) <> 'Ambar Transfer Fişi' ORDER BY Tarih, Saat ASC", conn))
                {
                    using (SqlDataReader dr = com.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The totals are reset for every row because a sales row rebuilds them
                            // from the first row of dt.
                            STOKMIKTAR = 0;
                            ARATOPLAM = STOKMIKTAR;

                            DataRow drow = dt.NewRow();
                            drow["ISLEMTIPI"] = dr["ISLEMTIPI"].ToString();
                            drow["MIKTAR"] = dr["Miktar"].ToString().ToDecimal();
                            // Every type other than a sales or count slip is priced at the
                            // discounted price with VAT removed, exits included: price 100, ISK
                            // "10" and KDV 20 give 90 / 1.20 = 75.
                            if (dr["ISLEMTIPI"].ToString() != "Satış İrsaliyesi" && dr["ISLEMTIPI"].ToString() != "Stok Sayım Fişi")
                            {
                                drow["BIRIMFIYAT"] = F_ISKONTO(dr["ISK"].ToString(), dr["BIRIMFIYAT"].ToString().ToDecimal()) / ((100 + dr["KDV"].ToString().ToDecimal()) / 100);
                            }
                            else if (dr["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                            {
                                // A count slip keeps its recorded price as is; neither discount
                                // nor VAT is applied.
                                drow["BIRIMFIYAT"] = dr["BIRIMFIYAT"].ToString().ToDecimal();
                            }
                            else if (dr["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                            {
                                // For a sales row, all earlier rows are replayed. Entry types add
                                // quantity and value, exit and sales types subtract them, a count
                                // slip replaces both totals with its own quantity and value, and
                                // unnamed types are skipped. Afterwards positive stock gives value
                                // / quantity, and zero stock takes the latest purchase price
                                // through F_GETVALUE ("0" when none exists).
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                    {
                                        STOKMIKTAR += dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        ARATOPLAM += dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                    else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                    {
                                        STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                    else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                    {
                                        STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                    else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                    {
                                        STOKMIKTAR = dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        ARATOPLAM = dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                }

                                //EĞER YAPILAN İŞLEMLER SONUCUNDA HİC GİRİŞ YOKSA BU SATIRI KESİNLİKLE ÇIKARDIR DİRECK KOD TAMAMLANSIN
                                if (STOKMIKTAR > 0)
                                    drow["BIRIMFIYAT"] = ARATOPLAM / STOKMIKTAR;
                                else if (STOKMIKTAR == 0)
                                    drow["BIRIMFIYAT"] = F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM STOKHAREKETLISTEAMBTRS WHERE Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) = 'Alış İrsaliyesi' ORDER BY Stok_Hareket_ID DESC", "conn").ToDecimal(); //ver burada en son maliyeti getirmeliyiz.
                                else
                                {
                                    // Reached when earlier exits exceed entries. The same rows are
                                    // summed again on top of the negative totals, so -2 units
                                    // worth -150 become -4 and -300, and the cost stays 75.
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                        {
                                            STOKMIKTAR += dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            ARATOPLAM += dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                        else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                        {
                                            STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                        else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                        {
                                            STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                        else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                        {
                                            STOKMIKTAR = dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            ARATOPLAM = dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                    }
                                    // The divisor cannot be zero here. Without a count slip it is
                                    // twice the negative stock, and with one the replay resets at
                                    // the slip and ends on the same negative stock as the first
                                    // pass.
                                    drow["BIRIMFIYAT"] = ARATOPLAM / STOKMIKTAR;
                                }
                            }

                            // The row is added only after its cost is set, so a sales row never
                            // counts itself in its own average.
                            dt.Rows.Add(drow);
                        }
                        dr.Close();

                        // A final replay over every row gives the stock and value as of DATE.
                        // Example: a purchase of 10 at net 75 and a later sale of 4 priced 75
                        // leave 6 units worth 750 - 300 = 450, returned as "75.00".
                        STOKMIKTAR = 0; ARATOPLAM = STOKMIKTAR;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                            {
                                STOKMIKTAR += dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                ARATOPLAM += dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                            else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                            {
                                STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                            else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                            {
                                STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                            else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                            {
                                STOKMIKTAR = dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                ARATOPLAM = dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                        }

                        //EĞER YAPILAN İŞLEMLER SONUCUNDA HİC GİRİŞ YOKSA BU SATIRI KESİNLİKLE ÇIKARDIR DİRECK KOD TAMAMLANSIN
                        if (STOKMIKTAR > 0)
                            MALIYET = (ARATOPLAM / STOKMIKTAR).ToString("F");
                        else if (STOKMIKTAR == 0)
                            MALIYET = F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM STOKHAREKETLISTEAMBTRS WHERE Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) = 'Alış İrsaliyesi' ORDER BY Stok_Hareket_ID DESC", "conn"); //ver burada en son maliyeti getirmeliyiz.
                        else
                        {
                            // Same doubling replay as for a negative running stock above, applied
                            // to the final totals.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                {
                                    STOKMIKTAR += dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    ARATOPLAM += dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                                else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dt.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                {
                                    STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                                else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                {
                                    STOKMIKTAR -= dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    ARATOPLAM -= dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                                else if (dt.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                {
                                    STOKMIKTAR = dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    ARATOPLAM = dt.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dt.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                            }

                            // Unlike the positive case, which uses "F" for two decimals, this uses
                            // default formatting, and the zero-stock case returns F_GETVALUE's raw
                            // text, so the returned format depends on which branch ran.
                            MALIYET = (ARATOPLAM / STOKMIKTAR).ToString();
                        }
                    }
                }

                return MALIYET;
            }
        }

        //BU METHOD STRING TİPİNDEN SQL DEKİ RESMİ ÇEKİYOR.
        public static Image F_RESIMAL(string SqlQuery, string connection)
        {
            // Stays null for any key other than "conn", and that null is what the method returns.
            Image img = null;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                byte[] images = new byte[0];
                if (connection == "conn")
                {
                    using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (baglanti.State == ConnectionState.Closed)
                        {
                            baglanti.Open();
                        }
                        using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                        {
                            using (SqlDataReader dr = com.ExecuteReader())
                            {
                                // Only a non-null first column of the first row is used; it must
                                // hold binary data, or the byte[] cast throws
                                // InvalidCastException.
                                if (dr.Read() && !dr.IsDBNull(0))
                                {
                                    images = (byte[])(dr[0]);
                                    // The stream is left undisposed because Image.FromStream needs
                                    // it to stay open for as long as the image is in use.
                                    MemoryStream st = new MemoryStream(images);
                                    img = Image.FromStream(st);
                                }
                                dr.Close();
                            }

                            // With no row, or null image data, the image falls back to beyaz.jpg
                            // in the startup folder, so "conn" callers always receive an image
                            // when that file exists.
                            if (img == null)
                                img = Image.FromFile(Application.StartupPath + "//beyaz.jpg");
                        }
                    }
                }
            }
            return img;
        }

        //BU METHOD DB DE GELEN RESMİ İSTENİLEN BOYUTLARDA BOYUTLANDIRMA İŞLEMLERİ İÇERİYOR.
        public static byte[] Boyutlandir_Resim_VT(string Org, string Des, int FinalWidth, int FinalHeight,int ImageQuality)
        {
            // Remains an empty array if no installed encoder reports "JPEG".
            byte[] yeni = new byte[0];
            System.Drawing.Bitmap newImage;
            System.Drawing.Graphics g;

            // Org is the path of the source image file on disk.
            System.Drawing.Bitmap OriginalImage = new System.Drawing.Bitmap(Org);
            int NewWidth, NewHeight;

            // A zero dimension keeps the aspect ratio: 800x600 with width 400 and height 0 gives
            // height 600 * 400 / 800 = 300, with integer division truncating. When both are given
            // they are used as is, and when both are zero the Bitmap constructor throws, so at
            // least one must be nonzero.
            if (FinalHeight == 0 && FinalWidth != 0)
            {
                NewWidth = FinalWidth;
                NewHeight = (OriginalImage.Size.Height * NewWidth) / OriginalImage.Size.Width;
            }
            else if (FinalHeight != 0 && FinalWidth == 0)
            {
                NewHeight = FinalHeight;
                NewWidth = (OriginalImage.Size.Width * NewHeight) / OriginalImage.Size.Height;
            }
            else
            {
                NewWidth = FinalWidth;
                NewHeight = FinalHeight;
            }
                

            newImage = new System.Drawing.Bitmap(NewWidth, NewHeight);
            g = System.Drawing.Graphics.FromImage(newImage);


            // High-quality compositing, smoothing, bicubic interpolation and pixel offset trade
            // speed for a cleaner downscale.
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;


            // The whole source is stretched onto the new size, so when both dimensions are given
            // the aspect ratio can change.
            g.DrawImage(OriginalImage, 0, 0, NewWidth, NewHeight);
            g.Dispose();



            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();
            // ImageQuality is the JPEG encoder's quality level, from 0 to 100.
            System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)ImageQuality);
            myEncoderParameters.Param[0] = myEncoderParameter;
            System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i <= info.Length - 1; i++)
            {
                // The encoder is chosen by its FormatDescription, so the output is always JPEG
                // whatever format the source file had.
                if (info[i].FormatDescription.Equals("JPEG"))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        newImage.Save(ms, info[i], myEncoderParameters);
                        yeni = ms.ToArray();
                    }
                }
            }


            newImage.Dispose();
            OriginalImage.Dispose();

            return yeni;
        }

        //BU METHOD STRING TİPİNDEN COMBOBOX DOLDURUYOR
        public static void F_COMBODATA(string SqlQuery, ComboBox combo, string display, string value, string conn)
        {
            // DisplayMember and ValueMember are set before DataSource so that the binding uses
            // them from the start; any key other than "conn" or "conn2" leaves the combo
            // unchanged.
            if (conn == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlDataAdapter adtr = new SqlDataAdapter(SqlQuery, baglanti))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adtr.Fill(dt);
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            // The combo is bound to the table's DefaultView, so display and value
                            // come from the named columns of the query result.
                            combo.DataSource = dt.DefaultView;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlDataAdapter adtr = new SqlDataAdapter(SqlQuery, baglanti))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adtr.Fill(dt);
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            combo.DataSource = dt.DefaultView;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills both the combo's Items and its AutoCompleteCustomSource from the query's first
        /// column by running the query twice on one connection. Items are appended without
        /// clearing, so repeated calls duplicate entries, while the autocomplete list is replaced
        /// on every call.
        /// </summary>
        public static void F_COMBODATA2(string SqlQuery, ComboBox combo, string conn)
        {
            if (conn == "conn")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, conn2))
                    {
                        // The using block closes this reader before the second command runs, since
                        // a connection normally allows only one open reader at a time.
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                combo.Items.Add(dr[0].ToString().Trim());
                            }
                        }
                    }
                    // A fresh collection is built and then assigned, so earlier autocomplete
                    // entries are discarded.
                    AutoCompleteStringCollection pleksKaynakColl = new AutoCompleteStringCollection();
                    using (SqlCommand com = new SqlCommand(SqlQuery, conn2))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                pleksKaynakColl.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                            combo.AutoCompleteCustomSource = pleksKaynakColl;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                // Same two passes as the "conn" branch, run against the second database.
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, conn2))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                combo.Items.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                        }
                    }
                    AutoCompleteStringCollection pleksKaynakColl = new AutoCompleteStringCollection();
                    using (SqlCommand com = new SqlCommand(SqlQuery, conn2))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                pleksKaynakColl.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                            combo.AutoCompleteCustomSource = pleksKaynakColl;
                        }
                    }
                }
            }
        }

        //BU METHOD GRİDVİEW DOLDURUYOR
        public static void F_GRIDDOLDUR(string SqlQuery, DataGridView grid, string conn)
        {
            // The grid is bound straight to the filled DataTable, replacing any earlier source; an
            // unknown key leaves the grid untouched.
            if (conn == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlDataAdapter adtr = new SqlDataAdapter(SqlQuery, baglanti))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adtr.Fill(dt);
                            grid.DataSource = dt;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlDataAdapter adtr = new SqlDataAdapter(SqlQuery, baglanti))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adtr.Fill(dt);
                            grid.DataSource = dt;
                        }
                    }
                }
            }
                
        }

        //BU METHOD GELEN EMAIL VE ŞİFREYİ BASE 64 ŞİFRELEYİP GÖNDERİYOR
        public static string F_SIFRELE(string veri)
        {
            // Base64 of the text's ASCII bytes, reversible with F_SIFRECOZ; "ab" becomes "YWI=".
            // Non-ASCII characters such as 'ş' turn into '?' before encoding and cannot be
            // recovered.
            byte[] veriBytes = Encoding.ASCII.GetBytes(veri);
            string sifrelenmisVeri = Convert.ToBase64String(veriBytes);

            return sifrelenmisVeri;
        }

        /// <summary>
        /// Inverse of F_SIFRELE. Text that is not valid Base64 makes Convert.FromBase64String throw
        /// FormatException, and any byte above 127 decodes as '?'.
        /// </summary>
        public static string F_SIFRECOZ(string cozVeri)
        {
            byte[] kodcozbytes = Convert.FromBase64String(cozVeri);
            string cozulmusVeri = Encoding.ASCII.GetString(kodcozbytes);

            return cozulmusVeri;
        }

        //BU METHOD GELEN SİPARİŞ UNSUR VERİLERİNİ DB YE KAYDEDERKEN MD YE SIFRELIYOR
        public static string F_MD5SIFRELE(string sifrelenecekMetin)
        {
            // One-way hash of the text's UTF-8 bytes, returned as 32 lowercase hex characters;
            // nothing in this class reverses it.
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            Byte[] byteBuffer = Encoding.UTF8.GetBytes(sifrelenecekMetin);
            byteBuffer = md5CSP.ComputeHash(byteBuffer);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in byteBuffer)
            {
                sb.Append(b.ToString("x2").ToLower());
            }
            return sb.ToString();
        }

        //BU METHOD İÇİNDE EVRAK NUMARASINI ARTTIRMAYA YARIYOR
        public enum Mode
        {
            /// <summary>
            /// Numbering starts at 1, so Alpha is 2 and Numeric is 3; F_INCREMENT only compares the
            /// values against each other.
            /// </summary>
            AlphaNumeric = 1,
            Alpha,
            Numeric
        }
        /// <summary>
        /// Increments like an odometer, starting from the last character. A character at the top of
        /// the set wraps to the first and carries left, and the first one that can step up ends the
        /// loop. In Numeric mode "0099" → "0100", and in AlphaNumeric mode '9' steps to 'a'.
        /// All-top input such as "999" wraps to "000" without adding a digit, and an empty string
        /// comes back empty.
        /// </summary>
        public static string F_INCREMENT(string text, C_FUNCTION.Mode mode)
        {
            char[] textarr = text.ToCharArray();
            List<char> charSet = new List<char>();

            if (mode == C_FUNCTION.Mode.AlphaNumeric || mode == C_FUNCTION.Mode.Numeric)
            {
                for (char c = '0'; c <= '9'; c++)
                    charSet.Add(c);
            }

            if (mode == C_FUNCTION.Mode.AlphaNumeric || mode == C_FUNCTION.Mode.Alpha)
            {
                for (char c = 'a'; c <= 'z'; c++)
                    charSet.Add(c);
            }

            for (int i = textarr.Length - 1; i >= 0; i--)
            {
                if (textarr[i] == charSet.Last())
                {
                    textarr[i] = charSet.First();
                }
                else
                {
                    // A character missing from the set (uppercase, '.', or a letter in Numeric
                    // mode) has IndexOf -1, so it becomes the set's first character and the carry
                    // stops there.
                    textarr[i] = charSet[charSet.IndexOf(textarr[i]) + 1];
                    break;
                }
            }

            return new string(textarr);
        }

        //BU METHOD DATAGRIDVIEW'IN İÇERİSİNDEKİ SATIRLAR İÇİN NUMARA ATAMA YAPIYOR REPONCEDEKİ GİBİ 1,2,3...
        public static void F_NUMARALANDİR(DataGridView grid)
        {
            // A null grid is ignored.
            if (grid != null)
            {
                for (int i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    // The number itself is passed as the format string and "0" as an unused
                    // argument; since there are no placeholders the header is just "1", "2", and
                    // so on. Rows.Count includes the new-row line when the grid allows adding
                    // rows, so that line is numbered too.
                    grid.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
            }
        }

        //BU METHOD AYNI SORGUDAKİ KOLONLARIN VERİLERİNİ ALT ALTA CONTINUE ŞEKLINDE DATA GETİRİYOR.
        public static string F_IN(string SqlQuery, string conn)
        {
            // Remains empty when the query returns no rows or the key is unknown.
            string sonuc = "";

            if (conn == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            int say = 0;
                            while (dr.Read())
                            {
                                // First-column values are joined with commas, without spaces or
                                // quotes: rows 3 and 7 give "3,7", which fits a numeric IN list.
                                if (say == 0)
                                    sonuc = dr[0].ToString();
                                else
                                    sonuc = sonuc + "," + dr[0].ToString();

                                say++;
                            }
                            dr.Close();
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            int say = 0;
                            while (dr.Read())
                            {
                                if (say == 0)
                                    sonuc = dr[0].ToString();
                                else
                                    sonuc = sonuc + "," + dr[0].ToString();

                                say++;
                            }
                            dr.Close();
                        }
                    }
                }
            }

            return sonuc;
        }

        //BU METHOD İÇİNDE HANGİ TABLO OLDUĞUNU COLUMN ADI OLDUĞUNU VE TİPİNİ BELİRTİP COLUMN EKLEME İŞLEMİ YAPIYOR
        public static void F_ADDCOLUMN(string table, string columnName, string type, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    // Looks up the column in sys.columns and runs ALTER TABLE ADD only when it is
                    // missing, so repeated calls leave the table unchanged; otherwise it selects
                    // 'var', and ExecuteNonQuery discards that result. type is inserted verbatim,
                    // for example "nvarchar(50) NULL".
                    using (SqlCommand com = new SqlCommand("if not exists(SELECT * from sys.columns where object_id = object_id('" + table + "') and name='" + columnName + "') begin alter table " + table + " add " + columnName + " " + type + " end else begin SELECT 'var' end", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
            else if (con == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand("if not exists(SELECT * from sys.columns where object_id = object_id('" + table + "') and name='" + columnName + "') begin alter table " + table + " add " + columnName + " " + type + " end else begin SELECT 'var' end", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
        }

        //BU METHOD VERİLEN SORGUYA GÖRE TABLO OLUŞTURUYOR
        public static void F_ADDTABLE(string SqlQuery, string con)
        {
            // Only "conn" is handled; any other key does nothing.
            if (con == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                    {
                        // The query runs through a reader that is closed at once, so any result
                        // set it returns is discarded.
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            dr.Close();
                        }
                    }
                }
            }
        }

        //BU METHOD İÇERİSİNE YOLLANAN KAYDA GÖRE İLGİLİ TABLOYA DATA EKLİYOR
        public static void F_ADDDATA(string SqlQuery, string con)
        {
            // Only "conn" is handled, and any rows the statement returns are discarded as soon as
            // the reader closes.
            if (con == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                    {
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            dr.Close();
                        }
                    }
                }
            }
        }

        //BU METHOD İÇİNDE POSTA YOLLANILAN VERİLERE GÖRE DB YE SP KAYDEDİYOR
        public static void F_STOREDPROCEDURE(string SqlQuery, string SpName, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    // SqlQuery runs through exec only when no procedure named SpName exists, so an
                    // existing procedure is kept as it is; to change one, drop it first with
                    // F_DROPSP. SqlQuery is placed inside exec('...'), so single quotes inside it
                    // must already be doubled.
                    using (SqlCommand com = new SqlCommand("IF NOT EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = '" + SpName + "') exec('" + SqlQuery + "') ELSE PRINT 'BU TABLO VARDIR'", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
            else if (con == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand("IF NOT EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = '" + SpName + "') exec('" + SqlQuery + "') ELSE PRINT 'BU TABLO VARDIR'", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
        }

        //BU METHOD İÇERİSİNE POSTA GÖNDERİLEN SQL QUERYYİ DİREK ÇALIŞTIRYOR
        public static void F_RUNSQL(string SqlQuery, string con)
        {
            // Runs on the DB_CONNECT(true) database with ExecuteNonQuery and returns nothing, so
            // row counts and results are not reported back.
            using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (baglanti.State == ConnectionState.Closed)
                {
                    baglanti.Open();
                }
                using (SqlCommand com = new SqlCommand(SqlQuery, baglanti))
                {
                    com.ExecuteNonQuery();
                }
            }
        }

        //BU METHOD İÇİNDE VERİLEN NAME E GÖRE DB DEN STORED PROCEDURE SİLİYOR
        public static void F_DROPSP(string NAME, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    // Drops the procedure only if one with that name exists, so a missing name
                    // raises no error.
                    using (SqlCommand com = new SqlCommand("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = '" + NAME + "' ) DROP PROCEDURE " + NAME + "", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
            else if (con == "conn2")
            {
                using (SqlConnection baglanti = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (baglanti.State == ConnectionState.Closed)
                    {
                        baglanti.Open();
                    }
                    using (SqlCommand com = new SqlCommand("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = '" + NAME + "' ) DROP PROCEDURE " + NAME + "", baglanti))
                    {
                        com.ExecuteNonQuery();
                    }
                }
            }
        }

        //BU METHOD STRING FİŞ NO GENERATE EDİYOR
        public static string F_FISNO()
        {
            string FISNO = "";
            // The prefix is the user id as two digits plus a dot: 7 gives "07.", 42 gives "42.",
            // and ids of 100 or more get no prefix.
            if (C_VARIABLE.USERID < 10)
                FISNO = "0" + C_VARIABLE.USERID.ToString() + ".";
            else if (C_VARIABLE.USERID >= 10 && C_VARIABLE.USERID < 100)
                FISNO = C_VARIABLE.USERID.ToString() + ".";

            // Takes ISLEMCODE from the first row of KASCARCODE and returns its Numeric successor,
            // so user 7 with code "00041" gets "07.00042". Nothing is written back here, so two
            // calls before the stored code changes return the same number; with no row,
            // F_GETVALUE's "0" becomes "1".
            FISNO += F_INCREMENT(F_GETVALUE("SELECT ISLEMCODE FROM KASCARCODE", "conn"), Mode.Numeric);

            return FISNO;
        }

        /// <summary>
        /// Returns the Turkish upper-case month name by switching on the month number as text; all
        /// twelve months are covered, so the numeric text is never returned.
        /// </summary>
        public static string F_AY(DateTime TARIH)
        {
            string AY = TARIH.Month.ToString();
            switch (AY)
            {
                case "1":
                    AY = "OCAK";
                    break;
                case "2":
                    AY = "ŞUBAT";
                    break;
                case "3":
                    AY = "MART";
                    break;
                case "4":
                    AY = "NİSAN";
                    break;
                case "5":
                    AY = "MAYIS";
                    break;
                case "6":
                    AY = "HAZİRAN";
                    break;
                case "7":
                    AY = "TEMMUZ";
                    break;
                case "8":
                    AY = "AĞUSTOS";
                    break;
                case "9":
                    AY = "EYLÜL";
                    break;
                case "10":
                    AY = "EKİM";
                    break;
                case "11":
                    AY = "KASIM";
                    break;
                case "12":
                    AY = "ARALIK";
                    break;
            }
            return AY;
        }
    }
}
