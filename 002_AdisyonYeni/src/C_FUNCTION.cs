/*
 * Static database and utility routines shared by the forms. They run SQL text and return a scalar,
 * a comma list, an image or nothing; fill combo boxes and grids; resize an image into JPEG bytes;
 * and provide base64, MD5 and string-increment helpers. The argument "conn" or "conn2" picks
 * C_DATABASE.DB_CONNECT or DB_CONNECT2, which reread the INI file on every call. Each routine
 * opens its own connection, and the using blocks close it before returning. The SQL text runs
 * exactly as given, so callers must build the complete statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;

namespace AdisyonYeni
{
    public static class C_FUNCTION
    {


        /// <summary>
        /// Selects the alphabet F_INCREMENT cycles through: digits only, lowercase letters only, or
        /// digits followed by letters.
        /// </summary>
        public enum Mode
        {
            AlphaNumeric = 1,
            Alpha = 2,
            Numeric = 3,
        }





        /// <summary>
        /// Returns the first column of the first row, trimmed, or "0" when the query returns no
        /// rows. A connection key other than "conn" or "conn2" runs nothing and returns deger as
        /// initialised.
        /// </summary>
        public static string F_DEGERAL(string SqlCumlem, string Connection)
        {
            string deger = "";
            if (Connection == "conn")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        // Open throws SqlException when the server cannot be reached or login
                        // fails, and the exception propagates to the caller.
                        conn.Open();
                    }
                    //command
                    using (SqlCommand cmd = new SqlCommand(SqlCumlem, conn))
                    {


                        //readerla datayı tabloya gönder
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {

                            if (rd.Read())
                            {

                                // Only rd[0] of the first row is read; any further rows and
                                // columns are ignored.
                                deger = rd[0].ToString().Trim();

                            }
                            else
                                deger = "0";

                            rd.Close();
                        }
                    }
                }

            }
            else if (Connection == "conn2")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    //command
                    using (SqlCommand cmd = new SqlCommand(SqlCumlem, conn))
                    {


                        //readerla datayı tabloya gönder
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {

                            if (rd.Read())
                            {

                                deger = rd[0].ToString().Trim();

                            }
                            else
                                deger = "0";

                            rd.Close();
                        }
                    }
                }
            }

            return deger;
        }




        /// <summary>
        /// Only the key "conn" is handled; any other value returns null. When the query finds no
        /// row, beyaz.jpg from the executable's folder is loaded instead, so that file must exist
        /// or FromFile throws.
        /// </summary>
        public static Image F_RESIMAL(string SqlCumlem, string connection)
        {


            Image resim = null;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {

                byte[] img = new byte[0];

                if (connection == "conn")
                {
                    using (SqlConnection sqlConn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (sqlConn.State == ConnectionState.Closed)
                        {
                            sqlConn.Open();
                        }
                        using (SqlCommand cmd = new SqlCommand(SqlCumlem, sqlConn))
                        {
                            using (SqlDataReader rd = cmd.ExecuteReader())
                            {
                                if (rd.Read())
                                {

                                    // The first column must hold binary data. A NULL value makes
                                    // this cast throw InvalidCastException rather than falling
                                    // back to beyaz.jpg.
                                    img = (byte[])rd[0];

                                    using (MemoryStream memoryStream = new MemoryStream(img))
                                    {

                                        resim = Image.FromStream(memoryStream);
                                    }

                                }
                                rd.Close();
                            }
                            if (resim == null)
                                resim = Image.FromFile(Application.StartupPath + "//beyaz.jpg");

                        }
                    }



                }
            }
            return resim;
        }





        /// <summary>
        /// Loads the image at path Org, scales it, and returns it encoded as JPEG at the given
        /// quality as a byte array suitable for a binary column.
        /// </summary>
        public static byte[] Boyutlandir_Resim_VT(string Org, string Des, int FinalWidth, int FinalHeight, int ImageQuality)
        {
            byte[] fileData = new byte[0];

            Bitmap bmp = new Bitmap(Org);

            int boyutX;
            int boyutY;

            // A zero height with a set width keeps the aspect ratio: an 800x600 image with
            // FinalWidth 400 gets boyutY = 600*400/800 = 300. Integer division truncates, so width
            // 333 on the same image gives 249.
            if (FinalHeight == 0 && FinalWidth != 0)
            {
                boyutX = FinalWidth;
                boyutY = (bmp.Size.Height * boyutX) / bmp.Size.Width;
            }
            else if (FinalHeight != 0 && FinalWidth == 0)
            {
                // The same rule applies with a zero width and a set height: for 800x600 and
                // FinalHeight 150, boyutX = 800*150/600 = 200.
                boyutY = FinalHeight;
                boyutX = (bmp.Size.Width * boyutY) / bmp.Size.Height;
            }
            else
            {
                // When both sizes are given, the image is stretched to exactly that size and its
                // proportions are not kept.
                boyutX = FinalWidth; boyutY = FinalHeight;
            }



            Bitmap bmp2 = new Bitmap(boyutX, boyutY);
            Graphics g = Graphics.FromImage(bmp2);

            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // The high-quality bicubic settings above are applied before drawing, so the resized
            // copy stays smooth.
            g.DrawImage(bmp, 0, 0, boyutX, boyutY);
            g.Dispose();

            // JPEG image quality  
            EncoderParameters myEncoderParameters = new EncoderParameters();
            // ImageQuality is the JPEG quality level, normally 0 to 100; lower values give smaller
            // arrays.
            EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, ImageQuality);
            myEncoderParameters.Param[0] = myEncoderParameter;
            ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
            for (int x = 0; x < arrayICI.Length; x++)
            {
                // The JPEG encoder is chosen by its description. If no encoder matches, fileData
                // stays a zero-length array.
                if (arrayICI[x].FormatDescription.Equals("JPEG"))
                {
                    using (var stream = new MemoryStream())
                    {
                        bmp2.Save(stream, arrayICI[x], myEncoderParameters);
                        fileData = stream.ToArray();
                    }
                }
            }
            // Both bitmaps hold GDI+ resources, and the one loaded from Org keeps that file
            // locked, so they are released here once encoding is done.
            bmp2.Dispose();
            bmp.Dispose();

            return fileData;
        }

        /// <summary>
        /// Combo İçine Veri Getiren Metod.
        /// </summary>            
        public static void F_COMBOVERIGETIR(string SqlCumlem, System.Windows.Forms.ComboBox combo, string display, string value, string conn)
        {
            // Binds the combo to the whole query result: display names the column shown and value
            // names the column returned by SelectedValue, so both must match column names in the
            // query. An unknown connection key leaves the combo untouched.
            if (conn == "conn")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
                    {

                        using (System.Data.DataTable tablo = new System.Data.DataTable())
                        {


                            da.Fill(tablo);


                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            // The combo is bound to the table's DefaultView, so sorting or
                            // filtering that view changes what the list shows.
                            combo.DataSource = tablo.DefaultView;


                        }
                    }
                }


            }
            else if (conn == "conn2")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
                    {

                        using (System.Data.DataTable tablo = new System.Data.DataTable())
                        {


                            da.Fill(tablo);


                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            combo.DataSource = tablo.DefaultView;


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Combo öğelerini ve otomatik tamamlama listesini dolduran Metod
        /// </summary>            
        public static void F_COMBOVERIGETIR2(string SqlCumlem, System.Windows.Forms.ComboBox combo, string conn)
        {
            // Fills Items and the autocomplete list from the query's first column by running the
            // query twice on one connection. Items are appended and never cleared, so a second
            // call on the same combo lists every value twice, while the autocomplete source is
            // replaced each time.
            if (conn == "conn")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlCommand komut = new SqlCommand(SqlCumlem, bag))
                    {
                        using (SqlDataReader veriler = komut.ExecuteReader())
                        {



                            while (veriler.Read())
                            {

                                combo.Items.Add(veriler[0].ToString().Trim());

                            }

                        }
                    }

                    // The second command can run only after the first reader is closed, because a
                    // connection allows one open reader at a time unless multiple active result
                    // sets are enabled; the using block above ensures that.
                    using (SqlCommand komut = new SqlCommand(SqlCumlem, bag))
                    {

                        using (SqlDataReader veri = komut.ExecuteReader())
                        {
                            var autopath = new AutoCompleteStringCollection();
                            while (veri.Read())
                            {

                                autopath.Add(veri[0].ToString().Trim());

                            }
                            veri.Close();
                            // These suggestions are used only when the combo's AutoCompleteSource
                            // is CustomSource; this method sets neither that property nor
                            // AutoCompleteMode.
                            combo.AutoCompleteCustomSource = autopath;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlCommand komut = new SqlCommand(SqlCumlem, bag))
                    {
                        using (SqlDataReader veriler = komut.ExecuteReader())
                        {



                            while (veriler.Read())
                            {

                                combo.Items.Add(veriler[0].ToString().Trim());

                            }
                            veriler.Close();

                        }
                    }

                    using (SqlCommand komut = new SqlCommand(SqlCumlem, bag))
                    {

                        using (SqlDataReader veri = komut.ExecuteReader())
                        {
                            var autopath = new AutoCompleteStringCollection();
                            while (veri.Read())
                            {

                                autopath.Add(veri[0].ToString().Trim());

                            }
                            veri.Close();
                            combo.AutoCompleteCustomSource = autopath;
                        }
                    }
                }
            }
        }






        /// <summary>
        /// Grid dölüt için Metod
        /// </summary>            
        public static void F_GRIDDOLDUR(string SqlCumlem, System.Windows.Forms.DataGridView grid, string conn)
        {
            // Replaces the grid's DataSource with the full query result; with the default
            // AutoGenerateColumns, the grid's columns follow the query's columns. An unknown
            // connection key leaves the grid untouched.
            if (conn == "conn")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
                    {

                        using (System.Data.DataTable tablo = new System.Data.DataTable())
                        {


                            da.Fill(tablo);



                            grid.DataSource = tablo;



                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection bag = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (bag.State == ConnectionState.Closed)
                    {
                        bag.Open();
                    }

                    using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
                    {

                        using (System.Data.DataTable tablo = new System.Data.DataTable())
                        {


                            da.Fill(tablo);



                            grid.DataSource = tablo;



                        }
                    }
                }
            }
        }

        /// <summary>
        /// Şifreleme (base 64) Metodu.
        /// </summary>            
        public static string F_SIFRELE(string veri)
        {
            // Encodes the UTF-8 bytes of veri as base64, giving four characters for every three
            // bytes, rounded up. F_SIFRECOZ reverses it. A null veri throws ArgumentNullException.
            byte[] sifrelenecekYazi = System.Text.Encoding.UTF8.GetBytes(veri);
            string sifrelenmisVeri = Convert.ToBase64String(sifrelenecekYazi);
            return sifrelenmisVeri;
        }

        /// <summary>
        /// Deşifreleme(base 64) Metodu.
        /// </summary>            
        public static string F_SIFRECOZ(string cozVeri)
        {
            // Throws FormatException when cozVeri is not valid base64, for example when its length
            // is not a multiple of four or it contains characters outside the base64 set.
            byte[] sifrelenmisVeriyiCoz = System.Convert.FromBase64String(cozVeri);
            string sifrelenmisVeri = System.Text.Encoding.UTF8.GetString(sifrelenmisVeriyiCoz);
            return sifrelenmisVeri;
        }

        /// <summary>
        ///  MD5 Şifreleme Metodu
        /// </summary>            
        public static string F_MD5SIFRELE(string sifrelenecekMetin)
        {

            // Returns the MD5 digest of the UTF-8 text as 32 lowercase hexadecimal characters, two
            // per hash byte.
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] metinDizisi = System.Text.Encoding.UTF8.GetBytes(sifrelenecekMetin);
            metinDizisi = md5Hasher.ComputeHash(metinDizisi);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in metinDizisi)
                sb.Append(b.ToString("x2").ToLower());
            return sb.ToString();

        }


        /// <summary>
        /// Stirng Inc0remant Metodu
        /// </summary>            
        public static string F_INCREMENT(string text, Mode mode)
        {
            // Increments text like an odometer over the mode's alphabet, keeping its length. In
            // AlphaNumeric, "a9" becomes "aa" and "zz" wraps to "00"; in Numeric, "199" becomes
            // "200". Empty text comes back empty.
            char[] array = text.ToCharArray();
            List<char> all = new List<char>();
            if (mode == Mode.AlphaNumeric || mode == Mode.Numeric)
            {
                for (char ch = '0'; ch <= '9'; ch++) all.Add(ch);
            }
            if (mode == Mode.AlphaNumeric || mode == Mode.Alpha)
            {
                for (char ch = 'a'; ch <= 'z'; ch++) all.Add(ch);
            }
            // Working from the right, each character equal to the alphabet's last symbol resets to
            // the first symbol and carries left; the loop stops at the first position that can
            // step up.
            for (int i = (array.Length - 1); i >= 0; i--)
            {
                if (array[i] == all.Last())
                {
                    array[i] = all.First();
                }
                else
                {
                    // A character outside the alphabet, such as an uppercase letter, has IndexOf
                    // -1, so it becomes the alphabet's first symbol and the carry stops there.
                    array[i] = all[all.IndexOf(array[i]) + 1];
                    break;
                }
            }
            return new string(array);

        }

        /// <summary>
        /// DatagridView satırlarının başlıklarına sıra numarası yazar
        /// </summary>            
        public static void F_NUMARALANDİR(DataGridView grid)
        {
            // Numbers rows the same way as the extension method of the same name: row i gets i+1
            // as text, and a null grid is skipped.
            if (grid != null)
            {
                for (int i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    grid.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");  //Her değeri yazıyor*
                }

            }
        }
        /// <summary>
        /// Sorgu sonucunun ilk sütununu virgülle ayrılmış liste olarak döndüren fonk
        /// </summary>            
        public static string F_IN(string SqlCumlem, string conn)
        {
            // Joins the first column of every row with commas and adds no spaces or quotes, so
            // rows 3, 5 and 8 give "3,5,8". No rows, or an unknown connection key, returns deger
            // as initialised.
            string deger = "";

            if (conn == "conn")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    //command
                    using (SqlCommand cmd = new SqlCommand(SqlCumlem, conn2))
                    {

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            int sayac = 0;
                            while (rd.Read())
                            {
                                // sayac marks the first row so that no leading comma is written.
                                if (sayac == 0)
                                    deger = rd[0].ToString();
                                else
                                    deger = deger + "," + rd[0].ToString();

                                sayac++;
                            }

                            rd.Close();
                        }
                    }
                }

            }
            else if (conn == "conn2")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    //command
                    using (SqlCommand cmd = new SqlCommand(SqlCumlem, conn2))
                    {

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            int sayac = 0;
                            while (rd.Read())
                            {
                                if (sayac == 0)
                                    deger = rd[0].ToString();
                                else
                                    deger = deger + "," + rd[0].ToString();

                                sayac++;
                            }

                            rd.Close();
                        }
                    }
                }
            }
            return deger;
        }
        /// <summary>
        /// Sql exec komutu
        /// </summary>            
        public static void F_RUNSQL(string SqlQuery, string con)
        {
            // Unlike the other routines, any key other than "conn2" uses the first database
            // instead of doing nothing.
            using (SqlConnection conn = new SqlConnection(con == "conn2" ? C_DATABASE.DB_CONNECT2(true) : C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = new SqlCommand(SqlQuery, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Always uses the first database. The procedure name is sent as a parameter, and QUOTENAME
        /// turns it into a bracketed identifier before the dynamic DROP runs. The drop happens only
        /// when sys.objects lists a procedure (type 'P') with exactly that name; otherwise the
        /// batch does nothing.
        /// </summary>
        public static void F_DROPSP(string NAME)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = new SqlCommand("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = @NAME ) BEGIN DECLARE @sql nvarchar(max) = N'DROP PROCEDURE ' + QUOTENAME(@NAME); EXEC sp_executesql @sql; END", conn))
                {
                    // A null NAME is sent as SQL NULL, which matches no row, so nothing is
                    // dropped.
                    cmd.Parameters.AddWithValue("@NAME", (object)NAME ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }


    }

}
