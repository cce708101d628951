/*
 * Saves or updates a service slip from the menu form's fields, lists slips of one status, and
 * leaves the edit panel. The caption of BTN_ICSERVIS picks the path. As KAYDET it checks the
 * document number, inserts the slip through a stored procedure, logs its first status, raises that
 * status's counter, advances the stored slip number, copies the contact fields onto the customer
 * and opens two print dialogs. As GÜNCELLE it rewrites the existing slip, moves one count from the
 * stored status to the chosen one, and may log a status change and an outgoing-service record. The
 * exit handler resets both captions so the next press saves again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// All commands run on the one connection opened here, each committing on its own. An
        /// exception partway through leaves the earlier writes in place, skips the success message
        /// and F_TEMIZLE, and still reaches the finally block. A caption other than KAYDET or
        /// GÜNCELLE runs no command and leaves the form as it is.
        /// </summary>
        private void BTN_ICSERVIS_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING);
            try
            {
                // SONUC becomes 1 only at the end of a completed save or update, and it alone
                // decides whether F_TEMIZLE clears the form. KONTROL becomes 1 only when the
                // required fields for the chosen service type are filled.
                int SONUC = 0;
                int KONTROL = 0;
                // SAYAC is used only on the update path, where it holds the number of other slips
                // that already use the typed document number.
                int SAYAC;
                if (con.State == ConnectionState.Closed) { con.Open(); }
               
                // D receives the slip number the insert actually uses, so the status log and both
                // print dialogs refer to the same slip.
                string D = "";

                if (BTN_ICSERVIS.Text == "KAYDET")
                {
                    int BELGESAYISI = 0;
                    // An empty document number skips the lookup, so BELGESAYISI stays 0 and the
                    // empty number passes the duplicate check.
                    if (TXT_BELGENO.Text != "")
                    {
                        // Quotes are doubled so a ' in the box stays inside the SQL literal. The
                        // lookup trims the text, while the insert later receives the box text as
                        // typed.
                        BELGESAYISI = Convert.ToInt32(FONKSIYONLAR.F_DEGERAL("Select Count(BELGENO) from SERVISFISI where BELGENO = '" + TXT_BELGENO.Text.Trim().Replace("'", "''") + "'", "connect"));
                    }
                    if (BELGESAYISI == 0)
                    {
                        // If neither service-type radio button is checked, KONTROL stays 0 and
                        // nothing is saved, with no message shown.
                        if (RBTN_ICSERVIS.Checked == true)
                        {
                            // In-house service needs serial number, customer, complaint and device
                            // type; the customer counts as chosen when the combo has a selected
                            // index.
                            if (TXT_CSERINO.Text != "" && CMBX_MUSTERIAD.SelectedIndex != -1 && TXT_SIKAYET.Text != "" && CMBX_CIHAZTURU.Text != "")
                            { KONTROL = 1; }
                            else { MessageBox.Show("Seri No, Müşteri Adı, Müşteri Şikayeti ve Cihaz Türü Alanları Boş Geçilemez."); }
                        }
                        else if (RBTN_DISSERVIS.Checked == true)
                        {
                            // Outside service needs only a customer and a complaint, since the
                            // device fields are sent empty for it below.
                            if (CMBX_MUSTERIAD.SelectedIndex != -1 && TXT_SIKAYET.Text != "")
                            { KONTROL = 1; }
                            else { MessageBox.Show("Müşteri Adı ve Müşteri Şikayeti Alanları Boş Geçilemez."); }
                        }

                        #region BELGE KAYDETME
                        if (KONTROL == 1)
                        {
                            using (SqlCommand cmd = new SqlCommand("SP_YSERVISFISI", con))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                // D is the next slip number computed from the FISNO column of the
                                // counter table IDFISNO. When the box differs from D, D is saved
                                // instead and the user is told the new number.
                                D = FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select FISNO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric);
                                if (TXT_FISNO.Text == D) cmd.Parameters.AddWithValue("@FISNO", TXT_FISNO.Text);
                                else
                                {
                                    MessageBox.Show("Fiş Numarası " + D + " olarak değiştirildi.");
                                    // Setting DialogResult to None keeps a modally shown form from
                                    // closing on this click.
                                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                                    cmd.Parameters.AddWithValue("@FISNO", D);
                                }
                                // When the document number box equals the next value from the
                                // IDFISNO counter, that value is saved and written back to
                                // IDFISNO.BELGENO. Any other typed number is saved as typed, and
                                // the counter is left alone. The counter is written here, before
                                // the insert runs.
                                if (TXT_BELGENO.Text == FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select BELGENO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric))
                                {
                                    cmd.Parameters.AddWithValue("@BELGENO", FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select BELGENO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric));
                                    using (SqlCommand icmd = new SqlCommand("UPDATE IDFISNO SET BELGENO = @BELGE", con))
                                    {
                                        icmd.Parameters.AddWithValue("@BELGE", FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select BELGENO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric));
                                        icmd.ExecuteNonQuery();
                                    }
                                }
                                else { cmd.Parameters.AddWithValue("@BELGENO", TXT_BELGENO.Text); }
                                // SelectedValue objects go straight into the parameters. A null
                                // value makes ADO.NET treat the parameter as not supplied.
                                cmd.Parameters.AddWithValue("@FISTARIHI", DTP_FISTARIH.Value);
                                cmd.Parameters.AddWithValue("@MUSTERIID", CMBX_MUSTERIAD.SelectedValue);
                                cmd.Parameters.AddWithValue("@MUSTERISIKAYET", TXT_SIKAYET.Text);
                                cmd.Parameters.AddWithValue("@MUSTERINOTU", TXT_MUSTERINOTU.Text);
                                cmd.Parameters.AddWithValue("@ISLEMDURUMID", CMBX_DURUM.SelectedValue);
                                cmd.Parameters.AddWithValue("@TEKNISYENID", CMBX_TEKNISYEN.SelectedValue);

                                // In-house slips carry SERVISID 1 together with the device details
                                // and amounts from the in-house boxes.
                                if (RBTN_ICSERVIS.Checked == true)
                                {
                                    cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_ICSERVISRAPOR.Text);
                                    cmd.Parameters.AddWithValue("@SERVISID", 1);
                                    cmd.Parameters.AddWithValue("@CIHAZTURU", CMBX_CIHAZTURU.Text);
                                    cmd.Parameters.AddWithValue("@MARKA", CMBX_MARKA.Text);
                                    cmd.Parameters.AddWithValue("@MODEL", CMBX_MODEL.Text);
                                    cmd.Parameters.AddWithValue("@SERINO", TXT_CSERINO.Text);
                                    cmd.Parameters.AddWithValue("@BARKOD", TXT_BARKOD.Text);
                                    cmd.Parameters.AddWithValue("@FATURATARIHI", DTP_FATURATARIH.Value);
                                    cmd.Parameters.AddWithValue("@CIHAZBILGINOTU", TXT_CIHAZBILGISI.Text);
                                    // An empty amount is sent as 0. Other text goes through
                                    // Convert.ToDecimal under the current culture and throws on
                                    // non-numeric input, which stops the save before the insert.
                                    if (TXT_MALTUTAR.Text == "") cmd.Parameters.AddWithValue("@MALZEME", 0);
                                    else cmd.Parameters.AddWithValue("@MALZEME", Convert.ToDecimal(TXT_MALTUTAR.Text));
                                    if (TXT_HIZTUTAR.Text == "") cmd.Parameters.AddWithValue("@UCRET", 0);
                                    else cmd.Parameters.AddWithValue("@UCRET", Convert.ToDecimal(TXT_HIZTUTAR.Text));
                                }
                                else if (RBTN_DISSERVIS.Checked == true)
                                {
                                    // Outside slips carry SERVISID 2 and empty strings for all
                                    // device fields, including the invoice date. Their amounts
                                    // come from TXT_MALZEME and TXT_HIZMETBEDELI, under the same
                                    // empty-as-0 rule.
                                    cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_DISTEKRAPOR.Text);
                                    cmd.Parameters.AddWithValue("@SERVISID", 2);
                                    cmd.Parameters.AddWithValue("@CIHAZTURU", "");
                                    cmd.Parameters.AddWithValue("@MARKA", "");
                                    cmd.Parameters.AddWithValue("@MODEL", "");
                                    cmd.Parameters.AddWithValue("@SERINO", "");
                                    cmd.Parameters.AddWithValue("@BARKOD", "");
                                    cmd.Parameters.AddWithValue("@FATURATARIHI", "");
                                    cmd.Parameters.AddWithValue("@CIHAZBILGINOTU", "");
                                    if (TXT_MALZEME.Text != "") cmd.Parameters.AddWithValue("@MALZEME", Convert.ToDecimal(TXT_MALZEME.Text));
                                    else cmd.Parameters.AddWithValue("@MALZEME", 0);
                                    if (TXT_HIZMETBEDELI.Text != "") cmd.Parameters.AddWithValue("@UCRET", Convert.ToDecimal(TXT_HIZMETBEDELI.Text));
                                    else cmd.Parameters.AddWithValue("@UCRET", 0);
                                }

                                cmd.Parameters.AddWithValue("@TESLIMTARIHI", DTP_TESLIMTARIHI.Value);

                                // The warranty radio buttons map to GARANTIID 1, 2 and 3 in order.
                                // If none is checked, no @GARANTIID parameter is added.
                                if (RBTN_GARANTILI.Checked == true) cmd.Parameters.AddWithValue("@GARANTIID", 1);
                                else if (RBTN_BAKSOZ.Checked == true) cmd.Parameters.AddWithValue("@GARANTIID", 2);
                                else if (RBTN_UCRETSERVIS.Checked == true) cmd.Parameters.AddWithValue("@GARANTIID", 3);

                                // All parameters are in place; the slip row is inserted here.
                                cmd.ExecuteNonQuery();
                            }


                            // This logs the first status of the new slip under the saved slip
                            // number D.
                            using (SqlCommand cmd = new SqlCommand("SP_DURUMHAREKET", con))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@FISNO", D);
                                // The box text equals what the insert received in both branches,
                                // since the counter branch only runs when the box already matches
                                // the counter value.
                                cmd.Parameters.AddWithValue("@BELGENO", TXT_BELGENO.Text);
                                cmd.Parameters.AddWithValue("@FISTARIHI", DTP_FISTARIH.Value);
                                cmd.Parameters.AddWithValue("@SERINO", TXT_CSERINO.Text);
                                cmd.Parameters.AddWithValue("@MUSTERIID", CMBX_MUSTERIAD.SelectedValue);
                                // A new slip has no outside party yet, so the name is sent empty.
                                cmd.Parameters.AddWithValue("@GONCARIUNVAN", "");
                                cmd.Parameters.AddWithValue("@ISLEMDURUMID", CMBX_DURUM.SelectedValue);
                                cmd.Parameters.AddWithValue("@TEKNISYENID", CMBX_TEKNISYEN.SelectedValue);
                                if (RBTN_ICSERVIS.Checked == true) { cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_ICSERVISRAPOR.Text); }
                                else { cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_DISTEKRAPOR.Text); }
                                cmd.ExecuteNonQuery();
                            }
                            // Raises the slip count of the chosen status. The update path lowers
                            // the old status's count before raising the new one, so these counters
                            // track how many slips sit in each status.
                            using (SqlCommand cmd = new SqlCommand("UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI + 1 WHERE DURUMID = @DURUMID", con))
                            {
                                // A null selection is sent as an empty string instead of a missing
                                // parameter.
                                cmd.Parameters.AddWithValue("@DURUMID", CMBX_DURUM.SelectedValue ?? "");
                                cmd.ExecuteNonQuery();
                            }
                            using (SqlCommand cmd = new SqlCommand("UPDATE IDFISNO SET FISNO = @FISNO", con))
                            {
                                // Advances the stored slip number with the same expression that
                                // produced D, read again from the table. It runs after the insert
                                // and the status log, so the counter moves only once the slip is
                                // stored.
                                cmd.Parameters.AddWithValue("@FISNO", FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select FISNO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric));
                                cmd.ExecuteNonQuery();
                            }
                            // The contact fields typed on the form overwrite those of the selected
                            // customer row, both here and on the update path.
                            using (SqlCommand cmd = new SqlCommand("update MUSTERI set ADRES = @ADRES, SEHIR = @SEHIR, EVTEL = @EVTEL, CEPTEL = @CEPTEL, FAKS = @FAKS, EPOSTA = @EPOSTA WHERE ID = @ID", con))
                            {
                                cmd.Parameters.AddWithValue("@ADRES", TXT_ADRES.Text);
                                cmd.Parameters.AddWithValue("@SEHIR", TXT_SEHIR.Text);
                                cmd.Parameters.AddWithValue("@EVTEL", MTXT_EVTEL.Text);
                                cmd.Parameters.AddWithValue("@CEPTEL", MTXT_CEPTEL.Text);
                                cmd.Parameters.AddWithValue("@FAKS", TXT_FAKS.Text);
                                cmd.Parameters.AddWithValue("@EPOSTA", TXT_EPOSTA.Text);
                                cmd.Parameters.AddWithValue("@ID", CMBX_MUSTERIAD.SelectedValue ?? "");
                                cmd.ExecuteNonQuery();
                            }
                            MessageBox.Show("Yeni Serviş Fişi Başarıyla Kaydedildi.");
                            F_PANELGIZLE(PNL_GIZLE);
                            // Two print dialogs open one after the other for slip D, first with
                            // MOD 0 and then with MOD 1. Their results are not acted on.
                            using (FRM_YAZDIR YENI = new FRM_YAZDIR())
                            {
                                YENI.FISNO = D;
                                YENI.MOD = 0;
                                DialogResult r = YENI.ShowDialog();

                                if (r == DialogResult.OK)
                                {

                                }
                            }
                            using (FRM_YAZDIR YENI = new FRM_YAZDIR())
                            {
                                YENI.FISNO = D;
                                YENI.MOD = 1;
                                DialogResult r = YENI.ShowDialog();

                                if (r == DialogResult.OK)
                                {

                                }
                            }
                            // Reached only after every write above has succeeded, so the form is
                            // cleared below.
                            SONUC = 1;
                            #endregion
                        }
                    }
                    else
                    {
                        // Shown when the document number is already in use; the form keeps its
                        // input because SONUC stays 0.
                        MessageBox.Show("Bu belge Numarası Daha Önce Kullanılmıştır.");
                    }
                    }

                else if (BTN_ICSERVIS.Text == "GÜNCELLE")
                {
                    #region BELGE GÜNCELLEME

                    // This initial value is always replaced by one of the two branches below.
                    SAYAC = 1;
                    // If the document number is unchanged from the one stored for this slip, the
                    // duplicate check is skipped with SAYAC 0. Otherwise any existing slip with
                    // the new number blocks the update; for example, a count of 1 shows the
                    // message below. The stored value is compared with the untrimmed box, while
                    // the count uses the trimmed text.
                    if (TXT_BELGENO.Text != FONKSIYONLAR.F_DEGERAL("Select BELGENO from SERVISFISI where FISNO = '" + TXT_FISNO.Text.Replace("'", "''") + "'", "connect"))
                    {
                        SAYAC = Convert.ToInt32(FONKSIYONLAR.F_DEGERAL("Select Count(BELGENO) from SERVISFISI where BELGENO = '" + TXT_BELGENO.Text.Trim().Replace("'", "''") + "'", "connect"));
                    }
                    else SAYAC = 0;

                    if (SAYAC == 0)
                    {
                        // Lowers the count of the slip's stored status before the UPDATE below
                        // overwrites ISLEMDURUMID. A later increment of the chosen status pairs
                        // with it: a slip moving from status 3 to 5 takes one from row 3 and adds
                        // one to row 5, and an unchanged status nets zero.
                        using (SqlCommand cmd = new SqlCommand("UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI - 1 WHERE DURUMID = @DURUMID", con))
                        {
                            cmd.Parameters.AddWithValue("@DURUMID", (object)FONKSIYONLAR.F_DEGERAL("Select ISLEMDURUMID FROM SERVISFISI WHERE FISNO = '" + TXT_FISNO.Text.Replace("'", "''") + "'", "connect") ?? "");
                            cmd.ExecuteNonQuery();
                        }

                        // This UPDATE writes the in-house or outside report as the technician note,
                        // matching the chosen repair type.
                        using (SqlCommand cmd = new SqlCommand("UPDATE SERVISFISI SET BELGENO = @BELGENO, MUSTERIID = @MUSTERIID, MUSTERISIKAYET = @SIKAYET, MUSTERINOTU = @NOT, TEKNISYENID = @TEKNISYENID, CIHAZTURU = @CIHAZTURU, MARKA = @MARKA, MODEL = @MODEL, SERINO = @SERINO, BARKOD = @BARKOD, FATURATARIHI = @FATURATARIHI, CIHAZBILGINOTU = @CIHAZBILGINOTU, TEKNISYENNOTU = @TEKNOT, ISLEMDURUMID = @ISLEMDURUMID, FISTARIHI = @FISTARIHI, MALZEME = @MALZEME, UCRET = @UCRET WHERE FISNO = @FISNO", con))
                        {
                            // FISNO is the key and stays unchanged. SERVISID, delivery date and
                            // warranty are not part of this update. Device fields are written from
                            // their boxes whatever the service type, unlike the insert, which
                            // blanks them for outside service.
                            cmd.Parameters.AddWithValue("@BELGENO", TXT_BELGENO.Text);
                            cmd.Parameters.AddWithValue("@MUSTERIID", CMBX_MUSTERIAD.SelectedValue);
                            cmd.Parameters.AddWithValue("@SIKAYET", TXT_SIKAYET.Text);
                            cmd.Parameters.AddWithValue("@NOT", TXT_MUSTERINOTU.Text);
                            cmd.Parameters.AddWithValue("@TEKNISYENID", CMBX_TEKNISYEN.SelectedValue);
                            cmd.Parameters.AddWithValue("@CIHAZTURU", CMBX_CIHAZTURU.Text);
                            cmd.Parameters.AddWithValue("@MARKA", CMBX_MARKA.Text);
                            cmd.Parameters.AddWithValue("@MODEL", CMBX_MODEL.Text);
                            cmd.Parameters.AddWithValue("@SERINO", TXT_CSERINO.Text);
                            cmd.Parameters.AddWithValue("@BARKOD", TXT_BARKOD.Text);
                            cmd.Parameters.AddWithValue("@FATURATARIHI", DTP_FATURATARIH.Value);
                            cmd.Parameters.AddWithValue("@CIHAZBILGINOTU", TXT_CIHAZBILGISI.Text);
                            cmd.Parameters.AddWithValue("@TEKNOT", RBTN_ICSERVIS.Checked ? TXT_ICSERVISRAPOR.Text : TXT_DISTEKRAPOR.Text);
                            cmd.Parameters.AddWithValue("@ISLEMDURUMID", CMBX_DURUM.SelectedValue);
                            cmd.Parameters.AddWithValue("@FISTARIHI", DTP_FISTARIH.Value);
                            cmd.Parameters.AddWithValue("@FISNO", TXT_FISNO.Text);

                            // Amounts follow the box set of the checked service type, with the
                            // same empty-as-0 rule as the insert.
                            if (RBTN_ICSERVIS.Checked == true)
                            {
                                if (TXT_MALTUTAR.Text == "") cmd.Parameters.AddWithValue("@MALZEME", 0);
                                else cmd.Parameters.AddWithValue("@MALZEME", Convert.ToDecimal(TXT_MALTUTAR.Text));
                                if (TXT_HIZTUTAR.Text == "") cmd.Parameters.AddWithValue("@UCRET", 0);
                                else cmd.Parameters.AddWithValue("@UCRET", Convert.ToDecimal(TXT_HIZTUTAR.Text));
                            }
                            else if (RBTN_DISSERVIS.Checked == true)
                            {
                                if (TXT_MALZEME.Text == "") cmd.Parameters.AddWithValue("@MALZEME", 0);
                                else cmd.Parameters.AddWithValue("@MALZEME", Convert.ToDecimal(TXT_MALZEME.Text));
                                if (TXT_HIZMETBEDELI.Text == "") cmd.Parameters.AddWithValue("@UCRET", 0);
                                else cmd.Parameters.AddWithValue("@UCRET", Convert.ToDecimal(TXT_HIZMETBEDELI.Text));
                            }
                            cmd.ExecuteNonQuery();
                        }
                        // A status change is logged only when the chosen status differs from
                        // ISLEMDURUM. The count of the chosen status is raised in either case, to
                        // match the earlier decrement.
                        if (ISLEMDURUM != Convert.ToInt32(CMBX_DURUM.SelectedValue))
                        {
                            // The change is logged under the existing slip number from the box,
                            // not a newly computed one.
                            using (SqlCommand cmd = new SqlCommand("SP_DURUMHAREKET", con))
                            {

                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@FISNO", TXT_FISNO.Text);
                                cmd.Parameters.AddWithValue("@BELGENO", TXT_BELGENO.Text);
                                cmd.Parameters.AddWithValue("@FISTARIHI", DTP_FISTARIH.Value);
                                cmd.Parameters.AddWithValue("@SERINO", TXT_CSERINO.Text);
                                cmd.Parameters.AddWithValue("@MUSTERIID", CMBX_MUSTERIAD.SelectedValue);
                                // DIZIDISSERVIS is read by index. Going by the parameters each
                                // index feeds, [0] is a customer ID, [1] is @KARGO, [2] is
                                // @KARGONO, [3] is @IRSALIYENO and [4] is @GONDERMETARIHI. An
                                // empty [0] sends an empty name. Otherwise the name comes from
                                // MUSTERI, and Convert.ToInt32 throws if [0] is not numeric.
                                if (DIZIDISSERVIS[0] == "") cmd.Parameters.AddWithValue("@GONCARIUNVAN", "");
                                else cmd.Parameters.AddWithValue("@GONCARIUNVAN", FONKSIYONLAR.F_DEGERAL("SELECT CARIUNVAN FROM MUSTERI WHERE ID = '" + Convert.ToInt32(DIZIDISSERVIS[0]) + "'", "connect"));
                                cmd.Parameters.AddWithValue("@ISLEMDURUMID", CMBX_DURUM.SelectedValue);
                                cmd.Parameters.AddWithValue("@TEKNISYENID", CMBX_TEKNISYEN.SelectedValue);
                                if (RBTN_ICSERVIS.Checked == true) { cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_ICSERVISRAPOR.Text); }
                                else { cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_DISTEKRAPOR.Text); }
                                cmd.ExecuteNonQuery();

                                // Only when the newly chosen status value is 8 is an outgoing
                                // record also written from DIZIDISSERVIS. It is written after the
                                // status log and before the count increment.
                                if (Convert.ToInt32(CMBX_DURUM.SelectedValue) == 8)
                                {
                                    using (SqlCommand icmd = new SqlCommand("SP_GIDENSERVISFISI", con))
                                    {
                                        icmd.CommandType = CommandType.StoredProcedure;
                                        icmd.Parameters.AddWithValue("@IRSALIYENO", DIZIDISSERVIS[3]);
                                        icmd.Parameters.AddWithValue("@BELGENO", TXT_BELGENO.Text);
                                        icmd.Parameters.AddWithValue("@FISNO", TXT_FISNO.Text);
                                        icmd.Parameters.AddWithValue("@FISTARIHI", DTP_FISTARIH.Value);
                                        icmd.Parameters.AddWithValue("@MUSTERIID", CMBX_MUSTERIAD.SelectedValue);
                                        icmd.Parameters.AddWithValue("@MUSTERISIKAYET", TXT_SIKAYET.Text);
                                        icmd.Parameters.AddWithValue("@TEKNISYENID", CMBX_TEKNISYEN.SelectedValue);
                                        if (RBTN_ICSERVIS.Checked == true)
                                        {
                                            icmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_ICSERVISRAPOR.Text);
                                            icmd.Parameters.AddWithValue("@CIHAZBILGINOTU", TXT_CIHAZBILGISI.Text);
                                        }
                                        else if (RBTN_DISSERVIS.Checked == true)
                                        {
                                            icmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_DISTEKRAPOR.Text);
                                            icmd.Parameters.AddWithValue("@CIHAZBILGINOTU", TXT_CIHAZBILGISI.Text);
                                        }

                                        // This flag is 1 only for RBTN_GARANTILI and 0 for both
                                        // other warranty choices, unlike the three-valued
                                        // GARANTIID of the insert.
                                        if (RBTN_GARANTILI.Checked == true) icmd.Parameters.AddWithValue("@GARANTI", 1);
                                        else icmd.Parameters.AddWithValue("@GARANTI", 0);

                                        // The dispatch date is parsed from text with the current
                                        // culture; text that cannot be parsed throws before the
                                        // procedure runs.
                                        icmd.Parameters.AddWithValue("@GONDERMETARIHI", Convert.ToDateTime(DIZIDISSERVIS[4]));
                                        icmd.Parameters.AddWithValue("@ISLEMDURUMID", CMBX_DURUM.SelectedValue);
                                        icmd.Parameters.AddWithValue("@KARGO", DIZIDISSERVIS[1]);
                                        icmd.Parameters.AddWithValue("@KARGONO", DIZIDISSERVIS[2]);
                                        icmd.Parameters.AddWithValue("@GONDERICICARIID", DIZIDISSERVIS[0]);
                                        icmd.Parameters.AddWithValue("@GONSERINO", TXT_CSERINO.Text);
                                        // No incoming serial is known yet, so it goes empty, and
                                        // the arrival date is a fixed value parsed from text.
                                        icmd.Parameters.AddWithValue("@GELENSERINO", "");
                                        icmd.Parameters.AddWithValue("@GELISTARIHI", Convert.ToDateTime("01.01.1990"));
                                        icmd.ExecuteNonQuery();
                                    }
                                }
                                // Raises the new status's count inside the change branch, pairing
                                // with the decrement before the UPDATE.
                                using (SqlCommand cmd2 = new SqlCommand("UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI + 1 WHERE DURUMID = @DURUMID", con))
                                {
                                    cmd2.Parameters.AddWithValue("@DURUMID", CMBX_DURUM.SelectedValue ?? "");
                                    cmd2.ExecuteNonQuery();
                                }

                            }
                        }
                        else
                        {
                            // The status is unchanged, so this increment only restores the count
                            // lowered before the UPDATE, and no history row is written.
                            using (SqlCommand cmd2 = new SqlCommand("UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI + 1 WHERE DURUMID = @DURUMID", con))
                            {
                                cmd2.Parameters.AddWithValue("@DURUMID", CMBX_DURUM.SelectedValue ?? "");
                                cmd2.ExecuteNonQuery();
                            }
                        }
                        using (SqlCommand cmd = new SqlCommand("update MUSTERI set ADRES = @ADRES, SEHIR = @SEHIR, EVTEL = @EVTEL, CEPTEL = @CEPTEL, FAKS = @FAKS, EPOSTA = @EPOSTA WHERE ID = @ID", con))
                        {
                            cmd.Parameters.AddWithValue("@ADRES", TXT_ADRES.Text);
                            cmd.Parameters.AddWithValue("@SEHIR", TXT_SEHIR.Text);
                            cmd.Parameters.AddWithValue("@EVTEL", MTXT_EVTEL.Text);
                            cmd.Parameters.AddWithValue("@CEPTEL", MTXT_CEPTEL.Text);
                            cmd.Parameters.AddWithValue("@FAKS", TXT_FAKS.Text);
                            cmd.Parameters.AddWithValue("@EPOSTA", TXT_EPOSTA.Text);
                            cmd.Parameters.AddWithValue("@ID", CMBX_MUSTERIAD.SelectedValue ?? "");
                            cmd.ExecuteNonQuery();
                        }

                        MessageBox.Show("Serviş Fişi Başarıyla Güncellendi.");
                        SONUC = 1;
                        // Resets both captions so the next press of either button saves a new slip
                        // instead of updating this one.
                        BTN_DIS.Text = BTN_ICSERVIS.Text = "KAYDET";
                        F_PANELGIZLE(PNL_GIZLE);
                    }
                    else MessageBox.Show("Bu Belge Numarası Daha Önce Girilmiştir.");
                    #endregion
                }
                // Clears the form only after a full save or update; failed checks keep the user's
                // input.
                if (SONUC == 1) F_TEMIZLE();
            }
            finally
            {
                // Runs on success and on exceptions alike; con is always assigned before the try,
                // so the null check never skips disposal.
                if (con != null) con.Dispose();
            }
        }

        /// <summary>
        /// Marks this ribbon button, clears the search box, shows the slips panel and fills its
        /// grid with the slips in status 1, newest first.
        /// </summary>
        private void RBTN_SERFISLERI_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_SERFISLERI);
            TXT_ARAMA.Text = "";
            F_PANELGIZLE(PNL_SERVISFISLERI);
            // Inner joins leave out slips whose customer, status or technician row is missing. The
            // UCRET column shows service fee plus material for each slip, and CONVERT style 104
            // reads FISTARIHI as a dd.mm.yyyy value.
            FONKSIYONLAR.F_GRIDDOLDUR("select A.FISNO, BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,B.ID AS MUSTERIID, B.CARIUNVAN AS MUSTERIAD, A.CIHAZTURU AS CIHAZTURU, MUSTERISIKAYET, A.SERINO AS SERINO, C.DURUM AS ISLEMDURUM,D.TEKNISYENAD AS TEKNISYENAD, (A.UCRET + A.MALZEME) AS UCRET from SERVISFISI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID WHERE C.DURUMID = '1' order by FISTARIHI DESC", GRID_SERVISFISLERI, "connect");
            // Numbers the grid rows after the grid has been filled, so the numbering matches the
            // loaded rows.
            FONKSIYONLAR.F_NUMARALANDİR(GRID_SERVISFISLERI);
        }

        /// <summary>
        /// Hides the edit panel and resets both captions to KAYDET, so leaving an update discards
        /// update mode.
        /// </summary>
        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            F_PANELGIZLE(PNL_GIZLE);
            BTN_DIS.Text = BTN_ICSERVIS.Text = "KAYDET";
        }
    }
}
