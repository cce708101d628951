/*
 * Handles the payment panel's discount and bill-split input, charging an open table to a customer
 * account, and printing a merged order receipt. BTN_ISKONAYLA_Click reads TXT_ISKONTO and rewrites
 * the grid amounts, the balance labels and the open KANTINSATISKART row for table MASA. The
 * customer it stores in BTN_CARIID and BTN_CARIUNVAN is later used by BTN_MUSTERIHESABI_Click,
 * which clears those buttons once used. The table-list handlers call F_MASADURUM and move the `up`
 * index of LV_MASALAR. The receipt handler rebuilds the dtAdisyon field before sending a
 * PrintDocument to the printer stored for the 'ADİSYON' group.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// The prompt text on BTN_ODEMETEXT decides how TXT_ISKONTO is read: as a discount, either
        /// a discounted total or a "%n" rate, or as a head count for splitting the bill. Any other
        /// prompt text makes the handler open a connection and do nothing else.
        /// </summary>
        private void BTN_ISKONAYLA_Click(object sender, EventArgs e)
        {
            // Every UPDATE in this handler runs on this one connection, and the using block closes
            // it on every exit path.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // A newly constructed connection is closed, so Open always runs here.
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                if (BTN_ODEMETEXT.Text == "İNDİRİMLİ TUTARI GİRİNİZ")
                {
                    
                    // Empty input in discount mode returns silently, with no message.
                    if (TXT_ISKONTO.Text != "")
                    {
                        // Without a "%" sign the entry is the new, already discounted table total
                        // and not the discount itself.
                        if (TXT_ISKONTO.Text.IndexOf("%") == -1)
                        {
                            // The discounted total may equal the table total, which gives a
                            // discount of zero. It may not exceed it. Example: a total of 200 with
                            // an entry of 150 passes, and the discount is 50.
                            if (Convert.ToDecimal(TXT_ISKONTO.Text) <= Convert.ToDecimal(LBL_TOPMASATUTARI.Text))
                            {
                                DialogResult dr = MessageBox.Show((Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - Convert.ToDecimal(TXT_ISKONTO.Text)) + "   TL indirim yapılacaktır. Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                if (DialogResult.Yes == dr)
                                {
                                    TBL_ODEMEMIKTAR.BringToFront();
                                    // The remaining balance drops by the discount amount. Example:
                                    // balance 200, total 200, entry 150 gives 150.
                                    LBL_KALANBAKIYE.Text = (Convert.ToDecimal(LBL_KALANBAKIYE.Text) - (Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - Convert.ToDecimal(TXT_ISKONTO.Text))).ToString();
                                    // ISK_Tutar holds the discount amount, not the new total. Only
                                    // the table's sale row that is not yet closed is updated.
                                    using (SqlCommand cmd = new SqlCommand("Update KANTINSATISKART set ISK_Tutar = @indirim where Masa_ID= @masa and Masa_Kapandi = 'False'", conn))
                                    {
                                        cmd.Parameters.AddWithValue("@indirim", Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - Convert.ToDecimal(TXT_ISKONTO.Text));
                                        cmd.Parameters.AddWithValue("@masa", MASA);
                                        cmd.ExecuteNonQuery();
                                    }
                                    // A selected customer is copied to the hidden buttons and to
                                    // the open sale row. BTN_MUSTERIHESABI_Click reads those
                                    // buttons later.
                                    if (CMBX_UYECARIUNVAN.SelectedIndex != -1)
                                    {
                                        BTN_CARIUNVAN.Text = CMBX_UYECARIUNVAN.Text;
                                        BTN_CARIID.Text = CMBX_UYECARIUNVAN.SelectedValue.ToString();
                                        using (SqlCommand cmd = new SqlCommand("update KANTINSATISKART set Cari_ID = @CARIID, Cari_Unvan = @CARIUNVAN WHERE Masa_ID = @masa and Masa_Kapandi = 'False'", conn))
                                        {
                                            cmd.Parameters.AddWithValue("@CARIID", CMBX_UYECARIUNVAN.SelectedValue);
                                            cmd.Parameters.AddWithValue("@CARIUNVAN", CMBX_UYECARIUNVAN.Text);
                                            cmd.Parameters.AddWithValue("@masa", MASA);
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    decimal iskontoKdvsiz = 0;
                                    // The discount is turned into a fraction of the total; the
                                    // *100 and /100 cancel out. Example: (200 - 150) * 100 / 200 /
                                    // 100 = 0.25.
                                    iskontoKdvsiz = (Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - Convert.ToDecimal(TXT_ISKONTO.Text)) * 100 / Convert.ToDecimal(LBL_TOPMASATUTARI.Text) / 100;
                                    for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                                    {
                                        // Rows whose MIK cell shows "--" are left untouched.
                                        if (GRID_SIPARISODEME.Rows[i].Cells["MIK"].Value.ToString() != "--")
                                        {
                                            decimal od = Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                            // The item's VAT rate is read from STOKKART. The CASE
                                            // returns 0 when SatKDV is NULL.
                                            decimal kdv = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value.ToString().ToInt32() + "'", "conn"));
                                            // VAT is taken out, the net price is cut by the
                                            // fraction, and VAT is added back. The result equals
                                            // od × (1 − fraction) rounded to two places. Example:
                                            // od 118, kdv 18 gives net 100, cut by 0.25 to 75, and
                                            // 75 × 118 / 100 = 88.50.
                                            GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = Math.Round(((od * 100 / (100 + kdv)) - (od * 100 / (100 + kdv)) * iskontoKdvsiz) *(100+kdv) /100,2).ToString("F");
                                        }
                                    }
                                    // The collected amount and the grand total are both set to the
                                    // new balance, rounded to two decimals.
                                    TXT_TAHSILEDILEN.Text = TXT_GENELTOPLAM.Text = Math.Round(Convert.ToDecimal(LBL_KALANBAKIYE.Text), 2).ToString("F");
                                }
                                else
                                {
                                    // Declining the prompt only brings the payment panel back to
                                    // the front. No amounts change.
                                    TBL_ODEMEMIKTAR.BringToFront();
                                }
                            }
                            else
                                MessageBox.Show("İndirimli Tutar Toplam Tutardan büyük olamaz.");
                        }
                        else
                        {
                            // The rate is everything after the first character of the trimmed
                            // input, so the "%" is expected to come first: "%25" gives 25.
                            decimal indirim = Convert.ToDecimal(TXT_ISKONTO.Text.Trim().Substring(1, TXT_ISKONTO.Text.Trim().Length - 1));
                            // Rates up to and including 100 are accepted, and 100 reduces every
                            // discounted row to 0.00.
                            if (indirim <= 100)
                            {
                                decimal hesaplama = LBL_TOPMASATUTARI.Text.ToDecimal() * indirim / 100;
                                DialogResult dr = MessageBox.Show(TXT_ISKONTO.Text.Trim() + "  indirim yapılacaktır. Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                if (DialogResult.Yes == dr)
                                {
                                    if (CMBX_UYECARIUNVAN.SelectedIndex != -1)
                                    {
                                        // TXT_ISKONTO is overwritten with "%" and the customer's
                                        // ISK value from CARIKART. The rate has already been
                                        // parsed into indirim, so the grid below still uses the
                                        // typed rate.
                                        TXT_ISKONTO.Text = "%" + C_FUNCTION.F_DEGERAL("Select ISK from CARIKART where Cari_ID = '" + CMBX_UYECARIUNVAN.SelectedValue + "'", "conn");
                                        BTN_CARIUNVAN.Text = CMBX_UYECARIUNVAN.Text;
                                        BTN_CARIID.Text = CMBX_UYECARIUNVAN.SelectedValue.ToString();
                                        using (SqlCommand cmd = new SqlCommand("update KANTINSATISKART set Cari_ID = @CARIID, Cari_Unvan = @CARIUNVAN WHERE Masa_ID = @masa and Masa_Kapandi = 'False'", conn))
                                        {
                                            cmd.Parameters.AddWithValue("@CARIID", CMBX_UYECARIUNVAN.SelectedValue);
                                            cmd.Parameters.AddWithValue("@CARIUNVAN", CMBX_UYECARIUNVAN.Text);
                                            cmd.Parameters.AddWithValue("@masa", MASA);
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    decimal iskontoKdvsiz = 0;
                                    // A typed "%25" gives 0.25, used by the same VAT-aware formula
                                    // as the amount branch.
                                    iskontoKdvsiz = (indirim / 100);
                                    // sonuc gathers the new total over the rows counted below. It
                                    // later becomes both the balance and the base of the stored
                                    // discount.
                                    decimal sonuc = 0;
                                    for (int i = 0; i < GRID_SIPARISODEME.RowCount; i++)
                                    {
                                        // With a customer selected, each row's STOKKART O_Kod6 is
                                        // looked up. Rows where that lookup returns "0" are added
                                        // to sonuc at their current amount, without a discount.
                                        if (CMBX_UYECARIUNVAN.SelectedValue != null)
                                        {
                                            if (GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString() != "--" &&
                                                C_FUNCTION.F_DEGERAL("select case when LTRIM(RTRIM(O_Kod6)) is null then '' when LTRIM(RTRIM(O_Kod6)) = '' then '' when LTRIM(RTRIM(O_Kod6)) ='0' then LTRIM(RTRIM(O_Kod6)) end as O_Kod6 from STOKKART where Stok_ID = '" + GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value.ToString().ToInt32() + "'", "conn") != "0")
                                            {
                                                decimal od = Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                                decimal kdv = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value.ToString().ToInt32() + "'", "conn"));
                                                GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = Math.Round(((od * 100 / (100 + kdv)) - (od * 100 / (100 + kdv)) * iskontoKdvsiz) * (100 + kdv) / 100, 2).ToString("F");
                                                sonuc += Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                            }
                                            else
                                                sonuc += Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                        }
                                        else
                                        {
                                            // With no customer selected, every row whose amount is
                                            // not "--" is discounted and summed. "--" rows do not
                                            // count toward sonuc.
                                            if (GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString() != "--")
                                            {
                                                decimal od = Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                                decimal kdv = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARISODEME.Rows[i].Cells["STOKID"].Value.ToString().ToInt32() + "'", "conn"));
                                                GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value = Math.Round(((od * 100 / (100 + kdv)) - (od * 100 / (100 + kdv)) * iskontoKdvsiz) * (100 + kdv) / 100, 2).ToString("F");
                                                sonuc += Convert.ToDecimal(GRID_SIPARISODEME.Rows[i].Cells["ODENECEKTUTAR"].Value.ToString());
                                            }
                                        }
                                    }
                                    using (SqlCommand cmd = new SqlCommand("Update KANTINSATISKART set ISK_Tutar = @indirim where Masa_ID= @masa and Masa_Kapandi = 'False'", conn))
                                    {
                                        // The stored discount is the table total minus the new
                                        // sum. Example: total 200 and sonuc 150 store 50.
                                        cmd.Parameters.AddWithValue("@indirim", Convert.ToDecimal(LBL_TOPMASATUTARI.Text) - sonuc);
                                        cmd.Parameters.AddWithValue("@masa", MASA);
                                        cmd.ExecuteNonQuery();
                                    }
                                    // Unlike the amount branch, the balance is replaced by the
                                    // recomputed sum instead of being reduced from its old value.
                                    LBL_KALANBAKIYE.Text = sonuc.ToString("F");
                                    
                                    TXT_TAHSILEDILEN.Text = TXT_GENELTOPLAM.Text=Math.Round(Convert.ToDecimal(LBL_KALANBAKIYE.Text), 2).ToString("F");
                                    TBL_ODEMEMIKTAR.BringToFront();
                                }
                                else
                                {
                                    TBL_ODEMEMIKTAR.BringToFront();
                                }
                            }
                            else
                                MessageBox.Show("İndirimli Tutar Toplam Tutardan büyük olamaz.");
                        }   
                    }                    
                }
                else if (BTN_ODEMETEXT.Text == "Bölünecek Kişi Sayısını Giriniz")
                {
                    // In split mode an empty entry shows a prompt. An entry of "0" is ignored,
                    // with no message, so no division by zero happens.
                    if (TXT_ISKONTO.Text != "")
                    {
                        if (TXT_ISKONTO.Text != "0")
                        {
                            // The grand total is divided by the head count and then overwrites
                            // itself. Example: 300 / 3 gives 100.00, and a second confirm would
                            // divide 100.00 again.
                            TXT_TAHSILEDILEN.Text = Math.Round(Convert.ToDecimal(TXT_GENELTOPLAM.Text) / Convert.ToDecimal(TXT_ISKONTO.Text), 2).ToString();
                            TXT_GENELTOPLAM.Text = TXT_TAHSILEDILEN.Text;
                            // The per-person share is computed from the table total minus the
                            // stored ISK_Tutar, not from the grand total. Example: (300 - 30) / 3
                            // = 90.00.
                            BTN_BOLKISI.Text = Math.Round((C_EXTENSIONMETHOD.ToDecimal(LBL_TOPMASATUTARI.Text) - C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT ISK_Tutar FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn")))/ Convert.ToDecimal(TXT_ISKONTO.Text), 2).ToString("F");
                            labelOdenecek.Text = BTN_BOLKISI.Text;
                            // The head count is stored in BOLKISI on the open sale row of this
                            // table.
                            using (SqlCommand cmd = new SqlCommand("UPDATE KANTINSATISKART SET BOLKISI = @bolkisi WHERE Masa_ID = @masa AND Masa_Kapandi = 'False'", conn))
                            {
                                cmd.Parameters.AddWithValue("@bolkisi", C_EXTENSIONMETHOD.ToDecimal(TXT_ISKONTO.Text));
                                cmd.Parameters.AddWithValue("@masa", MASA);
                                cmd.ExecuteNonQuery();
                            }
                            TBL_ODEMEMIKTAR.BringToFront();
                        }
                    }
                    else
                        MessageBox.Show("Bölünecek Kişi Sayısını Giriniz");
                }
            }
        }

        /// <summary>
        /// The fourth character of C_VARIABLE.YETKI must be "1" for the user to charge a bill to a
        /// customer account.
        /// </summary>
        private void BTN_MUSTERIHESABI_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.YETKI.Substring(3, 1) == "1")
            {
                // Charging is allowed only while the remaining balance still equals Tutar minus
                // ISK_Tutar of the open sale, that is, before any partial payment.
                if (C_EXTENSIONMETHOD.ToDecimal(LBL_KALANBAKIYE.Text) == C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_DEGERAL("Select Tutar-ISK_Tutar from KANTINSATISKART where Masa_Kapandi = 'False' and Masa_ID = '" + MASA + "'", "conn")))
                {
                    // If the discount step did not store a customer, one is picked in FRM_CARILER.
                    // Otherwise the stored customer is used directly.
                    if (BTN_CARIID.Text == "" && BTN_CARIUNVAN.Text == "")
                    {
                        using (FRM_CARILER FRM = new FRM_CARILER())
                        {
                            FRM.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult dr = FRM.ShowDialog();
                            if (dr == DialogResult.OK)
                            {
                                // A CariID of 0 after OK is treated as no choice, and nothing
                                // changes.
                                if (FRM.CariID != 0)
                                {
                                    VeresiyeCariID = FRM.CariID;
                                    VeresiyeCariKod = FRM.CariKod;
                                    VeresiyeCariUnvan = FRM.CariUnvan;
                                    // All three Veresiye customer fields and the Veresiye flag are
                                    // set before F_ODEMEKONTROL is called.
                                    Veresiye = 1;
                                    F_ODEMEKONTROL();
                                }
                            }
                            else if (dr == DialogResult.None)
                            {
                            }
                        }
                    }
                    else
                    {
                        // The customer ID comes from the hidden button, and Cari_Kod is looked up
                        // in CARIKART. The buttons are then cleared so the next charge starts from
                        // the picker.
                        VeresiyeCariID = C_EXTENSIONMETHOD.ToInt32(BTN_CARIID.Text);
                        VeresiyeCariKod = C_FUNCTION.F_DEGERAL("SELECT Cari_Kod FROM CARIKART WHERE Cari_ID = '" + VeresiyeCariID + "'", "conn");
                        VeresiyeCariUnvan = BTN_CARIUNVAN.Text;
                        BTN_CARIUNVAN.Text = BTN_CARIID.Text = "";
                        Veresiye = 1;
                        F_ODEMEKONTROL();
                    }
                }
                else
                {
                    MessageBox.Show("Adisyonun Bir Kısmı Ödenmiştir. Veresiye Yazamazsınız.");
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        /// <summary>
        /// Table status is refreshed after the management form closes with OK or Cancel. Other
        /// dialog results skip the refresh.
        /// </summary>
        private void BTN_YONETIM_Click(object sender, EventArgs e)
        {
            using (FRM_YONETIM FRM = new FRM_YONETIM())
            {
                DialogResult dr = FRM.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    F_MASADURUM();
                }
                else if (dr == DialogResult.Cancel)
                {
                    F_MASADURUM();
                }
            }
        }

        /// <summary>
        /// FRM_MENUAYARLARI is shown at zero size with no border and MOD set to 1. Its result is
        /// ignored, and F_MASADURUM runs in every case afterwards.
        /// </summary>
        private void BTN_YENILE_Click(object sender, EventArgs e)
        {
            using (FRM_MENUAYARLARI cs = new FRM_MENUAYARLARI())
            {
                cs.MOD = 1;
                cs.Height = 0;
                cs.Width = 0;
                cs.FormBorderStyle = FormBorderStyle.None;
                DialogResult dr = cs.ShowDialog();
                if (dr == DialogResult.OK)
                {
                }
                else if (dr == DialogResult.Cancel)
                {
                }
            }
           
            F_MASADURUM();
        }

        /// <summary>
        /// The table status is refreshed first. The list then scrolls back by moving the `up` index
        /// and calling EnsureVisible on it.
        /// </summary>
        private void BTN_MASALEFT_Click(object sender, EventArgs e)
        {
            F_MASADURUM();
            // Scrolling happens only while the list height, taken through a string and back to an
            // int, is at most 1157.
            if (LV_MASALAR.Height.ToString().ToInt32() <= 1157)
            {
                // Above 175 the index steps back by 14, and from 175 down to 1 it steps back by 7.
                // Example: 189 becomes 175, then 168. At 0 it stays put.
                if (up > 175)
                    up -= 14;
                else if (up > 0)
                    up -= 7;
                LV_MASALAR.EnsureVisible(up);
            }
        }

        /// <summary>
        /// The mirror of BTN_MASALEFT_Click, moving the `up` index forward after a refresh.
        /// </summary>
        private void BTN_MASARIGHT_Click(object sender, EventArgs e)
        {
            F_MASADURUM();
            if (LV_MASALAR.Height.ToString().ToInt32() <= 1157)
            {
                // Up to 14 the index jumps by 21, and below 203 it steps by 7. Example: 14 becomes
                // 35, then 42. From 203 upward it stays put.
                if (up <= 14)
                    up += 21;
                else if (up < 203)
                    up += 7;
                LV_MASALAR.EnsureVisible(up);
            }
        }

        /// <summary>
        /// A receipt is printed only when the order grid has rows and its first row's SIRAID is 0.
        /// </summary>
        private void BTN_ADISYONYAZDIR_Click(object sender, EventArgs e)
        {
            if ((GRID_SIPARIS.RowCount != 0) && (GRID_SIPARIS.Rows[0].Cells["SIRAID"].Value.ToString().ToInt32() == 0))
            {
                // dtAdisyon is a form field, so its rows and columns are cleared and rebuilt on
                // each print and nothing is left from the previous table.
                dtAdisyon.Rows.Clear();
                dtAdisyon.Columns.Clear();
                dtAdisyon.Columns.Add("URUNID", typeof(System.Int32));
                dtAdisyon.Columns.Add("URUN", typeof(string));
                dtAdisyon.Columns.Add("MIKTAR", typeof(decimal));
                dtAdisyon.Columns.Add("FIYAT", typeof(decimal));
                // The first grid row is added as is. Each later row is either merged into a
                // matching row or appended. Example: the same product ordered as 2 and then 1 ends
                // up as one row with MIKTAR 3.
                for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
                {
                    if (dtAdisyon.Rows.Count == 0)
                    {
                        DataRow dr = dtAdisyon.NewRow();
                        dr["URUNID"] = GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32();
                        dr["URUN"] = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                        dr["MIKTAR"] = GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString().ToDecimal();
                        dr["FIYAT"] = GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString().ToDecimal();
                        dtAdisyon.Rows.Add(dr);
                    }
                    else
                    {
                        int control = 0;
                        for (int j = 0; j < dtAdisyon.Rows.Count; j++)
                        {
                            // Rows with the same product ID and name are merged by adding their
                            // quantities. The match compares the stored URUNADI value against the
                            // grid's URUNADI column. The first price found is kept.
                            if ((dtAdisyon.Rows[j]["URUNID"].ToString().ToInt32() == GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32()) && dtAdisyon.Rows[j]["URUN"].ToString() == GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString())
                            {
                                dtAdisyon.Rows[j]["MIKTAR"] = (GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString().ToDecimal() + dtAdisyon.Rows[j]["MIKTAR"].ToString().ToDecimal()).ToString();
                                control = 1;
                                break;
                            }
                        }
                        // No matching product was found, so the grid row becomes a new receipt
                        // line with its own price.
                        if (control == 0)
                        {
                            DataRow dr = dtAdisyon.NewRow();
                            dr["URUNID"] = GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32();
                            dr["URUN"] = GRID_SIPARIS.Rows[i].Cells["URUNADI"].Value.ToString();
                            dr["MIKTAR"] = GRID_SIPARIS.Rows[i].Cells["MIKTAR"].Value.ToString().ToDecimal();
                            dr["FIYAT"] = GRID_SIPARIS.Rows[i].Cells["FIYAT"].Value.ToString().ToDecimal();
                            dtAdisyon.Rows.Add(dr);
                        }
                    }
                }
                // The printer name is read from KANTINPRINT for the 'ADİSYON' group. A result of
                // "0" skips printing, while the table is still rebuilt.
                string yazici = C_FUNCTION.F_DEGERAL("SELECT LTRIM(RTRIM(Printer)) FROM KANTINPRINT WHERE LTRIM(RTRIM(Grup)) = 'ADİSYON'", "conn");
                PrintDocument PD = new PrintDocument();
                // The finally block disposes the PrintDocument even when Print throws or no
                // printer is set.
                try
                {
                    // The handler is attached before Print, so PD_PrintPage runs for each page.
                    // ADISYONYAZDIR is set to 1 just before printing.
                    PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                    if (yazici != "0")
                    {
                        ADISYONYAZDIR = 1;
                        PD.PrinterSettings.PrinterName = yazici;
                        PD.Print();
                    }
                }
                finally
                {
                    if (PD != null)
                        PD.Dispose();
                }
            }
        }

        /// <summary>
        /// Maps x to a value by bands: 5–10 gives 100, 11–20 gives 60, 21–30 gives 50, 31–40 gives
        /// 40 and 41–50 gives 30. Anything below 5 or above 50 gives 0. Example: x = 15 returns 60.
        /// </summary>
        private int AdsAdkonum(int x)
        {
            int c = 0;
            if (x >= 5 && x <= 10)
                c = 100;
            else if (x > 10 && x <= 20)
                c = 60;
            else if (x > 20 && x <= 30)
                c = 50;
            else if (x > 30 && x <= 40)
                c = 40;
            else if (x > 40 && x <= 50)
                c = 30;
            return c;
        }

        /// <summary>
        /// Uses the same bands as AdsAdkonum with larger values: 5–10 gives 120, 11–20 gives 100,
        /// 21–30 gives 75, 31–40 gives 65 and 41–50 gives 55. Out-of-range x gives 0. Example: x =
        /// 35 returns 65.
        /// </summary>
        private int AdsAdreskonum(int x)
        {
            int c = 0;
            if (x >= 5 && x <= 10)
                c = 120;
            else if (x > 10 && x <= 20)
                c = 100;
            else if (x > 20 && x <= 30)
                c = 75;
            else if (x > 30 && x <= 40)
                c = 65;
            else if (x > 40 && x <= 50)
                c = 55;
            return c;
        }
    }
}
