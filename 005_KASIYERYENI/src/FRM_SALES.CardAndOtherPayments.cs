/*
 * Handles the sales screen's card and installment payments, stand-alone cash and card movements,
 * keyboard shortcuts and receipt printing. Each payment handler first checks one character of the
 * user's permission string. It then opens a modal dialog and, on OK, saves the sale through
 * F_ODEME2, whose invoice id keys the ledger rows and SQL updates that follow. Before each
 * F_POSHAREKET call the shared POSBILGILERI list is cleared and refilled with nine entries. Slip
 * numbers come from counter tables read through F_INCREMENT: IP_KREDIKARTI for F_POSHAREKET and
 * IP_KNTF1 for F_KASAHAREKET. After a sale is booked, F_CLEAN, F_CUSTOMERDETAIL and a barcode
 * focus reset the screen.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {
        /// <summary>
        /// Books the current sale as a card payment. DEGISTIR chooses between a new sale (0) and
        /// re-saving an existing one (any other value). When re-saving, the invoice's earlier cash,
        /// card, account and installment rows are deleted before booking again. In both modes the
        /// number of POS agreements on POS-enabled accounts decides whether the card dialog is
        /// shown; with exactly one, the payment goes to that agreement without asking.
        /// </summary>
        private void BTN_KREDIKARTI_Click(object sender, EventArgs e)
        {
            // Character 15 of the permission string grants this action; the string must be at
            // least 16 characters long or Substring throws ArgumentOutOfRangeException.
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(15, 1) == "1")
            {
                // When RowCount - 1 is zero the grid holds a single row, and the click does
                // nothing, without any message.
                if (GRID_PRODUCT.RowCount - 1 != 0)
                {
                    // All three customer fields must be filled, since the id label is parsed with
                    // ToInt32 for every booking below.
                    if (customerIdLabel.Text != "" && TXT_CARICODE.Text != "" && TXT_UNVAN.Text != "")
                    {
                        //POS ANLAŞMA KONTROLÜ
                        if (DEGISTIR == 0)
                        {
                            // The count comes back as text and is compared with "1". A count of 0,
                            // or of 2 or more, opens the dialog so the cashier picks the card
                            // details; exactly 1 goes to the else branch.
                            if (C_FUNCTION.F_GETVALUE("SELECT COUNT(A.Anlasma_ID) FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn") != "1")
                            {
                                // The dialog is disposed by the using block, so its POS array is
                                // read before the block ends.
                                using (FRM_KKARTIODEME FRMODEME = new FRM_KKARTIODEME())
                                {
                                    FRMODEME.GENELTOPLAM = TXT_NETTUTAR.Text;
                                    DialogResult dialogResult = FRMODEME.ShowDialog();

                                    if (dialogResult == DialogResult.OK)
                                    {
                                        // F_ODEME2 saves the sale and returns its invoice id; 0
                                        // means no invoice id came back, and the else branch
                                        // reports a slip number already tied to an invoice.
                                        int ID = F_ODEME2(0, 0);
                                        if (ID != 0)
                                        {
                                            POSBILGILERI.Clear();
                                            // Exactly nine POS entries are copied, so the dialog's
                                            // POS array must hold at least nine.
                                            for (int i = 0; i < 9; i++)
                                            {
                                                POSBILGILERI.Add(FRMODEME.POS[i]);
                                            }

                                            // The slip number is the IP_KREDIKARTI counter, with
                                            // blank or NULL read as '0000000001', passed through
                                            // F_INCREMENT in numeric mode. The description is the
                                            // invoice's Fis_No followed by fixed text, and the
                                            // whole net total is booked as the amount.
                                            F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0, 0);
                                            // F_CLEAN resets the sale screen and F_CUSTOMERDETAIL
                                            // reloads the customer's details; both run only after
                                            // a booking with a non-zero id.
                                            F_CLEAN();
                                            F_CUSTOMERDETAIL();
                                            TXT_BARCODE.Focus();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                        }
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        // Cancel leaves the sale unsaved; any other dialog result
                                        // besides OK also ends here with nothing saved.
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // With exactly one agreement the sale is saved straight away,
                                // without a dialog.
                                int ID = F_ODEME2(0, 0);
                                if (ID != 0)
                                {
                                    POSBILGILERI.Clear();
                                    // Both queries read the same join, so with its single match
                                    // slot 0 is the Hesap_ID, slot 1 the Anlasma_ID and slot 2 the
                                    // net total.
                                    POSBILGILERI.Add(C_FUNCTION.F_GETVALUE("SELECT A.Hesap_ID FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn"));
                                    POSBILGILERI.Add(C_FUNCTION.F_GETVALUE("SELECT A.Anlasma_ID FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn"));
                                    POSBILGILERI.Add(TXT_NETTUTAR.Text);
                                    // Slots 3 to 8 are padded with "0", giving nine entries like
                                    // the dialog path; for example a sale of 250 gives [Hesap_ID,
                                    // Anlasma_ID, 250, 0, 0, 0, 0, 0, 0].
                                    for (int i = 3; i < 9; i++)
                                    {
                                        POSBILGILERI.Add("0");
                                    }

                                    F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0, 0);
                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();
                                }
                                else
                                {
                                    MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                }
                            }
                        }

                        else
                        {
                            // The edit path mirrors the new-sale path, but it removes the
                            // invoice's earlier movements after saving and before booking the card
                            // movement.
                            if (C_FUNCTION.F_GETVALUE("SELECT COUNT(A.Anlasma_ID) FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn") != "1")
                            {
                                using (FRM_KKARTIODEME FRMODEME = new FRM_KKARTIODEME())
                                {
                                    FRMODEME.GENELTOPLAM = TXT_NETTUTAR.Text;
                                    DialogResult dialogResult = FRMODEME.ShowDialog();

                                    if (dialogResult == DialogResult.OK)
                                    {
                                        int ID = F_ODEME2(0, 0);
                                        // A zero id returns before any delete, so no rows are
                                        // removed when saving yields no invoice.
                                        if (ID == 0)
                                        {
                                            MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                            return;
                                        }

                                        C_FUNCTION.F_RUNSQL("DELETE FROM KASAHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                        // POSHAREKET is deleted before CARIHAREKET because its
                                        // Satis_ID is looked up from the invoice's CARIHAREKET
                                        // row. Swapping these two lines would leave the card rows
                                        // behind.
                                        C_FUNCTION.F_RUNSQL("DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn")) + "'", "conn");
                                        C_FUNCTION.F_RUNSQL("DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                        // Installment rows tied to the invoice are cleared too, so
                                        // a sale earlier booked as installments can be re-saved as
                                        // a card payment.
                                        C_FUNCTION.F_RUNSQL("DELETE FROM KASTAKSITLISATIS WHERE FATURAID = '" + ID + "'", "conn");

                                        if (ID != 0)
                                        {
                                            POSBILGILERI.Clear();
                                            for (int i = 0; i < 9; i++)
                                            {
                                                POSBILGILERI.Add(FRMODEME.POS[i]);
                                            }

                                            F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0, 0);
                                            F_CLEAN();
                                            F_CUSTOMERDETAIL();
                                            TXT_BARCODE.Focus();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                        }
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Same as the dialog path: save first, then run the delete
                                // sequence only when an invoice id came back.
                                int ID = F_ODEME2(0, 0);
                                if (ID != 0)
                                {
                                    // The delete order matches the dialog path, with POSHAREKET
                                    // removed while its CARIHAREKET row still exists.
                                    C_FUNCTION.F_RUNSQL("DELETE FROM KASAHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn")) + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM KASTAKSITLISATIS WHERE FATURAID = '" + ID + "'", "conn");

                                    POSBILGILERI.Clear();
                                    POSBILGILERI.Add(C_FUNCTION.F_GETVALUE("SELECT A.Hesap_ID FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn"));
                                    POSBILGILERI.Add(C_FUNCTION.F_GETVALUE("SELECT A.Anlasma_ID FROM POSANLASMA A INNER JOIN HESAPKART B ON A.Hesap_ID = B.Hesap_ID WHERE B.POS = 'True'", "conn"));
                                    POSBILGILERI.Add(TXT_NETTUTAR.Text);
                                    for (int i = 3; i < 9; i++)
                                    {
                                        POSBILGILERI.Add("0");
                                    }

                                    F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0, 0);
                                    F_CLEAN();
                                    F_CUSTOMERDETAIL();
                                    TXT_BARCODE.Focus();
                                }
                                else
                                {
                                    MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Lütfen Cari Seçiniz.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Toggles the extra-actions panel. When shown, the panel is raised above other controls
        /// and placed at x = 0, 253 pixels above the bottom of the primary screen; for example y =
        /// 827 on a screen 1080 pixels high.
        /// </summary>
        private void BTN_GENELISLEMLER_Click(object sender, EventArgs e)
        {
            if (PNL_OTHERPROCESS.Visible == false)
            {
                PNL_OTHERPROCESS.Visible = true;
                PNL_OTHERPROCESS.BringToFront();
                PNL_OTHERPROCESS.Location = new Point(0, Screen.PrimaryScreen.Bounds.Height - 253);
            }
            else
            {
                PNL_OTHERPROCESS.Visible = false;
            }
        }

        /// <summary>
        /// Maps keys to the action buttons through PerformClick, so each button's own permission
        /// checks still apply. PerformClick raises Click only when the button can be selected, so a
        /// hidden or disabled button leaves its key with no effect. KeyCode ignores modifiers, so
        /// Shift+F5 also triggers the card button; only the Alt+X branch checks a modifier.
        /// </summary>
        private void FRM_SALES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                BTN_GENELISLEMLER.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                BTN_DELETEORDER.PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                BTN_NAKITODEME.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                BTN_KREDIKARTI.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                BTN_COKLUODEME.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                BTN_VERESIYE.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                BTN_DEPOZITO.PerformClick();
            }
            else if (e.KeyCode == Keys.F10)
            {
                BTN_IADEAL.PerformClick();
            }
            else if (e.KeyCode == Keys.F11)
            {
                BTN_TAKSITLISATIS.PerformClick();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 toggles the price lookup box. When opened, the box fills the form and focus
                // goes to its search field.
                if (GRBX_FIYATGOR.Visible == true)
                    GRBX_FIYATGOR.Visible = false;
                else
                {
                    GRBX_FIYATGOR.Visible = true;
                    GRBX_FIYATGOR.Dock = DockStyle.Fill;
                    TXT_FINDPRICE.Focus();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                BTN_CIKIS.PerformClick();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab reaches this branch through ProcessDialogKey. The change calculator gets the
                // net total as text, and nothing is read back from it.
                using (FRM_PARAUSTU PARAUSTU = new FRM_PARAUSTU())
                {
                    PARAUSTU.ISLEMTUTARI = TXT_NETTUTAR.Text;
                    PARAUSTU.ShowDialog();
                }
            }
            else if (e.Alt == true && e.KeyCode == Keys.X)
            {
                // Alt+X prints the receipt once per printer listed in the current user's template.
                using (PrintDocument pd = new PrintDocument())
                {
                    pd.PrintPage += PD_PrintPage;

                    XmlDocument xmldoc = new XmlDocument();
                    // The template file is DESIGN\<SABLON>_YAZICI.XML under the application
                    // folder, where SABLON is read for the current user id. If the file is
                    // missing, Load throws.
                    xmldoc.Load(Application.StartupPath + "\\DESIGN\\" + C_FUNCTION.F_GETVALUE("SELECT SABLON FROM KASIYERKULLANICI WHERE KULLANICIID = " + C_VARIABLE.USERID, "conn") + "_YAZICI.XML");

                    XmlNode XMLNODE = xmldoc.SelectSingleNode("DESIGN");
                    // Each child of the DESIGN root is one printer entry and must contain a
                    // PrintName element, since its InnerText is read unchecked.
                    foreach (XmlNode node in XMLNODE)
                    {
                        // Entries with a blank printer name are skipped. One PrintDocument is
                        // reused, with its printer switched before each Print call.
                        if (node["PrintName"].InnerText != "")
                        {
                            // V_YAZICI is set before Print, which raises the attached PrintPage
                            // handler while it runs.
                            V_YAZICI = "FİŞ";
                            pd.PrinterSettings.PrinterName = node["PrintName"].InnerText;
                            pd.Print();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the search field with the mouse clears both result buttons through the chained
        /// assignment, hides the lookup box and returns focus to barcode entry.
        /// </summary>
        private void TXT_FINDPRICE_MouseLeave(object sender, EventArgs e)
        {
            BTN_STOCKNAME.Text = BTN_PRICE.Text = "";
            GRBX_FIYATGOR.Visible = false;
            TXT_BARCODE.Focus();
        }

        /// <summary>
        /// Books the current sale as an installment sale. From the dialog, POS slots 0 to 8 are
        /// handed on as in the card path and slot 9 holds a cash part. Slot 10 and the slots from
        /// 11 on hold KASTAKSITLISATIS row ids. TAKSITLISATIS holds further installment row ids,
        /// which are linked to the invoice after booking.
        /// </summary>
        private void BTN_TAKSITLISATIS_Click(object sender, EventArgs e)
        {
            // Character 20 of the permission string guards this action, so the string needs at
            // least 21 characters.
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(20, 1) == "1")
            {
                if (GRID_PRODUCT.RowCount - 1 != 0)
                {
                    if (customerIdLabel.Text != "" && TXT_CARICODE.Text != "" && TXT_UNVAN.Text != "")
                    {
                        using (FRM_TAKSITLISATIS FRMANLASMA = new FRM_TAKSITLISATIS())
                        {
                            //FİŞ ÖZELLİKLERİ GÖNDERİLİYOR

                            FRMANLASMA.CARIID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);
                            FRMANLASMA.TOPLAMTUTAR = TXT_NETTUTAR.Text;
                            FRMANLASMA.TARIH = DTP_DATE.Value;


                            // The dialog is given the customer id, the net total and the sale date
                            // before it opens.
                            DialogResult dialogResult = FRMANLASMA.ShowDialog();

                            if (dialogResult == DialogResult.OK)
                            {
                                int ID = F_ODEME2(0, 0);
                                // Here a failed save returns before the TXT_BARCODE.Focus call at
                                // the end of the method.
                                if (ID == 0)
                                {
                                    MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                    return;
                                }
                                // Earlier movements are removed only when DEGISTIR is exactly 1,
                                // whereas the card handler treats any non-zero DEGISTIR as an
                                // edit.
                                if (DEGISTIR == 1)
                                {
                                    C_FUNCTION.F_RUNSQL("DELETE FROM KASAHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn")) + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + ID + "'", "conn");
                                    C_FUNCTION.F_RUNSQL("DELETE FROM KASTAKSITLISATIS WHERE FATURAID = '" + ID + "'", "conn");
                                }

                                // A cash part is booked only when slot 9 is neither blank nor "0".
                                // For example "0" skips it, and "40" books 40 to the cash register
                                // named in C_VARIABLE.
                                if (FRMANLASMA.POS[9] != "" && FRMANLASMA.POS[9] != "0")
                                {
                                    // This reads the current cash slip counter, with a blank or
                                    // NULL value treated as '0000000001'. The slip gets the next
                                    // number, which is then stored.
                                    string INCVALUE = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString();

                                    // F_KASAHAREKET returns the new cash movement id. That id is
                                    // then written into the installment row named by slot 10,
                                    // together with the invoice id.
                                    int KASAISLEMID = F_KASAHAREKET(DTP_DATE.Value, INCVALUE, TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış İşlemidir.", "Nakit Tahsilat Fişi", C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, 0, C_EXTENSIONMETHOD.ToDecimal(FRMANLASMA.POS[9]), C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0);

                                    C_FUNCTION.F_RUNSQL("UPDATE KASTAKSITLISATIS SET ISLEMID = '" + KASAISLEMID + "', FATURAID = '" + ID + "' WHERE ID = '" + C_EXTENSIONMETHOD.ToInt32(FRMANLASMA.POS[10]) + "'", "conn");
                                    // The counter is stored only after the booking, with any
                                    // quotes doubled by F_SQLTEXT.
                                    C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + F_SQLTEXT(INCVALUE) + "'", "conn");
                                }

                                // POSBILGILERI is refilled with slots 0 to 8 right before
                                // F_POSHAREKET, as in the card path.
                                POSBILGILERI.Clear();
                                for (int i = 0; i < 9; i++)
                                {
                                    POSBILGILERI.Add(FRMANLASMA.POS[i]);
                                }

                                // The card amount is the sum of POS slots 2, 5 and 8. For example,
                                // 100 + 50 + 25 books 175. The return value is a comma-separated
                                // list of transaction numbers, with "0" marking an unused slot.
                                string ANSISLEMNO = F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + ID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", C_EXTENSIONMETHOD.ToDecimal(FRMANLASMA.POS[2]) + C_EXTENSIONMETHOD.ToDecimal(FRMANLASMA.POS[5]) + C_EXTENSIONMETHOD.ToDecimal(FRMANLASMA.POS[8]), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), ID, 0, 0);

                                string ISLEMID = "";
                                // Joins installment row ids into an SQL IN list, stopping at the
                                // first zero; for example {12, 13, 0, 14} gives "12,13", and row
                                // 14 is not linked. The listed rows then get the invoice id in
                                // both ISLEMID and FATURAID.
                                for (int i = 0; i < FRMANLASMA.TAKSITLISATIS.Length; i++)
                                {
                                    if (FRMANLASMA.TAKSITLISATIS[i] != 0)
                                    {
                                        if (ISLEMID == "")
                                            ISLEMID = FRMANLASMA.TAKSITLISATIS[i].ToString();
                                        else
                                            ISLEMID += "," + FRMANLASMA.TAKSITLISATIS[i].ToString();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }

                                // If every id is zero, ISLEMID stays empty and nothing is linked.
                                if (ISLEMID != "")
                                    C_FUNCTION.F_RUNSQL("UPDATE KASTAKSITLISATIS SET ISLEMID = '" + ID + "', FATURAID = '" + ID + "' WHERE ID IN (" + ISLEMID + ")", "conn");

                                // Each entry of ANSISLEMNO is matched by position with the slots
                                // from 11 on, so entry i updates the row whose id is in POS[11 +
                                // i]. For example "501,0,502" sets ISLEMID 501 on row POS[11] and
                                // 502 on row POS[13], leaving the row in POS[12] alone. POS must
                                // hold 11 slots plus one per entry.
                                string[] SPLITDIZI = ANSISLEMNO.Split(',');

                                for (int i = 0; i < SPLITDIZI.Length; i++)
                                {
                                    if (SPLITDIZI[i] != "0")
                                    {
                                        C_FUNCTION.F_RUNSQL("UPDATE KASTAKSITLISATIS SET ISLEMID = '" + F_SQLTEXT(SPLITDIZI[i]) + "', FATURAID = '" + ID + "' WHERE ID = '" + C_EXTENSIONMETHOD.ToInt32(FRMANLASMA.POS[11 + i]) + "'", "conn");
                                    }
                                }

                                // The screen is reset only after all installment rows are linked
                                // to the invoice.
                                F_CLEAN();
                                F_CUSTOMERDETAIL();
                                TXT_BARCODE.Focus();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Lütfen Cari Seçiniz.");
                    }

                    // Runs after the customer check on every path except the early return,
                    // including a cancelled dialog and the missing-customer message.
                    TXT_BARCODE.Focus();
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Books a stand-alone cash movement from the dialog's twelve-entry dizi array, parsed by
        /// position: 0 date, 1 slip number, 2 and 3 text, 4 customer id, 5 to 7 text, 8 and 9
        /// amounts, 10 and 11 ids. No sale is saved and F_CLEAN is not called, so the current sale
        /// grid is kept.
        /// </summary>
        private void BTN_GNAKITTAHSILAT_Click(object sender, EventArgs e)
        {
            // Character 10 of the permission string guards this action.
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(10, 1) == "1")
            {
                // The extra-actions panel is hidden before the dialog opens, and stays hidden if
                // the dialog is cancelled.
                PNL_OTHERPROCESS.Visible = false;
                using (FRM_NAKITTAHSILAT NAKITTAHSILAT = new FRM_NAKITTAHSILAT())
                {

                    DialogResult dialogResult = NAKITTAHSILAT.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        // Convert.ToDateTime throws if dizi[0] is not a date. dizi[1] serves both
                        // as the slip number here and as the new counter value below, so the
                        // counter moves to whatever number the dialog produced.
                        F_KASAHAREKET(Convert.ToDateTime(NAKITTAHSILAT.dizi[0]), NAKITTAHSILAT.dizi[1], NAKITTAHSILAT.dizi[2], NAKITTAHSILAT.dizi[3], C_EXTENSIONMETHOD.ToInt32(NAKITTAHSILAT.dizi[4]), NAKITTAHSILAT.dizi[5], NAKITTAHSILAT.dizi[6], NAKITTAHSILAT.dizi[7], C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, C_EXTENSIONMETHOD.ToDecimal(NAKITTAHSILAT.dizi[8]), C_EXTENSIONMETHOD.ToDecimal(NAKITTAHSILAT.dizi[9]), C_EXTENSIONMETHOD.ToInt32(NAKITTAHSILAT.dizi[10]), C_EXTENSIONMETHOD.ToInt32(NAKITTAHSILAT.dizi[11]), 0);

                        // After booking, the cash slip counter IP_KNTF1 is set to the used slip
                        // number.
                        C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + F_SQLTEXT(NAKITTAHSILAT.dizi[1]) + "'", "conn");
                        // Only the customer details are reloaded; the sale in progress is left as
                        // it was.
                        F_CUSTOMERDETAIL();
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Books a stand-alone card movement from nine POS entries and twelve dizi entries supplied
        /// by the dialog. Unlike the cash handlers it calls F_CLEAN afterwards, and it updates no
        /// counter table in this handler.
        /// </summary>
        private void BTN_GKKARTITAHSILAT_Click(object sender, EventArgs e)
        {
            // Character 11 of the permission string guards this action.
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(11, 1) == "1")
            {
                PNL_OTHERPROCESS.Visible = false;
                using (FRM_KKARTTAHSILAT KKARTTAHSILAT = new FRM_KKARTTAHSILAT())
                {

                    DialogResult dialogResult = KKARTTAHSILAT.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {                       
                        // POSBILGILERI is refilled right before F_POSHAREKET, as in the sale
                        // paths.
                        POSBILGILERI.Clear();
                        for (int i = 0; i < 9; i++)
                        {
                            POSBILGILERI.Add(KKARTTAHSILAT.POS[i]);
                        }

                        // The return value of F_POSHAREKET is not used here. dizi[7] and dizi[8]
                        // are the two amounts, and the last argument is fixed at 0.
                        F_POSHAREKET(Convert.ToDateTime(KKARTTAHSILAT.dizi[0]), KKARTTAHSILAT.dizi[1], KKARTTAHSILAT.dizi[2], KKARTTAHSILAT.dizi[3], C_EXTENSIONMETHOD.ToInt32(KKARTTAHSILAT.dizi[4].ToString()), KKARTTAHSILAT.dizi[5], KKARTTAHSILAT.dizi[6], C_EXTENSIONMETHOD.ToDecimal(KKARTTAHSILAT.dizi[7].ToString()), C_EXTENSIONMETHOD.ToDecimal(KKARTTAHSILAT.dizi[8].ToString()), C_EXTENSIONMETHOD.ToInt32(KKARTTAHSILAT.dizi[9].ToString()), C_EXTENSIONMETHOD.ToInt32(KKARTTAHSILAT.dizi[10].ToString()), C_EXTENSIONMETHOD.ToInt32(KKARTTAHSILAT.dizi[11].ToString()), 0);
                        F_CLEAN();
                        F_CUSTOMERDETAIL();
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Books a stand-alone cash movement in the same shape as the cash collection, including
        /// the IP_KNTF1 counter update.
        /// </summary>
        private void BTN_GNAKITODEME_Click(object sender, EventArgs e)
        {
            // Character 12 of the permission string guards this action.
            if (C_VARIABLE.SATEKRISYETKILERI.Substring(12, 1) == "1")
            {
                PNL_OTHERPROCESS.Visible = false;
                using (FRM_NAKITODEME NAKIODEME = new FRM_NAKITODEME())
                {
                    // The dialog is given the fixed text "10000" rather than the sale's net total.
                    NAKIODEME.GENELTUTAR = "10000";
                    DialogResult dialogResult = NAKIODEME.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        F_KASAHAREKET(Convert.ToDateTime(NAKIODEME.dizi[0]), NAKIODEME.dizi[1], NAKIODEME.dizi[2], NAKIODEME.dizi[3], C_EXTENSIONMETHOD.ToInt32(NAKIODEME.dizi[4]), NAKIODEME.dizi[5], NAKIODEME.dizi[6], NAKIODEME.dizi[7], C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, C_EXTENSIONMETHOD.ToDecimal(NAKIODEME.dizi[8]), C_EXTENSIONMETHOD.ToDecimal(NAKIODEME.dizi[9]), C_EXTENSIONMETHOD.ToInt32(NAKIODEME.dizi[10]), C_EXTENSIONMETHOD.ToInt32(NAKIODEME.dizi[11]), 0);

                        // As in the cash collection, the counter is set to the slip number the
                        // dialog returned.
                        C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + F_SQLTEXT(NAKIODEME.dizi[1]) + "'", "conn");
                        F_CUSTOMERDETAIL();
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
            }
        }

        /// <summary>
        /// Tab would move the focus before KeyDown sees it; here it opens the change calculator.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Tab matches. Shift+Tab arrives as Keys.Tab | Keys.Shift and goes to the
            // base handler, which moves focus backwards. Returning true marks the key as handled.
            if (keyData == Keys.Tab)
            {
                FRM_SALES_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s; null gives an empty string. Numeric ids in this file are concatenated without it.
        /// </summary>
        private static string F_SQLTEXT(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
