/*
 * Runs the menu form's service slip list, its search, the two history menus, the outgoing and
 * incoming external service lists, and customer card editing. A double-click on a slip loads one
 * SERVISFISI row into the slip panel and switches both save buttons to GÜNCELLE. A single click
 * stores the row's serial number and customer ID in gecmisSeriNo and MUSTERI, which the history
 * menu items need. F_MUSTERIUPDATE records MUSUPDATEID, and BTN_UUPDATE_Click uses it, so a
 * customer must be loaded before it is saved. The lists are filled with FONKSIYONLAR.F_GRIDDOLDUR
 * and then numbered with F_NUMARALANDİR.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Row index -1 is the header row, so header double-clicks do nothing. The panel is shown
        /// and cleared before the chosen slip is read into it.
        /// </summary>
        private void GRID_SERVISFISLERI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // The first column of the slip list queries is FISNO, which is used as the key for
                // the lookup below.
                string FATURAKONTROL = GRID_SERVISFISLERI.Rows[e.RowIndex].Cells[0].Value.ToString();
                F_PANELGIZLE(PNL_YSERVISFISI);
                F_TEMIZLE();
                // Both the in-house and the external save buttons show GÜNCELLE, even if the
                // lookup below finds no row.
                BTN_DIS.Text = BTN_ICSERVIS.Text = "GÜNCELLE";

                using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    // FISTARIHI is converted with style 104 (dd.mm.yyyy) and read back by position
                    // as column 2.
                    using (SqlCommand drshowcls = new SqlCommand("select FISNO, BELGENO, CONVERT(datetime,FISTARIHI,104) as FISTARIHI, MUSTERIID, MUSTERISIKAYET, MUSTERINOTU, ISLEMDURUMID, TEKNISYENID,TEKNISYENNOTU, TESLIMTARIHI, SERVISID, GARANTIID, SERINO, BARKOD, CIHAZTURU, MARKA, MODEL, FATURATARIHI, CIHAZBILGINOTU, MALZEME, UCRET from SERVISFISI WHERE FISNO= @FISNO", con))
                    {
                        drshowcls.Parameters.AddWithValue("@FISNO", FATURAKONTROL);
                        using (SqlDataReader item = drshowcls.ExecuteReader())
                        {
                            if (item.Read())
                            {
                                TXT_FISNO.Text = item["FISNO"].ToString();
                                TXT_BELGENO.Text = item["BELGENO"].ToString();
                                // Index 2 is the converted FISTARIHI column. It goes through its
                                // text form into Convert.ToDateTime.
                                DTP_FISTARIH.Value = Convert.ToDateTime(item[2].ToString());
                                CMBX_MUSTERIAD.SelectedValue = Convert.ToInt32(item["MUSTERIID"].ToString());
                                TXT_SIKAYET.Text = item["MUSTERISIKAYET"].ToString();
                                TXT_MUSTERINOTU.Text = item["MUSTERINOTU"].ToString();
                                CMBX_DURUM.SelectedValue = Convert.ToInt32(item["ISLEMDURUMID"].ToString());
                                // The loaded status ID is also kept in ISLEMDURUM, apart from the
                                // combo box.
                                ISLEMDURUM = Convert.ToInt32(item["ISLEMDURUMID"].ToString());
                                CMBX_TEKNISYEN.SelectedValue = Convert.ToInt32(item["TEKNISYENID"].ToString());
                                // SERVISID 1 shows the in-house group, with material, labour,
                                // device and barcode fields. Any other value shows the external
                                // group, which takes only material, fee, report and invoice date.
                                if (Convert.ToInt32(item["SERVISID"].ToString()) == 1)
                                {
                                    GRBX_ICSERVIS.Visible = true;
                                    GRBX_DISSERVIS.Visible = false;
                                    GRBX_ICSERVIS.BringToFront();
                                    RBTN_ICSERVIS.Checked = true;
                                    // MALZEME and UCRET are shown with two decimals ("F"), so 45
                                    // becomes 45.00.
                                    TXT_MALTUTAR.Text = Convert.ToDecimal(item["MALZEME"]).ToString("F");
                                    TXT_HIZTUTAR.Text = Convert.ToDecimal(item["UCRET"]).ToString("F");
                                    CMBX_CIHAZTURU.Text = item["CIHAZTURU"].ToString();
                                    CMBX_MARKA.Text = item["MARKA"].ToString();
                                    CMBX_MODEL.Text = item["MODEL"].ToString();
                                    TXT_CSERINO.Text = item["SERINO"].ToString();
                                    TXT_BARKOD.Text = item["BARKOD"].ToString();
                                    TXT_ICSERVISRAPOR.Text = item["TEKNISYENNOTU"].ToString();
                                    TXT_CIHAZBILGISI.Text = item["CIHAZBILGINOTU"].ToString();
                                    DTP_FATURATARIH.Value = Convert.ToDateTime(item["FATURATARIHI"].ToString());
                                }
                                else
                                {
                                    GRBX_ICSERVIS.Visible = false;
                                    GRBX_DISSERVIS.Visible = true;
                                    GRBX_DISSERVIS.BringToFront();
                                    RBTN_DISSERVIS.Checked = true;
                                    TXT_MALZEME.Text = Convert.ToDecimal(item["MALZEME"]).ToString("F");
                                    TXT_HIZMETBEDELI.Text = Convert.ToDecimal(item["UCRET"]).ToString("F");
                                    TXT_DISTEKRAPOR.Text = item["TEKNISYENNOTU"].ToString();
                                    DTP_FATURATARIHDIS.Value = Convert.ToDateTime(item["FATURATARIHI"].ToString());
                                }
                                // GARANTIID 1 checks RBTN_GARANTILI, 2 checks RBTN_BAKSOZ, and any
                                // other value checks RBTN_UCRETSERVIS.
                                if (Convert.ToInt32(item["GARANTIID"].ToString()) == 1) RBTN_GARANTILI.Checked = true;
                                else if (Convert.ToInt32(item["GARANTIID"].ToString()) == 2) RBTN_BAKSOZ.Checked = true;
                                else RBTN_UCRETSERVIS.Checked = true;
                            }
                            item.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Column index -1 is the row header. A click on any column, header row included, puts that
        /// column's header text on BTN_ARAMAKRITERI. Only a click on a data row also stores the row
        /// index, its SeriNo and its MUSTERIID.
        /// </summary>
        private void GRID_SERVISFISLERI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1)
            {
                BTN_ARAMAKRITERI.Text = GRID_SERVISFISLERI.Columns[e.ColumnIndex].HeaderText;

                if (e.RowIndex != -1)
                {
                    RowIndex = e.RowIndex;
                    // gecmisSeriNo and MUSTERI stay set until a history dialog is cancelled, so
                    // the two history menu items act on the last row clicked.
                    gecmisSeriNo = GRID_SERVISFISLERI.Rows[RowIndex].Cells["SeriNo"].Value.ToString();
                    MUSTERI = Convert.ToInt32(GRID_SERVISFISLERI.Rows[RowIndex].Cells["MUSTERIID"].Value.ToString());
                }
            }
        }
        /// <summary>
        /// With search text, slips are matched by prefix (text%) on status, document number, slip
        /// number, customer title, device type, serial number and technician. The text goes through
        /// F_TXTDBKONTROL first. With no text, every slip whose status is not 'TESLİM EDİLDİ' is
        /// listed. Both lists are newest first, and UCRET is the fee plus the material.
        /// </summary>
        private void TXT_ARAMA_TextChanged(object sender, EventArgs e)
        {
            if (TXT_ARAMA.Text != "")
            {
                FONKSIYONLAR.F_GRIDDOLDUR("select A.FISNO, BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,B.ID AS MUSTERIID, B.CARIUNVAN AS MUSTERIAD, A.CIHAZTURU AS CIHAZTURU, MUSTERISIKAYET, A.SERINO AS SERINO, C.DURUM AS ISLEMDURUM,D.TEKNISYENAD AS TEKNISYENAD, (A.UCRET + A.MALZEME) AS UCRET from SERVISFISI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID WHERE (C.DURUM like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' or BELGENO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' or A.FISNO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' or B.CARIUNVAN like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' or A.CIHAZTURU like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' OR A.SERINO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%' OR D.TEKNISYENAD like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_ARAMA.Text) + "%') order by FISTARIHI DESC", GRID_SERVISFISLERI, "connect");
            }
            else
            {
                FONKSIYONLAR.F_GRIDDOLDUR("select A.FISNO, BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,B.ID AS MUSTERIID, B.CARIUNVAN AS MUSTERIAD, A.CIHAZTURU AS CIHAZTURU, MUSTERISIKAYET, A.SERINO AS SERINO, C.DURUM AS ISLEMDURUM,D.TEKNISYENAD AS TEKNISYENAD, (A.UCRET + A.MALZEME) AS UCRET from SERVISFISI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID WHERE C.DURUM <> 'TESLİM EDİLDİ' order by FISTARIHI DESC", GRID_SERVISFISLERI, "connect");
            }
            // Clears the selection and numbers the rows after each fill.
            GRID_SERVISFISLERI.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_SERVISFISLERI);
        }
        /// <summary>
        /// Empties the search box and then lists only slips whose status ID is 1, newest first.
        /// </summary>
        private void DTP_SERFISTARIH_ValueChanged_1(object sender, EventArgs e)
        {
            TXT_ARAMA.Text = "";
            FONKSIYONLAR.F_GRIDDOLDUR("select A.FISNO, BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,B.ID AS MUSTERIID, B.CARIUNVAN AS MUSTERIAD, A.CIHAZTURU AS CIHAZTURU, MUSTERISIKAYET, A.SERINO AS SERINO, C.DURUM AS ISLEMDURUM,D.TEKNISYENAD AS TEKNISYENAD, (A.UCRET + A.MALZEME) AS UCRET from SERVISFISI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID WHERE  C.DURUMID = '1' order by FISTARIHI DESC", GRID_SERVISFISLERI, "connect");
            GRID_SERVISFISLERI.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_SERVISFISLERI);
        }

        private void BTN_HAREKETGECMIS_Click(object sender, EventArgs e)
        {
            BTN_HAREKETGECMIS.ContextMenuStrip = CMS_GECMISHAREKET;
            // Point(0, Height) opens the menu just under the button's lower-left corner.
            BTN_HAREKETGECMIS.ContextMenuStrip.Show(BTN_HAREKETGECMIS, new Point(0, BTN_HAREKETGECMIS.Height));
        }

        private void seçilenServisFişineGöreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A slip row must have been clicked first, so that gecmisSeriNo holds its serial
            // number. That number is passed to the history form as FISDURUM.
            if (gecmisSeriNo != "")
            {
                using (FRM_DURUMHAREKET frm = new FRM_DURUMHAREKET())
                {
                    frm.FISDURUM = gecmisSeriNo;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // After Cancel the stored serial is cleared, so another history view needs
                        // a new row click. After OK it is kept.
                        gecmisSeriNo = "";
                    }
                }
            }
            else MessageBox.Show("Lütfen Durum Hareketini Görmek istediğiniz Cihazı Seçiniz.");
        }

        private void müşteriGeçmişineGöreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MUSTERI 0 means no customer has been picked from the slip list. Cancel sets it back
            // to 0, so the next view needs a new row click.
            if (MUSTERI != 0)
            {
                using (FRM_MUSDURUMHAR frm = new FRM_MUSDURUMHAR())
                {
                    frm.MUSTERIID = MUSTERI;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        MUSTERI = 0;
                    }
                }
            }
            else MessageBox.Show("Bir Cari Hesap Seçiniz.");
        }

        private void CMBX_DURUM_SelectedValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo does not open
            // the dialog. Status value 8 opens FRM_DISSERVIS.
            if (Convert.ToInt32(CMBX_DURUM.SelectedValue) == 8)
            {
                using (FRM_DISSERVIS frm = new FRM_DISSERVIS())
                {
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // Only after OK are the first five entries of the dialog's DIZIDIS copied
                        // into DIZIDISSERVIS. After Cancel, DIZIDISSERVIS keeps its earlier
                        // values.
                        DIZIDISSERVIS[0] = frm.DIZIDIS[0];
                        DIZIDISSERVIS[1] = frm.DIZIDIS[1];
                        DIZIDISSERVIS[2] = frm.DIZIDIS[2];
                        DIZIDISSERVIS[3] = frm.DIZIDIS[3];
                        DIZIDISSERVIS[4] = frm.DIZIDIS[4];
                    }
                }
            }
        }

        /// <summary>
        /// Shows the outgoing panel and lists GIDENSERFISLERI rows whose slip has status 8, with
        /// the latest send date first. The query joins the slip's customer, the sender from MUSTERI
        /// through GONDERICICARIID, and the device type from SERVISFISI. GARANTI '1' shows VAR, '0'
        /// shows YOK, and any other value shows NULL. The dates are dd.mm.yyyy text.
        /// </summary>
        private void RBTN_GIDEN_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_GIDEN);
            F_PANELGIZLE(PNL_GIDENLER);
            TXT_GDISTRIBUTOR.Text = "";
            FONKSIYONLAR.F_GRIDDOLDUR("select A.ID, A.BELGENO, A.FISNO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, Convert(varchar,A.GONDERMETARIHI,104) AS GONDERMETARIHI, D.CARIUNVAN, F.CIHAZTURU AS URUN, A.MUSTERISIKAYET, E.CARIUNVAN AS GONDERICI, IRSALIYENO, (CASE WHEN GARANTI = '1' THEN 'VAR' WHEN GARANTI = '0' THEN 'YOK' END) AS GARANTI, GELISTARIHI FROM GIDENSERFISLERI A INNER JOIN(SELECT MUSTERIID,FISNO,C.CARIUNVAN,ISLEMDURUMID FROM SERVISFISI B INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) C ON B.MUSTERIID = C.ID) D ON D.FISNO = A.FISNO INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) E ON E.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO,CIHAZTURU FROM SERVISFISI) F ON F.FISNO = A.FISNO WHERE D.ISLEMDURUMID = '8' ORDER BY GONDERMETARIHI DESC", GRID_GIDENLER, "connect");
            GRID_GIDENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GIDENLER);
        }

        /// <summary>
        /// Lists every customer and hides the edit group until a customer is loaded.
        /// </summary>
        private void RBTN_MUSKART_Click(object sender, EventArgs e)
        {
            F_PANELGIZLE(PNL_MUSUPDATE);
            FONKSIYONLAR.F_GRIDDOLDUR("select ID, CARIKOD, CARIUNVAN FROM MUSTERI", GRID_MUSUPDATE, "connect");
            GRBX_MUSUPDATE.Visible = false;
        }

        private void STXT_MUSARA_TextChanged(object sender, EventArgs e)
        {
            // Matches the text anywhere (%text%) in the customer code or title, after
            // F_TXTDBKONTROL.
            FONKSIYONLAR.F_GRIDDOLDUR("select ID, CARIKOD, CARIUNVAN FROM MUSTERI where CARIKOD like '%" + FONKSIYONLAR.F_TXTDBKONTROL(STXT_MUSARA.Text) + "%' or CARIUNVAN like '%" + FONKSIYONLAR.F_TXTDBKONTROL(STXT_MUSARA.Text) + "%'", GRID_MUSUPDATE, "connect");
        }
        /// <summary>
        /// Shows the edit group and stores MUSID in MUSUPDATEID before the read, and
        /// BTN_UUPDATE_Click later saves to that ID. In the query, a field holding only spaces
        /// comes back as '-'. A NULL field matches neither case and stays NULL, which DBNull's
        /// ToString shows as an empty box.
        /// </summary>
        private void F_MUSTERIUPDATE(int MUSID)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            {
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                GRBX_MUSUPDATE.Visible = true;
                MUSUPDATEID = MUSID;
                using (SqlCommand sel = new SqlCommand("select CARIKOD, CARIUNVAN, ADRES = case when LTRIM(RTRIM(ADRES)) = '' then '-' when LTRIM(RTRIM(ADRES)) <> '' then LTRIM(RTRIM(ADRES)) end, SEHIR= case when LTRIM(RTRIM(SEHIR)) = '' then '-' when LTRIM(RTRIM(SEHIR)) <> '' then LTRIM(RTRIM(SEHIR)) end, EVTEL= case when LTRIM(RTRIM(EVTEL)) = '' then '-' when LTRIM(RTRIM(EVTEL)) <> '' then LTRIM(RTRIM(EVTEL)) end, CEPTEL= case when LTRIM(RTRIM(CEPTEL)) = '' then '-' when LTRIM(RTRIM(CEPTEL)) <> '' then LTRIM(RTRIM(CEPTEL)) end, FAKS= case when LTRIM(RTRIM(FAKS)) = '' then '-' when LTRIM(RTRIM(FAKS)) <> '' then LTRIM(RTRIM(FAKS)) end, EPOSTA= case when LTRIM(RTRIM(EPOSTA)) = '' then '-' when LTRIM(RTRIM(EPOSTA)) <> '' then LTRIM(RTRIM(EPOSTA)) end from MUSTERI  where ID = '" + MUSID + "'", con))
                {
                    using (SqlDataReader drshowcls = sel.ExecuteReader())
                    {
                        // If several rows matched, the boxes keep the values of the last row.
                        while (drshowcls.Read())
                        {
                            TXT_CARIUNVAN.Text = drshowcls["CARIUNVAN"].ToString();
                            TXT_UCARIKOD.Text = drshowcls["CARIKOD"].ToString();
                            TXT_UADRES.Text = drshowcls["ADRES"].ToString();
                            TXT_USEHIR.Text = drshowcls["SEHIR"].ToString();
                            TXT_UFAKS.Text = drshowcls["FAKS"].ToString();
                            MTXT_TEL.Text = drshowcls["EVTEL"].ToString();
                            MTXT_GSM.Text = drshowcls["CEPTEL"].ToString();
                            TXT_UEPOSTA.Text = drshowcls["EPOSTA"].ToString();
                        }
                        drshowcls.Close();
                    }
                }
            }
        }

        private void GRID_MUSUPDATE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Cell 0 of the customer list is ID.
                F_MUSTERIUPDATE(Convert.ToInt32(GRID_MUSUPDATE.Rows[e.RowIndex].Cells[0].Value.ToString()));
            }
        }

        private void BTN_MUSUPDATE_Click(object sender, EventArgs e)
        {
            // Gives the button the same loading as a double-click, using the current row. It does
            // nothing when the grid has no current row.
            if (GRID_MUSUPDATE.CurrentRow != null && GRID_MUSUPDATE.CurrentRow.Index != -1)
            {
                F_MUSTERIUPDATE(Convert.ToInt32(GRID_MUSUPDATE.Rows[GRID_MUSUPDATE.CurrentRow.Index].Cells[0].Value.ToString()));
            }
        }
        private void BTN_UUPDATE_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            {
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                // The parameters are named, so the order in which they are added does not matter.
                // The target row is the one last loaded by F_MUSTERIUPDATE through MUSUPDATEID.
                using (SqlCommand GUNCELLE = new SqlCommand("update MUSTERI set CARIKOD = @CARIKOD, CARIUNVAN = @CARIUNVAN, ADRES = @ADRES, SEHIR = @SEHIR, EVTEL = @EVTEL, CEPTEL = @CEPTEL, FAKS = @FAKS, EPOSTA = @EPOSTA where ID = '" + MUSUPDATEID + "'", con))
                {
                    GUNCELLE.Parameters.AddWithValue("@CARIUNVAN", TXT_CARIUNVAN.Text);
                    GUNCELLE.Parameters.AddWithValue("@CARIKOD", TXT_UCARIKOD.Text);
                    GUNCELLE.Parameters.AddWithValue("@ADRES", TXT_UADRES.Text);
                    GUNCELLE.Parameters.AddWithValue("@SEHIR", TXT_USEHIR.Text);
                    GUNCELLE.Parameters.AddWithValue("@EVTEL", MTXT_TEL.Text);
                    GUNCELLE.Parameters.AddWithValue("@CEPTEL", MTXT_GSM.Text);
                    GUNCELLE.Parameters.AddWithValue("@FAKS", TXT_UFAKS.Text);
                    GUNCELLE.Parameters.AddWithValue("@EPOSTA", TXT_UEPOSTA.Text);
                    GUNCELLE.ExecuteNonQuery();
                }
                // Hides the edit group after saving. The customer list above is not filled again
                // here.
                GRBX_MUSUPDATE.Visible = false;
            }
        }
        private void RBTN_GELEN_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_GELEN);
            F_PANELGIZLE(PNL_GELENLER);
            // The incoming list runs from Ayinilkgunu to Tarih.
            DTP_GELENBAS.Value = Ayinilkgunu;
            DTP_GELENBITIS.Value = Convert.ToDateTime(Tarih);
            TXT_DISTRIBUTOR.Text = "";
            // Only rows with GELISTARIHI after 1990-01-01 and status not 17 are listed. The range
            // bounds are sent as dd.MM.yyyy text and read back with style 104. Both sides are cast
            // to date, so BETWEEN includes the whole end day: a return at 17:00 on the end date is
            // listed.
            FONKSIYONLAR.F_GRIDDOLDUR("select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, E.DURUM AS DURUM FROM GIDENSERFISLERI A INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) E ON E.DURUMID = A.ISLEMDURUMID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE GELISTARIHI > CONVERT(datetime,'1990-01-01 00:00:00.000',104) AND CONVERT(date, GELISTARIHI,104) BETWEEN CONVERT(date,'" + DTP_GELENBAS.Value.ToString("dd.MM.yyyy") + "',104) and CONVERT(date,'" + DTP_GELENBITIS.Value.ToString("dd.MM.yyyy") + "',104) AND ISLEMDURUMID <> '17' ORDER BY GELISTARIHI DESC", GRID_GELENLER, "connect");
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GELENLER);
        }
        private void DTP_GIDENBAS_ValueChanged(object sender, EventArgs e)
        {
            // Uses the outgoing list with shipping columns instead of the product column. Counting
            // from 0, GELISTARIHI is column 12: ID, BELGENO, FISNO, FISTARIHI, CARIUNVAN,
            // MUSTERISIKAYET, GARANTI, GONDERICI, KARGO, KARGONO, GONDERMETARIHI, DURUMID,
            // GELISTARIHI.
            FONKSIYONLAR.F_GRIDDOLDUR("select A.ID, A.BELGENO, A.FISNO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,D.CARIUNVAN, A.MUSTERISIKAYET,(CASE WHEN GARANTI = '1' THEN 'VAR' WHEN GARANTI = '0' THEN 'YOK' END) AS GARANTI, E.CARIUNVAN AS GONDERICI, A.KARGO, A.KARGONO, A.GONDERMETARIHI, D.ISLEMDURUMID AS DURUMID, GELISTARIHI FROM GIDENSERFISLERI A INNER JOIN(SELECT MUSTERIID,FISNO,C.CARIUNVAN,ISLEMDURUMID FROM SERVISFISI B INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) C ON B.MUSTERIID = C.ID) D ON D.FISNO = A.FISNO INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) E ON E.ID = A.GONDERICICARIID WHERE D.ISLEMDURUMID = '8' ORDER BY GONDERMETARIHI DESC", GRID_GIDENLER, "connect");
            for (int i = 0; i < GRID_GIDENLER.RowCount; i++)
            {
                // Any row whose GELISTARIHI text differs from "01.01.1990 00:00:00" is coloured
                // light blue.
                if (GRID_GIDENLER.Rows[i].Cells[12].Value.ToString() != "01.01.1990 00:00:00")
                {
                    GRID_GIDENLER.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
            }
            GRID_GIDENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GIDENLER);
        }

        private void GRID_GIDENLER_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // The detail form opens only for rows whose GELISTARIHI equals 01.01.1990. Other
                // rows do nothing on double-click.
                if (Convert.ToDateTime(GRID_GIDENLER.Rows[e.RowIndex].Cells["GELISTARIH"].Value) == Convert.ToDateTime("01.01.1990"))
                {
                    using (FRM_GIDENDETAY frm = new FRM_GIDENDETAY())
                    {
                        frm.GIDENID = Convert.ToInt32(GRID_GIDENLER.Rows[e.RowIndex].Cells[0].Value.ToString());
                        DialogResult dr = frm.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            // After OK the list is filled again with the same query that
                            // RBTN_GIDEN_Click uses, so the columns match that view.
                            FONKSIYONLAR.F_GRIDDOLDUR("select A.ID, A.BELGENO, A.FISNO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, Convert(varchar,A.GONDERMETARIHI,104) AS GONDERMETARIHI, D.CARIUNVAN, F.CIHAZTURU AS URUN, A.MUSTERISIKAYET, E.CARIUNVAN AS GONDERICI, IRSALIYENO, (CASE WHEN GARANTI = '1' THEN 'VAR' WHEN GARANTI = '0' THEN 'YOK' END) AS GARANTI, GELISTARIHI FROM GIDENSERFISLERI A INNER JOIN(SELECT MUSTERIID,FISNO,C.CARIUNVAN,ISLEMDURUMID FROM SERVISFISI B INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) C ON B.MUSTERIID = C.ID) D ON D.FISNO = A.FISNO INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) E ON E.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO,CIHAZTURU FROM SERVISFISI) F ON F.FISNO = A.FISNO WHERE D.ISLEMDURUMID = '8' ORDER BY GONDERMETARIHI DESC", GRID_GIDENLER, "connect");
                            FONKSIYONLAR.F_NUMARALANDİR(GRID_GIDENLER);
                        }
                    }
                }
            }
        }

        private void DTP_GELENBAS_ValueChanged(object sender, EventArgs e)
        {
            TXT_DISTRIBUTOR.Text = "";
            // Fills the incoming list again from the current picker values, with the same filters
            // as RBTN_GELEN_Click: after 1990-01-01, both range ends included, and status not 17.
            FONKSIYONLAR.F_GRIDDOLDUR("select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, E.DURUM AS DURUM FROM GIDENSERFISLERI A INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) E ON E.DURUMID = A.ISLEMDURUMID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE GELISTARIHI > CONVERT(datetime,'1990-01-01 00:00:00.000',104) AND CONVERT(date, GELISTARIHI,104) BETWEEN CONVERT(date,'" + DTP_GELENBAS.Value.ToString("dd.MM.yyyy") + "',104) and CONVERT(date,'" + DTP_GELENBITIS.Value.ToString("dd.MM.yyyy") + "',104) AND ISLEMDURUMID <> '17' ORDER BY GELISTARIHI DESC", GRID_GELENLER, "connect");
            GRID_GELENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GELENLER);
        }
    }
}
