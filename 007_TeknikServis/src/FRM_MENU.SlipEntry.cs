/*
 * Partial form code behind service-slip entry. On load it works out the first and last day of the
 * current month, stores today's long date text, and fills the status, technician, customer, device
 * type, brand and model combo boxes through FONKSIYONLAR helpers. It then preselects the current
 * user's technician. Picking a customer copies that customer's contact fields from MUSTERI into
 * the text boxes. Other handlers choose which panel or which in-house/outside service group box is
 * shown, and a serial-number dialog sets the warranty dates and selects the warranty or
 * paid-service radio button.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_MENU : Form
    {
        private void FRM_MENU_Load(object sender, EventArgs e)
        {
             DateTime dt = DateTime.Today;
             // DaysInMonth gives the month's last day number, so for February 2024 it returns 29
             // and Ayinsongunu becomes 2024-02-29.
             int dayCount = DateTime.DaysInMonth(dt.Year, dt.Month);
             Ayinilkgunu = new DateTime(dt.Year, dt.Month, 1);
             Ayinsongunu = new DateTime(dt.Year, dt.Month, dayCount);
            Tarih = DateTime.Now.ToLongDateString();
            FONKSIYONLAR.F_COMBOVERIGETIR(@"Select DURUMID, DURUM FROM DURUMLAR ORDER BY DURUMKODU ASC", CMBX_DURUM, "DURUM", "DURUMID", "connect");
            FONKSIYONLAR.F_COMBOVERIGETIR(@"SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN", CMBX_TEKNISYEN, "TEKNISYENAD", "TEKNISYENID", "connect");
            FONKSIYONLAR.F_COMBOVERIGETIR(@"SELECT ID, CARIUNVAN FROM MUSTERI", CMBX_MUSTERIAD, "CARIUNVAN", "ID", "connect");
            // The device-type list merges distinct non-empty CIHAZTURU values from earlier slips
            // with active stock names from the database named by VT_CONNECT.DATABASE2. UNION also
            // drops names that appear in both sources.
            FONKSIYONLAR.F_COMBOVERIGETIR2(@"select DISTINCT(CIHAZTURU) FROM SERVISFISI where CIHAZTURU <> '' " +
                                          "UNION " +
                             @"SELECT DISTINCT(Stok_Ad) FROM " + VT_CONNECT.DATABASE2 + ".dbo.STOKKART where LTRIM(RTRIM(Stok_Ad)) <> '' AND Aktif = '1'", CMBX_CIHAZTURU, "connect");
            
            FONKSIYONLAR.F_COMBOVERIGETIR2(@"Select DISTINCT(MARKA) FROM SERVISFISI WHERE MARKA <> ''", CMBX_MARKA, "connect");
            FONKSIYONLAR.F_COMBOVERIGETIR2(@"Select DISTINCT(MODEL) FROM SERVISFISI WHERE MODEL <> ''", CMBX_MODEL, "connect");
            // This runs after the technician combo is bound, so the stored user id can match one
            // of its values.
            CMBX_TEKNISYEN.SelectedValue = DEGISKENLER.KULID;
        }
        /// <summary>
        /// Hides the whole set of panels and then shows only the given one, docked to fill the form
        /// and brought to the front.
        /// </summary>
        private void F_PANELGIZLE(Panel PNL_GOSTERILECEK)
        {
            PNL_TESLIMEDILEN.Visible = PNL_GELENLER.Visible = PNL_MUSUPDATE.Visible = PNL_GIDENLER.Visible = PNL_YSERVISFISI.Visible = PNL_SERVISTIPI.Visible = PNL_SERVISFISLERI.Visible = PNL_TESLIMEDILEN.Visible = PNL_CIHAZKART.Visible = PNL_GELENLER.Visible = PNL_GIZLE.Visible = PNL_MUSKART.Visible = PNL_HATIRLATMA.Visible = false;
            PNL_GOSTERILECEK.Visible = true;
            PNL_GOSTERILECEK.BringToFront();
            PNL_GOSTERILECEK.Dock = DockStyle.Fill;
        }

        private void CMBX_MUSTERIAD_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no customer is chosen, so no lookup runs and the text boxes
            // keep their current contents.
            if ((CMBX_MUSTERIAD.SelectedIndex != -1))
            {
                using (SqlConnection DB = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
                {
                    if (DB.State == ConnectionState.Closed)
                    {
                        DB.Open();
                    }
                    // Each CASE trims a contact column and returns '-' when it is blank, so empty
                    // fields show a dash. A NULL column matches neither branch and reaches the
                    // reader as DBNull, which ToString turns into an empty string.
                    using (SqlCommand CMD = new SqlCommand(("Select CARIKOD, CARIUNVAN, ADRES = case when LTRIM(RTRIM(ADRES)) = '' then '-' when LTRIM(RTRIM(ADRES)) <> '' then LTRIM(RTRIM(ADRES)) end, SEHIR= case when LTRIM(RTRIM(SEHIR)) = '' then '-' when LTRIM(RTRIM(SEHIR)) <> '' then LTRIM(RTRIM(SEHIR)) end, EVTEL= case when LTRIM(RTRIM(EVTEL)) = '' then '-' when LTRIM(RTRIM(EVTEL)) <> '' then LTRIM(RTRIM(EVTEL)) end, CEPTEL= case when LTRIM(RTRIM(CEPTEL)) = '' then '-' when LTRIM(RTRIM(CEPTEL)) <> '' then LTRIM(RTRIM(CEPTEL)) end, FAKS= case when LTRIM(RTRIM(FAKS)) = '' then '-' when LTRIM(RTRIM(FAKS)) <> '' then LTRIM(RTRIM(FAKS)) end, EPOSTA= case when LTRIM(RTRIM(EPOSTA)) = '' then '-' when LTRIM(RTRIM(EPOSTA)) <> '' then LTRIM(RTRIM(EPOSTA)) end from MUSTERI " + " where ID = @ID"), DB))
                    {
                        // The selected ID is sent as a parameter. If no row matches, the fields
                        // are left unchanged.
                        CMD.Parameters.AddWithValue("@ID", Convert.ToString(CMBX_MUSTERIAD.SelectedValue));
                        using (SqlDataReader READER = CMD.ExecuteReader())
                        {
                            if ((READER.Read()))
                            {

                                //Adres
                                TXT_ADRES.Text = (READER["ADRES"].ToString()).Trim();

                                //CARI KODU
                                TXT_CARIKOD.Text = (READER["CARIKOD"].ToString()).Trim();

                                //E POSTA 
                                TXT_EPOSTA.Text = (READER["EPOSTA"].ToString()).Trim();

                                //FAKS
                                TXT_FAKS.Text = (READER["FAKS"].ToString()).Trim();

                                //SEHIR
                                TXT_SEHIR.Text = (READER["SEHIR"].ToString()).Trim();

                                //EV TELEFONU
                                MTXT_EVTEL.Text = (READER["EVTEL"].ToString()).Trim();

                                //CEP TELEFONU
                                MTXT_CEPTEL.Text = (READER["CEPTEL"].ToString()).Trim();
                            }
                            READER.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One handler serves both radio buttons and branches on the sender's control name. Any
        /// other name changes nothing.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            String Type = ((RadioButton)sender).Name.ToString();
            if (Type == "RBTN_ICSERVIS")
            {
                GRBX_DISSERVIS.Visible = false;
                GRBX_ICSERVIS.Visible = true;
                GRBX_ICSERVIS.BringToFront();
            }
            else if (Type == "RBTN_DISSERVIS")
            {
                GRBX_DISSERVIS.Visible = true;
                GRBX_DISSERVIS.BringToFront();
                GRBX_ICSERVIS.Visible = false;
            }

        }

        private void BTN_SERINOSOR_Click(object sender, EventArgs e)
        {
            if (TXT_SERINO.Text != "")
            {
                using (FRM_SERINO serino = new FRM_SERINO())
                {
                    serino.SERINO = TXT_SERINO.Text;
                    // The serial is copied into TXT_CSERINO before the dialog opens, whatever the
                    // dialog returns.
                    TXT_CSERINO.Text = TXT_SERINO.Text;
                    DialogResult dr = serino.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        TXT_GARANTIBAS.Value = Convert.ToDateTime(serino.TARIH);
                        String TARIH_DURUM = Convert.ToDateTime(serino.TARIH).ToShortDateString();
                        // The warranty end is the start date with its time dropped, plus two
                        // years. For example, 2022-03-15 14:30 gives 2024-03-15.
                        DateTime MODIFY_TARIH = Convert.ToDateTime(TARIH_DURUM).AddYears(2);
                        TXT_GARANTIBITIS.Value = MODIFY_TARIH;

                        // Today's date without its time is compared with the end date, so the
                        // device still counts as under warranty on the end day itself.
                        if (Convert.ToDateTime(DateTime.Now.ToShortDateString()) <= MODIFY_TARIH)
                        {
                            LBL_UYARI.Visible = true;
                            LBL_UYARI.Text = "Cihaz Garanti Kapsamı İçindedir.";
                            RBTN_GARANTILI.Checked = true;
                        }
                        else
                        {
                            LBL_UYARI.Visible = true;
                            LBL_UYARI.Text = "Cihaz Garanti Kapsamı Dışındadır.";
                            RBTN_UCRETSERVIS.Checked = true;
                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // Cancelling the dialog is treated as out of warranty. Any result other
                        // than OK or Cancel leaves the label and radio buttons as they were.
                        LBL_UYARI.Visible = true;
                        LBL_UYARI.Text = "Cihaz Garanti Kapsamı Dışındadır.";
                        RBTN_UCRETSERVIS.Checked = true;
                    }
                };

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Lütfen Sorgulanacak Seri Numarayı Giriniz.");
            }
        }
     }


}
