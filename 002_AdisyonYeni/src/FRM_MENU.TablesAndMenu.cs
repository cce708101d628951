/*
 * Handles the table, menu and order views of this form. Tables are a fixed list of 210 list view
 * items, and the icon of each table with an open sale is switched to the occupied image.
 * Categories and stock items fill two grids, and chosen items go into GRID_SIPARIS with a running
 * total kept as text in BTN_SIPARISTUTAR. Database reads use either a local SqlConnection or
 * C_FUNCTION.F_DEGERAL and F_GRIDDOLDUR, and an open sale is a KANTINSATISKART row with
 * Masa_Kapandi 'False'. The form fields MASA, liste, toplam, satir and MASADURUMU are shared
 * between the methods, so MASA must name the current table before the order and ticket methods
 * run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KASIYERYENI;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Resources;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Puts the first selected table back to image 0. At least one item must be selected,
        /// because SelectedItems[0] throws ArgumentOutOfRangeException on an empty selection.
        /// </summary>
        void F_MASAYIBOSALT()
        {
            ListViewItem item = LV_MASALAR.SelectedItems[0];
            item.ImageIndex = 0;
        }

        /// <summary>
        /// Shows only the given panel. All three panels are hidden first and the argument is shown
        /// afterwards, so passing any of them leaves it visible and on top.
        /// </summary>
        void TBL_GIZLE(TableLayoutPanel TBL)
        {
            TBL_MASALAR.Visible = TBL_SIPARIS.Visible = TBL_ODEME.Visible = false;
            TBL.Visible = true;
            TBL.BringToFront();
        }

        /// <summary>
        /// Marks each table that has an open sale with a nonzero amount as occupied, by giving its
        /// list view item the image stored under the key "Key".
        /// </summary>
        void F_MASADURUM()
        {
            liste.Clear();

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                { conn.Open(); }

                liste.Clear();

                // Only open sales whose Tutar is not 0 count, so a table whose open sale still
                // totals zero keeps its current icon.
                using (SqlCommand cmd = new SqlCommand("SELECT Masa_ID FROM KANTINSATISKART WHERE Masa_Kapandi = 'False' AND Tutar NOT LIKE 0", conn))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            liste.Add(reader["Masa_ID"].ToString());
                        }
                        reader.Close();
                    }

                    for (int i = 0; i < liste.Count; i++)
                    {
                        // FRM_MENU_Load added the items in order "1" to "210", so table N sits at
                        // index N - 1: Masa_ID 5 gives index 4. A Masa_ID outside 1 to 210 makes
                        // Items[flag] throw.
                        int flag = Convert.ToInt32(liste[i]) - 1;
                        this.IMG_MASA.Images.Add("Key", global::AdisyonYeni.Properties.Resources.masaDolu);
                        ListViewItem item = new ListViewItem("x", IMG_MASA.Images.IndexOfKey("Key"));
                        LV_MASALAR.Items[flag].ImageKey = "Key";
                        // Tag becomes the string "1" once at least one table is marked;
                        // FRM_MENU_Load set it to the integer 0.
                        LV_MASALAR.Tag = 1.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Fills GRID_KATEGORILER with the trimmed, non-blank group codes of STOKKART. Ordering is
        /// by O_Kod7 cast to int, with a blank O_Kod7 read as 99, so groups without an order code
        /// come after those numbered up to 98.
        /// </summary>
        void F_KATEGORILER()
        {
            liste.Clear();
            C_FUNCTION.F_GRIDDOLDUR("SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup_Kod FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> '' GROUP BY Grup_Kod, O_Kod7 ORDER BY CAST((CASE WHEN LTRIM(RTRIM(O_Kod7)) = '' THEN '99' WHEN LTRIM(RTRIM(O_Kod7)) <> '' THEN LTRIM(RTRIM(O_Kod7)) END) as int) ASC", GRID_KATEGORILER, "conn");
        }

        /// <summary>
        /// Rebuilds GRID_MENU as a grid four cells wide holding the stock items of group grup. Each
        /// cell shows the item's picture, or its name when there is no picture, and keeps its
        /// Stok_ID in the cell Tag.
        /// </summary>
        void F_MENU(string grup)
        {
            liste.Clear();
            GRID_MENU.Rows.Clear();

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                { conn.Open(); }

                // The inner join with STOKFIYAT keeps only items that have a price row, and the
                // Aktif test keeps only active ones. Order follows O_Kod8 cast to int.
                using (SqlCommand cmd = new SqlCommand("Select A.Stok_ID, Stok_Ad from STOKKART A INNER JOIN (SELECT Stok_ID, Ana_Birim_Fiyat FROM STOKFIYAT) B ON A.Stok_ID = B.Stok_ID where Aktif = '1' and LTRIM(RTRIM(Grup_Kod)) = @grup order by CAST(O_Kod8 as int) asc", conn))
                {
                    #region Datareader

                    // A null group is sent as DBNull, which matches no row in the equality test
                    // and so leaves the grid empty.
                    cmd.Parameters.AddWithValue("@grup", (object)grup ?? DBNull.Value);

                    int sayac = 0;

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            liste.Add(reader["Stok_ID"].ToString().Trim());
                        }
                        // The reader is closed before the cell loop because the picture query
                        // below runs another command on the same connection. SqlConnection does
                        // not allow that while a reader is open on it, unless the connection
                        // string enables MARS.
                        reader.Close();
                    }

                    if (liste.Count != 0)
                    {
                        int bos = 0;
                        int satir = 3;

                        // Pads liste with empty strings up to a multiple of four so every grid row
                        // has four entries. For example, 10 items give bos = 2 and 12 entries.
                        if ((liste.Count % 4) != 0)
                        {
                            bos = 4 - (liste.Count % 4);
                        }

                        for (int i = 0; i < bos; i++)
                        {
                            liste.Add("");
                        }

                        // After padding, the count divides by four, so satir ends as liste.Count /
                        // 4: 12 entries give 3 rows. sayac then walks liste from 0 to Count - 1
                        // across those rows.
                        satir = liste.Count / 4;
                        if (satir != 0 && (liste.Count % 4 != 0))
                            satir += 1;
                        else if (satir != 0 && (liste.Count % 4 == 0))
                        { }
                        else
                            satir = 1;

                        for (int j = 0; j < satir; j++)
                        {
                            GRID_MENU.Rows.Add();


                            for (int i = 0; i < 4; i++)
                            {
                                // Padding entries leave their cell empty and without a Tag.
                                if (liste[sayac].ToString() != "")
                                {
                                    // A picture is used only when ResimVar reads "True" and Resim
                                    // is not null; otherwise the cell gets the stock name as text.
                                    if (C_FUNCTION.F_DEGERAL("SELECT ResimVar FROM STOKKART WHERE Stok_ID = '" + liste[sayac].ToString() + "' AND Resim is not null", "conn") == "True")
                                    {
                                        using (SqlDataAdapter command = new SqlDataAdapter("SELECT Resim FROM STOKKART WHERE Stok_ID = @stokid", conn))
                                       {
                                            command.SelectCommand.Parameters.AddWithValue("@stokid", liste[sayac].ToString());
                                            using (DataTable dataTable = new DataTable())
                                            {

                                                command.Fill(dataTable);
                                                // The stored bytes are decoded with
                                                // Image.FromStream. The cell must be a
                                                // TextAndImageCell, so GRID_MENU's columns have to
                                                // create that cell type or the cast throws
                                                // InvalidCastException.
                                                DataRow resim1Row = dataTable.Rows[0];
                                                ((TextAndImageCell)GRID_MENU.Rows[j].Cells[i]).Image = System.Drawing.Image.FromStream(new MemoryStream((byte[])resim1Row["Resim"]));
                                                GRID_MENU.Rows[j].Cells[i].Tag = liste[sayac].ToString();
                                                TextAndImageCell cell = new TextAndImageCell();
                                                cell = (TextAndImageCell)GRID_MENU.Rows[j].Cells[i];
                                            }
                                        }
                                    }
                                    else
                                    {
                                        GRID_MENU.Rows[j].Cells[i].Tag = liste[sayac].ToString();
                                        GRID_MENU.Rows[j].Cells[i].Value = C_FUNCTION.F_DEGERAL("SELECT Stok_Ad FROM STOKKART WHERE Stok_ID = '" + liste[sayac].ToString() + "'", "conn");
                                    }
                                }
                                sayac++;
                            }
                        }
                    }
                    #endregion Datareader
                }
            }
        }

        /// <summary>
        /// Loads the open ticket of table id into GRID_SIPARIS and shows its number and unpaid
        /// total. Rows are written by index from 0, so GRID_SIPARIS must be empty beforehand. The
        /// total is read for MASA, so MASA must equal id.
        /// </summary>
        void F_VERIGETIR(int id)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                { conn.Open(); }

                string FISNO = C_FUNCTION.F_DEGERAL("Select Fis_No from KANTINSATISKART where Masa_ID = '" + id + "' and Masa_Kapandi = 'False'", "conn");
                // A missing discount comes back as '0', so the Convert below always receives a
                // number.
                string ISKTUTAR = C_FUNCTION.F_DEGERAL("Select (case when ISK_Tutar IS NULL then '0' when ISK_Tutar IS NOT NULL then ISK_Tutar end) as ISK from KANTINSATISKART where Masa_ID = '" + id + "' and Masa_Kapandi = 'False'", "conn");

                decimal ISKORAN = 0;
                if (Convert.ToDecimal(ISKTUTAR) != 0)
                {
                    // ISKORAN is the discount as a share of the sale total: ISK_Tutar 20 on Tutar
                    // 200 gives 20 * 100 / 200 / 100 = 0.1. A Tutar of 0 here throws
                    // DivideByZeroException.
                    ISKORAN = Convert.ToDecimal(ISKTUTAR) * 100 / Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar from KANTINSATISKART where Masa_ID = '" + id + "' and Masa_Kapandi = 'False'", "conn")) / 100;
                }

                BTN_FISNO.Text = FISNO;

                // Cancelled lines (Iptal not null) are left out, rows come newest first by
                // Hareket_ID, and KALAN is the quantity not yet paid.
                using (SqlCommand cmd = new SqlCommand("Select Hareket_ID, Miktar, Stok_Ad, Od_Miktar, Stok_ID, Fiyati, Tutar, (Miktar - Od_Miktar) AS KALAN, LTRIM(RTRIM(Aciklama)) AS ACIKLAMA FROM KANTINSATISHAREKET where Iptal is null and Fis_No = @fisno order by Hareket_ID desc", conn))
                {
                    cmd.Parameters.AddWithValue("@fisno", (object)FISNO ?? DBNull.Value);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        int sayac = 0;
                        while (reader.Read())
                        {
                            GRID_SIPARIS.Rows.Add();
                            GRID_SIPARIS.Rows[sayac].Cells["HAREKETID"].Value = reader["Hareket_ID"].ToString();
                            GRID_SIPARIS.Rows[sayac].Cells["URUNID"].Value = reader["Stok_ID"].ToString();
                            // Aciklama "0" means no extra option, matching the 0 that
                            // F_URUNEKOZELLIK stores in EKOZELLIK. Any other text is appended in
                            // parentheses to the shown name, while URUNADI keeps the bare name.
                            if (reader["ACIKLAMA"].ToString() != "0")
                                GRID_SIPARIS.Rows[sayac].Cells["URUN"].Value = reader["Stok_Ad"].ToString().Trim() + " ( " + reader["ACIKLAMA"].ToString() + " )";
                            else
                                GRID_SIPARIS.Rows[sayac].Cells["URUN"].Value = reader["Stok_Ad"].ToString().Trim();
                            GRID_SIPARIS.Rows[sayac].Cells["MIKTAR"].Value = reader["Miktar"].ToString();
                            GRID_SIPARIS.Rows[sayac].Cells["FIYAT"].Value = Convert.ToDecimal(reader["Fiyati"].ToString()).ToString("F");
                            GRID_SIPARIS.Rows[sayac].Cells["TUTAR"].Value = Convert.ToDecimal(reader["Tutar"].ToString()).ToString("F");
                            GRID_SIPARIS.Rows[sayac].Cells["EKOZELLIK"].Value = reader["ACIKLAMA"].ToString();
                            GRID_SIPARIS.Rows[sayac].Cells["ODENMEDURUMU"].Value = reader["Od_Miktar"].ToString();
                            // Loaded rows get SIRAID 0, while rows added by F_SIPARIS get their
                            // position plus one.
                            GRID_SIPARIS.Rows[sayac].Cells["SIRAID"].Value = 0;
                            GRID_SIPARIS.Rows[sayac].Cells["KALANMIK"].Value = reader["KALAN"].ToString();
                            GRID_SIPARIS.Rows[sayac].Cells["URUNADI"].Value = reader["Stok_Ad"].ToString().Trim();
                            sayac++;
                        }
                        reader.Close();
                    }
                    // The remaining amount is Tutar minus the sum of part payments in
                    // KANTINPARCAODE minus the discount: Tutar 150, paid 50 and discount 10 show
                    // 90.00. When that query returns exactly "0", the button shows Tutar minus
                    // discount instead.
                    if (C_FUNCTION.F_DEGERAL("select Tutar - ISNULL(B.ODENEN, 0) - ISNULL(ISK_Tutar, 0) from KANTINSATISKART A LEFT JOIN ((select SUM(Tutar) AS ODENEN, Satis_ID from KANTINPARCAODE GROUP BY Satis_ID)) B ON A.Satis_ID = B.Satis_ID where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False' ", "conn") != "0")
                        BTN_SIPARISTUTAR.Text = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("select Tutar - ISNULL(B.ODENEN, 0) - ISNULL(ISK_Tutar, 0) from KANTINSATISKART A LEFT JOIN ((select SUM(Tutar) AS ODENEN, Satis_ID from KANTINPARCAODE GROUP BY Satis_ID)) B ON A.Satis_ID = B.Satis_ID where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False' ", "conn")).ToString("F");
                    else
                        BTN_SIPARISTUTAR.Text = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("select Tutar - ISNULL(ISK_Tutar, 0) from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False' ", "conn")).ToString("F");
                }
            }
        }

        /// <summary>
        /// Adds one unit of stock ID to GRID_SIPARIS at its list price and adds that price to the
        /// total in BTN_SIPARISTUTAR. Nothing happens if the item has no STOKFIYAT row.
        /// </summary>
        void F_SIPARIS(int ID)
        {
            // The running total is parsed back from the button text, so that text must be empty or
            // a decimal in the current culture.
            if (BTN_SIPARISTUTAR.Text != "")
                toplam = Convert.ToDecimal(BTN_SIPARISTUTAR.Text);
            else
                toplam = 0;

            if (GRID_SIPARIS.RowCount == 0)
            {
                satir = 0;
            }
            else
            {
                // satir holds the current row count and is used below as the new row's index.
                satir = Convert.ToInt32(GRID_SIPARIS.RowCount);
            }

            if (Convert.ToInt32(C_FUNCTION.F_DEGERAL("Select Count(F.Ana_Birim_Fiyat) from STOKKART K inner join STOKFIYAT F on F.Stok_ID = K.Stok_ID where K.Stok_ID = '" + ID + "'", "conn")) != 0)
            {
                decimal TUT = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select F.Ana_Birim_Fiyat from STOKKART K inner join STOKFIYAT F on F.Stok_ID = K.Stok_ID where K.Stok_ID = '" + ID + "'", "conn"));
                GRID_SIPARIS.Rows.Add();
                // HAREKETID 0 and SIRAID satir + 1 set the new row apart from rows loaded by
                // F_VERIGETIR, which carry their Hareket_ID and SIRAID 0.
                GRID_SIPARIS.Rows[satir].Cells["HAREKETID"].Value = 0;
                GRID_SIPARIS.Rows[satir].Cells["URUNID"].Value = ID;
                GRID_SIPARIS.Rows[satir].Cells["URUN"].Value = C_FUNCTION.F_DEGERAL("Select Stok_Ad from STOKKART where Stok_ID = " + ID + "", "conn");
                GRID_SIPARIS.Rows[satir].Cells["MIKTAR"].Value = 1;
                GRID_SIPARIS.Rows[satir].Cells["FIYAT"].Value = TUT.ToString("F");
                GRID_SIPARIS.Rows[satir].Cells["TUTAR"].Value = TUT.ToString("F");
                // EKOZELLIK and ODENMEDURUMU start at 0, meaning no extra option and no paid
                // quantity.
                GRID_SIPARIS.Rows[satir].Cells["EKOZELLIK"].Value = 0;
                GRID_SIPARIS.Rows[satir].Cells["ODENMEDURUMU"].Value = 0;
                GRID_SIPARIS.Rows[satir].Cells["SIRAID"].Value = satir + 1;
                GRID_SIPARIS.Rows[satir].Cells["URUNADI"].Value = GRID_SIPARIS.Rows[satir].Cells["URUN"].Value.ToString();
                // Sorts descending on the ninth column. F_URUNEKOZELLIK later edits whichever row
                // is at index 0 after this sort.
                GRID_SIPARIS.Sort(GRID_SIPARIS.Columns[8], ListSortDirection.Descending);

                // The price is rounded to two decimals through ToString("F") before it is added: a
                // total of 42.50 plus a price of 12.5 gives 55.00.
                if (toplam != 0) toplam += Convert.ToDecimal(TUT.ToString("F"));
                else toplam = Convert.ToDecimal(TUT.ToString("F"));
                BTN_SIPARISTUTAR.Text = toplam.ToString();

                // satir is advanced so it stays equal to the new row count.
                satir += 1;
            }
        }

        /// <summary>
        /// Offers the extra-option dialog for stock ID when KANTINSTOKOZELLIK has a row for it. The
        /// choice is applied to row 0 of GRID_SIPARIS, and the total is adjusted for portion
        /// choices.
        /// </summary>
        void F_URUNEKOZELLIK(int ID)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                { conn.Open(); }

                int OZL = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT ID FROM KANTINSTOKOZELLIK WHERE Stok_ID = '" + ID + "'", "conn"));
                if (OZL != 0)
                {
                    using (FRM_EKOZELLIK EKO = new FRM_EKOZELLIK())
                    {
                        EKO.Location = new System.Drawing.Point(GRID_MENU.Width / 2 + 70, GRID_MENU.Height / 2 - 50);
                        EKO.URUNID = ID;
                        DialogResult CEVAP = EKO.ShowDialog();
                        if (CEVAP == DialogResult.OK)
                        {
                            if (EKO.ACIKLAMA != "" && EKO.ACIKLAMA != null)
                            {
                                // The exact texts "1,5" and "0,5" are portion sizes rather than
                                // notes, so they store EKOZELLIK 0 and leave URUN unchanged. Any
                                // other text is stored and appended to the name.
                                if (EKO.ACIKLAMA != "1,5" && EKO.ACIKLAMA != "0,5")
                                {
                                    GRID_SIPARIS.Rows[0].Cells["EKOZELLIK"].Value = EKO.ACIKLAMA;
                                    GRID_SIPARIS.Rows[0].Cells["URUN"].Value = GRID_SIPARIS.Rows[0].Cells["URUNADI"].Value.ToString() + " ( " + EKO.ACIKLAMA + ")";
                                }
                                else
                                    GRID_SIPARIS.Rows[0].Cells["EKOZELLIK"].Value = 0;

                                // Portion handling checks "1,5" first, so a text holding both
                                // counts as 1.5. Example: a price of 20.00 with a total of 50.00
                                // gives 30.00 after removing the old price, then a new price of
                                // 30.00 and a total of 60.00.
                                if (EKO.ACIKLAMA.IndexOf("1,5") != -1)
                                {
#pragma warning disable CS0219 // Variable is assigned but its value is never used
                                    object A;
#pragma warning restore CS0219 // Variable is assigned but its value is never used
                                    BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) - (Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString()))).ToString();
                                    GRID_SIPARIS.Rows[0].Cells["URUN"].Value = "(1,5) " + GRID_SIPARIS.Rows[0].Cells["URUN"].Value.ToString();
                                    GRID_SIPARIS.Rows[0].Cells["URUNADI"].Value = "(1,5) " + GRID_SIPARIS.Rows[0].Cells["URUNADI"].Value.ToString();
                                    GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value = GRID_SIPARIS.Rows[0].Cells["TUTAR"].Value =
                                         A = (1.50m * Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString())).ToString("F");
                                    BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) + (Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString()))).ToString();
                                }
                                else if (EKO.ACIKLAMA.IndexOf("0,5") != -1)
                                {
#pragma warning disable CS0219 // Variable is assigned but its value is never used
                                    object A;
#pragma warning restore CS0219 // Variable is assigned but its value is never used
                                    // Same steps at half the price: a price of 20.00 with a total
                                    // of 50.00 gives a price of 10.00 and a total of 40.00.
                                    BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) - (Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString()))).ToString();
                                    GRID_SIPARIS.Rows[0].Cells["URUN"].Value = "(0,5) " + GRID_SIPARIS.Rows[0].Cells["URUN"].Value.ToString();
                                    GRID_SIPARIS.Rows[0].Cells["URUNADI"].Value = "(0,5) " + GRID_SIPARIS.Rows[0].Cells["URUNADI"].Value.ToString();
                                    GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value = GRID_SIPARIS.Rows[0].Cells["TUTAR"].Value =
                                         A = (0.50m * Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString())).ToString("F");
                                    BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) + (Convert.ToDecimal(GRID_SIPARIS.Rows[0].Cells["FIYAT"].Value.ToString()))).ToString();
                                }
                            }
                            // The order panel is enabled only on OK; Cancel leaves it as it was.
                            TBL_SIPARIS.Enabled = true;
                        }
                        else if (CEVAP == DialogResult.Cancel)
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ticket number for table MASA: the open sale's Fis_No if the table has one,
        /// otherwise the number after the newest ticket. It also sets the MASADURUMU field to 1 or
        /// 0 so callers can tell which case applied.
        /// </summary>
        string F_MASAFISNO()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                { conn.Open(); }

                string FISNO2 = "";
                string FISNO3 = "";
                MASADURUMU = 0;

                using (SqlCommand cmd = new SqlCommand("SELECT Masa_ID FROM KANTINSATISKART WHERE Masa_Kapandi = 'False'", conn))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The loop stops at the first open sale of MASA, and an empty Fis_No
                            // there falls back to "0000000001".
                            if (MASA.ToString() == reader["Masa_ID"].ToString())
                            {
                                MASADURUMU = 1;
                                FISNO2 = C_FUNCTION.F_DEGERAL("SELECT Fis_No FROM KANTINSATISKART WHERE Masa_ID ='" + C_EXTENSIONMETHOD.ToInt32(reader["Masa_ID"].ToString()) + "' AND Masa_Kapandi = 'False'", "conn");
                                if (FISNO2 != "")
                                    FISNO3 = FISNO2;
                                else
                                    FISNO3 = "0000000001";
                                break;
                            }
                        }
                        reader.Close();
                        if (MASADURUMU == 0)
                        {
                            // The newest ticket is the one with the highest Satis_ID over all
                            // sales, open or closed, and it is passed to C_FUNCTION.F_INCREMENT in
                            // numeric mode. No ticket, or "0", starts at "0000000001".
                            FISNO2 = C_FUNCTION.F_DEGERAL("SELECT TOP 1 Fis_No FROM KANTINSATISKART ORDER BY Satis_ID DESC", "conn");
                            if (FISNO2 != "" && FISNO2 != "0")
                                FISNO3 = C_FUNCTION.F_INCREMENT(FISNO2, C_FUNCTION.Mode.Numeric).ToString();
                            else
                                FISNO3 = "0000000001";
                        }
                    }
                }

                return FISNO3;
            }
        }

        /// <summary>
        /// Computes the unpaid amount of MASA's open sale as Tutar minus discount minus part
        /// payments: Tutar 200, discount 20 and payments 50 give 130. The CASE expressions count a
        /// missing discount or payment sum as 0.
        /// </summary>
        decimal F_ADISYONHESAPLA()
        {
            decimal ADITOPLAM = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn"));
            string ISKTUT = C_FUNCTION.F_DEGERAL("Select (case when ISK_Tutar IS NULL then 0 when ISK_Tutar IS NOT NULL then ISK_Tutar end) as ISK from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn");
            // The inner query finds the open sale's Satis_ID, and that sale's KANTINPARCAODE rows
            // are summed.
            decimal ODENMISTUT = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("select (case when SUM(Tutar) IS NULL then 0 when SUM(Tutar) IS not null then SUM(Tutar) end) from KANTINPARCAODE where Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("select Satis_ID from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn")) + "'", "conn"));
            decimal ODENECEK = (ADITOPLAM) - Convert.ToDecimal(ISKTUT) - ODENMISTUT;
            return ODENECEK;
        }

        private void FRM_MENU_Load(object sender, EventArgs e)
        {
            // Any resto.tmp in the startup folder is removed when the form loads.
            if (File.Exists(Application.StartupPath + "\\resto.tmp"))
            {
                File.Delete(Application.StartupPath + "\\resto.tmp");
            }

            #region Masalar yerleştiriliyor

            // Tables 1 to 210 are added in order, so item index i is table i + 1, which
            // F_MASADURUM depends on.
            string[] arrMasalar = new string[210];
            for (int i = 0; i < 210; i++)
            {
                arrMasalar[i] = (i + 1).ToString();
            }

            int j = 0;
            foreach (string strItemText in arrMasalar)
            {
                LV_MASALAR.Items.Add(strItemText, j);
                LV_MASALAR.Tag = 0;
                j += 1;
                // j cycles the starting image through 0 to Count - 2: with three images the tables
                // get 0, 1, 0, 1 and so on.
                if (j == IMG_MASA.Images.Count - 1) j = 0;
            }

            #endregion

            TBL_GIZLE(TBL_MASALAR);

            // YETKI is a string of per-character flags, read as a string of zeros when
            // ADISYONYETKI is null. The checks below read characters 15, 16 and 10, so it must be
            // at least 17 characters long or Substring throws.
            C_VARIABLE.YETKI = C_FUNCTION.F_DEGERAL("SELECT CASE WHEN ADISYONYETKI is null then '000000000000000000' when ADISYONYETKI is not null then ADISYONYETKI end FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "' and FIRMAID = '" + C_VARIABLE.FIRMAID + "'", "conn");
            string YONETICI = C_FUNCTION.F_DEGERAL("SELECT YONETICI FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "' and FIRMAID = '" + C_VARIABLE.FIRMAID + "'", "conn");
            if (YONETICI == "False")
            {
            }

            // Flag 15 at '0' hides payment, prices, the order log and the totals from this user.
            if (C_VARIABLE.YETKI.Substring(15, 1) == "0")
            {
                BTN_ODEME.Visible = false;
                GRID_SIPARIS.Columns["FIYAT"].Visible = false;
                GRID_SIPARIS.Columns["TUTAR"].Visible = false;
                GRID_SIPARISLOG.Visible = BTN_SIPARISTUTAR.Visible = BTN_TOPLAM.Visible = false;
            }

            // Flag 16 at '0' hides the management button.
            if (C_VARIABLE.YETKI.Substring(16, 1) == "0")
            {
                BTN_YONETIM.Visible = false;
            }

            // Startup needs at least one CARIKART row and at least three KASAKART rows; otherwise
            // the user is told and the application exits.
            if (C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT COUNT(Cari_ID) FROM CARIKART", "conn")) >= 1 && C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT Count(Kasa_ID) FROM KASAKART", "conn")) >= 3)
            {

                // SATICIID, AMBARNOID, ISYERIID and CARIID are loaded for the user into
                // C_VARIABLE. The Cari_Kod and Unvan reads then use the CARIID just set, so the
                // order of these lines matters.
                C_VARIABLE.SATICIID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT SATICIID FROM ADISYONKULLANICI WHERE KULLANICIID ='" + C_VARIABLE.KULID + "'", "conn"));
                C_VARIABLE.AMBARNOID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT AMBARNOID FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "'", "conn"));
                C_VARIABLE.ISYERIID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT ISYERIID FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "'", "conn"));
                C_VARIABLE.CARIID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT CARIID FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "'", "conn"));
                C_VARIABLE.CARIKOD = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + C_VARIABLE.CARIID + "'", "conn");
                C_VARIABLE.CARIUNVAN = C_FUNCTION.F_DEGERAL("SELECT Unvan FROM CARIKART WHERE Cari_ID = '" + C_VARIABLE.CARIID + "'", "conn");

                // Flag 10 at '1' loads the user's NAKITKASAID and YEMEKCEKIKASAID boxes with their
                // codes and names. Each code and name query uses the ID set just before it.
                if (C_VARIABLE.YETKI.Substring(10, 1) == "1")
                {
                    C_VARIABLE.NAKITKASASI = Convert.ToInt32(C_FUNCTION.F_DEGERAL("SELECT NAKITKASAID FROM ADISYONKULLANICI WHERE KULLANICIID ='" + C_VARIABLE.KULID + "' and FIRMAID = '" + C_VARIABLE.FIRMAID + "'", "conn"));
                    C_VARIABLE.NAKITKASAKOD = C_FUNCTION.F_DEGERAL("SELECT Kasa_Kod FROM KASAKART WHERE Kasa_ID = '" + C_VARIABLE.NAKITKASASI + "'", "conn");
                    C_VARIABLE.NAKITKASAAD = C_FUNCTION.F_DEGERAL("SELECT Kasa_Ad FROM KASAKART WHERE Kasa_ID = '" + C_VARIABLE.NAKITKASASI + "'", "conn");
                    C_VARIABLE.YCEKIKASASI = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT YEMEKCEKIKASAID FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "' and FIRMAID = '" + C_VARIABLE.FIRMAID + "'", "conn"));
                    C_VARIABLE.YCEKIKASAKOD = C_FUNCTION.F_DEGERAL("SELECT Kasa_Kod FROM KASAKART WHERE Kasa_ID = '" + C_VARIABLE.YCEKIKASASI + "'", "conn");
                    C_VARIABLE.YCEKIKASAAD = C_FUNCTION.F_DEGERAL("SELECT Kasa_Ad FROM KASAKART WHERE Kasa_ID = '" + C_VARIABLE.YCEKIKASASI + "'", "conn");
                }
            }
            else
            {
                MessageBox.Show("Sistemde en az bir adet CariKart ve en az üç adet Kasa Kartı tanımlanmalıdır. Lütfen Dinamikten tanımlayınız.");
                // Application.Exit does not leave this handler, so the check below and F_MASADURUM
                // still run.
                Application.Exit();
            }

            // A missing SATISBASLANGIC row only shows a warning; loading continues.
            if (C_FUNCTION.F_DEGERAL("SELECT COUNT(GUN) FROM SATISBASLANGIC", "conn") == "0")
            {
                MessageBox.Show("Yönetim/Genel Ayarlar/Satış Başlangıç işlemini yapınız.");
            }



            // Occupied tables are marked last, once all 210 items exist.
            F_MASADURUM();
        }
    }
}
