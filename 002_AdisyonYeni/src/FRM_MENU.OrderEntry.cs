/*
 * Runs the order-entry side of FRM_MENU. Clicking an LV_MASALAR item sets MASA, clears
 * GRID_SIPARIS, and fills the category, menu and log grids. Menu-cell clicks and barcode entry
 * then add products through F_SIPARIS and F_URUNEKOZELLIK. BTN_KAYDET writes the grid to the
 * database through stored procedures, choosing between two paths by MASADURUMU, and then calls
 * F_YAZDIR. F_YAZDIR groups the lines by each product's printer and prints them through the shared
 * dtAyar, dtYazdir and liste. In the totals, the update path and printing, rows whose SIRAID is 0
 * are skipped.
 */
using System;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        #region Masa
        /// <summary>
        /// Two setup checks run before anything else: SATISBASLANGIC must have rows and STOKKART
        /// must have an active item, otherwise only a message is shown. SelectedItems[0] requires
        /// an item to be selected when the click arrives.
        /// </summary>
        private void LV_MASALAR_Click(object sender, EventArgs e)
        {
            // F_DEGERAL returns its result as text, so the count is compared with the string "0".
            if (C_FUNCTION.F_DEGERAL("SELECT COUNT(GUN) FROM SATISBASLANGIC", "conn") == "0")
            {
                MessageBox.Show("Yönetim/Genel Ayarlar/Satış Başlangıç işlemini yapınız.");
            }
            else if (C_FUNCTION.F_DEGERAL("SELECT COUNT(Stok_ID) FROM STOKKART WHERE Aktif = '1'", "conn") == "0")
            {
                MessageBox.Show("Tanımlı Stok Kart Bulunmamaktadır.");
            }
            else
            {
                ListViewItem kontrol = LV_MASALAR.SelectedItems[0];
                // The first subitem's text becomes MASA, which every later query and the save path
                // use to find this entry's KANTINSATISKART row.
                MASA = kontrol.SubItems[0].Text.ToInt32();
                // The grid, total and receipt number are cleared first so rows from the previously
                // selected item never carry over, even when this item has nothing saved.
                GRID_SIPARIS.Rows.Clear();
                BTN_SIPARISTUTAR.Text = "0,00";
                BTN_FISNO.Text = "";
                // Only items whose ImageKey is "Key" load saved data. The queries below look for
                // the KANTINSATISKART row of MASA with Masa_Kapandi 'False', and BTN_MASAIPTAL is
                // enabled only here.
                if (kontrol.ImageKey == "Key")
                {
                    F_VERIGETIR(MASA);
                    // Convert style 108 gives the stored Saat as hh:mi:ss text.
                    LBL_ADSACILIS.Text = C_FUNCTION.F_DEGERAL("SELECT Convert(varchar, Saat, 108) from KANTINSATISKART where Masa_ID ='" + MASA + "' and Masa_Kapandi = 'False'", "conn");
                    // The Kullanici_ID found on the open row is used to look up the name shown in
                    // LBL_KULLANICI.
                    int Btn_Garson = C_FUNCTION.F_DEGERAL("SELECT Kullanici_ID from KANTINSATISKART where Masa_ID ='" + MASA + "' and Masa_Kapandi = 'False'", "conn").ToInt32();
                    LBL_KULLANICI.Text = C_FUNCTION.F_DEGERAL("SELECT KULLANICIAD FROM ADISYONKULLANICI where KULLANICIID ='" + Btn_Garson + "'", "conn").Trim();
                    BTN_MASAIPTAL.Enabled = true;
                }
                F_KATEGORILER();
                LBL_MASA.Text = MASA + " Nolu Masa";
                // This picks the group F_MENU opens first. When the O_Kod7 = '1' lookup returns
                // "0", the alphabetically first non-blank Grup_Kod is used. Otherwise groups are
                // ordered by O_Kod7 as an integer, with blank O_Kod7 counted as 99. For example,
                // codes '2', '' and '1' sort as 1, 2, 99.
                if (C_FUNCTION.F_DEGERAL("select Grup_Kod from STOKKART where O_Kod7 = '1'", "conn") == "0")
                    F_MENU(C_FUNCTION.F_DEGERAL("SELECT TOP(1) Grup_Kod FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> '' ORDER BY Grup_Kod ASC", "conn"));
                else
                    F_MENU(C_FUNCTION.F_DEGERAL("SELECT Top(1) Grup_Kod FROM STOKKART WHERE LTRIM(RTRIM(Grup_Kod)) <> '' ORDER BY CAST((CASE WHEN LTRIM(RTRIM(O_Kod7)) = '' THEN '99' WHEN LTRIM(RTRIM(O_Kod7)) <> '' THEN LTRIM(RTRIM(O_Kod7)) END) as int) ASC", "conn"));
                // GRID_SIPARISLOG gets today's KANTINLOG entries whose Durum is not 'Eklendi',
                // joined with the user name and the order time of their sale. The match relies on
                // ToShortDateString producing the same dd.mm.yyyy text as style 104.
                C_FUNCTION.F_GRIDDOLDUR("SELECT Masa_ID AS MASA, LTRIM(RTRIM(Urun)) AS URUN, C.SIPARISSAATI, Convert(varchar,Saat,108) AS IPTALSAATI, B.KULLANICIAD AS GARSON FROM KANTINLOG A INNER JOIN (SELECT KULLANICIAD, KULLANICIID FROM ADISYONKULLANICI) B ON A.Kullanici_ID = B.KULLANICIID INNER JOIN (SELECT Convert(varchar,Saat,108) as SIPARISSAATI, Satis_ID FROM KANTINSATISKART) C ON A.Satis_ID = C.Satis_ID WHERE Convert(varchar,Tarih,104) = '" + DateTime.Now.Tarih().ToShortDateString() + "' AND LTRIM(RTRIM(Durum)) <> 'Eklendi' ORDER BY Convert(varchar,Saat,108) ", GRID_SIPARISLOG, "conn");
                TBL_GIZLE(TBL_SIPARIS);
            }
        }
        #endregion

        #region GRID İşlemleri
        private void BTN_UP1_Click(object sender, EventArgs e)
        {
            // FirstDisplayedScrollingRowIndex is -1 when no row is shown, so the > 0 check stops
            // at the top and on an empty grid.
            if (GRID_KATEGORILER.FirstDisplayedScrollingRowIndex > 0)
            {
                GRID_KATEGORILER.FirstDisplayedScrollingRowIndex -= 1;
            }
        }
        private void BTN_DOWN1_Click(object sender, EventArgs e)
        {
            // The upper bound RowCount - 1 keeps the index on an existing row, and the >= 0 check
            // skips an empty grid.
            if (GRID_KATEGORILER.FirstDisplayedScrollingRowIndex >= 0 && GRID_KATEGORILER.FirstDisplayedScrollingRowIndex < GRID_KATEGORILER.RowCount - 1)
            {
                GRID_KATEGORILER.FirstDisplayedScrollingRowIndex += 1;
            }
        }
        private void GRID_KATEGORILER_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell's value is the group code handed to F_MENU; null or empty cells do
            // nothing.
            if (GRID_KATEGORILER.CurrentRow.Cells[e.ColumnIndex].Value != null)
            {
                string Kategori_Kod = GRID_KATEGORILER.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                if (Kategori_Kod != "")
                    F_MENU(Kategori_Kod);
            }
        }
        private void BTN_UP_Click(object sender, EventArgs e)
        {
            if (GRID_MENU.FirstDisplayedScrollingRowIndex > 0)
            {
                GRID_MENU.FirstDisplayedScrollingRowIndex -= 1;
            }
        }
        private void BTN_DOWN_Click(object sender, EventArgs e)
        {
            // This has the same bounds as the category grid's down button, applied to GRID_MENU.
            if (GRID_MENU.FirstDisplayedScrollingRowIndex >= 0 && GRID_MENU.FirstDisplayedScrollingRowIndex < GRID_MENU.RowCount - 1)
            {
                GRID_MENU.FirstDisplayedScrollingRowIndex += 1;
            }

        }
        private void GRID_MENU_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A cell's Tag carries the product id. A cell with no Tag throws on ToString, and the
            // empty catch turns that click into a no-op.
            try
            {
                if (GRID_MENU.Rows[GRID_MENU.CurrentRow.Index].Cells[e.ColumnIndex].Tag.ToString() != "" || GRID_MENU.Rows[GRID_MENU.CurrentRow.Index].Cells[e.ColumnIndex].Tag.ToString() != null)
                {
                    int Urun_ID = GRID_MENU.CurrentRow.Cells[e.ColumnIndex].Tag.ToString().ToInt32();
                    if (Urun_ID.ToString() != "")
                    {
                        // Adding the product and then calling F_URUNEKOZELLIK is the same pair of
                        // calls, in the same order, that the barcode handler makes.
                        F_SIPARIS(Urun_ID);
                        F_URUNEKOZELLIK(Urun_ID);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Kaydet
        /// <summary>
        /// The print lines are rebuilt from GRID_SIPARIS on every call. Rows are merged into
        /// dtAyar, and each gets a printer name from KANTINPRINT found through its STOKKART
        /// Grup_Kod. For each name in liste, the matching lines are copied into dtYazdir and
        /// printed. A line whose printer name matches no entry in liste is not printed.
        /// </summary>
        private void F_YAZDIR()
        {
            // F_PRINTER runs before the loops that read liste.
            F_PRINTER();
            // Columns are cleared and re-added each call, so both tables always have exactly these
            // columns when filled.
            dtYazdir.Rows.Clear();
            dtYazdir.Columns.Clear();
            dtYazdir.Columns.Add("ÜRÜN", typeof(string));
            dtYazdir.Columns.Add("MİKTAR", typeof(decimal));
            dtYazdir.Columns.Add("ACIKLAMA", typeof(string));

            dtAyar.Rows.Clear();
            dtAyar.Columns.Clear();
            dtAyar.Columns.Add("ÜRÜNID", typeof(int));
            dtAyar.Columns.Add("ÜRÜN", typeof(string));
            dtAyar.Columns.Add("MİKTAR", typeof(decimal));
            dtAyar.Columns.Add("ACIKLAMA", typeof(string));
            dtAyar.Columns.Add("YAZICI", typeof(string));

            for (int j = 0; j < GRID_SIPARIS.RowCount; j++)
            {
                // Rows with SIRAID 0 are left off the slips.
                if (GRID_SIPARIS.Rows[j].Cells["SIRAID"].Value.ToString().ToInt32() != 0)
                {
                    DataRow islem;
                    // The first qualifying row goes straight into dtAyar because there is nothing
                    // to merge with yet.
                    if (dtAyar.Rows.Count == 0)
                    {
                        islem = dtAyar.NewRow();
                        islem["ÜRÜNID"] = GRID_SIPARIS.Rows[j].Cells["URUNID"].Value.ToString().ToInt32();
                        islem["ÜRÜN"] = GRID_SIPARIS.Rows[j].Cells["URUNADI"].Value.ToString();
                        islem["MİKTAR"] = GRID_SIPARIS.Rows[j].Cells["MIKTAR"].Value.ToString().ToDecimal();
                        islem["ACIKLAMA"] = GRID_SIPARIS.Rows[j].Cells["EKOZELLIK"].Value.ToString();
                        islem["YAZICI"] = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) AS Printer FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = (SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARIS.Rows[j].Cells["URUNID"].Value.ToString().ToInt32() + "')", "conn");
                        dtAyar.Rows.Add(islem);
                    }
                    else
                    {
                        int durum = 0;
                        for (int i = 0; i < dtAyar.Rows.Count; i++)
                        {
                            // Rows of the same item, name and note are merged. For example, two
                            // rows of item 5 with the same note, quantities 1 and 2, give one line
                            // of 3.
                            if (dtAyar.Rows[i]["ÜRÜN"].ToString() == GRID_SIPARIS.Rows[j].Cells["URUNADI"].Value.ToString()
                                && GRID_SIPARIS.Rows[j].Cells["URUNID"].Value.ToString() == dtAyar.Rows[i]["ÜRÜNID"].ToString()
                                && dtAyar.Rows[i]["ACIKLAMA"].ToString() == GRID_SIPARIS.Rows[j].Cells["EKOZELLIK"].Value.ToString())
                            {
                                dtAyar.Rows[i]["MİKTAR"] = dtAyar.Rows[i]["MİKTAR"].ToString().ToDecimal() + GRID_SIPARIS.Rows[j].Cells["MIKTAR"].Value.ToString().ToDecimal();
                                durum = 1;
                            }
                        }
                        // The flag durum stays 0 only when no existing line had the same name, id
                        // and note, so a new line is added.
                        if (durum == 0)
                        {
                            islem = dtAyar.NewRow();
                            islem["ÜRÜNID"] = GRID_SIPARIS.Rows[j].Cells["URUNID"].Value.ToString().ToInt32();
                            islem["ÜRÜN"] = GRID_SIPARIS.Rows[j].Cells["URUNADI"].Value.ToString();
                            islem["MİKTAR"] = GRID_SIPARIS.Rows[j].Cells["MIKTAR"].Value.ToString().ToDecimal();
                            islem["ACIKLAMA"] = GRID_SIPARIS.Rows[j].Cells["EKOZELLIK"].Value.ToString();
                            islem["YAZICI"] = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) AS Printer FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = (SELECT LTRIM(RTRIM(Grup_Kod)) AS Grup FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARIS.Rows[j].Cells["URUNID"].Value.ToString().ToInt32() + "')", "conn");
                            dtAyar.Rows.Add(islem);
                        }
                    }
                }
            }
            // For each printer name, dtYazdir collects the dtAyar lines whose YAZICI equals that
            // name. For example, liste "A","B" with lines for A only prints once, on A.
            for (int i = 0; i < liste.Count; i++)
            {
                for (int j = 0; j < dtAyar.Rows.Count; j++)
                {
                    if (liste[i].ToString() == dtAyar.Rows[j]["YAZICI"].ToString())
                    {
                        DataRow islem = dtYazdir.NewRow();
                        islem["ÜRÜN"] = dtAyar.Rows[j]["ÜRÜN"].ToString();
                        islem["MİKTAR"] = dtAyar.Rows[j]["MİKTAR"].ToString();
                        islem["ACIKLAMA"] = dtAyar.Rows[j]["ACIKLAMA"].ToString();
                        dtYazdir.Rows.Add(islem);
                    }
                }
                // PrintDocument.Print raises PrintPage synchronously, so dtYazdir is cleared only
                // after PD_PrintPage has run. The next printer then starts from an empty table.
                if (dtYazdir.Rows.Count != 0)
                {
                    using (PrintDocument PD = new PrintDocument())
                    {
                        PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                        PD.PrinterSettings.PrinterName = liste[i].ToString();
                        PD.Print();
                        dtYazdir.Rows.Clear();
                    }
                }
            }
        }
        /// <summary>
        /// TBL_SIPARIS is disabled while saving and re-enabled at the end. The stored procedures
        /// use this connection, while the F_DEGERAL lookups go through the "conn" key.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            TBL_SIPARIS.Enabled = false;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                decimal Tutar = 0;
                int SatirNO = 0;
                // One receipt number from F_MASAFISNO is used by every procedure call in this
                // save.
                string Btn_MasaFisNo = F_MASAFISNO();

                // With an empty grid only the message is shown. The panel switch and the
                // F_MASAYIBOSALT call after the using block still run.
                if (GRID_SIPARIS.RowCount == 0)
                {
                    MessageBox.Show("Lütfen Sipariş ekranını gözden geçiriniz?", "Onaylama", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {

                    // The total covers rows with nonzero SIRAID only. For example, TUTAR 10,00 and
                    // 5,50 with nonzero SIRAID, plus one row with SIRAID 0, give 15,50.
                    for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                    {
                        if (GRID_SIPARIS.Rows[i].Cells["SIRAID"].Value.ToString().ToInt32() != 0)
                        {
                            Tutar += Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString());
                        }
                    }
                    #region Hemen Ekleme
                    // MASADURUMU 1 appends to the existing sale card. Any other value creates a
                    // new card in the else branch.
                    if (MASADURUMU == 1)
                    {
                        #region Kayıt Satış Kart

                        using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKARTUPDATE", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@FisNo", Btn_MasaFisNo);
                            // The new total is this save's amount plus the card's stored Tutar.
                            // For example, stored 40,00 plus 15,50 gives 55,50.
                            cmd.Parameters.AddWithValue("@Tutar", Tutar + Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar from KANTINSATISKART where Fis_No = '" + Btn_MasaFisNo + "'", "conn")));
                            cmd.ExecuteNonQuery();
                        }
                        #endregion
                        #region Satır No
                        // Line numbers continue after the largest SatirNo already saved for this
                        // receipt.
                        SatirNO = C_FUNCTION.F_DEGERAL("Select MAX(SatirNo) from KANTINSATISHAREKET where Fis_No = '" + Btn_MasaFisNo + "'", "conn").ToInt32();
                        #endregion

                        for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                        {
                            if (GRID_SIPARIS.Rows[i].Cells["SIRAID"].Value.ToString().ToInt32() != 0)
                            {
                                // The group code is looked up once per row and used by both the
                                // sale-line and log procedures.
                                string Kategori_Kod = C_FUNCTION.F_DEGERAL("SELECT Grup_Kod FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32() + "'", "conn");
                                #region Satış Kaydet
                                using (SqlCommand cmd = new SqlCommand("SP_SATISHAREKET", conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    // The sale id comes from the card of MASA that still has
                                    // Masa_Kapandi 'False'.
                                    cmd.Parameters.AddWithValue("@SatisID", C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn"));
                                    cmd.Parameters.AddWithValue("@FisNo", Btn_MasaFisNo);
                                    cmd.Parameters.AddWithValue("@StokID", GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32());
                                    cmd.Parameters.AddWithValue("@StokAd", GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@Fiyati", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                                    cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.Tarih());
                                    cmd.Parameters.AddWithValue("@MasaID", MASA);
                                    cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                                    cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                                    cmd.Parameters.AddWithValue("@GrupKod", Kategori_Kod);
                                    cmd.Parameters.AddWithValue("@OdMiktar", 0);
                                    // Numbering uses the grid index, so skipped rows leave gaps.
                                    // For example, with a stored maximum of 3, grid index 0 gets 4
                                    // and index 2 gets 6.
                                    cmd.Parameters.AddWithValue("@SatirNo", i + 1 + SatirNO);
                                    cmd.Parameters.AddWithValue("@ACIKLAMA", GRID_SIPARIS.Rows[i].Cells["EKOZELLIK"].Value.ToString());
                                    cmd.ExecuteNonQuery();
                                }
                                #endregion
                                #region LOG
                                // Each appended line also gets a KANTINLOG entry. Because its
                                // Durum is "Eklendi", the log grid filled on item click leaves it
                                // out.
                                using (SqlCommand cmd = new SqlCommand("SP_KANTINLOG", conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.AddWithValue("@MasaID", MASA);
                                    cmd.Parameters.AddWithValue("@Log", GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString() + "  " + GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString() + " Adet Eklendi");
                                    cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                                    cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                                    cmd.Parameters.AddWithValue("@Saat", DateTime.Now.Tarih());
                                    cmd.Parameters.AddWithValue("@Grup", Kategori_Kod);
                                    cmd.Parameters.AddWithValue("@Yazdirdi", 0);
                                    cmd.Parameters.AddWithValue("@SatisID", C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID='" + MASA + "' and Masa_Kapandi = 'False'", "conn").ToInt32());
                                    // EkMiktar is the constant 1; the actual quantity is written
                                    // into the @Log text.
                                    cmd.Parameters.AddWithValue("@EkMiktar", Convert.ToDecimal(1));
                                    cmd.Parameters.AddWithValue("@MasaAdi", MASA + " nolu Masa");
                                    cmd.Parameters.AddWithValue("@Urun", GRID_SIPARIS.Rows[i].Cells["URUN"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@Durum", "Eklendi");
                                    cmd.Parameters.AddWithValue("@Aciklama", "");
                                    cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                                    cmd.Parameters.AddWithValue("@AdsKasiyerID", 0);
                                    cmd.ExecuteNonQuery();
                                }
                                #endregion
                            }
                        }
                        // Printing runs after all database writes for this path.
                        F_YAZDIR();
                    }
                    #endregion
                    #region Ekrandan Satış Ekleme
                    else
                    {
                        #region Satış Kaydet
                        // A new card is inserted with this save's total and MasaKapandi 0. The
                        // sale-line lookup below depends on this row existing as the open card for
                        // MASA.
                        using (SqlCommand cmd = new SqlCommand("SP_KANTINSATISKART", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@FisNo", Btn_MasaFisNo);
                            cmd.Parameters.AddWithValue("@MasaID", MASA);
                            cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                            cmd.Parameters.AddWithValue("@Saat", DateTime.Now.Tarih());
                            cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                            cmd.Parameters.AddWithValue("@Tutar", Tutar);
                            cmd.Parameters.AddWithValue("@ISKTutar", 0);
                            cmd.Parameters.AddWithValue("@MasaKapandi", 0);
                            cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                            cmd.Parameters.AddWithValue("@CariID", C_VARIABLE.CARIID);
                            cmd.Parameters.AddWithValue("@CariUnvan", C_FUNCTION.F_DEGERAL("SELECT Unvan FROM CARIKART WHERE Cari_ID = '" + C_VARIABLE.CARIID + "' ", "conn"));
                            cmd.ExecuteNonQuery();
                        }
                        #endregion
                        // In this path every grid row is written, without the SIRAID check, and
                        // numbered from 1. No KANTINLOG entries are written here.
                        for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                        {
                            using (SqlCommand cmd = new SqlCommand("SP_SATISHAREKET", conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@SatisID", C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn").ToInt32());
                                cmd.Parameters.AddWithValue("@FisNo", Btn_MasaFisNo);
                                cmd.Parameters.AddWithValue("@StokID", GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32());
                                cmd.Parameters.AddWithValue("@StokAd", GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString());
                                cmd.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString()));
                                cmd.Parameters.AddWithValue("@Fiyati", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()));
                                cmd.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()));
                                cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Tarih().ToShortDateString());
                                cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.Tarih());
                                cmd.Parameters.AddWithValue("@MasaID", MASA);
                                cmd.Parameters.AddWithValue("@SaticiID", C_VARIABLE.SATICIID);
                                cmd.Parameters.AddWithValue("@KullaniciID", C_VARIABLE.KULID);
                                // The group code is fetched inline here rather than into
                                // Kategori_Kod.
                                cmd.Parameters.AddWithValue("@GrupKod", C_FUNCTION.F_DEGERAL("SELECT Grup_Kod FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32() + "'", "conn"));
                                cmd.Parameters.AddWithValue("@OdMiktar", 0);
                                cmd.Parameters.AddWithValue("@SatirNo", i + 1);
                                cmd.Parameters.AddWithValue("@ACIKLAMA", GRID_SIPARIS.Rows[i].Cells["EKOZELLIK"].Value.ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                        F_YAZDIR();
                    }
                    #endregion
                }
            }
            // When OdemeKaydet is 0, the view returns to TBL_MASALAR and F_MASADURUM runs
            // afterwards.
            if (OdemeKaydet == 0)
            {
                TBL_GIZLE(TBL_MASALAR);
                F_MASADURUM();
            }
            TBL_SIPARIS.Enabled = true;
            // A grid that is still empty after saving leads to F_MASAYIBOSALT for this MASA.
            if (GRID_SIPARIS.RowCount == 0)
                F_MASAYIBOSALT();
        }
        #endregion

        #region Sipariş
        /// <summary>
        /// Double-clicking a row opens FRM_NUMERIC to enter a new quantity. Rows with SIRAID 0
        /// cannot be edited.
        /// </summary>
        private void GRID_SIPARIS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["SIRAID"].Value.ToString().ToInt32() != 0)
            {
                #region Numerik
                using (FRM_NUMERIC FN = new FRM_NUMERIC())
                {
                    FN.MOD = 0;
                    FRM_MENU FAS = new FRM_MENU();
                    // The dialog is placed using the size of a newly created FRM_MENU: 100 pixels
                    // from its right edge and 150 from its bottom.
                    FN.Location = new Point(FAS.Width - 100 - FN.Width, FAS.Height - 150 - FN.Height);
                    DialogResult result = FN.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The running total must be updated before TUTAR is overwritten, because
                        // it subtracts the row's old amount. For example, total 30,00, old TUTAR
                        // 10,00, FIYAT 5,00 and new MIKTAR 3 give 30,00 - 10,00 + 15,00 = 35,00.
                        // Format "F" keeps two decimals.
                        BTN_SIPARISTUTAR.Text = (Convert.ToDecimal(BTN_SIPARISTUTAR.Text) - Convert.ToDecimal(GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["TUTAR"].Value.ToString()) + (Convert.ToDecimal(GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["FIYAT"].Value.ToString()) * FN.MIKTAR)).ToString("F");
                        GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["TUTAR"].Value = (Convert.ToDecimal(GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["FIYAT"].Value.ToString()) * FN.MIKTAR).ToString("F");
                        GRID_SIPARIS.Rows[GRID_SIPARIS.CurrentRow.Index].Cells["MIKTAR"].Value = FN.MIKTAR.ToString();
                    }
                }
                #endregion
            }
        }
        #endregion

        private void TXT_BARKOD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Single quotes in the barcode are doubled for the SQL text, and blank stored
                // barcodes never match. An unmatched code converts to 0 and adds nothing.
                int Urun_ID = C_FUNCTION.F_DEGERAL("SELECT Stok_ID FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) = '" + TXT_BARKOD.Text.Replace("'", "''") + "' AND LTRIM(RTRIM(Ana_Birim_Barkod)) <> '' ", "conn").ToInt32();
                if (Urun_ID != 0)
                {
                    F_SIPARIS(Urun_ID);
                    F_URUNEKOZELLIK(Urun_ID);
                }
                // The box is cleared whether or not a product was found, ready for the next scan.
                TXT_BARKOD.Text = "";
            }
        }
        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            // Leaving goes back to the table list. As after a save, an empty order grid leads to
            // F_MASAYIBOSALT.
            TBL_GIZLE(TBL_MASALAR);
            if (GRID_SIPARIS.RowCount == 0)
                F_MASAYIBOSALT();
        }

    }
}
