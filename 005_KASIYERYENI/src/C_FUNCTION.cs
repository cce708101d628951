/*
 * Static helpers that run SQL Server queries, fill WinForms controls, work out an average stock
 * cost, resize images and transform strings. Every database helper opens its own SqlConnection
 * from C_DATABASE.DB_CONNECT or DB_CONNECT2 and disposes it before returning, so calls share no
 * connection and need no particular order. The literal "conn" or "conn2" chooses the connection
 * string, and any other value makes most helpers do nothing. F_MALIYET builds on F_ISKONTO and
 * F_GETVALUE, F_FISNO builds on F_GETVALUE and F_INCREMENT, and both F_FISNO and F_CASHIERLOG read
 * C_VARIABLE.USERID.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace KASIYERYENI
{
    public static class C_FUNCTION

    {

        /// <summary>
        /// Returns the first column of the first row as a trimmed string. No rows, a DBNull or
        /// empty value, or a Connection other than "conn"/"conn2" all give "0", so callers can pass
        /// the result straight to ToDecimal.
        /// </summary>
        public static string F_GETVALUE(string SqlQuery, string Connection)
        {
            string value = "";

            if (Connection == "conn")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    using (SqlCommand cmd = new SqlCommand(SqlQuery, conn))
                    {
                        using (SqlDataReader sdr = cmd.ExecuteReader())
                        {
                            // Only the first row is read, so a query returning several rows yields
                            // just the first value.
                            if (sdr.Read())
                            {
                                value = sdr[0].ToString().Trim();
                            }
                            else value = "0";

                            sdr.Close();
                        }
                    }
                }
            }
            else if (Connection == "conn2")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    using (SqlCommand cmd = new SqlCommand(SqlQuery, conn))
                    {
                        using (SqlDataReader sdr = cmd.ExecuteReader())
                        {
                            if (sdr.Read())
                            {
                                value = sdr[0].ToString().Trim();
                            }
                            else value = "0";
                            sdr.Close();
                        }
                    }
                }
            }

            // Catches a DBNull or blank first cell, whose ToString gives "", and an unmatched
            // Connection value, where no query ran.
            if (value == "") value = "0";
            return value;
        }

        /// <summary>
        /// Applies chained percentage discounts written as "a+b+...", each taken from the price
        /// already reduced by the earlier ones. Example: "10+5" on 100 gives 100 - 10 = 90, then 90
        /// - 4.5 = 85.5, not 85.
        /// </summary>
        public static decimal F_ISKONTO(string ISKONTO, decimal BIRIMFIYAT)
        {
            string[] iskonto = ISKONTO.Split('+');
            for (int a = 0; a < iskonto.Length; a++)
            {
                // Each part is converted with the ToDecimal extension, so spaces or other text
                // around a part depend on how ToDecimal parses it.
                BIRIMFIYAT -= (BIRIMFIYAT * iskonto[a].ToString().ToDecimal() / 100);
            }
            return BIRIMFIYAT;
        }

        /// <summary>
        /// Turns each character into the character whose code is (code - (position + 1)) / 2, with
        /// integer division. Example: "ac" gives 'a' 97 → (97 - 1) / 2 = 48 '0' and 'c' 99 → (99 -
        /// 2) / 2 = 48 '0', so "00"; the output always has the same length as the input.
        /// </summary>
        public static string F_DINAMIKPAROLA(string PAROLA)
        {
            string dinamikSifre = "";  // Yazımızın sonucunu tutacak boş değişken
            // for döngüsü sayesinde Yazdığımız yazının her harfini tek tek algılanabilir.
            for (int i = 0; i < PAROLA.Length; i++)
            {
                int ascii = PAROLA[i];   // charları int'e ascii değerlerine çevirdim.
                ascii -= i + 1;  // Bu harfin ascii karekterinden döngüdeki sırasının bir fazlasını çıkardım.
                ascii /= 2;    // Bu harfin ascii karekterini 2'ye böldüm.
                dinamikSifre += (char)ascii;   // Boş kalan ilk değişkenin sonuna ekledim. (+=)  sayesinde üstüne eklenmiş oldu.
            }

            return dinamikSifre;
        }


        /// <summary>
        /// Computes a weighted average unit cost for one stock item up to DATE by replaying its
        /// movements in date and time order. Inbound types add quantity and value, outbound types
        /// subtract them, and a "Stok Sayım Fişi" row replaces both totals. Example: 10 units at 5,
        /// then 10 at 7, then a "Satış İrsaliyesi" of 5 gives 120 / 20 = 6 for the sale row, and
        /// the final total is (120 - 30) / 15, returned as "6.00".
        /// </summary>
        public static string F_MALIYET(DateTime DATE, int STOKID)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {

                if (conn.State == ConnectionState.Closed) conn.Open();

                string SONBIRIMFIYAT = "";
                decimal toplamMiktar = 0, toplamFiyat = 0;

                // In-memory copy of the movements read so far; each "Satış İrsaliyesi" row looks
                // back over the earlier rows in it to price itself.
                DataTable dtMaliyet = new DataTable();
                dtMaliyet.Rows.Clear();
                dtMaliyet.Columns.Clear();
                dtMaliyet.Columns.Add("ISLEMTIPI", typeof(string));
                dtMaliyet.Columns.Add("MIKTAR", typeof(decimal));
                dtMaliyet.Columns.Add("BIRIMFIYAT", typeof(decimal));

                // Tarih is converted with style 104 (dd.mm.yyyy), so DATE.ToShortDateString must
                // give that layout under the current culture for the comparison to hold. "Ambar
                // Transfer Fişi" rows are left out, and ordering by Tarih and Saat decides which
                // rows count as earlier.
                using (SqlCommand cmd = new SqlCommand("SELECT LTRIM(RTRIM(Islem_Tipi)) AS ISLEMTIPI, Miktar, (CASE WHEN Birim_Fiyat IS NULL THEN '0' WHEN Birim_Fiyat IS NOT NULL THEN Birim_Fiyat END) AS BIRIMFIYAT, (CASE WHEN KDV IS NULL THEN '0' WHEN KDV IS NOT NULL THEN KDV END) AS KDV, Stok_ID, (CASE WHEN ISK IS NULL THEN '0' WHEN ISK IS NOT NULL THEN ISK END) AS ISK FROM STOKHAREKETLISTEAMBTRS WHERE CONVERT(DATETIME, Tarih, 104) <= CONVERT(DATETIME, '" + DATE.ToShortDateString() + "', 104) AND Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) <> 'Ambar Transfer Fişi' ORDER BY Tarih, Saat ASC", conn))
                {

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {
                            // Totals restart for every row because a sale row must be priced only
                            // from the rows stored before it.
                            toplamMiktar = toplamFiyat = 0;

                            DataRow drMaliyet = dtMaliyet.NewRow();
                            drMaliyet["ISLEMTIPI"] = dr["ISLEMTIPI"].ToString();
                            drMaliyet["MIKTAR"] = dr["Miktar"].ToString().ToDecimal();
                            // Types other than the two named here take their document price after
                            // discounts with KDV removed. Example: Birim_Fiyat 118, ISK "0", KDV
                            // 18 gives 118 / ((100 + 18) / 100) = 100.
                            if (dr["ISLEMTIPI"].ToString() != "Satış İrsaliyesi" && dr["ISLEMTIPI"].ToString() != "Stok Sayım Fişi")
                            {
                                drMaliyet["BIRIMFIYAT"] = (F_ISKONTO(dr["ISK"].ToString(), dr["BIRIMFIYAT"].ToString().ToDecimal()) / ((100 + dr["KDV"].ToString().ToDecimal()) / 100));
                            }
                            else if (dr["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                            {
                                // A count row keeps its price as stored, with no discount or KDV
                                // step.
                                drMaliyet["BIRIMFIYAT"] = dr["BIRIMFIYAT"].ToString().ToDecimal();
                            }
                            else if (dr["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                            {

                                // Prices this sale row at the running average of every earlier row
                                // in dtMaliyet, using the same inbound, outbound and count rules
                                // as the final pass below.
                                for (int i = 0; i < dtMaliyet.Rows.Count; i++)
                                {
                                    if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                    {
                                        toplamMiktar += dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        toplamFiyat += dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                    else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                    {
                                        toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                        toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                    }
                                    else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                    {
                                        toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                        toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                    }
                                    else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                    {
                                        // A count row sets the totals to its own quantity and
                                        // value, so rows before the most recent count no longer
                                        // affect the average.
                                        toplamMiktar = dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        toplamFiyat = dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    }
                                }

                                // With no stock left, the price falls back to the Birim_Fiyat of
                                // the newest "Alış İrsaliyesi" row by Stok_Hareket_ID. F_GETVALUE
                                // returns "0" when no such row exists.
                                if (toplamMiktar > 0) drMaliyet["BIRIMFIYAT"] = toplamFiyat / toplamMiktar;
                                else if (toplamMiktar == 0) drMaliyet["BIRIMFIYAT"] = F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM STOKHAREKETLISTEAMBTRS WHERE Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) = 'Alış İrsaliyesi' ORDER BY Stok_Hareket_ID DESC", "conn").ToDecimal();
                                else
                                {

                                    for (int i = 0; i < dtMaliyet.Rows.Count; i++)
                                    {
                                        if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                        {
                                            toplamMiktar += dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            toplamFiyat += dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                        else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                        {
                                            toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                            toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                        }
                                        else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                        {
                                            toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                            toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                        }
                                        else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                        {
                                            toplamMiktar = dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                            toplamFiyat = dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                        }
                                    }
                                    drMaliyet["BIRIMFIYAT"] = toplamFiyat / toplamMiktar;
                                }

                            }
                            // The row is added only after it has been priced, so the look-back
                            // loop above never includes the current row.
                            dtMaliyet.Rows.Add(drMaliyet);
                        }

                        dr.Close();
                        // Final pass over all movements, including every priced sale row, to give
                        // the cost at DATE.
                        toplamMiktar = 0; toplamFiyat = 0;
                        for (int i = 0; i < dtMaliyet.Rows.Count; i++)
                        {

                            // Type strings that match none of the four groups are stored but
                            // ignored in the totals.
                            if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                            {
                                toplamMiktar += dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                toplamFiyat += dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                            else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                            {
                                toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                            }
                            else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                            {
                                toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                            }
                            else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                            {
                                toplamMiktar = dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                toplamFiyat = dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                            }
                        }
                        // "F" formats with the current culture's default number of decimals, two
                        // under the standard cultures, so the result is a display string rather
                        // than a raw decimal.
                        if (toplamMiktar > 0) SONBIRIMFIYAT = (toplamFiyat / toplamMiktar).ToString("F");
                        else if (toplamMiktar == 0) SONBIRIMFIYAT = F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM STOKHAREKETLISTEAMBTRS WHERE Stok_ID = '" + STOKID + "' AND LTRIM(RTRIM(Islem_Tipi)) = 'Alış İrsaliyesi' ORDER BY Stok_Hareket_ID DESC", "conn");
                        else
                        {

                            for (int i = 0; i < dtMaliyet.Rows.Count; i++)
                            {
                                if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Açılış Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İade İrsaliyesi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Giriş" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Üretimden Giriş Fişi")
                                {
                                    toplamMiktar += dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    toplamFiyat += dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                                else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Fire Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sarf Fişi" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Sair Çıkış" || dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Alış İade İrsaliyesi")
                                {
                                    toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                    toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                }
                                else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Satış İrsaliyesi")
                                {
                                    toplamMiktar -= (dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                    toplamFiyat -= (dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal());
                                }
                                else if (dtMaliyet.Rows[i]["ISLEMTIPI"].ToString() == "Stok Sayım Fişi")
                                {
                                    toplamMiktar = dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                    toplamFiyat = dtMaliyet.Rows[i]["BIRIMFIYAT"].ToString().ToDecimal() * dtMaliyet.Rows[i]["MIKTAR"].ToString().ToDecimal();
                                }
                            }
                            // Unlike the positive case, this result uses the default decimal
                            // ToString, so it keeps full precision.
                            SONBIRIMFIYAT = (toplamFiyat / toplamMiktar).ToString();
                        }


                    }
                }
                return SONBIRIMFIYAT;
            }
        }
      


        /// <summary>
        /// Loads an image from the first column of the first row as a byte array. When that row is
        /// missing or the value is DBNull, beyaz.jpg from the application folder is used instead.
        /// Only "conn" runs the query; any other value returns null.
        /// </summary>
        public static Image F_RESIMAL(string SqlQuery, string connection)
        {
            Image mac = null;

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {

                byte[] b = new byte[0];

                if (connection == "conn")
                {


                    using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (conn2.State == ConnectionState.Closed) conn2.Open();
                        using (SqlCommand cmd = new SqlCommand(SqlQuery, conn2))
                        {
                            using (SqlDataReader sdr = cmd.ExecuteReader())
                            {
                                if (sdr.Read() && !sdr.IsDBNull(0))
                                {
                                    // The column must hold varbinary/image data, because the cast
                                    // to byte[] fails on any other type.
                                    b = (byte[])(sdr[0]);


                                    MemoryStream ms = new MemoryStream(b);
                                    mac = Image.FromStream(ms);
                                }
                                sdr.Close();
                            }
                            if (mac == null) mac = Image.FromFile(Application.StartupPath + "//beyaz.jpg");
                        }
                    }



                }
            }
            return mac;
        }



        /// <summary>
        /// Resizes the image file at Org and returns it as JPEG bytes at the given encoder quality,
        /// normally 0–100 for JPEG. Giving width with height 0, or height with width 0, keeps the
        /// aspect ratio. Example: 800x600 with FinalWidth 400 and FinalHeight 0 gives 600 * 400 /
        /// 800 = 300, so 400x300; two nonzero values stretch to exactly that size.
        /// </summary>
        public static byte[] Boyutlandir_Resim_VT(string Org, string Des, int FinalWidth, int FinalHeight, int ImageQuality)
        {

            byte[] b = new byte[0];

            System.Drawing.Bitmap newBitmap;
            Graphics newGraphic;

            Bitmap srcBitmap = new Bitmap(Org);

            int newWidth, newHeight;

            if (FinalHeight == 0 && FinalWidth != 0)
            {
                newWidth = FinalWidth;
                // Integer arithmetic truncates, so 333 * 100 / 1000 gives 33, not 33.3.
                newHeight = srcBitmap.Size.Height * newWidth / srcBitmap.Size.Width;
            }
            else if (FinalHeight != 0 && FinalWidth == 0)
            {
                newHeight = FinalHeight;
                newWidth = srcBitmap.Size.Width * newHeight / srcBitmap.Size.Height;
            }
            else
            {
                newWidth = FinalWidth;
                newHeight = FinalHeight;
            }

            newBitmap = new Bitmap(newWidth, newHeight);
            newGraphic = Graphics.FromImage(newBitmap);

            newGraphic.CompositingMode = CompositingMode.SourceOver;
            newGraphic.CompositingQuality = CompositingQuality.HighQuality;
            newGraphic.SmoothingMode = SmoothingMode.HighQuality;
            newGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            newGraphic.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // The high-quality modes set above apply to this single draw; the Graphics is disposed
            // right after because nothing else is drawn.
            newGraphic.DrawImage(srcBitmap, 0, 0, newWidth, newHeight);
            newGraphic.Dispose();

            EncoderParameters eps = new EncoderParameters();
            EncoderParameter ep = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)ImageQuality);
            eps.Param[0] = ep;

            ImageCodecInfo[] arrayICI;
            arrayICI = ImageCodecInfo.GetImageEncoders();

            for (int x = 0; x <= arrayICI.Length - 1; x++)
            {
                // The JPEG encoder is found by its FormatDescription; if none matches, the method
                // returns the empty array it started with.
                if (arrayICI[x].FormatDescription.Equals("JPEG"))
                {
                    using (MemoryStream memory = new MemoryStream())
                    {

                        newBitmap.Save(memory, arrayICI[x], eps);
                        b = memory.ToArray();
                    }
                }
            }
            newBitmap.Dispose();
            srcBitmap.Dispose();


            return b;
        }

        /// <summary>
        /// Binds the query result to the combo box, where display is the column shown and value is
        /// the column read through SelectedValue. display and value must name columns of the query.
        /// </summary>
        public static void F_COMBODATA(string SqlQuery, ComboBox combo, string display, string value, string conn)
        {
            if (conn == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlDataAdapter adap = new SqlDataAdapter(SqlQuery, connection))
                    {
                        using (DataTable dtable = new DataTable())
                        {
                            adap.Fill(dtable);
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            // Binding through DefaultView lets the combo follow any sorting or
                            // filtering later set on that view.
                            combo.DataSource = dtable.DefaultView;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlDataAdapter adap = new SqlDataAdapter(SqlQuery, connection))
                    {
                        using (DataTable dtable = new DataTable())
                        {
                            adap.Fill(dtable);
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            combo.DataSource = dtable.DefaultView;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Adds the first column of every row, trimmed, to the combo's Items and also builds its
        /// AutoCompleteCustomSource. The query runs twice on one connection because the first
        /// reader must be closed before the second command can execute. Existing Items are kept, so
        /// calling it again appends the same values again.
        /// </summary>
        public static void F_COMBODATA2(string SqlQuery, ComboBox combo, string conn)
        {
            if (conn == "conn")
            {
                using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (con.State == ConnectionState.Closed) con.Open();
                    using (SqlCommand cmd = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                combo.Items.Add(dr[0].ToString().Trim());
                            }
                        }
                    }

                    AutoCompleteStringCollection liste = new AutoCompleteStringCollection();

                    using (SqlCommand cmd = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                liste.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                            // Replacing the whole collection means suggestions show only this
                            // query's values; the combo still needs AutoCompleteSource set to
                            // CustomSource to use them.
                            combo.AutoCompleteCustomSource = liste;
                        }
                    }

                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (con.State == ConnectionState.Closed) con.Open();
                    using (SqlCommand cmd = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                combo.Items.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                        }
                    }
                    AutoCompleteStringCollection liste = new AutoCompleteStringCollection();

                    using (SqlCommand cmd = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                liste.Add(dr[0].ToString().Trim());
                            }
                            dr.Close();
                            combo.AutoCompleteCustomSource = liste;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a DataTable with the query result and binds it to the grid, so the columns come
        /// from the query's column names; an unmatched conn leaves the grid as it was.
        /// </summary>
        public static void F_GRIDDOLDUR(string SqlQuery, DataGridView grid, string conn)
        {

            if (conn == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlDataAdapter adap = new SqlDataAdapter(SqlQuery, connection))
                    {
                        using (DataTable dtable = new DataTable())
                        {
                            adap.Fill(dtable);
                            grid.DataSource = dtable;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlDataAdapter adap = new SqlDataAdapter(SqlQuery, connection))
                    {
                        using (DataTable dtable = new DataTable())
                        {
                            adap.Fill(dtable);
                            grid.DataSource = dtable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the string as ASCII and then Base64; characters outside ASCII become '?' before
        /// encoding, so F_SIFRECOZ cannot bring them back.
        /// </summary>
        public static string F_SIFRELE(string veri)
        {
            System.Text.ASCIIEncoding Encoder = new System.Text.ASCIIEncoding();
            byte[] Bytes = Encoder.GetBytes(veri);
            string Str = Convert.ToBase64String(Bytes);
            return Str;
        }

        /// <summary>
        /// Reverses F_SIFRELE; input that is not valid Base64 throws a FormatException.
        /// </summary>
        public static string F_SIFRECOZ(string cozVeri)
        {
            System.Text.ASCIIEncoding Encoder = new System.Text.ASCIIEncoding();
            byte[] Bytes = Convert.FromBase64String(cozVeri);
            string Str = Encoder.GetString(Bytes);
            return Str;
        }

        /// <summary>
        /// Returns the MD5 hash of the UTF-8 bytes as 32 lowercase hex characters; the same input
        /// always gives the same output.
        /// </summary>
        public static string F_MD5SIFRELE(string sifrelenecekMetin)
        {
            MD5CryptoServiceProvider md5Olustur = new MD5CryptoServiceProvider();
            byte[] ilkDizi = System.Text.Encoding.UTF8.GetBytes(sifrelenecekMetin);
            ilkDizi = md5Olustur.ComputeHash(ilkDizi);
            StringBuilder sb = new StringBuilder();
            foreach (byte ba in ilkDizi)
            {
                sb.Append(ba.ToString("x2").ToLower());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Increments text like an odometer over the alphabet chosen by mode, with digits ordered
        /// before letters. Example: Numeric "129" gives "130", Numeric "99" wraps to "00" at the
        /// same length, and AlphaNumeric "a9" gives "aa". An empty string comes back empty.
        /// </summary>
        public static string F_INCREMENT(string text, Mode mode)
        {
            char[] chars = text.ToCharArray();
            var lst = new List<char>();

            if (mode == Mode.AlphaNumeric || mode == Mode.Numeric)
                for (char x = '0'; x <= '9'; x++) lst.Add(x);
            if (mode == Mode.AlphaNumeric || mode == Mode.Alpha)
                for (char x = 'a'; x <= 'z'; x++) lst.Add(x);

            for (int i = chars.Length - 1; i >= 0; i--)
            {
                // A last-alphabet character rolls over to the first and the carry moves one place
                // left; any other character is bumped and the loop stops.
                if (chars[i] == lst.Last())
                    chars[i] = lst.First();
                else
                {
                    // A character outside the alphabet (an uppercase letter, or a letter in
                    // Numeric mode) has IndexOf -1, so it becomes the first alphabet character.
                    chars[i] = lst[lst.IndexOf(chars[i]) + 1];
                    break;
                }
            }

            return new string(chars);
        }

        /// <summary>
        /// Picks the alphabet for F_INCREMENT: AlphaNumeric is 1, Alpha 2, Numeric 3.
        /// </summary>
        public enum Mode
        {
            AlphaNumeric = 1, Alpha, Numeric
        }

        /// <summary>
        /// Writes each row's 1-based position into its header cell; a null grid is ignored.
        /// </summary>
        public static void F_NUMARALANDİR(DataGridView grid)
        {
            if (grid != null)
                for (int i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    // The format string is the number itself with no placeholder, so the header
                    // ends up as "1", "2" and so on.
                    grid.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
        }
        /// <summary>
        /// Joins the first column of every row with commas and no spaces; for example, rows 3, 5, 8
        /// give "3,5,8". No rows or an unmatched conn give "".
        /// </summary>
        public static string JoinColumnValues(string SqlQuery, string conn)
        {
            string deger = "";

            if (conn == "conn")
            {
                using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (con.State == ConnectionState.Closed) con.Open();
                    using (SqlCommand com = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader oku = com.ExecuteReader())
                        {
                            int a = 0;
                            while (oku.Read())
                            {
                                // The counter a tells the first value apart so that no leading
                                // comma is written.
                                if (a == 0) deger = oku[0].ToString();
                                else deger = deger + "," + oku[0].ToString();
                                a++;
                            }
                            oku.Close();
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (con.State == ConnectionState.Closed) con.Open();
                    using (SqlCommand com = new SqlCommand(SqlQuery, con))
                    {
                        using (SqlDataReader oku = com.ExecuteReader())
                        {
                            int a = 0;
                            while (oku.Read())
                            {
                                if (a == 0) deger = oku[0].ToString();
                                else deger = deger + "," + oku[0].ToString();
                                a++;
                            }
                            oku.Close();
                        }
                    }
                }
            }

            return deger;
        }

        /// <summary>
        /// Adds columnName with SQL type type to table only when sys.columns has no such column, so
        /// a repeated call leaves the table unchanged. table, columnName and type are placed
        /// directly into the statement text.
        /// </summary>
        public static void F_ADDCOLUMN(string table, string columnName, string type, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    // The 'var' row selected in the else branch is discarded by ExecuteNonQuery,
                    // so existing columns cause no error and no result.
                    using (SqlCommand command = new SqlCommand("if not exists(SELECT * from sys.columns where object_id = object_id('" + table + "') and name='" + columnName + "') begin alter table " + table + " add " + columnName + " " + type + " end else begin SELECT 'var' end", connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
            else if (con == "conn2")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlCommand command = new SqlCommand("if not exists(SELECT * from sys.columns where object_id = object_id('" + table + "') and name='" + columnName + "') begin alter table " + table + " add " + columnName + " " + type + " end else begin SELECT 'var' end", connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the given statement on "conn" and closes the reader straight away; any other con
        /// does nothing.
        /// </summary>
        public static void F_ADDTABLE(string SqlQuery, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlCommand command = new SqlCommand(SqlQuery, connection))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the given statement the same way as F_ADDTABLE, and only for "conn".
        /// </summary>
        public static void F_ADDDATA(string SqlQuery, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlCommand command = new SqlCommand(SqlQuery, connection))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs SqlQuery only when sys.objects has no procedure named SpName, so the create step
        /// happens once per database. SqlQuery sits inside a single-quoted exec literal, so any
        /// single quotes in it must be doubled.
        /// </summary>
        public static void F_STOREDPROCEDURE(string SqlQuery, string SpName, string con)
        {
            if (con == "conn")
            {
                using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    using (SqlCommand command = new SqlCommand("IF NOT EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = @SPNAME) exec('" + SqlQuery + "') ELSE PRINT 'BU TABLO VARDIR'", connection))
                    {
                        // A null SpName becomes SQL NULL, which matches no name, so the statement
                        // then always runs.
                        command.Parameters.AddWithValue("@SPNAME", (object)SpName ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows on the DB_CONNECT(true) connection.
        /// </summary>
        public static void F_RUNSQL(string SqlQuery, string con)
        {
            using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (connection.State == ConnectionState.Closed) connection.Open();
                using (SqlCommand command = new SqlCommand(SqlQuery, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Drops the procedure NAME only if it exists; QUOTENAME brackets the name so it is treated
        /// as one identifier in the dynamic DROP.
        /// </summary>
        public static void F_DROPSP(string NAME)
        {
            using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (connection.State == ConnectionState.Closed) connection.Open();
                using (SqlCommand command = new SqlCommand("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = @NAME ) BEGIN DECLARE @SQL NVARCHAR(4000); SET @SQL = N'DROP PROCEDURE ' + QUOTENAME(@NAME); EXEC(@SQL) END", connection))
                {
                    command.Parameters.AddWithValue("@NAME", (object)NAME ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Builds a slip number as a two-digit user prefix plus the next numeric ISLEMCODE.
        /// Example: USERID 7 and ISLEMCODE "000123" give "07.000124". A USERID of 100 or more gets
        /// no prefix, and with no KASCARCODE row F_GETVALUE returns "0", which gives "1".
        /// </summary>
        public static string F_FISNO()
        {
            string fisNo = "";

            if (C_VARIABLE.USERID < 10) fisNo = "0" + C_VARIABLE.USERID.ToString() + ".";
            else if (C_VARIABLE.USERID >= 10 && C_VARIABLE.USERID < 100) fisNo = C_VARIABLE.USERID.ToString() + ".";


            // Only the next value is computed here; nothing writes it back to KASCARCODE, so the
            // stored code has to be advanced elsewhere.
            fisNo += F_INCREMENT(F_GETVALUE("SELECT ISLEMCODE FROM KASCARCODE", "conn"), C_FUNCTION.Mode.Numeric);
            return fisNo;
        }

        /// <summary>
        /// Maps the month number to its uppercase Turkish name; DateTime.Month is always 1–12, so
        /// the default branch is never taken for a valid DateTime.
        /// </summary>
        public static string GetTurkishMonthName(DateTime TARIH)
        {
            string ay = TARIH.Month.ToString();
            switch (ay)
            {
                case "1":
                    return "OCAK";

                case "2":
                    return "ŞUBAT";

                case "3":
                    return "MART";

                case "4":
                    return "NİSAN";

                case "5":
                    return "MAYIS";

                case "6":
                    return "HAZİRAN";

                case "7":
                    return "TEMMUZ";

                case "8":
                    return "AĞUSTOS";

                case "9":
                    return "EYLÜL";

                case "10":
                    return "EKİM";

                case "11":
                    return "KASIM";

                case "12":
                    return "ARALIK";

                default:
                    return ay;
            }
        }

        /// <summary>
        /// Records one action through the stored procedure SP_CASHIERLOG, stamped with the local
        /// DateTime.Now and the current C_VARIABLE.USERID. The procedure must exist on the
        /// DB_CONNECT(true) database.
        /// </summary>
        public static void F_CASHIERLOG(int STOKID, int ISLEMID, int CARIID, string FISNO, int DURUMID, string DEGISIKLIK)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                using (SqlCommand command = new SqlCommand("SP_CASHIERLOG", conn))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@TARIH", DateTime.Now);
                    command.Parameters.AddWithValue("@FISNO", FISNO);
                    command.Parameters.AddWithValue("@KASIYERID", C_VARIABLE.USERID);
                    command.Parameters.AddWithValue("@STOKID", STOKID);
                    command.Parameters.AddWithValue("@ISLEMID", ISLEMID);
                    command.Parameters.AddWithValue("@CARIID", CARIID);
                    command.Parameters.AddWithValue("@DURUMSIRAID", DURUMID);
                    // A null DEGISIKLIK or FISNO goes out as a parameter with no value, which SQL
                    // Server reports as a missing argument unless the procedure gives it a
                    // default.
                    command.Parameters.AddWithValue("@DEGISIKLIK", DEGISIKLIK);


                    command.ExecuteNonQuery();


                }
            }
        }

    }


}
