/*
 * Draws the printed slips and runs the split-payment grid for the table menu form. The print-page
 * handler picks one of three layouts from form-level flags. ADISYONYAZDIR gives a bill with a
 * company header, line items from dtAdisyon and totals read from KANTINSATISKART. URUNIPTALI gives
 * a cancellation slip for the first row of dtYazdir. Otherwise it prints an order slip for every
 * dtYazdir row. The payment handlers share GRID_SIPARISODEME and TXT_GENELTOPLAM: MIKTAR2 is the
 * quantity picked for payment out of MIK, STOKAD shows the name with that quantity, and the total
 * moves by BIRIMFIYAT times each change until BTN_TEMIZLE resets it all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Every drawing position is a fixed pixel offset from the top-left of the page. The flags
        /// must be set before printing starts, because they alone decide the layout. ADISYONYAZDIR
        /// and MASAIPTAL are set back to 0 here after use.
        /// </summary>
        private void PD_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font fnt = new Font("Calibri", 10);
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.DarkGray, 17);

            StringFormat format = new StringFormat();
            // prn is the vertical cursor for item rows; it starts at 100 for the two slip layouts
            // and is reset for the bill. prnleft is a horizontal base, so prnleft - 35 puts text
            // at x = 5, the left margin. prnr is the top margin of the bill.
            int prn = 100;
            int prnleft = 40;
            int prnr = 5;

            if (ADISYONYAZDIR == 1)
            {
                pen = new Pen(Color.Black);
                fnt = new Font("Calibri", 12, FontStyle.Bold);

                // The three header values come from the sysfrmlng row whose trimmed sysfrm_dbnm
                // matches the database name read from the SQL-ADISYON section of the INI file.
                string firma = C_FUNCTION.F_DEGERAL("SELECT sysfrm_nm FROM sysfrmlng WHERE LTRIM(RTRIM(sysfrm_dbnm)) = '" + INI.iOKU("SQL-ADISYON", "SQL_Veritabani") + "'", "conn2");
                string adres = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Adres)) FROM sysfrmlng WHERE LTRIM(RTRIM(sysfrm_dbnm)) = '" + INI.iOKU("SQL-ADISYON", "SQL_Veritabani") + "'", "conn2");
                string tel = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Tel1)) FROM sysfrmlng WHERE LTRIM(RTRIM(sysfrm_dbnm)) = '" + INI.iOKU("SQL-ADISYON", "SQL_Veritabani") + "'", "conn2");

                // The x position of the company name is computed by AdsAdkonum from its length.
                e.Graphics.DrawString(firma, fnt, brush, AdsAdkonum(firma.Length), prnr);
                fnt = new Font("Calibri", 9, FontStyle.Bold);

                // An empty address or phone is skipped; both share the line at y = 25, the address
                // at a length-based x and the phone at x = 100.
                if (adres != "") e.Graphics.DrawString(adres, fnt, brush, AdsAdreskonum(adres.Length), prnr + 20);
                if (tel != "") e.Graphics.DrawString(tel, fnt, brush, 100, prnr + 20);

                e.Graphics.DrawLine(pen, 5, prnr + 20, 300, prnr + 20);
                e.Graphics.DrawString("MASA NO:", fnt, brush, 5, prnr + 25);
                e.Graphics.DrawString(DateTime.Now.ToLongDateString(), fnt, brush, 5, prnr + 45);
                e.Graphics.DrawString(DateTime.Now.ToLongTimeString(), fnt, brush, 220, prnr + 45);
                e.Graphics.DrawLine(pen, 5, prnr + 70, 300, prnr + 70);

                format.Alignment = StringAlignment.Near;
                // The table number is drawn after the date lines, beside the "MASA NO:" label at y
                // = 30.
                e.Graphics.DrawString(MASA.ToString(), fnt, brush, 100, prnr + 25, format);

                e.Graphics.DrawString("ÜRÜN", fnt, brush, 5, prnr + 75);
                e.Graphics.DrawString("MKT.", fnt, brush, 149, prnr + 75);
                e.Graphics.DrawString("FİYAT", fnt, brush, 190, prnr + 75);
                e.Graphics.DrawString("TUTAR", fnt, brush, 240, prnr + 75);

                // Item rows are drawn at prn - 10, so with prnr = 5 the first row sits at y = 105
                // and each row is 25 lower. With three rows: 105, 130 and 155, leaving prn at 190.
                prn = prnr + 110;
                fnt = new Font("Calibri", 9);
                brush = new SolidBrush(Color.Black);
                pen = new Pen(Color.Black);
                // i runs alongside the foreach, so rows are read by index rather than through dr.
                int i = 0;
                foreach (DataRow dr in dtAdisyon.Rows)
                {
                    e.Graphics.DrawString(dtAdisyon.Rows[i]["URUN"].ToString(), fnt, brush, prnleft - 35, prn - 10, format);
                    e.Graphics.DrawString(dtAdisyon.Rows[i]["MIKTAR"].ToString(), fnt, brush, prnleft + 115, prn - 10, format);
                    e.Graphics.DrawString(dtAdisyon.Rows[i]["FIYAT"].ToString(), fnt, brush, prnleft + 145, prn - 10, format);
                    // The line total is MIKTAR times FIYAT printed with two decimals, and xHesapla
                    // turns that amount into its x position. For example 2 × 12,50 prints 25,00.
                    e.Graphics.DrawString((C_EXTENSIONMETHOD.ToDecimal(dtAdisyon.Rows[i]["MIKTAR"].ToString()) * C_EXTENSIONMETHOD.ToDecimal(dtAdisyon.Rows[i]["FIYAT"].ToString())).ToString("F"), fnt, brush, C_EXTENSIONMETHOD.xHesapla(C_EXTENSIONMETHOD.ToDecimal(dtAdisyon.Rows[i]["MIKTAR"].ToString()) * C_EXTENSIONMETHOD.ToDecimal(dtAdisyon.Rows[i]["FIYAT"].ToString())), prn - 10, format);
                    i++;
                    prn = prn + 25;
                }

                // The bill total is read from the open record of this table (Masa_Kapandi =
                // 'False') in KANTINSATISKART, not summed from the lines drawn above.
                decimal _tutar = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT Tutar FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"));
                // After the loop prn is 25 past the last row. The separator at prn - 20 therefore
                // falls just under that row, and the totals go at prn - 10.
                e.Graphics.DrawLine(pen, 5, prn - 20, 300, prn - 20);

                fnt = new Font("Calibri", 11, FontStyle.Bold);
                e.Graphics.DrawString("Toplam:", fnt, brush, prnleft + 65, prn - 10, format);
                e.Graphics.DrawString((_tutar).ToString("F"), fnt, brush, C_EXTENSIONMETHOD.xHesapla(_tutar) - 10, prn - 10, format);

                decimal isk_tutar = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT ISK_Tutar FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"));
                // Discount lines appear only when ISK_Tutar is not zero. Genel Toplam is the total
                // minus the discount, so 100,00 with 15,00 off prints 85,00.
                if (isk_tutar != 0)
                {
                    e.Graphics.DrawString("İndirim:", fnt, brush, prnleft + 65, prn + 10, format);
                    e.Graphics.DrawString(Math.Round(isk_tutar, 2).ToString("F"), fnt, brush, C_EXTENSIONMETHOD.xHesapla(isk_tutar) - 10, prn + 10, format);

                    e.Graphics.DrawString("Genel Toplam:", fnt, brush, prnleft + 65, prn + 30, format);
                    e.Graphics.DrawString((_tutar - isk_tutar).ToString("F"), fnt, brush, C_EXTENSIONMETHOD.xHesapla((_tutar - isk_tutar)) - 10, prn + 30, format);
                }
                // Cleared so the next page prints an order or cancellation slip unless the bill
                // flag is set again.
                ADISYONYAZDIR = 0;
            }
            else if (URUNIPTALI == 1)
            {
                // Cancellation slip: header, then the single cancelled item and a "SİPARİŞ İPTAL"
                // footer.
                fnt = new Font("Calibri", 10, FontStyle.Bold);
                e.Graphics.DrawString(DateTime.Now.ToLongDateString(), fnt, brush, 5, 5);
                e.Graphics.DrawString(DateTime.Now.ToLongTimeString(), fnt, brush, 215, 5);
                e.Graphics.DrawString("Garson", fnt, brush, 5, 25);
                e.Graphics.DrawString("Masa No", fnt, brush, 215, 25);
                e.Graphics.DrawLine(pen, 5, 80, 300, 80);

                format.Alignment = StringAlignment.Near;
                // The waiter name is looked up in ADISYONKULLANICI by the current user id in
                // C_VARIABLE.KULID.
                e.Graphics.DrawString(C_FUNCTION.F_DEGERAL("SELECT KULLANICIAD FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "'", "conn"), fnt, brush, 5, 45, format);

                fnt = new Font("Tahoma", 11);
                e.Graphics.DrawString(MASA.ToString(), fnt, brush, 235, 45, format);

                fnt = new Font("Calibri", 10);
                e.Graphics.DrawString("Ürün Adı", fnt, brush, 5, 70);
                e.Graphics.DrawString("Miktar", fnt, brush, 225, 70);

                fnt = new Font("Calibri", 9);
                brush = new SolidBrush(Color.Black);
                pen = new Pen(Color.Black);

                // Only row 0 of dtYazdir is printed, so the table must hold at least one row or
                // the index throws.
                e.Graphics.DrawString(dtYazdir.Rows[0]["ÜRÜN"].ToString(), fnt, brush, prnleft - 35, prn - 5, format);
                e.Graphics.DrawString(dtYazdir.Rows[0]["MİKTAR"].ToString(), fnt, brush, prnleft + 200, prn - 5, format);

                // An ACIKLAMA of "0" means no note. Otherwise the note is drawn in bold
                // parentheses under the item and the cursor moves 35 instead of 25.
                if (dtYazdir.Rows[0]["ACIKLAMA"].ToString() != "0")
                {
                    fnt = new Font("Calibri", 9, FontStyle.Bold);
                    e.Graphics.DrawString("(" + dtYazdir.Rows[0]["ACIKLAMA"].ToString() + ")", fnt, brush, prnleft - 25, prn + 15, format);
                    prn = prn + 35;
                }
                else prn = prn + 25;

                fnt = new Font("Calibri", 11, FontStyle.Bold);
                // With prn starting at 100 the footer lands at y = 135 with a note or 125 without.
                e.Graphics.DrawString("SİPARİŞ İPTAL", fnt, brush, 95, prn, format);
                prn = prn + 30;
            }
            else
            {
                // Order slip: same header as the cancellation slip, then every dtYazdir row.
                fnt = new Font("Calibri", 10, FontStyle.Bold);
                e.Graphics.DrawString(DateTime.Now.ToLongDateString(), fnt, brush, 5, 5);
                e.Graphics.DrawString(DateTime.Now.ToLongTimeString(), fnt, brush, 215, 5);
                e.Graphics.DrawString("Garson", fnt, brush, 5, 25);
                e.Graphics.DrawString("Masa No", fnt, brush, 215, 25);
                e.Graphics.DrawLine(pen, 5, 80, 300, 80);

                format.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(C_FUNCTION.F_DEGERAL("SELECT KULLANICIAD FROM ADISYONKULLANICI WHERE KULLANICIID = '" + C_VARIABLE.KULID + "'", "conn"), fnt, brush, 5, 45, format);

                fnt = new Font("Tahoma", 11);
                e.Graphics.DrawString(MASA.ToString(), fnt, brush, 235, 45, format);

                fnt = new Font("Calibri", 9);
                e.Graphics.DrawString("Ürün Adı", fnt, brush, 5, 70);
                e.Graphics.DrawString("Miktar", fnt, brush, 235, 70);

                fnt = new Font("Calibri", 9);
                brush = new SolidBrush(Color.Black);
                pen = new Pen(Color.Black);

                // Each row takes 25 pixels, or 45 when it carries a note. For two rows where the
                // first has a note, they sit at 100 and 145 and prn ends at 170.
                for (int i = 0; i < dtYazdir.Rows.Count; i++)
                {
                    // The font is rebuilt each pass because a note switches it to bold for the
                    // rest of that row.
                    fnt = new Font("Calibri", 9);
                    e.Graphics.DrawString(dtYazdir.Rows[i]["ÜRÜN"].ToString(), fnt, brush, prnleft - 35, prn, format);
                    e.Graphics.DrawString(dtYazdir.Rows[i]["MİKTAR"].ToString(), fnt, brush, prnleft + 205, prn, format);

                    if (dtYazdir.Rows[i]["ACIKLAMA"].ToString() != "0")
                    {
                        fnt = new Font("Calibri", 9, FontStyle.Bold);
                        e.Graphics.DrawString("(" + dtYazdir.Rows[i]["ACIKLAMA"].ToString() + ")", fnt, brush, prnleft - 25, prn + 15, format);
                        prn = prn + 45;
                    }
                    else prn = prn + 25;
                }

                // The table-cancel footer is drawn under the last row only when MASAIPTAL is 1.
                if (MASAIPTAL == 1)
                {
                    fnt = new Font("Calibri", 11, FontStyle.Bold);
                    e.Graphics.DrawString("MASA İPTAL", fnt, brush, 105, prn, format);
                }
                // Reset whether or not the footer was drawn, so a later order slip has no footer
                // unless the flag is set again.
                MASAIPTAL = 0;
            }
        }

        /// <summary>
        /// Maps F1 to F6 onto their buttons through PerformClick, so each shortcut runs the same
        /// Click handler as the mouse.
        /// </summary>
        private void FRM_MENU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) BTN_PAKETEKLE.PerformClick();
            else if (e.KeyCode == Keys.F2) BTN_ADISYONYAZDIR.PerformClick();
            else if (e.KeyCode == Keys.F3) BTN_MASAIPTAL.PerformClick();
            else if (e.KeyCode == Keys.F4) BTN_KAYDET.PerformClick();
            else if (e.KeyCode == Keys.F5) BTN_URUNSIL.PerformClick();
            else if (e.KeyCode == Keys.F6) BTN_MASABIRLESTIR.PerformClick();
        }

        private void BTN_KISIBASIODEME_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While BTN_TEMIZLE is visible, clicking a cell does what BTN_PLUS_Click does to the
        /// current row; otherwise the click is ignored.
        /// </summary>
        private void GRID_SIPARISODEME_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (BTN_TEMIZLE.Visible == true)
            {
                try
                {
                    // A row can be raised only while its chosen quantity MIKTAR2 is below the
                    // ordered quantity MIK.
                    if (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) < C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString()))
                    {
                        DataGridViewCellStyle style = new DataGridViewCellStyle();
                        // A bold row marks an item that has some quantity picked for payment.
                        style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Bold);
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].DefaultCellStyle = style;

                        // The old quantity is kept so the total can change by the difference
                        // alone.
                        decimal eskiMiktar = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString());
                        // When VirgulKontrol of MIK returns 0 the quantity goes up by one;
                        // otherwise it jumps straight to the full MIK. With MIK 3 and MIKTAR2 1,
                        // the first case gives 2.
                        if (C_EXTENSIONMETHOD.VirgulKontrol(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString()) == 0)
                            GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) + 1;
                        else
                            GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString());

                        // STOKAD shows the product name with the chosen quantity in parentheses,
                        // for example the name followed by "  (2)".
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["URUN2"].Value.ToString() + "  (" + GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString() + ")";
                        // The running total grows by BIRIMFIYAT times the quantity added by the
                        // step taken above.
                        TXT_GENELTOPLAM.Text = (C_EXTENSIONMETHOD.ToDecimal(TXT_GENELTOPLAM.Text) + C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["BIRIMFIYAT"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) - eskiMiktar)).ToString("F");
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Clears every chosen quantity and the totals. Split mode is also left, with its buttons
        /// hidden and the database flag cleared, only when the collected amount still reads "0,00".
        /// </summary>
        private void BTN_TEMIZLE_Click(object sender, EventArgs e)
        {
            if (LBL_TAHSILATTUTARI.Text == "0,00")
            {
                BTN_TEMIZLE.Visible = BTN_MINUS.Visible = BTN_PLUS.Visible = false;
                // Apostrophes in the receipt number are doubled so it stays inside the SQL string
                // literal; KISIBASIODEME is set to '0' for that receipt.
                C_FUNCTION.F_RUNSQL("UPDATE KANTINSATISKART SET KISIBASIODEME = '0' WHERE LTRIM(RTRIM(Fis_No)) = '" + BTN_FISNO.Text.Replace("'", "''") + "' ", "conn");
            }

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Regular);

            // The text "0,00" uses a comma decimal, the same form compared against
            // LBL_TAHSILATTUTARI above.
            TXT_GENELTOPLAM.Text = TXT_TAHSILEDILEN.Text = "0,00";

            // Each row goes back to a regular font, a chosen quantity of 0 and the plain product
            // name.
            for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
            {
                GRID_SIPARISODEME.Rows[i].DefaultCellStyle = style;
                GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value = 0;
                GRID_SIPARISODEME.Rows[i].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[i].Cells["URUN2"].Value.ToString();
            }
        }

        /// <summary>
        /// Raises the chosen quantity of the current row by the same rule as the cell click and
        /// adds its price difference to the total.
        /// </summary>
        private void BTN_PLUS_Click(object sender, EventArgs e)
        {
            try
            {
                if (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) < C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString()))
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Bold);
                    GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].DefaultCellStyle = style;

                    decimal eskiMiktar = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString());
                    if (C_EXTENSIONMETHOD.VirgulKontrol(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString()) == 0)
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) + 1;
                    else
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString());

                    GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["URUN2"].Value.ToString() + "  (" + GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString() + ")";
                    // The total changes by BIRIMFIYAT times the quantity added. At 7,50 a step
                    // from 1 to 2 adds 7,50, and a jump from 0 to a MIK of 2,5 adds 18,75.
                    TXT_GENELTOPLAM.Text = (C_EXTENSIONMETHOD.ToDecimal(TXT_GENELTOPLAM.Text) + C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["BIRIMFIYAT"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) - eskiMiktar)).ToString("F");
                }
            }
            catch { }
        }

        /// <summary>
        /// Lowers the chosen quantity of the current row and subtracts the matching amount from the
        /// total.
        /// </summary>
        private void BTN_MINUS_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the row has no quantity chosen, so the quantity never drops
                // below zero through this button.
                if (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) != 0)
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Bold);
                    GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].DefaultCellStyle = style;

                    decimal eskiMiktar = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString());
                    // When VirgulKontrol of MIK returns 0 the quantity drops by one; otherwise it
                    // drops straight to 0.
                    if (C_EXTENSIONMETHOD.VirgulKontrol(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIK"].Value.ToString()) == 0)
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) - 1;
                    else
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value = 0;

                    GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["URUN2"].Value.ToString() + "  (" + GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString() + ")";

                    // Once the quantity reaches 0 the row gets its regular font and plain name
                    // back, the same state BTN_TEMIZLE gives every row.
                    if (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()) == 0)
                    {
                        style.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Regular);
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].DefaultCellStyle = style;
                        GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["URUN2"].Value.ToString();
                    }

                    // Subtracts BIRIMFIYAT times the quantity taken off, matching the plus
                    // handlers.
                    TXT_GENELTOPLAM.Text = (C_EXTENSIONMETHOD.ToDecimal(TXT_GENELTOPLAM.Text) - C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["BIRIMFIYAT"].Value.ToString()) * (eskiMiktar - C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[GRID_SIPARISODEME.CurrentRow.Index].Cells["MIKTAR2"].Value.ToString()))).ToString("F");
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the payment-amount panel and brings it in front of the other controls.
        /// </summary>
        private void BTN_PARAUSTU_Click(object sender, EventArgs e)
        {
            TBL_ODEMEMIKTAR.BringToFront();
            TBL_ODEMEMIKTAR.Visible = true;
        }

        /// <summary>
        /// On each tick a zero-size, borderless FRM_MENUAYARLARI in MOD 1 is shown modally. The
        /// handler waits until it closes, disposes it through the using block, and then refreshes
        /// table state with F_MASADURUM.
        /// </summary>
        private void TIMER_Tick(object sender, EventArgs e)
        {
            using (FRM_MENUAYARLARI frm = new FRM_MENUAYARLARI())
            {
                frm.MOD = 1;
                frm.Height = 0;
                frm.Width = 0;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.ShowDialog();
            }

            F_MASADURUM();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
