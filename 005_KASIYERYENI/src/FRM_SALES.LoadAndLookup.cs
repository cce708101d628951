/*
 * Sets up a point-of-sale form and handles its lookups and line edits. On load it fills the two
 * combo boxes and hides total fields according to single-character flags in
 * C_VARIABLE.SATEKRISYETKILERI. When DEGISTIR is 0 it starts a new receipt with the next receipt
 * number and the session's customer, dealer and warehouse; otherwise it rebuilds the grid from the
 * stored invoice ISLEMID. The other handlers find a customer, check a price by barcode, add
 * products from shortcuts or a picker, take off units and change a line's unit. They share
 * GRID_PRODUCT cells by column name and customerIdLabel, and each line change is followed by
 * F_TOTALPRICE. Every query written here runs on a connection from C_DATABASE.DB_CONNECT(true)
 * that its using block disposes.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using KASIYERYENI;

#endregion

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {

        #region EVENTS
        /// <summary>
        /// Everything up to the shortcut grid runs on one connection that is disposed before
        /// F_CUSTOMERDETAIL is called, so that call cannot use it.
        /// </summary>
        private void FRM_SALES_Load(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {

                // A SqlConnection that has just been constructed is always Closed, so this check
                // always leads to Open.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // F_CLEAN runs before any field is filled, so the values set below are not wiped
                // afterwards.
                F_CLEAN();

                TXT_BARCODE.Focus();

                C_FUNCTION.F_COMBODATA("SELECT Ambar_No, LTRIM(RTRIM(Ambar_Ad)) AS Ambar_Ad FROM AMBAR",
                    CMBX_WAREHOUSE, "Ambar_Ad", "Ambar_No", "conn");

                C_FUNCTION.F_COMBODATA("SELECT Satici_ID, LTRIM(RTRIM(Satici_Adi)) AS Satici_Adi FROM SATICI",
                    CMBX_DEALER, "Satici_Adi", "Satici_ID", "conn");

                // Character positions 22 to 26 of the flag string each control one total box and
                // its label, and "0" hides both. For example, a '0' at position 24 hides
                // TXT_ARATOPLAM and LBL_ARATOPLAM. Any other character leaves the pair visible,
                // and the string needs at least 27 characters or Substring throws.
                if (C_VARIABLE.SATEKRISYETKILERI.Substring(22, 1) == "0") { TXT_BURUTTUTAR.Visible = false; LBL_BURUT.Visible = false; }
                if (C_VARIABLE.SATEKRISYETKILERI.Substring(23, 1) == "0") { TXT_ISK.Visible = false; LBL_TOPLAMINDIRIM.Visible = false; }
                if (C_VARIABLE.SATEKRISYETKILERI.Substring(24, 1) == "0") { TXT_ARATOPLAM.Visible = false; LBL_ARATOPLAM.Visible = false; }
                if (C_VARIABLE.SATEKRISYETKILERI.Substring(25, 1) == "0") { TXT_KDVTOPLAM.Visible = false; vatTotalLabel.Visible = false; }
                if (C_VARIABLE.SATEKRISYETKILERI.Substring(26, 1) == "0") { TXT_NETTUTAR.Visible = false; LBL_GENELTOPLAM.Visible = false; }

                // i is reused three times in this method: as the column flag position, as the
                // invoice row index, and as the shortcut count and shortcut row index.
                int i;
                // DEGISTIR == 0 is the new-receipt path. Any other value loads the saved invoice
                // ISLEMID for editing.
                if (DEGISTIR == 0)
                {
                    // The query returns the trimmed IP value from IP_PESSATFIS, or '0000000001'
                    // when that value is empty or NULL. The result goes through
                    // C_FUNCTION.F_INCREMENT in Numeric mode, and the new number is shown in both
                    // LBL_FISNO and TXT_FISNO.
                    LBL_FISNO.Text =
                        TXT_FISNO.Text =
                            C_FUNCTION.F_INCREMENT(
                                C_FUNCTION.F_GETVALUE(
                                    @"SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NOT NULL THEN LTRIM(RTRIM(IP)) WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_PESSATFIS",
                                    "conn"), C_FUNCTION.Mode.Numeric).ToString();
                    customerIdLabel.Text = C_VARIABLE.CARIID.ToString();
                    TXT_CARICODE.Text = C_VARIABLE.CARIKOD;
                    TXT_UNVAN.Text = C_VARIABLE.CARIUNVAN;
                    CMBX_DEALER.SelectedValue = C_VARIABLE.SATICIID;
                    CMBX_WAREHOUSE.SelectedValue = C_VARIABLE.AMBARNOID;
                    // Each character of SATEKRALANAYARI from position 1 onward hides one product
                    // grid column when it is "0". Position 0 is never read.
                    for (i = 1; i < C_VARIABLE.SATEKRALANAYARI.Length; i++)
                    {
                        if (C_VARIABLE.SATEKRALANAYARI.Substring(i, 1) == "0")
                        {
                            // Position 1 maps to column 0, and each later position i maps to
                            // column i. As a result, no position here hides column 1.
                            if (i < 2)
                                GRID_PRODUCT.Columns[i - 1].Visible = false;
                            else
                                GRID_PRODUCT.Columns[i].Visible = false;
                        }
                    }
                }
                else
                {
                    // While an invoice is being edited, the general, deposit, return and cancel
                    // buttons are disabled, and the number panel and hold-sale button are hidden.
                    BTN_GENELISLEMLER.Enabled = BTN_DEPOZITO.Enabled = BTN_IADEAL.Enabled = BTN_IPTAL.Enabled = false;
                    TBL_SAYILAR.Visible = BTN_SATISBEKLET.Visible = false;
                    using (
                        SqlCommand cmd =
                            new SqlCommand(
                                @"SELECT A.Tarih, A.Fis_No, A.Satir_Tipi, A.Fis_No, A.Cari_ID, A.Cari_Kod, A.Cari_Unvan, Stok_ID, Stok_Kod, Stok_Ad, A.Ambar_No, Birim, Miktar, Birim_Fiyat, KDV, ISK, ISK_Tutar, Tutar, Burut_Tutar, Indirim_Toplam, Ara_Toplam, KDV_Toplam, Net_Tutar, B.Satici_ID FROM FATURAHAREKET A INNER JOIN FATURAKART B ON A.Fatura_ID = B.Fatura_ID WHERE A.Fatura_ID = @invoiceId", conn))
                    {
                    // AddWithValue lets ADO.NET infer the parameter type from ISLEMID.
                    cmd.Parameters.AddWithValue("@invoiceId", ISLEMID);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        i = 0;
                        // Each invoice line becomes one grid row, and i tracks the row just added.
                        while (dr.Read())
                        {
                            GRID_PRODUCT.Rows.Add();
                            GRID_PRODUCT.Rows[i].Cells["TYPE"].Value = dr["Satir_Tipi"].ToString().Trim();
                            GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value = dr["Stok_ID"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["CODE"].Value = dr["Stok_Kod"].ToString().Trim();
                            GRID_PRODUCT.Rows[i].Cells["NAME"].Value = dr["Stok_Ad"].ToString().Trim();
                            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value = dr["Miktar"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["UNIT"].Value = dr["Birim"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["KDV"].Value = dr["KDV"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["PRICE"].Value =
                                Convert.ToDecimal(dr["Birim_Fiyat"]).ToString("F");
                            GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value = dr["ISK"].ToString().Trim();
                            GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value =
                                Convert.ToDecimal(dr["ISK_Tutar"]).ToString("F");
                            GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value = Convert.ToDecimal(dr["Tutar"]).ToString("F");
                            // INDIRIMLITUTAR is computed rather than read from the database. For
                            // example, Tutar 10.00 with ISK_Tutar 1.50 gives 8.50.
                            GRID_PRODUCT.Rows[i].Cells["INDIRIMLITUTAR"].Value =
                                (dr["Tutar"].ToString().ToDecimal() - dr["ISK_Tutar"].ToString().ToDecimal()).ToString("F");
                            // SIRAID is set to 0 on each loaded line. MIKTAR2 starts as a copy of
                            // the stored amount.
                            GRID_PRODUCT.Rows[i].Cells["SIRAID"].Value = 0;
                            GRID_PRODUCT.Rows[i].Cells["MIKTAR2"].Value = dr["Miktar"].ToString();
                            i = i + 1;
                            // The totals, customer, dealer, receipt number, warehouse and date are
                            // rewritten on every row, so the values from the last row read are the
                            // ones that stay.
                            TXT_ARATOPLAM.Text = Convert.ToDecimal(dr["Ara_Toplam"]).ToString("F");
                            TXT_BURUTTUTAR.Text = Convert.ToDecimal(dr["Burut_Tutar"]).ToString("F");
                            TXT_ISK.Text = Convert.ToDecimal(dr["Indirim_Toplam"]).ToString("F");
                            TXT_KDVTOPLAM.Text = Convert.ToDecimal(dr["KDV_Toplam"]).ToString("F");
                            // The loaded net total, customer id, customer name and date are also
                            // kept in TUTARKONTROL, CARIIDKONTROL, CARIKONTROL and TARIHKONTROL.
                            TUTARKONTROL = TXT_NETTUTAR.Text = Convert.ToDecimal(dr["Net_Tutar"]).ToString("F");
                            CARIIDKONTROL = customerIdLabel.Text = dr["Cari_ID"].ToString();
                            TXT_CARICODE.Text = dr["Cari_Kod"].ToString().Trim();
                            CARIKONTROL = TXT_UNVAN.Text = dr["Cari_Unvan"].ToString().Trim();
                            // SelectedValue is set as an int, which matches the Satici_ID and
                            // Ambar_No values loaded into the combo boxes.
                            CMBX_DEALER.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["Satici_ID"].ToString());
                            LBL_FISNO.Text = TXT_FISNO.Text = dr["Fis_No"].ToString().Trim();
                            CMBX_WAREHOUSE.SelectedValue = C_EXTENSIONMETHOD.ToInt32(dr["Ambar_No"].ToString());
                            TARIHKONTROL = DTP_DATE.Value = Convert.ToDateTime(dr["Tarih"].ToString());
                        }

                        dr.Close();
                    }
                    }
                }

                using (
                    SqlCommand countCmd =
                        new SqlCommand(
                            "SELECT COUNT(STOKKOD) FROM KASIYERKISAYOL WHERE KULLANICIID = @userId", conn))
                {
                    countCmd.Parameters.AddWithValue("@userId", C_VARIABLE.USERID);
                    // The count is read first, so the shortcut query runs only when the user has
                    // at least one shortcut.
                    i = Convert.ToInt32(countCmd.ExecuteScalar());
                }
                if (i != 0)
                {
                    using (
                        SqlCommand cmd =
                            new SqlCommand(
                                @"SELECT STOKKOD, STOKAD AS AD FROM KASIYERKISAYOL A WHERE KULLANICIID = @userId ORDER BY SIRANO ASC", conn))
                    {
                    cmd.Parameters.AddWithValue("@userId", C_VARIABLE.USERID);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        i = 0;
                        int k = 0;
                        // Shortcuts fill the grid three per row, in the BIR, IKI and UC cells,
                        // ordered by SIRANO. k counts the items and i is the current row. For
                        // example, five shortcuts give row 0 items 1 to 3 and row 1 items 4 and 5,
                        // with the UC cell of row 1 left empty.
                        while (dr.Read())
                        {
                            // A new row is added only for the first item of each group of three.
                            // The second and third items write into the row that i still points
                            // to.
                            if (k % 3 == 0)
                            {
                                GRID_SHORTCUTS.Rows.Add();
                                // The stock code goes in Tag and the numbered label such as
                                // "1-)name" goes in Value. The double-click handler later reads
                                // Tag to find the product.
                                GRID_SHORTCUTS.Rows[i].Cells["BIR"].Tag = dr["STOKKOD"].ToString();
                                GRID_SHORTCUTS.Rows[i].Cells["BIR"].Value = (k + 1) + "-)" + dr["AD"];
                                k = k + 1;
                            }
                            else if (k % 3 == 1)
                            {
                                GRID_SHORTCUTS.Rows[i].Cells["IKI"].Tag = dr["STOKKOD"].ToString();
                                GRID_SHORTCUTS.Rows[i].Cells["IKI"].Value = (k + 1) + "-)" + dr["AD"];
                                k = k + 1;
                            }
                            else if (k % 3 == 2)
                            {
                                GRID_SHORTCUTS.Rows[i].Cells["UC"].Tag = dr["STOKKOD"].ToString();
                                GRID_SHORTCUTS.Rows[i].Cells["UC"].Value = (k + 1) + "-)" + dr["AD"];
                                // i moves to the next row only after the third cell is filled.
                                i = i + 1;
                                k = k + 1;
                            }
                        }
                        dr.Close();
                    }
                    }
                }
            }
            // The customer detail refreshes on both paths, using whatever customerIdLabel now
            // holds.
            F_CUSTOMERDETAIL();
        }

        /// <summary>
        /// Pressing Enter looks up an active customer (Kullanim_Durumu = 'True') whose trimmed
        /// Cari_Kod equals the typed text.
        /// </summary>
        private void TXT_CUSTOMER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    using (
                               SqlCommand cmd =
                                   new SqlCommand(
                                       @"SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS CODE, LTRIM(RTRIM(Unvan)) AS NAME FROM CARIKART WHERE Kullanim_Durumu = 'True' AND LTRIM(RTRIM(Cari_Kod)) = @code", conn))
                    {
                        // The typed text is compared without trimming, while the stored code is
                        // trimmed, so leading or trailing spaces in the box prevent a match.
                        cmd.Parameters.AddWithValue("@code", TXT_CUSTOMER.Text);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first matching row is used. When nothing matches, the
                            // current customer fields and details stay unchanged.
                            if (dr.Read())
                            {
                                TXT_CARICODE.Text = dr["CODE"].ToString();
                                TXT_UNVAN.Text = dr["NAME"].ToString();
                                customerIdLabel.Text = dr["Cari_ID"].ToString();
                                F_CUSTOMERDETAIL();
                            }
                            dr.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Position 3 of the flag string must be "1" to open the customer picker. Otherwise the
        /// click does nothing and shows no message.
        /// </summary>
        private void BTN_SEARCH_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(3, 1) == "1")
            {
                using (FRM_CUSTOMER frm = new FRM_CUSTOMER())
                {
                    // The dialog is sized to the primary screen height minus 30 pixels.
                    frm.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        TXT_CARICODE.Text = frm.CUSTOMERCODE;
                        TXT_UNVAN.Text = frm.CUSTOMERNAME;
                        // The picker returns the customer id as text, which goes straight into
                        // customerIdLabel for later lookups and logs.
                        customerIdLabel.Text = frm.CUSTOMERID;
                        // Position 4 of the flag string decides whether the customer detail is
                        // refreshed after a pick. The code and name fields are filled either way.
                        if (C_VARIABLE.SATEKRISYETKILERI.Substring(4, 1) == "1")
                        {
                            F_CUSTOMERDETAIL();
                        }

                        TXT_BARCODE.Focus();
                    }
                    else if (dr == DialogResult.Cancel)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// GRIDKONTROL is 1 only while the shortcut product is being added and is reset to 0
        /// afterwards.
        /// </summary>
        private void GRID_SHORTCUTS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GRIDKONTROL = 1;
            // An empty cell, such as the unused slots of a partly filled last row, adds no
            // product. The totals and numbering below still run.
            if (!string.IsNullOrEmpty(GRID_SHORTCUTS.Rows[GRID_SHORTCUTS.CurrentRow.Index].Cells[e.ColumnIndex].Value as string))
                F_GETVALUE(1, F_STOCKIDBYCODE(GRID_SHORTCUTS.Rows[GRID_SHORTCUTS.CurrentRow.Index].Cells[e.ColumnIndex].Tag.ToString()));
            // After any add, the totals are recalculated and GRID_PRODUCT is renumbered.
            F_TOTALPRICE();
            C_EXTENSIONMETHOD.F_NUMARALANDİR(GRID_PRODUCT);
            GRIDKONTROL = 0;
            TXT_BARCODE.Focus();
        }

        /// <summary>
        /// This method is static and opens its own connection, so it does not depend on the form's
        /// state.
        /// </summary>
        private static string F_STOCKIDBYCODE(string code)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            using (SqlCommand cmd = new SqlCommand("SELECT Stok_ID FROM STOKKART WHERE LTRIM(RTRIM(Stok_Kod)) = @code", conn))
            {
                cmd.Parameters.AddWithValue("@code", code);
                conn.Open();
                // Convert.ToString turns a null or DBNull scalar into an empty string. An unknown
                // code therefore yields "", not an exception.
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Pressing Enter shows the trimmed name and the main unit price of the product whose
        /// Ana_Birim_Barkod matches the typed barcode. The price comes from the STOKFIYAT row
        /// numbered C_VARIABLE.KULFIYAT.
        /// </summary>
        private void TXT_FINDPRICE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    using (
                        SqlCommand cmd =
                            new SqlCommand(
                                @"SELECT LTRIM(RTRIM(Stok_Ad)) AS STOKAD, B.Ana_Birim_Fiyat AS FIYAT FROM STOKKART A INNER JOIN(SELECT Stok_ID, Ana_Birim_Fiyat FROM STOKFIYAT WHERE Fiyat_Sira_No = '" +
                                C_VARIABLE.KULFIYAT + "') B ON A.Stok_ID = B.Stok_ID WHERE Ana_Birim_Barkod = @barcode", conn))
                    {
                        cmd.Parameters.AddWithValue("@barcode", TXT_FINDPRICE.Text);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // If several rows match, the last one read is shown. The input box is
                            // cleared only when at least one row is found, so an unknown barcode
                            // stays in the box.
                            while (dr.Read())
                            {
                                BTN_STOCKNAME.Text = dr["STOKAD"].ToString();
                                BTN_PRICE.Text = Convert.ToDecimal(dr["FIYAT"]).ToString("F");
                                TXT_FINDPRICE.Text = "";
                            }
                            dr.Close();
                        }
                    }
                }
            }
        }

        private void BTN_UP_Click(object sender, EventArgs e)
        {
            // This scrolls the shortcut grid up one row, but only while the first visible row is
            // not row 0.
            if (GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex > 0)
            {
                GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex = GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex - 1;
            }
        }

        private void BTN_DOWN_Click(object sender, EventArgs e)
        {
            // This scrolls down one row at a time while the first visible row is before the last
            // row. A value of -1 (no rows shown) also blocks the scroll.
            if (GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex >= 0 &&
                GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex < GRID_SHORTCUTS.RowCount - 1)
            {
                GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex = GRID_SHORTCUTS.FirstDisplayedScrollingRowIndex + 1;
            }
        }

        /// <summary>
        /// Removing items needs a "1" at position 13 of the flag string. Otherwise a message box
        /// refuses the action.
        /// </summary>
        private void BTN_DELETEORDER_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(13, 1) == "1")
            {
                // RowCount - 1 is zero when the grid holds only its last row. That row is never
                // the target, so the current row must be another one.
                if (GRID_PRODUCT.RowCount - 1 != 0)
                {
                    if (GRID_PRODUCT.CurrentRow.Index != GRID_PRODUCT.RowCount - 1)
                    {
                        DataGridViewTextBoxCell stokID =
                            (DataGridViewTextBoxCell)
                                GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["STOCKID"];
                        // A row without a STOCKID value is not logged or changed, but focus still
                        // returns to the barcode box below.
                        if (stokID.Value != null)
                        {
                            // Each removal is logged through C_FUNCTION.F_CASHIERLOG with the
                            // stock id, customer id, receipt number and a message that includes
                            // the unit price and product name. A new receipt logs with id 0 and
                            // code 6; an edited invoice logs with ISLEMID and code 21.
                            if (DEGISTIR == 0)
                            {
                                C_FUNCTION.F_CASHIERLOG(C_EXTENSIONMETHOD.ToInt32(
                                        GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["STOCKID"].Value.ToString()),
                                    0, C_EXTENSIONMETHOD.ToInt32(
                                        customerIdLabel.Text),
                                    TXT_FISNO.Text, 6,
                                    1 + " Adet " + C_EXTENSIONMETHOD.ToDecimal(
                                        GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["PRICE"].Value.ToString()).ToString("F") + " TL Tutarındaki " + GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["NAME"].Value.ToString() + " Ürünü Silindi.");
                            }
                            else
                            {
                                C_FUNCTION.F_CASHIERLOG(C_EXTENSIONMETHOD.ToInt32(
                                        GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["STOCKID"].Value.ToString()),
                                    ISLEMID, C_EXTENSIONMETHOD.ToInt32(
                                        customerIdLabel.Text), TXT_FISNO.Text, 21,
                                    "Kayıtlı Faturadan" + " " + 1 + " Adet " +
                                    C_EXTENSIONMETHOD.ToDecimal(
                                        GRID_PRODUCT.Rows[
                                            GRID_PRODUCT.CurrentRow.Index].Cells["PRICE"].Value
                                            .ToString()).ToString("F") + " TL Tutarındaki " + GRID_PRODUCT.Rows[
                                                GRID_PRODUCT.CurrentRow.Index].Cells[
                                                    "NAME"].Value
                                                    .ToString() + " Ürünü Silindi.");
                            }
                            // Deleting takes off one unit at a time. A line with amount 3 and
                            // price 2.50 becomes amount 2 with total 5.00. INDIRIMLITUTAR is then
                            // TOTAL minus ISKTUTAR. A line with amount 1 or less is
                            // removed instead.
                            if (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["AMOUNT"].Value.ToString()) > 1)
                            {
                                // AMOUNT and MIKTAR2 both receive the reduced amount, so they stay
                                // equal after a removal.
                                GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["MIKTAR2"].Value = GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["AMOUNT"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["AMOUNT"].Value.ToString()) - 1;
                                // TOTAL is stored as a decimal here, not as an "F" formatted
                                // string.
                                GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["TOTAL"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["PRICE"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["AMOUNT"].Value.ToString());
                                GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["INDIRIMLITUTAR"].Value =
                                    (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["TOTAL"].Value.ToString()) -
                                     C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[GRID_PRODUCT.CurrentRow.Index].Cells["ISKTUTAR"].Value.ToString())).ToString("F");
                            }
                            else
                            {
                                // When the amount is 1 or less, the whole row is removed.
                                GRID_PRODUCT.Rows.RemoveAt(GRID_PRODUCT.CurrentRow.Index);
                            }
                            // Totals are recalculated after either change to the line.
                            F_TOTALPRICE();
                        }

                        TXT_BARCODE.Focus();

                    }
                }
            }
            else MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void GRID_PRODUCT_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so double-clicks on the row or column headers are
            // ignored.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // FOCUSKONTROL is set to 1 here and is not reset by this handler.
                FOCUSKONTROL = 1;
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    // Columns 2 and 3 open the stock picker to add a product, which needs
                    // permission 5. Column 5 opens the unit change, which needs permission 7.
                    // Any other column is edited in its cell unless it is read-only.
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                    {
                        if (C_VARIABLE.SATEKRISYETKILERI.Substring(5, 1) == "1")
                        {
                            // The stock picker is sized to the screen height minus 30 pixels. On
                            // OK, the chosen STOCKID is added as a line, totals are recalculated
                            // and the grid is renumbered. Cancel does nothing.
                            using (FRM_STOCKCODE frm = new FRM_STOCKCODE())
                            {
                                frm.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                                DialogResult dr = frm.ShowDialog();
                                if (dr == DialogResult.OK)
                                {
                                    F_GETVALUE(1, frm.STOCKID);
                                    F_TOTALPRICE();
                                    C_EXTENSIONMETHOD.F_NUMARALANDİR(GRID_PRODUCT);
                                }
                                else if (dr == DialogResult.Cancel)
                                {

                                }
                            }
                        }
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        if (C_VARIABLE.SATEKRISYETKILERI.Substring(7, 1) == "1")
                        {
                            // sfiyat receives the name of the price column that matches the chosen
                            // unit. It stays empty until a stock unit name matches.
                            string sfiyat = "";

                            DataGridViewTextBoxCell stokID =
                                (DataGridViewTextBoxCell)GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"];
                            // When the row has no STOCKID, the unit dialog does not open.
                            if (stokID.Value != null)
                            using (FRM_UNIT frm = new FRM_UNIT())
                                {
                                    frm.STOKID = GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString();
                                    DialogResult dr = frm.ShowDialog();
                                    if (dr == DialogResult.OK)
                                    {
                                        using (
                                            SqlCommand cmd =
                                                new SqlCommand(
                                                    @"SELECT LTRIM(RTRIM(Ana_Birim)) AS Ana_Birim, LTRIM(RTRIM(Birim2)) AS Birim2, LTRIM(RTRIM(Birim3)) AS Birim3 FROM STOKKART WHERE Stok_ID = '" +
                                                    C_EXTENSIONMETHOD.ToInt32(
                                                        GRID_PRODUCT.Rows[
                                                                e.RowIndex].Cells["STOCKID"].Value.ToString()) + "'", conn))
                                        using (SqlDataReader dr3 = cmd.ExecuteReader())
                                        {

                                            while (dr3.Read())
                                            {
                                                // The chosen unit is compared with the trimmed
                                                // Ana_Birim, Birim2 and Birim3 in that order, so if
                                                // two unit names are equal, the first one wins.
                                                if (frm.BIRIM == dr3["Ana_Birim"].ToString())
                                                {
                                                    sfiyat = "Ana_Birim_Fiyat";
                                                }
                                                else if (frm.BIRIM == dr3["Birim2"].ToString())
                                                {
                                                    sfiyat = "Birim2_Fiyat";
                                                }
                                                else if (frm.BIRIM == dr3["Birim3"].ToString())
                                                {
                                                    sfiyat = "Birim3_Fiyat";
                                                }
                                                
                                            }
                                            dr3.Close();
                                        }


                                        // The new unit and its price are written before the
                                        // totals, because TOTAL is derived from PRICE.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["UNIT"].Value = frm.BIRIM;
                                        // The price comes from the STOKFIYAT row for this stock
                                        // and price number C_VARIABLE.KULFIYAT, read from the
                                        // column selected in sfiyat.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value =
                                                C_FUNCTION.F_GETVALUE(@"SELECT " + sfiyat + " FROM STOKFIYAT WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[e.RowIndex].Cells["STOCKID"].Value.ToString()) + "' AND Fiyat_Sira_No = '" + C_VARIABLE.KULFIYAT + "'", "conn");
                                        
                                        // TOTAL is PRICE times AMOUNT, and INDIRIMLITUTAR
                                        // subtracts the unchanged ISKTUTAR. For example, PRICE
                                        // 4.00 with AMOUNT 3 gives 12.00, and with ISKTUTAR 1.00
                                        // that gives 11.00.
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value =
                                            (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["PRICE"].Value.ToString())*C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["AMOUNT"].Value.ToString())).ToString("F");
                                        GRID_PRODUCT.Rows[e.RowIndex].Cells["INDIRIMLITUTAR"].Value =
                                            (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["TOTAL"].Value.ToString()) -
                                             C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[e.RowIndex].Cells["ISKTUTAR"].Value.ToString())).ToString("F");
                                        // Totals are recalculated only when the unit dialog
                                        // returns OK.
                                        F_TOTALPRICE();
                                        
                                    }
                                    else if (dr == DialogResult.Cancel)
                                    {
                                        
                                    }
                                }
                        }
                    }
                    else GRID_PRODUCT.BeginEdit(true);
                }
            }
        }
        #endregion

    }
}
