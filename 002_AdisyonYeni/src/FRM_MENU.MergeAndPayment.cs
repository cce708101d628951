/*
 * Handles three steps of a table's bill on the menu form: moving or merging an open sale onto
 * another table, opening the payment screen, and the split and discount buttons on that screen.
 * Each handler reads single values from the sale card table KANTINSATISKART through
 * C_FUNCTION.F_DEGERAL, keyed by the current table number MASA or the receipt number on BTN_FISNO,
 * and writes through SqlCommand on its own connection. BTN_ODEME_Click builds GRID_SIPARISODEME
 * from GRID_SIPARIS, and BTN_ODEMEBOL_Click then works on that grid's MIK, MIKTAR2, URUN2 and
 * DURUMID cells. OdemeKaydet and TAdisyon are form state: the first is set on entering payment and
 * cleared on leaving, the second toggles the whole-bill selection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Moves the current table's open sale to another table number, or merges it into that
        /// table's open sale if it has one. The user must hold the permission checked below and
        /// must have a table with a receipt selected.
        /// </summary>
        private void BTN_MASABIRLESTIR_Click(object sender, EventArgs e)
        {
            // The fifth character (index 4) of the permission string YETKI must be "1". Any other
            // value only shows the no-permission message.
            if (C_VARIABLE.YETKI.Substring(4, 1) == "1")
            {
                // An empty receipt number means the selected table has no open sale, so there is
                // nothing to move.
                if (BTN_FISNO.Text != "")
                {
                    using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (CONN.State == ConnectionState.Closed) { CONN.Open(); }

                        using (FRM_NUMERIC FRMNUM = new FRM_NUMERIC())
                        {
                            // MOD 1 is passed to the number pad before it opens.
                            FRMNUM.MOD = 1;

                            FRM_MENU FRM = new FRM_MENU();
                            // A new FRM_MENU is created only to read its size, so the pad is
                            // placed by the default form size, not this window's.
                            FRMNUM.Location = new Point(FRM.Width / 2, (FRM.Height / 2) - 100);

                            DialogResult RES = FRMNUM.ShowDialog();

                            if (RES == DialogResult.OK)
                            {
                                // A cancelled dialog, 0, or the current table's own number leaves
                                // everything as it is and shows no message.
                                if (FRMNUM.MIKTAR != 0 && FRMNUM.MIKTAR != MASA)
                                {
                                    // Numbers above 210 are ignored silently, so the merge message
                                    // below only appears for 1 to 210.
                                    if (FRMNUM.MIKTAR <= 210)
                                    {
                                        // An open sale on the entered table number decides which
                                        // merge path runs below: 0 means the target is empty.
                                        int VIRTUALTABLE = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Masa_ID from KANTINSATISKART where Masa_Kapandi = 'False' and Masa_ID = '" + Convert.ToInt32(FRMNUM.MIKTAR) + "'", "conn"));

                                        if (VIRTUALTABLE == 0)
                                        {
                                            // Both branches first mark the current table's open
                                            // card as closed. In the merge branch this is
                                            // required, since the final delete only removes a card
                                            // whose Masa_Kapandi is already 'True'.
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISKART set Masa_Kapandi = @masa where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@masa", 1);
                                                CMD.ExecuteNonQuery();
                                            }

                                            F_MASAYIBOSALT();

                                            // Move path: every line item of this receipt's sale is
                                            // given the new table number; the Satis_ID is looked
                                            // up from the receipt number.
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISHAREKET set Masa_ID = @masa where Satis_ID = @satisID", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@masa", Convert.ToInt32(FRMNUM.MIKTAR));
                                                CMD.Parameters.AddWithValue("@satisID", C_FUNCTION.F_DEGERAL("SELECT Satis_ID FROM KANTINSATISKART WHERE Fis_No = '" + BTN_FISNO.Text + "'", "conn"));
                                                CMD.ExecuteNonQuery();
                                            }

                                            // The same card is then matched by receipt number, not
                                            // table, so it is found even though it was just
                                            // closed. It gets the new table number and
                                            // Masa_Kapandi 0, which reopens it there with its
                                            // Satis_ID and Fis_No unchanged.
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISKART set Masa_ID = @masa, Masa_Kapandi = @kapali where Fis_No = @fisNo", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@masa", Convert.ToInt32(FRMNUM.MIKTAR));
                                                CMD.Parameters.AddWithValue("@kapali", 0);
                                                CMD.Parameters.AddWithValue("@fisNo", BTN_FISNO.Text);
                                                CMD.ExecuteNonQuery();
                                            }
                                        }
                                        else if (VIRTUALTABLE != 0)
                                        {
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISKART set Masa_Kapandi = @masa where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@masa", 1);
                                                CMD.ExecuteNonQuery();
                                            }

                                            F_MASAYIBOSALT();

                                            // Merge path: the WHERE value is the source sale's
                                            // Satis_ID, read from the receipt number while the
                                            // query text is built. Its line items are moved to the
                                            // target's open sale, taking that sale's Satis_ID,
                                            // receipt number and table number.
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISHAREKET set Satis_ID = @satisID, Fis_No = @fisNo, Masa_ID = @masa where Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("select Satis_ID from KANTINSATISKART where Fis_No = '" + BTN_FISNO.Text + "'", "conn")) + "'", CONN))
                                            {
                                                // The source card is already closed and the target
                                                // is a different table, so these 'False' lookups can
                                                // only return the target's open card.
                                                CMD.Parameters.AddWithValue("@satisID", C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("Select Satis_ID from KANTINSATISKART where Masa_ID = '" + Convert.ToInt32(FRMNUM.MIKTAR) + "' and Masa_Kapandi = 'False'", "conn")));
                                                CMD.Parameters.AddWithValue("@fisNo", C_FUNCTION.F_DEGERAL("Select Fis_No from KANTINSATISKART where Masa_ID = '" + Convert.ToInt32(FRMNUM.MIKTAR) + "' and Masa_Kapandi = 'False'", "conn"));
                                                CMD.Parameters.AddWithValue("@masa", Convert.ToInt32(FRMNUM.MIKTAR));
                                                CMD.ExecuteNonQuery();
                                            }

                                            // The target total becomes the source total plus its
                                            // own. Example: source 40,00 and target 60,00 give
                                            // 100,00. The source card must still exist here, since
                                            // the delete comes next.
                                            using (SqlCommand CMD = new SqlCommand("update KANTINSATISKART set Tutar=@tutar where Masa_ID = '" + Convert.ToInt32(FRMNUM.MIKTAR) + "' and Masa_Kapandi = 'False'", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@tutar", Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar from KANTINSATISKART where Fis_No = '" + BTN_FISNO.Text + "'", "conn")) + Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar from KANTINSATISKART where Masa_ID = '" + Convert.ToInt32(FRMNUM.MIKTAR) + "' and Masa_Kapandi = 'False'", "conn")));
                                                CMD.ExecuteNonQuery();
                                            }

                                            // The now empty source card is removed. Matching on
                                            // the table, the closed flag and the receipt number
                                            // together limits the delete to this one card.
                                            using (SqlCommand CMD = new SqlCommand("delete from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'True' and Fis_No = @fisNo", CONN))
                                            {
                                                CMD.Parameters.AddWithValue("@fisNo", BTN_FISNO.Text);
                                                CMD.ExecuteNonQuery();
                                            }
                                        }

                                        // Runs after either branch to refresh table status and
                                        // return to the table view.
                                        F_MASADURUM();
                                        MessageBox.Show("Masalar başarıyla birleştirilmiştir.");
                                        TBL_GIZLE(TBL_MASALAR);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Lütfen Masa Birleştirme İşlemi İçin Dolu Bir Masa Seçiniz..");
                }
            }
            else
            {
                MessageBox.Show("Bu işlem için yetkiniz yoktur.");
            }
        }

        /// <summary>
        /// Opens the payment screen for the selected table. It saves the order, reloads it, copies
        /// each order line into the payment grid with its amount due after any discount, lists past
        /// partial payments, and works out what has been collected and what is left. Nothing
        /// happens if the order grid is empty.
        /// </summary>
        private void BTN_ODEME_Click(object sender, EventArgs e)
        {
            using (SqlConnection CONN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CONN.State == ConnectionState.Closed) { CONN.Open(); }

                if (GRID_SIPARIS.RowCount != 0)
                {
                    // Both payment grids are cleared because rows are later added and then
                    // addressed by index i. That only lines up when GRID_SIPARISODEME starts with
                    // no rows.
                    GRID_SIPARISODEME.Rows.Clear(); GRID_ODEMEDETAY.Rows.Clear();
                    // OdemeKaydet is set to 1 here and set back to 0 by BTN_ODEMECIKIS_Click.
                    labelOdenecek.Text = "0"; OdemeKaydet = 1;

                    // Lists only accounts whose ISK is not '0', whose name is not blank and that
                    // are marked Kredili; Cari_ID is the value and Unvan is shown.
                    C_FUNCTION.F_COMBOVERIGETIR("SELECT Cari_ID, LTRIM(RTRIM(Unvan)) as Unvan " +
                                                "FROM CARIKART " +
                                                "WHERE ISK NOT LIKE '0' " +
                                                "AND LTRIM(RTRIM(Unvan)) <> '' " +
                                                "AND Kredili = 'True'", CMBX_UYECARIUNVAN, "Unvan", "Cari_ID", "conn");

                    // -1 leaves the combo with no account chosen.
                    CMBX_UYECARIUNVAN.SelectedValue = -1;
                    TXT_TAHSILEDILEN.Text = TXT_GENELTOPLAM.Text = "0,00"; BTN_CARIUNVAN.Text = BTN_CARIID.Text = "";
                    // Save is clicked while GRID_SIPARIS still holds its rows. The grid is then
                    // cleared and rebuilt for MASA by F_VERIGETIR, and the loop below reads that
                    // rebuilt grid.
                    this.BTN_KAYDET.PerformClick(); GRID_SIPARIS.Rows.Clear();

                    F_VERIGETIR(MASA);

                    // The card's Cari_ID, with NULL read as 0, is compared with C_VARIABLE.CARIID.
                    // Only when they differ are the card's account name and ID put on the buttons;
                    // otherwise they stay blank from above.
                    if (C_VARIABLE.CARIID != C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN Cari_ID IS NULL THEN '0' WHEN Cari_ID IS NOT NULL THEN Cari_ID END) FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn")))
                    { BTN_CARIUNVAN.Text = C_FUNCTION.F_DEGERAL("SELECT Cari_Unvan FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"); BTN_CARIID.Text = C_FUNCTION.F_DEGERAL("SELECT Cari_ID FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"); }

                    TBL_GIZLE(TBL_ODEME);
                    TBL_ODEMEMIKTAR.BringToFront();
                    LBL_MASAID.Text = "MASA  " + MASA;
                    // Reads the open card's Tutar and formats it with two decimals; later steps
                    // parse this label back as the table total.
                    LBL_TOPMASATUTARI.Text = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT Tutar FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn")).ToString("F");

                    // ODENEN adds up the value of units already marked paid. ISKONTO is the card's
                    // discount amount and BOLKISI its saved split count, both read as 0 when NULL.
                    decimal ODENEN = 0; decimal ISKONTO = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("Select (case when ISK_Tutar IS NULL then 0 when ISK_Tutar IS NOT NULL then ISK_Tutar end) as ISK from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn")); int BOLKISI = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN BOLKISI IS NULL THEN '0' WHEN BOLKISI IS NOT NULL THEN BOLKISI END) FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"));

                    // With a saved split count, the amount to collect is one share of the
                    // discounted total. Example: total 100, discount 0, 3 people gives 33,33.
                    if (BOLKISI != 0)
                    {
                        BTN_BOLKISI.Text = Math.Round((Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - ISKONTO) / BOLKISI, 2).ToString("F");
                        TXT_TAHSILEDILEN.Text = BTN_BOLKISI.Text;
                        TXT_GENELTOPLAM.Text = BTN_BOLKISI.Text;
                    }
                    else
                    {
                        BTN_BOLKISI.Text = "";
                    }

                    // KISIBASIODEME read as "1" shows the per-item quantity buttons; any other
                    // value, including NULL read as 0, hides them.
                    if (C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN KISIBASIODEME IS NULL THEN 0 WHEN KISIBASIODEME IS NOT NULL THEN KISIBASIODEME END) FROM KANTINSATISKART WHERE Fis_No = '" + BTN_FISNO.Text + "'", "conn") == "1")
                    {
                        BTN_PLUS.Visible = BTN_MINUS.Visible = BTN_TEMIZLE.Visible = true;
                    }
                    else
                    {
                        BTN_PLUS.Visible = BTN_MINUS.Visible = BTN_TEMIZLE.Visible = false;
                    }

                    // One regular-font style is shared by all new rows. BTN_ODEMEBOL_Click later
                    // swaps rows to bold or back to regular.
                    DataGridViewCellStyle DGVCELLSTYLE = new DataGridViewCellStyle();
                    DGVCELLSTYLE.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Regular);

                    for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                    {
                        GRID_SIPARISODEME.Rows.Add();
                        GRID_SIPARISODEME.Rows[i].DefaultCellStyle = DGVCELLSTYLE;

                        // Each order line becomes one payment row at the same index. MIK takes the
                        // remaining quantity, MIKTAR2 starts at 0, and URUN2 keeps the plain
                        // product name so STOKAD can be restored after a quantity is appended to
                        // it.
                        GRID_SIPARISODEME.Rows[i].Cells["HAREKET"].Value = GRID_SIPARIS.Rows[i].Cells["HAREKETID"].Value.ToString();
                        GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value = GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString();
                        GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value = GRID_SIPARIS.Rows[i].Cells["KALANMIK"].Value.ToString();
                        GRID_SIPARISODEME.Rows[i].Cells["STOKAD"].Value = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                        GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value = 0;
                        GRID_SIPARISODEME.Rows[i].Cells["URUN2"].Value = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                        GRID_SIPARISODEME.Rows[i].Cells["BIRIMFIYAT"].Value = GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString();
                        // DURUMID copies ODENMEDURUMU, which the sums below use as the line's paid
                        // quantity.
                        GRID_SIPARISODEME.Rows[i].Cells["DURUMID"].Value = GRID_SIPARIS.Rows[i].Cells["ODENMEDURUMU"].Value.ToString();

                        // VAT percentage of the line's product, read as 0 when NULL.
                        decimal KDV = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV " +
                                                                            "FROM STOKKART WHERE Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value.ToString()) + "'", "conn"));

                        // ORAN is the discount as a fraction of the table total. Example: 10 off
                        // 200 gives 0,05. A table total of 0, such as one of free items only,
                        // gives 0.
                        decimal ORAN = Convert.ToDecimal(LBL_TOPMASATUTARI.Text) == 0 ? 0 : (ISKONTO * 100 / Convert.ToDecimal(LBL_TOPMASATUTARI.Text)) / 100;

                        // Without a discount, the amount due is remaining quantity times unit
                        // price, and the paid part is unit price times paid quantity. Example:
                        // price 15, 2 paid adds 30 to ODENEN.
                        if (ISKONTO == 0)
                        {
                            GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["BIRIMFIYAT"].Value.ToString());
                            if (GRID_SIPARIS.Rows[i].Cells["ODENMEDURUMU"].Value.ToString() != "0") { ODENEN = ODENEN + ((C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["ODENMEDURUMU"].Value.ToString()))); }
                        }
                        else
                        {
                            // TOPLAM is the gross value of the remaining quantity.
                            decimal TOPLAM = (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["KALANMIK"].Value.ToString()));
                            // The discount is applied to the net price, and then VAT is added
                            // back. Example: TOPLAM 118, KDV 18, ORAN 0,05: net 100, minus 5
                            // is 95, times 1,18 is 112,10. That is the same as
                            // TOPLAM*(1-ORAN), rounded to 2 places. A line paid in part is
                            // priced for its remaining quantity.
                            GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = Math.Round((TOPLAM * 100 / (100 + KDV) - ((TOPLAM * 100 / (100 + KDV)) * ORAN)) * (100 + KDV) / 100, 2).ToString("F");
                            if (GRID_SIPARIS.Rows[i].Cells["ODENMEDURUMU"].Value.ToString() != "0")
                            {
                                // The paid part of the line goes through the same discount
                                // formula, so ODENEN holds discounted amounts.
                                TOPLAM = (C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString()) * C_EXTENSIONMETHOD.ToDecimal(GRID_SIPARIS.Rows[i].Cells["ODENMEDURUMU"].Value.ToString()));
                                ODENEN = ODENEN + (((TOPLAM * 100 / (100 + KDV)) - (((TOPLAM * 100) / (100 + KDV)) * ORAN)) * (100 + KDV) / 100);
                            }

                            // In the discount branch only, a row whose DURUMID is exactly "1" has
                            // its remaining quantity shown as 0.
                            if (GRID_SIPARISODEME.Rows[i].Cells["DURUMID"].Value.ToString() == "1")
                            {
                                GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value = "0";
                            }
                        }
                    }

                    // The payment list is filled only when at least one partial payment row exists
                    // for this receipt.
                    if (C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("select K.Satis_ID from KANTINPARCAODE K inner join KANTINSATISKART S on K.Satis_ID = S.Satis_ID where S.Fis_No = '" + BTN_FISNO.Text + "'", "conn")) != 0)
                    {
                        // Columns read: 0 amount, 1 credit card flag, 2 time as hh:mm:ss (style
                        // 108), 3 cash register code.
                        using (SqlCommand CMD = new SqlCommand("select K.Tutar, K.Kredi_Karti, Convert(varchar,K.Saat,108),K.KasaKod from KANTINPARCAODE K inner join KANTINSATISKART S on K.Satis_ID = S.Satis_ID where S.Fis_No = @fisNo", CONN))
                        {
                            CMD.Parameters.AddWithValue("@fisNo", BTN_FISNO.Text);

                            using (SqlDataReader DR = CMD.ExecuteReader())
                            {
                                while (DR.Read())
                                {
                                    // Each payment is labelled by type. The card flag comes first;
                                    // without it, the register code decides between cash
                                    // (C_VARIABLE.NAKITKASAKOD) and meal voucher (any other code).
                                    if (DR[1].ToString() == "True")
                                    {
                                        //KREDIKARTI
                                        GRID_ODEMEDETAY.Rows.Add();
                                        GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[0].Value = DR[2].ToString() + " Kredi Kartı";
                                        GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[1].Value = Convert.ToDecimal(DR[0]).ToString("F");
                                    }
                                    else
                                    {
                                        if (C_VARIABLE.NAKITKASAKOD == DR[3].ToString().Trim())
                                        {
                                            //NAKIT
                                            GRID_ODEMEDETAY.Rows.Add();
                                            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[0].Value = DR[2].ToString() + " Nakit";
                                            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[1].Value = Convert.ToDecimal(DR[0]).ToString("F");
                                        }
                                        else
                                        {
                                            //YEMEKÇEKİ
                                            GRID_ODEMEDETAY.Rows.Add();
                                            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[0].Value = DR[2].ToString() + " Yemek Çeki";
                                            GRID_ODEMEDETAY.Rows[GRID_ODEMEDETAY.RowCount - 1].Cells[1].Value = Convert.ToDecimal(DR[0]).ToString("F");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The collected amount first shows the value of paid units worked out above.
                    LBL_TAHSILATTUTARI.Text = ODENEN.ToString("F");
                    int SATISID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("select Satis_ID from KANTINSATISKART where Masa_ID = '" + MASA + "' and Masa_Kapandi = 'False'", "conn"));
                    // Total of all partial payments for the open sale, 0 when there are none.
                    decimal ODEME = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("select (case when SUM(Tutar) IS NULL then '0' when SUM(Tutar) IS not null then SUM(Tutar) end) from KANTINPARCAODE where Satis_ID = '" + SATISID + "'", "conn"));

                    // When no units are marked paid, the collected label shows the sum of partial
                    // payments instead. The comparison is with the text "0,00", so it depends on a
                    // culture that writes a decimal comma.
                    if (LBL_TAHSILATTUTARI.Text == "0,00")
                    {
                        LBL_TAHSILATTUTARI.Text = ODEME.ToString("F");
                    }

                    // The remaining balance is the total minus the discount minus partial
                    // payments, not minus ODENEN. Example: 200 - 10 - 50 gives 140,00.
                    LBL_KALANBAKIYE.Text = Math.Round((Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - ISKONTO) - ODEME, 2).ToString("F");


                    // Loads the accounts marked POS, with bank name and image, for choosing a card
                    // payment.
                    C_FUNCTION.F_GRIDDOLDUR("Select Hesap_ID, Banka_Ad, Resim from HESAPKART where POS= 'True'", GRID_BANKALAR, "conn");
                }
            }
        }

        /// <summary>
        /// Leaves the payment screen, refreshes table status and clears the flag that
        /// BTN_ODEME_Click set.
        /// </summary>
        private void BTN_ODEMECIKIS_Click(object sender, EventArgs e)
        {
            TBL_GIZLE(TBL_MASALAR); F_MASADURUM();
            OdemeKaydet = 0;
        }

        /// <summary>
        /// Shared handler for the payment option buttons. The clicked button's caption picks the
        /// action, so a caption change must also change the matching case.
        /// </summary>
        private void BTN_ODEMEBOL_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Text.ToString())
            {
                // Toggles selecting the whole bill. Without per-person payment it marks or unmarks
                // whole rows; with it, it moves each row's quantity into or out of MIKTAR2.
                case "TÜM ADİSYON":
                    if (C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN KISIBASIODEME IS NULL THEN 0 WHEN KISIBASIODEME IS NOT NULL THEN KISIBASIODEME END) FROM KANTINSATISKART WHERE Fis_No = '" + BTN_FISNO.Text + "'", "conn") == "0")
                    {
                        // TAdisyon 0 means not selected. The total is computed with
                        // F_ADISYONHESAPLA, and every row with an amount due gets DURUMID "1" and
                        // a light blue background.
                        if (TAdisyon == 0)
                        {
                            TXT_GENELTOPLAM.Text = Math.Round(F_ADISYONHESAPLA(), 2).ToString("F");
                            TXT_TAHSILEDILEN.Text = TXT_GENELTOPLAM.Text;

                            for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                            {
                                if (GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString() != "")
                                {
                                    GRID_SIPARISODEME.Rows[i].Cells["DURUMID"].Value = 1.ToString();
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightBlue;
                                }
                            }

                            TAdisyon = 1;
                        }
                        else
                        {
                            // Deselecting sets both totals back to zero and sets rows to DURUMID
                            // "0" on white.
                            TXT_GENELTOPLAM.Text = "0,00"; TXT_TAHSILEDILEN.Text = "0,00";

                            for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                            {
                                if (GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString() != "")
                                {
                                    GRID_SIPARISODEME.Rows[i].Cells["DURUMID"].Value = 0.ToString();
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle.BackColor = Color.White;
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                                }
                            }

                            TAdisyon = 0;
                        }
                    }
                    else
                    {
                        // Per-person mode: each row with a remaining quantity gets bold text,
                        // MIKTAR2 takes its quantity and the name shows it. Example: "Çay" with
                        // MIK 3 becomes "Çay (3)" with MIKTAR2 3.
                        if (TAdisyon == 0)
                        {
                            DataGridViewCellStyle DGVCELLSTYLE = new DataGridViewCellStyle();
                            DGVCELLSTYLE.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Bold);

                            for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                            {
                                if (GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString() != "0")
                                {
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle = DGVCELLSTYLE;
                                    GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value = GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString();
                                    GRID_SIPARISODEME.Rows[i].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[i].Cells["URUN2"].Value.ToString() + " (" + GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString() + ")";
                                }
                            }

                            TAdisyon = 1;
                            // In this mode the total is computed after TAdisyon is set and the
                            // rows are marked, and TXT_TAHSILEDILEN is left unchanged.
                            TXT_GENELTOPLAM.Text = Math.Round(F_ADISYONHESAPLA(), 2).ToString("F");
                        }
                        else
                        {
                            TXT_GENELTOPLAM.Text = "0,00"; TXT_TAHSILEDILEN.Text = "0,00";

                            DataGridViewCellStyle DGVCELLSTYLE = new DataGridViewCellStyle();
                            DGVCELLSTYLE.Font = new Font(GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font, FontStyle.Regular);

                            for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                            {
                                // Undoing per-person selection copies MIKTAR2 back into MIK,
                                // restores the plain name from URUN2 and sets MIKTAR2 to 0. It
                                // only touches rows whose MIKTAR2 is not "0".
                                if (GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value.ToString() != "0")
                                {
                                    GRID_SIPARISODEME.Rows[i].DefaultCellStyle = DGVCELLSTYLE;
                                    GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value = GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value.ToString();
                                    GRID_SIPARISODEME.Rows[i].Cells["STOKAD"].Value = GRID_SIPARISODEME.Rows[i].Cells["URUN2"].Value.ToString();
                                    GRID_SIPARISODEME.Rows[i].Cells["MIKTAR2"].Value = 0;
                                }
                            }

                            TAdisyon = 0;
                        }
                    }
                    break;

                case "İSKONTO":
                    // Discount needs "1" at index 2 of the permission string.
                    if (C_VARIABLE.YETKI.Substring(2, 1) == "1")
                    {
                        decimal ISKONTO = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN ISK_Tutar IS NULL THEN 0 WHEN ISK_Tutar IS NOT NULL THEN ISK_Tutar END) AS ISK " +
                                                                                "FROM KANTINSATISKART WHERE Fis_No = '" + BTN_FISNO.Text + "'", "conn"));

                        // Only one discount is allowed per receipt, so the entry panel opens only
                        // while the stored discount is 0.
                        if (ISKONTO == 0)
                        {
                            // TBL_UYEISKONTO and TXT_ISKONTO also serve the 1/n split below; the
                            // text set on BTN_ODEMETEXT is what tells the two uses apart.
                            TBL_UYEISKONTO.BringToFront();
                            BTN_ODEMETEXT.Text = "İNDİRİMLİ TUTARI GİRİNİZ";
                            C_FUNCTION.F_COMBOVERIGETIR("select Cari_ID, LTRIM(RTRIM(Unvan)) AS Unvan from CARIKART where ISK not like '0'and LTRIM(RTRIM(Unvan)) <> '' and Kredili = 'True'", CMBX_UYECARIUNVAN, "Unvan", "Cari_ID", "conn");
                            CMBX_UYECARIUNVAN.SelectedValue = -1;
                            TXT_ISKONTO.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("Bu Masa için Daha Önce indirim Yapılmıştır..");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bu İşlem için Yetkiniz Yoktur.");
                    }
                    break;

                case "1/2":
                    // The fixed splits divide the general total and round to two places. Example:
                    // 100,00 / 3 gives 33,33, so the shares can differ from the total by a cent.
                    TXT_TAHSILEDILEN.Text = Math.Round(Convert.ToDecimal(TXT_GENELTOPLAM.Text) / 2, 2).ToString("F");
                    break;

                case "1/3":
                    TXT_TAHSILEDILEN.Text = Math.Round(Convert.ToDecimal(TXT_GENELTOPLAM.Text) / 3, 2).ToString("F");
                    break;

                case "1/4":
                    TXT_TAHSILEDILEN.Text = Math.Round(Convert.ToDecimal(TXT_GENELTOPLAM.Text) / 4, 2).ToString("F");
                    break;

                case "1/n":
                    // Asking for a person count makes sense only once there is an amount to
                    // divide.
                    if (TXT_GENELTOPLAM.Text != "0,00")
                    {
                        TXT_ISKONTO.Text = "";
                        TBL_UYEISKONTO.BringToFront();
                        BTN_ODEMETEXT.Text = "Bölünecek Kişi Sayısını Giriniz";
                    }
                    else
                    {
                        MessageBox.Show("Öncelikle Ödenecek Tutarı Giriniz");
                    }
                    break;

                case "KİŞİ BAŞI ÖDEME":
                    if (LBL_TAHSILATTUTARI.Text != "0,00" || LBL_TAHSILATTUTARI.Text != "0")
                    {
                        // Shows the quantity buttons and stores KISIBASIODEME = '1' on the card,
                        // matching the trimmed receipt number. BTN_ODEME_Click and the whole-bill
                        // case above read this flag.
                        BTN_PLUS.Visible = BTN_MINUS.Visible = BTN_TEMIZLE.Visible = true;
                        C_FUNCTION.F_RUNSQL("UPDATE KANTINSATISKART SET KISIBASIODEME = '1' WHERE LTRIM(RTRIM(Fis_No)) = '" + BTN_FISNO.Text + "' ", "conn");
                    }
                    break;

                default:
                    break;
            }
        }
    }
}
