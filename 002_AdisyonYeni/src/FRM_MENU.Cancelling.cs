/*
 * Cancels orders from the table form, either a whole table at once or one product line at a time,
 * writing each cancellation to the database and printing cancellation tickets. Whole-table
 * cancellation cancels and logs every row whose SIRAID is 0, then cancels the sale card. It merges
 * those rows into dtAyar with a printer name per product, and prints one ticket per entry of liste
 * through dtYazdir. Product removal takes grid rows with a non-zero SIRAID off the grid only. Rows
 * with SIRAID 0 are updated or cancelled in the database, logged and printed singly. Both paths
 * share the form's dtYazdir table, the MASA value and the flags read by PD_PrintPage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {

        /// <summary>
        /// Runs only when the second character of C_VARIABLE.YETKI is "1", the FRM_MASAIPTAL dialog
        /// returns OK and the last grid row has SIRAID 0; every database call in the method shares
        /// the one connection opened below.
        /// </summary>
        private void BTN_MASAIPTAL_Click(object sender, EventArgs e)
        {
            // Substring(1, 1) needs YETKI to be at least two characters long; a shorter string
            // throws ArgumentOutOfRangeException instead of reaching the permission message.
            if (C_VARIABLE.YETKI.Substring(1, 1) == "1")
            {
                // The dialog stays undisposed until the using block ends, which lets the log loop
                // below still read its IPTALNEDENI value as the cancellation reason.
                using (FRM_MASAIPTAL masa = new FRM_MASAIPTAL())
                {
                    DialogResult dialog = masa.ShowDialog();
                    if (dialog == DialogResult.OK)
                    {
                        using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                        {
                            // A freshly constructed SqlConnection is always Closed, so this check
                            // always opens it.
                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            // An empty grid ends the method with no message and no database call.
                            if (GRID_SIPARIS.RowCount != 0)
                            {
                                // Only the last row decides whether cancellation goes ahead; if
                                // its SIRAID is non-zero the whole cancellation is silently
                                // skipped, even when earlier rows have SIRAID 0.
                                if (C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[GRID_SIPARIS.RowCount - 1].Cells["SIRAID"].Value.ToString()) == 0)
                                {
                                    DialogResult dr = MessageBox.Show(MASA + " NOLU MASA İPTAL EDİLECEKTİR, ONAYLIYOR MUSUNUZ?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (DialogResult.Yes == dr)
                                    {
                                        // F_PRINTER runs before both tables are rebuilt and before
                                        // the print loop below walks liste.
                                        F_PRINTER();
                                        // Both tables are cleared and their columns recreated on
                                        // every cancellation, so leftovers from an earlier
                                        // cancellation or product removal never reach this ticket.
                                        dtYazdir.Rows.Clear();
                                        dtYazdir.Columns.Clear();
                                        dtYazdir.Columns.Add("ÜRÜN", typeof(String));
                                        dtYazdir.Columns.Add("MİKTAR", typeof(Decimal));
                                        dtYazdir.Columns.Add("ACIKLAMA", typeof(String));
                                        dtAyar.Rows.Clear();
                                        dtAyar.Columns.Clear();
                                        dtAyar.Columns.Add("ÜRÜNID", typeof(Int32));
                                        dtAyar.Columns.Add("ÜRÜN", typeof(String));
                                        dtAyar.Columns.Add("MİKTAR", typeof(Decimal));
                                        dtAyar.Columns.Add("ACIKLAMA", typeof(String));
                                        dtAyar.Columns.Add("YAZICI", typeof(String));
                                        // First pass: each row with SIRAID 0 is cancelled by its
                                        // HAREKETID and then logged; rows with any other SIRAID
                                        // get no database call in this method.
                                        for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                                        {
                                            if (C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["SIRAID"].Value.ToString()) == 0)
                                            {
                                                using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISHAREKETIPTAL", conn))
                                                {
                                                    cmd.CommandType = CommandType.StoredProcedure;
                                                    cmd.Parameters.AddWithValue("@HAREKETID", C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["HAREKETID"].Value.ToString()));
                                                    cmd.Parameters.AddWithValue("@IPTAL", 1);
                                                    // The same Tarih(DateTime.Now) value supplies the
                                                    // cancellation time here and the date and time
                                                    // fields of the log call below.
                                                    cmd.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                                                    cmd.ExecuteNonQuery();
                                                }
                                                using (SqlCommand cmd = new SqlCommand("SP_KANTINLOG", conn))
                                                {
                                                    cmd.CommandType = CommandType.StoredProcedure;
                                                    cmd.Parameters.AddWithValue("@MasaID", MASA);
                                                    // The log text joins the product name and the row
                                                    // quantity, parsed with Convert.ToDecimal under the
                                                    // current culture; for example, "Tost" with MIKTAR 2
                                                    // gives "Tost  2 Adet iptal Edildi".
                                                    cmd.Parameters.AddWithValue("@Log", GRID_SIPARIS.Rows[i].Cells["URUN"].Value.ToString() + "  " + Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()) + " Adet iptal Edildi");
                                                    cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                                                    cmd.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                                                    cmd.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                                                    // The product's group code comes from a separate
                                                    // query on STOKKART, keyed by the row's URUNID.
                                                    cmd.Parameters.AddWithValue("@Grup", C_FUNCTION.F_DEGERAL("SELECT Grup_Kod FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "'", "conn"));
                                                    cmd.Parameters.AddWithValue("@Yazdirdi", 0);
                                                    // This lookup filters on Masa_Kapandi = 'False'. It
                                                    // runs inside the row loop, so it always comes
                                                    // before the card-level call below that passes
                                                    // @MASAKAPANDI = 1.
                                                    cmd.Parameters.AddWithValue("@SatisID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID='" + MASA + "' and Masa_Kapandi = 'False'", "conn")));
                                                    cmd.Parameters.AddWithValue("@EkMiktar", Convert.ToDecimal(1));
                                                    cmd.Parameters.AddWithValue("@MasaAdi", MASA + " nolu Masa");
                                                    cmd.Parameters.AddWithValue("@Urun", GRID_SIPARIS.Rows[i].Cells["URUN"].Value.ToString());
                                                    cmd.Parameters.AddWithValue("@Durum", "Masa İptal");
                                                    // The reason comes from the cancellation dialog and
                                                    // is the same for every row of the table.
                                                    cmd.Parameters.AddWithValue("@Aciklama", masa.IPTALNEDENI);
                                                    cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                                                    cmd.Parameters.AddWithValue("@AdsKasiyerID", 0);
                                                    cmd.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        // The sale card is cancelled once, after the loop, by the
                                        // receipt number still shown on BTN_FISNO; that text is
                                        // only cleared at the end of the method.
                                        using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTIPTAL ", conn))
                                        {
                                            cmd.CommandType = CommandType.StoredProcedure;
                                            cmd.Parameters.AddWithValue("@FisNo", BTN_FISNO.Text);
                                            cmd.Parameters.AddWithValue("@IPTAL", 1);
                                            cmd.Parameters.AddWithValue("@MASAKAPANDI", 1);
                                            cmd.ExecuteNonQuery();
                                        }
                                        // Second pass: the same SIRAID 0 rows are merged into
                                        // dtAyar, one entry per product. This is what lets
                                        // repeated orders of a product print as a single ticket
                                        // line.
                                        for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                                        {
                                            if (C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["SIRAID"].Value.ToString()) == 0)
                                            {
                                                // The empty-table branch and the no-match branch
                                                // below add the same row; the first branch only
                                                // avoids running the search loop on an empty table.
                                                if (dtAyar.Rows.Count == 0)
                                                {
                                                    DataRow row = dtAyar.NewRow();
                                                    row["ÜRÜNID"] = C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString());
                                                    row["ÜRÜN"] = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                                                    row["MİKTAR"] = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString());
                                                    row["ACIKLAMA"] = GRID_SIPARIS.Rows[i].Cells["EKOZELLIK"].Value.ToString();
                                                    // The printer comes from KANTINPRINT through the
                                                    // product's group code in STOKKART; trimming both
                                                    // sides lets padded group codes still match.
                                                    row["YAZICI"] = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) AS Printer FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = (SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "')", "conn");
                                                    dtAyar.Rows.Add(row);
                                                }
                                                else
                                                {
                                                    // kontrol turns to 1 when a dtAyar row with the same
                                                    // product name and id already exists, and suppresses
                                                    // the new row.
                                                    int kontrol = 0;
                                                    for (int j = 0; j < dtAyar.Rows.Count; j++)
                                                    {
                                                        // A match needs both URUNADI and URUNID to be equal;
                                                        // the same id under a different name gets its own
                                                        // line.
                                                        if (dtAyar.Rows[j]["ÜRÜN"].ToString() == GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString() && GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString() == dtAyar.Rows[j]["ÜRÜNID"].ToString())
                                                        {
                                                            // Quantities add up and the first row's ACIKLAMA is
                                                            // kept. For example, Çay id 5 with MIKTAR 2 and then
                                                            // 1 becomes one entry with MİKTAR 3, showing the
                                                            // first row's EKOZELLIK.
                                                            dtAyar.Rows[j]["MİKTAR"] = C_EXTENSIONMETHOD.ToDecimal(dtAyar.Rows[j]["MİKTAR"].ToString()) + C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString());
                                                            kontrol = 1;
                                                        }
                                                    }
                                                    if (kontrol == 0)
                                                    {
                                                        DataRow row = dtAyar.NewRow();
                                                        row["ÜRÜNID"] = C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString());
                                                        row["ÜRÜN"] = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                                                        row["MİKTAR"] = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString());
                                                        row["ACIKLAMA"] = GRID_SIPARIS.Rows[i].Cells["EKOZELLIK"].Value.ToString();
                                                        row["YAZICI"] = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) AS Printer FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = (SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString()) + "')", "conn");
                                                        dtAyar.Rows.Add(row);
                                                    }
                                                }
                                            }
                                        }
                                        // Third pass: for each printer name in liste, the matching
                                        // dtAyar entries are copied into dtYazdir and printed
                                        // together. An entry whose YAZICI matches no name in liste
                                        // is never printed.
                                        for (int i = 0; i < liste.Count; i++)
                                        {
                                            for (int x = 0; x < dtAyar.Rows.Count; x++)
                                            {
                                                if (liste[i].ToString() == dtAyar.Rows[x]["YAZICI"].ToString())
                                                {
                                                    DataRow dr1 = dtYazdir.NewRow();
                                                    dr1["ÜRÜN"] = dtAyar.Rows[x]["ÜRÜN"].ToString();
                                                    dr1["MİKTAR"] = dtAyar.Rows[x]["MİKTAR"].ToString();
                                                    dr1["ACIKLAMA"] = dtAyar.Rows[x]["ACIKLAMA"].ToString();
                                                    dtYazdir.Rows.Add(dr1);
                                                }
                                            }
                                            // A printer with no matching entries is skipped, so no
                                            // blank ticket is sent.
                                            if (dtYazdir.Rows.Count != 0)
                                            {
                                                using (PrintDocument PD = new PrintDocument())
                                                {
                                                    // MASAIPTAL is set just before each print so
                                                    // PD_PrintPage runs with it set; this method never
                                                    // resets it.
                                                    MASAIPTAL = 1;
                                                    PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                                                    // The printer is picked by the name held in liste,
                                                    // which must equal the YAZICI text returned by the
                                                    // lookup above.
                                                    PD.PrinterSettings.PrinterName = liste[i].ToString();
                                                    // PrintDocument.Print raises PrintPage before it
                                                    // returns. dtYazdir is therefore cleared only after
                                                    // the page has been drawn, and the next printer
                                                    // starts from an empty table.
                                                    PD.Print();
                                                    dtYazdir.Rows.Clear();
                                                }
                                            }
                                        }
                                        // The table view is reset only after every database call
                                        // and print has finished, and the receipt and total texts
                                        // are emptied last.
                                        TBL_GIZLE(TBL_MASALAR);
                                        F_MASAYIBOSALT();
                                        BTN_FISNO.Text = BTN_SIPARISTUTAR.Text = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
                MessageBox.Show("Bu işlem için yetkiniz yoktur.");
        }

        /// <summary>
        /// Removes the selected order rows. The mode for all selected rows follows the SIRAID of
        /// the current row: non-zero only edits the grid, while 0 needs the first permission
        /// character and writes to the database.
        /// </summary>
        private void BTN_URUNSIL_Click(object sender, EventArgs e)
        {
            // The current row decides the path, yet the loops below act on every selected row.
            if (C_EXTENSIONMETHOD.ToInt32(GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["SIRAID"].Value.ToString()) != 0)
            {
                DialogResult dr = MessageBox.Show("Bu Ürünü Silmek İstediğinizden Emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (DialogResult.Yes == dr)
                {
                    // These rows are only removed from the grid: no permission check, no database
                    // call, no log and no ticket.
                    foreach (DataGridViewRow row in GRID_SIPARIS.SelectedRows)
                    {
                        // The displayed total drops by the row's TUTAR; for example, 50 minus a
                        // TUTAR of 12 leaves 38.
                        BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) - Convert.ToDecimal(row.Cells["TUTAR"].Value.ToString())).ToString();
                        GRID_SIPARIS.Rows.RemoveAt(row.Index);
                    }
                }
            }
            else
            {
                // The connection is opened before the permission check, so a refused user still
                // causes one open and close.
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    // The first character of YETKI grants product removal, while the second grants
                    // whole-table cancellation in the method above.
                    if (C_VARIABLE.YETKI.Substring(0, 1) == "1")
                    {
                        // The guard compares the displayed total only with the current row's
                        // FIYAT. For example, a total of 10 against a FIYAT of 15 shows the
                        // refusal message and changes nothing.
                        if (C_EXTENSIONMETHOD.ToDecimal(BTN_SIPARISTUTAR.Text) >= C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["FIYAT"].Value.ToString()))
                        {
                            DialogResult dr = MessageBox.Show("Bu Ürünü Silmek İstediğinizden Emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (DialogResult.Yes == dr)
                            {
                                foreach (DataGridViewRow row in GRID_SIPARIS.SelectedRows)
                                {
                                    // miktar and fiyat start as one unit and no amount; each
                                    // branch below sets how much quantity and money the row loses,
                                    // and the card update, log and ticket use those values.
                                    decimal miktar = 1;
                                    decimal fiyat = 0;
                                    string urunadi = row.Cells["URUN"].Value.ToString();
                                    int urunid = C_EXTENSIONMETHOD.ToInt32(row.Cells["URUNID"].Value.ToString());
                                    string urunyaz = row.Cells["URUN"].Value.ToString();
                                    string urunacik = row.Cells["EKOZELLIK"].Value.ToString();
                                    // A quantity of exactly 1 cancels the whole line, and the
                                    // amount removed is the unit price FIYAT.
                                    if (Convert.ToDecimal(row.Cells["MIKTAR"].Value.ToString()) == 1)
                                    {
                                        using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISHAREKETIPTAL", conn))
                                        {
                                            cmd.CommandType = CommandType.StoredProcedure;
                                            cmd.Parameters.AddWithValue("@HAREKETID", C_EXTENSIONMETHOD.ToInt32(row.Cells["HAREKETID"].Value.ToString()));
                                            cmd.Parameters.AddWithValue("@IPTAL", 1);
                                            cmd.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                                            cmd.ExecuteNonQuery();
                                            fiyat = Convert.ToDecimal(row.Cells["FIYAT"].Value.ToString());
                                            // The row leaves the grid after the cancel call, yet
                                            // row still points to it, so its cells can still be
                                            // read below.
                                            GRID_SIPARIS.Rows.RemoveAt(row.Index);
                                        }
                                    }
                                    else if (C_EXTENSIONMETHOD.VirgulKontrol(row.Cells["MIKTAR"].Value.ToString()) != 0)
                                    {
                                        using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISHAREKETIPTAL", conn))
                                        {
                                            cmd.CommandType = CommandType.StoredProcedure;
                                            cmd.Parameters.AddWithValue("@HAREKETID", C_EXTENSIONMETHOD.ToInt32(row.Cells["HAREKETID"].Value.ToString()));
                                            cmd.Parameters.AddWithValue("@IPTAL", 1);
                                            cmd.Parameters.AddWithValue("@SAAT", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                                            cmd.ExecuteNonQuery();
                                            miktar = Convert.ToDecimal(row.Cells["MIKTAR"].Value.ToString());
                                            fiyat = Convert.ToDecimal(row.Cells["TUTAR"].Value.ToString());
                                            GRID_SIPARIS.Rows.RemoveAt(row.Index);
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise one unit is taken off in place. For example,
                                        // MIKTAR 3, TUTAR 45 and FIYAT 15 become MIKTAR 2 and
                                        // TUTAR 30, with fiyat 15 and miktar left at 1.
                                        using (SqlCommand cmd = new SqlCommand("UPDATE KANTINSATISHAREKET SET Miktar = @MIKTAR, Tutar = @TUTAR where Hareket_ID = @hareket", conn))
                                        {
                                            cmd.Parameters.AddWithValue("@hareket", C_EXTENSIONMETHOD.ToInt32(row.Cells["HAREKETID"].Value.ToString()));
                                            cmd.Parameters.AddWithValue("@MIKTAR", Convert.ToDecimal(row.Cells["MIKTAR"].Value.ToString()) - 1);
                                            cmd.Parameters.AddWithValue("@TUTAR", Convert.ToDecimal(row.Cells["TUTAR"].Value.ToString()) - Convert.ToDecimal(row.Cells["FIYAT"].Value.ToString()));
                                            cmd.ExecuteNonQuery();
                                            // The grid cells are set to the same values just
                                            // written to the database, so the line stays on screen
                                            // with its reduced quantity.
                                            row.Cells["MIKTAR"].Value = Convert.ToDecimal(row.Cells["MIKTAR"].Value.ToString()) - 1;
                                            row.Cells["TUTAR"].Value = (Convert.ToDecimal(row.Cells["TUTAR"].Value.ToString()) - Convert.ToDecimal(row.Cells["FIYAT"].Value.ToString()));
                                            fiyat = Convert.ToDecimal(row.Cells["FIYAT"].Value.ToString());
                                        }
                                    }
                                    // The card total is recomputed as the stored Tutar of the open
                                    // card minus fiyat. Because it is read again for each selected
                                    // row, the reductions add up.
                                    using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTUPDATE", conn))
                                    {
                                        cmd.CommandType = CommandType.StoredProcedure;
                                        cmd.Parameters.AddWithValue("@FisNo", BTN_FISNO.Text);
                                        cmd.Parameters.AddWithValue("@Tutar", C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT Tutar FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn")) - fiyat);
                                        cmd.ExecuteNonQuery();
                                    }
                                    // The displayed total is reduced by the same fiyat, keeping it
                                    // in step with the card total written above.
                                    BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) - fiyat).ToString();
                                    using (SqlCommand cmd = new SqlCommand("SP_KANTINLOG", conn))
                                    {
                                        cmd.CommandType = CommandType.StoredProcedure;
                                        cmd.Parameters.AddWithValue("@MasaID", MASA);
                                        // The log records the quantity actually removed, which is
                                        // 1 for the single-unit branch.
                                        cmd.Parameters.AddWithValue("@Log", urunadi + "  " + miktar + " Adet İptal Edildi");
                                        cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                                        cmd.Parameters.AddWithValue("@Tarih", C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString());
                                        cmd.Parameters.AddWithValue("@Saat", C_EXTENSIONMETHOD.Tarih(DateTime.Now));
                                        // The group code is looked up from the product id saved
                                        // before the row was removed from the grid.
                                        cmd.Parameters.AddWithValue("@Grup", C_FUNCTION.F_DEGERAL("SELECT Grup_Kod FROM STOKKART WHERE Stok_ID = '" + urunid + "'", "conn"));
                                        cmd.Parameters.AddWithValue("@Yazdirdi", 0);
                                        cmd.Parameters.AddWithValue("@SatisID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID='" + MASA + "' and Masa_Kapandi = 'False'", "conn")));
                                        cmd.Parameters.AddWithValue("@EkMiktar", miktar);
                                        cmd.Parameters.AddWithValue("@MasaAdi", MASA + " nolu Masa");
                                        cmd.Parameters.AddWithValue("@Urun", urunadi);
                                        cmd.Parameters.AddWithValue("@Durum", "Ürün İptal");
                                        cmd.Parameters.AddWithValue("@Aciklama", "");
                                        cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                                        cmd.Parameters.AddWithValue("@AdsKasiyerID", 0);
                                        cmd.ExecuteNonQuery();
                                    }

                                    // satir and satir2 each change once for each processed row,
                                    // whichever branch ran.
                                    satir--;
                                    satir2++;
                                    // dtYazdir is rebuilt to hold a single line, so each removed
                                    // row prints as its own ticket.
                                    dtYazdir.Rows.Clear();
                                    dtYazdir.Columns.Clear();
                                    dtYazdir.Columns.Add("ÜRÜN", typeof(String));
                                    dtYazdir.Columns.Add("MİKTAR", typeof(Decimal));
                                    dtYazdir.Columns.Add("ACIKLAMA", typeof(String));
                                    DataRow dr1 = dtYazdir.NewRow();
                                    dr1["ÜRÜN"] = urunyaz;
                                    dr1["MİKTAR"] = miktar;
                                    dr1["ACIKLAMA"] = urunacik;
                                    dtYazdir.Rows.Add(dr1);
                                    // This test always passes, because a row was added just above.
                                    if (dtYazdir.Rows.Count != 0)
                                    {
                                        // URUNIPTALI is 1 only while this ticket prints and goes
                                        // back to 0 afterwards, even when no printer is found.
                                        URUNIPTALI = 1;
                                        // The printer comes from the same group-code lookup that
                                        // the whole-table path uses.
                                        string yazici = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) AS Printer FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = (SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup FROM STOKKART WHERE Stok_ID = '" + urunid + "')", "conn");
                                        using (PrintDocument PD = new PrintDocument())
                                        {
                                            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                                            // An empty or "0" printer name skips printing, but the
                                            // row has already been cancelled and logged.
                                            if (yazici != "" && yazici != "0")
                                            {
                                                PD.PrinterSettings.PrinterName = yazici;
                                                PD.Print();
                                            }
                                            dtYazdir.Rows.Clear();
                                            URUNIPTALI = 0;
                                        }
                                    }
                                }
                            }
                            // After all selected rows are processed, the log grid is refilled once
                            // with today's entries whose Durum is not 'Eklendi', ordered by time.
                            C_FUNCTION.F_GRIDDOLDUR("SELECT Masa_ID AS MASA, LTRIM(RTRIM(Urun)) AS URUN, C.SIPARISSAATI, Convert(varchar,Saat,108) AS IPTALSAATI, B.KULLANICIAD AS GARSON FROM KANTINLOG A INNER JOIN (SELECT KULLANICIAD, KULLANICIID FROM ADISYONKULLANICI) B ON A.Kullanici_ID = B.KULLANICIID INNER JOIN (SELECT Convert(varchar,Saat,108) as SIPARISSAATI, Satis_ID FROM KANTINSATISKART) C ON A.Satis_ID = C.Satis_ID WHERE Convert(varchar,Tarih,104) = '" + C_EXTENSIONMETHOD.Tarih(DateTime.Now).ToShortDateString() + "' AND LTRIM(RTRIM(Durum)) <> 'Eklendi' ORDER BY Convert(varchar,Saat,108) ", GRID_SIPARISLOG, "conn");
                        }
                        else
                            MessageBox.Show("Silinecek Ürün Tutarı Kalan Masa Tutarından Büyük Olamaz.");
                    }
                    else
                        MessageBox.Show("Bu işlem için yetkiniz yoktur.");
                }
            }
        }
    }
}
