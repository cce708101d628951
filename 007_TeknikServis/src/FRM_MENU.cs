/*
 * A Windows Forms main menu window for technical service slips. Ribbon buttons mark themselves as
 * the only checked tab. The new-slip handler fills the customer, device type, brand and model
 * combo boxes from the database, clears the entry group boxes, proposes slip and document numbers
 * and sets default status, technician and service type. The customer search button opens a
 * customer dialog modally, then selects the returned customer in the name combo box and copies
 * that customer's contact fields into the text boxes. F_TEMIZLE resets the date pickers from the
 * Tarih field, so Tarih must hold a date string before a new slip is started.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_MENU : Form
    {
        private int RowIndex = 0;
        private int MUSTERI = 0;
        private int MUSUPDATEID = 0;
        private DateTime Ayinilkgunu;
        private DateTime Ayinsongunu;
        private string gecmisSeriNo = "";
        /// <summary>
        /// F_TEMIZLE converts this text to set all four date pickers. It starts empty, and
        /// Convert.ToDateTime throws FormatException on an empty string, so it must be set to a
        /// parseable date before F_TEMIZLE runs.
        /// </summary>
        private string Tarih = "";
        /// <summary>
        /// Backing store for the public SERINO property; it starts null until something sets
        /// SERINO.
        /// </summary>
        private string p;
        /// <summary>
        /// Starts as five empty strings rather than nulls, so reading any of indexes 0 through 4
        /// gives "" before they are filled.
        /// </summary>
        private string[] DIZIDISSERVIS = { "", "", "", "", "" };
        private int ISLEMDURUM = 0;

        protected Ribbon CMS_GECMIS;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel1;
        private RibbonButton ribbonButton1;
        private RibbonSeparator ribbonSeparator1;
        private RibbonButton ribbonButton2;
        private RibbonSeparator ribbonSeparator2;
        private RibbonButton RBTN_KARTLAR;
        private RibbonButton RBTN_YENISERVIS;
        private RibbonButton RBTN_SERFISLERI;
        private RibbonPanel ribbonPanel2;
        private RibbonButton RBTN_HATIRLATMA;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton RBTN_GENELAYARLAR;
        private RibbonPanel ribbonPanel3;
        private RibbonButton RBTN_PKAPAT;
        private Panel PNL_MENU;
        private Panel panel1;
        private RibbonButton RBTN_MUSKART;
        private RibbonPanel ribbonPanel4;
        private RibbonButton RBTN_RAPORLAR;
        private Panel PNL_YSERVISFISI;
        private Panel PNL_GIZLE;
        private Panel PNL_HATIRLATMA;
        private TableLayoutPanel TBL_HATIRLATMA;
        private DataGridView GRID_HATIRLATMA;
        private Panel PNL_SERVISTIPI;
        private TableLayoutPanel TBL_SERVISTIPI;
        private DataGridView GRID_SERVISTIPI;
        private Panel PNL_TESLIMEDILEN;
        private TableLayoutPanel TBL_TESLIMEDILEN;
        private DataGridView GRID_TESLIMEDILEN;
        private Panel PNL_CIHAZKART;
        private TableLayoutPanel TBL_CIHAZKART;
        private DataGridView GRID_CIHAZKART;
        private Panel PNL_MUSKART;
        private TableLayoutPanel TBL_MUSKART;
        private DataGridView GRID_MUSKART;
        private TableLayoutPanel TBL_MK1;
        private Panel PNL_GELENLER;
        private TableLayoutPanel TBL_GELENLER;
        private DataGridView GRID_GELENLER;
        private Panel PNL_SERVISFISLERI;
        private TableLayoutPanel TBL_SERVISFISLERI;
        private TableLayoutPanel TBL_SF1;
        private GroupBox GRBX_FIS;
        private GroupBox GRBX_MUSTERI;
        private Button button6;
        private TextBoxEx TXT_CARIKOD;
        private Button button5;
        private TextBoxEx TXT_EPOSTA;
        private Button button11;
        private Button button4;
        private Button button10;
        private TextBoxEx TXT_FAKS;
        private Button button3;
        private TextBoxEx TXT_SEHIR;
        private Button button2;
        private TextBoxEx TXT_ADRES;
        private Button button1;
        private MaskedTextBox MTXT_EVTEL;
        private MaskedTextBox MTXT_CEPTEL;
        private Button button19;
        private Button button13;
        private DateTimePicker DTP_TESLIMTARIHI;
        private Button button21;
        private ComboBox CMBX_TEKNISYEN;
        private ComboBox CMBX_DURUM;
        private GroupBox GRBX_ICSERVIS;
        private Button button22;
        private Button button16;
        private Button button15;
        private DateTimePicker DTP_FATURATARIH;
        private Button button27;
        private Button button23;
        private Button button24;
        private Button button26;
        private TextBoxEx TXT_CIHAZBILGISI;
        private Button button9;
        private TextBoxEx TXT_SIKAYET;
        private Button button8;
        private TextBoxEx TXT_ICSERVISRAPOR;
        private Button button17;
        private Button button18;
        private TextBoxEx TXT_FISNO;
        private GroupBox groupBox4;
        private RadioButton RBTN_GARANTILI;
        private RadioButton RBTN_UCRETSERVIS;
        private RadioButton RBTN_BAKSOZ;
        private ComboBox CMBX_MODEL;
        private ComboBox CMBX_MARKA;
        private GroupBox GRBX_SERISORGU;
        private Button button20;
        private Button button28;
        private Button BTN_SERINOSOR;
        private Button button12;
        private Button BTN_MUSTERIARA;
        private ComboBox CMBX_MUSTERIAD;
        private GroupBox GRBX_DISSERVIS;
        private Button button30;
        private TextBoxEx TXT_HIZMETBEDELI;
        private Button button29;
        private TextBoxEx TXT_MALZEME;
        private Button button7;
        private TextBoxEx TXT_DISTEKRAPOR;
        private GroupBox groupBox3;
        private RadioButton RBTN_DISSERVIS;
        private RadioButton RBTN_ICSERVIS;
        private Button LBL_UYARI;
        private Button BTN_ICSERVIS;
        private Button BTN_DIS;
        private ComboBox CMBX_CIHAZTURU;
        private Button BTN_CIKIS;
        private DateTimePicker DTP_FATURATARIHDIS;
        private Button button14;
        private RibbonButton RBTN_GIDEN;
        private RibbonSeparator ribbonSeparator5;
        private RibbonButton RBTN_GELEN;
        private RibbonSeparator ribbonSeparator6;
        private TableLayoutPanel TBL_SERFISIARA;
        private TextBox TXT_ARAMA;
        private Button BTN_ARAMAKRITERI;
        private DataGridView GRID_SERVISFISLERI;
        private Button BTN_HAREKETGECMIS;
        private ContextMenuStrip CMS_GECMISHAREKET;
        private ToolStripMenuItem müşteriGeçmişineGöreToolStripMenuItem;
        private ToolStripMenuItem seçilenServisFişineGöreToolStripMenuItem;
        private Button button25;
        private Panel PNL_GIDENLER;
        private TableLayoutPanel TBL_GIDENLER;
        private DataGridView GRID_GIDENLER;
        private Panel PNL_MUSUPDATE;
        private TableLayoutPanel TBL_MUSUPDATE;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView GRID_MUSUPDATE;
        private Panel panel2;
        private Label label1;
        private SearchTextBox STXT_MUSARA;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn CARIKOD;
        private DataGridViewTextBoxColumn CARIUNVAN;
        private GroupBox GRBX_MUSUPDATE;
        private Button BTN_MUSUPDATE;
        private MaskedTextBox MTXT_GSM;
        private MaskedTextBox MTXT_TEL;
        private Button button31;
        private TextBoxEx TXT_UEPOSTA;
        private Button button32;
        private Button button33;
        private Button button34;
        private TextBoxEx TXT_UFAKS;
        private Button button35;
        private TextBoxEx TXT_USEHIR;
        private Button button36;
        private TextBoxEx TXT_UADRES;
        private Button button37;
        private TextBoxEx TXT_UCARIKOD;
        private Button button38;
        private TextBoxEx TXT_CARIUNVAN;
        private Button BTN_UUPDATE;
        private DateTimePicker DTP_FISTARIH;
        private Panel PNL_GIDEN;
        private Panel PNL_GELEN;
        private Label label4;
        private DateTimePicker DTP_GELENBITIS;
        private Label label5;
        private DateTimePicker DTP_GELENBAS;
        private Button button40;
        private TextBoxEx TXT_MALTUTAR;
        private Button button39;
        private TextBoxEx TXT_HIZTUTAR;
        private RibbonButton RBTN_DATABASEGUNCELLE;
        private RibbonSeparator ribbonSeparator3;
        private RibbonButton RBTN_KULEKLE;
        private TextBox TXT_DISTRIBUTOR;
        private Button button41;
        private TextBox TXT_GDISTRIBUTOR;
        private Button button42;
        private TextBoxEx TXT_MUSTERINOTU;
        private Button button43;
        private Button BTN_YAZDIR;
        private Button button44;
        private TextBoxEx TXT_BELGENO;
        private DateTimePicker TXT_GARANTIBITIS;
        private DateTimePicker TXT_GARANTIBAS;
        private TextBox TXT_SERINO;
        private TextBox TXT_BARKOD;
        private TextBox TXT_CSERINO;
        private ContextMenuStrip CMS_FISSIL;
        private ToolStripMenuItem seçilenServisFişiniSilToolStripMenuItem;
        private RibbonButton RBTN_TESLIMEDILEN;
        private RibbonSeparator ribbonSeparator7;
        private TableLayoutPanel tableLayoutPanel2;
        private Button button45;
        private TextBox TXT_TESLIMALINAN;
        private DateTimePicker DTP_TESLIMBITIS;
        private DateTimePicker DTP_TESLIMBAS;
        private Label label2;
        private Label label3;
        private Button BTN_TYAZDIR;
        private DataGridViewTextBoxColumn DISSERVIS;
        private DataGridViewTextBoxColumn BELGENO;
        private DataGridViewTextBoxColumn FIS;
        private DataGridViewTextBoxColumn FISTARIHDIS;
        private DataGridViewTextBoxColumn GONTARIH;
        private DataGridViewTextBoxColumn MUSID;
        private DataGridViewTextBoxColumn URUN;
        private DataGridViewTextBoxColumn SIKAYET;
        private DataGridViewTextBoxColumn GONCARI;
        private DataGridViewTextBoxColumn IRSALIYE;
        private DataGridViewTextBoxColumn GARANTI;
        private DataGridViewTextBoxColumn GELISTARIH;
        private DataGridViewTextBoxColumn GELENID;
        private DataGridViewTextBoxColumn GFISNO;
        private DataGridViewTextBoxColumn GBELGENO;
        private DataGridViewTextBoxColumn GFISTARIHI;
        private DataGridViewTextBoxColumn MUSTERIAD;
        private DataGridViewTextBoxColumn GELENURUN;
        private DataGridViewTextBoxColumn ISLEM;
        private DataGridViewTextBoxColumn GONDERICI;
        private DataGridViewTextBoxColumn GONTARIHI;
        private DataGridViewTextBoxColumn GELISTARIHI;
        private DataGridViewTextBoxColumn ISLEMD;
        private TableLayoutPanel tableLayoutPanel3;
        private DataGridViewTextBoxColumn TID;
        private DataGridViewTextBoxColumn TFISNO;
        private DataGridViewTextBoxColumn TBELGENO;
        private DataGridViewTextBoxColumn FISTARIHI;
        private DataGridViewTextBoxColumn TMUSTERI;
        private DataGridViewTextBoxColumn URUNBILGISI;
        private DataGridViewTextBoxColumn YAPILAN;
        private DataGridViewTextBoxColumn DISTRIBUTOR;
        private DataGridViewTextBoxColumn TGONTARIHI;
        private DataGridViewTextBoxColumn TGELISTARIHI;
        private DataGridViewTextBoxColumn TESLIMTARIHI;
        private DataGridViewTextBoxColumn TALAN;
        private DataGridViewTextBoxColumn ISLEMDURUMID;
        private DataGridViewTextBoxColumn FISS;
        private DataGridViewTextBoxColumn BELGE;
        private DataGridViewTextBoxColumn FISTARIH;
        private DataGridViewTextBoxColumn MUSTERIID;
        private DataGridViewTextBoxColumn MUSTERIADI;
        private DataGridViewTextBoxColumn CihazTuru;
        private DataGridViewTextBoxColumn MSIKAYET;
        private DataGridViewTextBoxColumn SeriNo;
        private DataGridViewTextBoxColumn IslemDurumu;
        private DataGridViewTextBoxColumn TeknisyenAdi;
        private DataGridViewTextBoxColumn Tutar;

        /// <summary>
        /// Plain read/write wrapper over p with no checks, so any caller with the form instance can
        /// read or replace the serial number string.
        /// </summary>
        public string SERINO
        {
            get { return p; }
            set { p = value; }
        }
        /// <summary>
        /// InitializeComponent creates all the designer controls held in the fields above, so it
        /// must run before any handler or method touches them.
        /// </summary>
        public FRM_MENU()
        {
            InitializeComponent();
        }

        #region FORM METODLARI
        /// <summary>
        /// Empties the entry fields of the four group boxes before a new slip is entered. Only
        /// direct children of each group box are visited, and a control is changed only if it is a
        /// TextBoxEx, ComboBox or (in two boxes) TextBox. MaskedTextBox is neither a TextBox nor a
        /// ComboBox, so the loops never reach the phone boxes; those are cleared explicitly at the
        /// end.
        /// </summary>
        void F_TEMIZLE()
        {
            foreach (Control Kontrol in GRBX_MUSTERI.Controls)
            {
                // In the customer group only TextBoxEx and ComboBox children are reset; any other
                // control type keeps its value.
                if (Kontrol is TextBoxEx)
                {
                    ((TextBoxEx)Kontrol).Text = "";
                }
                else if (Kontrol is ComboBox)
                {
                    ((ComboBox)Kontrol).SelectedIndex = -1;
                }
            }
            foreach (Control Kontrol in GRBX_DISSERVIS.Controls)
            {
                if (Kontrol is TextBoxEx)
                {
                    ((TextBoxEx)Kontrol).Text = "";
                }
                else if (Kontrol is ComboBox)
                {
                    ((ComboBox)Kontrol).SelectedIndex = -1;
                }
            }
            // The in-service group also empties a combo box's Text, which clears text typed into
            // an editable combo, and clears plain TextBox children as well.
            foreach (Control Kontrol in GRBX_ICSERVIS.Controls)
            {
                if (Kontrol is TextBoxEx)
                {
                    ((TextBoxEx)Kontrol).Text = "";
                }
                else if (Kontrol is ComboBox)
                {
                    ((ComboBox)Kontrol).SelectedIndex = -1;
                    ((ComboBox)Kontrol).Text = "";
                }
                else if (Kontrol is TextBox)
                {
                    ((TextBox)Kontrol).Text = "";
                }
            }
            // The slip group tests TextBox before ComboBox, so every TextBox-derived child here
            // takes the first branch.
            foreach (Control Kontrol in GRBX_FIS.Controls)
            {
                if (Kontrol is TextBox)
                {
                    ((TextBox)Kontrol).Text = "";
                }
                else if (Kontrol is ComboBox)
                {
                    ((ComboBox)Kontrol).SelectedIndex = -1;
                }
            }

            // The chained assignment converts Tarih once and gives the same date to all four
            // pickers; a non-date Tarih throws here and the remaining resets below do not run.
            DTP_FATURATARIH.Value = DTP_FATURATARIHDIS.Value = DTP_FISTARIH.Value = DTP_TESLIMTARIHI.Value = Convert.ToDateTime(Tarih);

            // These controls are handled by name because the loops above skip masked text boxes,
            // and the warning is a Button whose text is not touched by any loop.
            MTXT_EVTEL.Text = MTXT_CEPTEL.Text = TXT_SERINO.Text = LBL_UYARI.Text = "";
        }
        /// <summary>
        /// Looks up one customer's title by ID with a parameterized query on its own connection,
        /// which the using blocks dispose. A null ID is sent as DBNull, and "ID = NULL" matches no
        /// row. A missing row (ExecuteScalar returns null) or a NULL title (DBNull) both give "",
        /// so callers can test for an empty string instead of handling null.
        /// </summary>
        private static string F_CARIUNVANAL(object ID)
        {
            using (SqlConnection SqlConnection = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand SqlCommand = new SqlCommand("Select CARIUNVAN from MUSTERI where ID = @ID", SqlConnection))
            {
                SqlCommand.Parameters.AddWithValue("@ID", ID ?? DBNull.Value);
                SqlConnection.Open();
                object Sonuc = SqlCommand.ExecuteScalar();
                return Sonuc == null || Sonuc == DBNull.Value ? "" : Sonuc.ToString();
            }
        }
        /// <summary>
        /// Unchecks all nine listed ribbon buttons and then checks the one passed in. The clearing
        /// must come first: passing RBTN_GIDEN, for example, clears it with the others and then
        /// sets it back to true, leaving it the only checked button of the nine.
        /// </summary>
        void F_RIBBONCHECKED(RibbonButton RBTN)
        {
            RBTN_YENISERVIS.Checked = RBTN_SERFISLERI.Checked = RBTN_GIDEN.Checked = RBTN_GELEN.Checked = RBTN_KARTLAR.Checked = RBTN_HATIRLATMA.Checked = RBTN_GENELAYARLAR.Checked = RBTN_RAPORLAR.Checked = RBTN_TESLIMEDILEN.Checked = false;
            RBTN.Checked = true;
        }
        #endregion

        #region FORM BUTTONS
        /// <summary>
        /// Application.Exit closes every open form of the application, not only this window.
        /// </summary>
        private void RBTN_PKAPAT_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Prepares the form for a new slip: marks this ribbon button, reloads the lookup lists,
        /// shows the slip panel, clears the fields, then fills in proposed numbers and defaults.
        /// </summary>
        private void RBTN_YENISERVIS_Click(object sender, EventArgs e)
        {
            this.F_RIBBONCHECKED(RBTN_YENISERVIS);
            FONKSIYONLAR.F_COMBOVERIGETIR("SELECT ID, CARIUNVAN FROM MUSTERI", CMBX_MUSTERIAD, "CARIUNVAN", "ID", "connect");
            // The device type list is the union of types already used on earlier slips and the
            // non-blank names of active stock cards in the second database. UNION also removes
            // names that appear in both sources, so each type is listed once.
            FONKSIYONLAR.F_COMBOVERIGETIR2("select DISTINCT(CIHAZTURU) FROM SERVISFISI where CIHAZTURU <> '' UNION SELECT DISTINCT(Stok_Ad) FROM " + VT_CONNECT.DATABASE2 + ".dbo.STOKKART where LTRIM(RTRIM(Stok_Ad)) <> '' AND Aktif = '1'", CMBX_CIHAZTURU, "connect");
            FONKSIYONLAR.F_COMBOVERIGETIR2("Select DISTINCT(MARKA) FROM SERVISFISI WHERE MARKA <> ''", CMBX_MARKA, "connect");
            FONKSIYONLAR.F_COMBOVERIGETIR2("Select DISTINCT(MODEL) FROM SERVISFISI WHERE MODEL <> ''", CMBX_MODEL, "connect");

            F_PANELGIZLE(PNL_YSERVISFISI);
            F_TEMIZLE();

            // Slip and document numbers come from the FISNO and BELGENO columns of IDFISNO passed
            // through F_INCREMENT in numeric mode. This handler only displays them and writes
            // nothing back to IDFISNO.
            TXT_FISNO.Text = FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select FISNO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric);
            TXT_BELGENO.Text = FONKSIYONLAR.F_INCREMENT(FONKSIYONLAR.F_DEGERAL("Select BELGENO from IDFISNO", "connect"), FONKSIYONLAR.Mode.Numeric);

            // Defaults for a new slip: in-service is selected and its group is shown in front,
            // status takes value 1, and the technician combo takes DEGISKENLER.KULID.
            RBTN_ICSERVIS.Checked = true;
            GRBX_ICSERVIS.Visible = true;
            GRBX_ICSERVIS.BringToFront();
            CMBX_DURUM.SelectedValue = 1;
            CMBX_TEKNISYEN.SelectedValue = DEGISKENLER.KULID;

            // The save buttons say "KAYDET" again, so a slip opened before is not updated instead.
            BTN_DIS.Text = BTN_ICSERVIS.Text = "KAYDET";
        }
        /// <summary>
        /// Opens FRM_MUSTERI modally and uses the way it closed to find a customer. OK looks the
        /// title up by YENIID, Cancel by YENICARIID. Any other result skips both branches and keeps
        /// whatever the name combo already shows. In both branches the list is reloaded first, so a
        /// customer added in the dialog can be found. Setting the combo's Text to a listed title
        /// then selects that item, so SelectedValue carries its ID into the detail query below.
        /// </summary>
        private void BTN_MUSTERIARA_Click(object sender, EventArgs e)
        {
            using (FRM_MUSTERI FRM_MUSTERI = new FRM_MUSTERI())
            {
                DialogResult result = FRM_MUSTERI.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FONKSIYONLAR.F_COMBOVERIGETIR("SELECT ID, CARIUNVAN FROM MUSTERI", CMBX_MUSTERIAD, "CARIUNVAN", "ID", "connect");
                    // The ID is converted to an integer and quoted into the SQL text; the lookup
                    // gives the title or "" when no row matches.
                    CMBX_MUSTERIAD.Text = FONKSIYONLAR.F_DEGERAL("Select CARIUNVAN from MUSTERI where ID = '" + Convert.ToInt32(FRM_MUSTERI.YENIID) + "'", "connect");

                    // An empty title means no customer was found, so the contact boxes are cleared
                    // rather than left showing the previous customer's data.
                    if (CMBX_MUSTERIAD.Text == "")
                    {
                        TXT_CARIKOD.Text = TXT_ADRES.Text = TXT_SEHIR.Text = TXT_FAKS.Text = MTXT_CEPTEL.Text = MTXT_EVTEL.Text = TXT_EPOSTA.Text = "";
                    }
                }
                else if(result == DialogResult.Cancel)
                {
                    FONKSIYONLAR.F_COMBOVERIGETIR("SELECT ID, CARIUNVAN FROM MUSTERI", CMBX_MUSTERIAD, "CARIUNVAN", "ID", "connect");
                    // The Cancel path uses the parameterized helper, so a null YENICARIID gives an
                    // empty title instead of an error.
                    CMBX_MUSTERIAD.Text = F_CARIUNVANAL((object)FRM_MUSTERI.YENICARIID);

                    if (CMBX_MUSTERIAD.Text == "")
                    {
                        TXT_CARIKOD.Text = TXT_ADRES.Text = TXT_SEHIR.Text = TXT_FAKS.Text = MTXT_CEPTEL.Text = MTXT_EVTEL.Text = TXT_EPOSTA.Text = "";
                    }
                }

                // Details load only when a title is shown; otherwise the boxes keep the values set
                // just above.
                if (CMBX_MUSTERIAD.Text != "")
                {
                    using (SqlConnection SqlConnection = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
                    {
                        if (SqlConnection.State == ConnectionState.Closed)
                        {
                            SqlConnection.Open();
                        }
                        // Each contact column is trimmed, and a blank one comes back as "-" so an
                        // empty field shows a dash. For example, ADRES "  " gives "-" and " Ankara
                        // " gives "Ankara". A NULL column matches neither WHEN, so CASE yields
                        // NULL, which the reader turns into an empty string below.
                        using (SqlCommand SqlCommand = new SqlCommand("Select CARIKOD, CARIUNVAN, ADRES = case when LTRIM(RTRIM(ADRES)) = '' then '-' when LTRIM(RTRIM(ADRES)) <> '' then LTRIM(RTRIM(ADRES)) end, SEHIR= case when LTRIM(RTRIM(SEHIR)) = '' then '-' when LTRIM(RTRIM(SEHIR)) <> '' then LTRIM(RTRIM(SEHIR)) end, EVTEL= case when LTRIM(RTRIM(EVTEL)) = '' then '-' when LTRIM(RTRIM(EVTEL)) <> '' then LTRIM(RTRIM(EVTEL)) end, CEPTEL= case when LTRIM(RTRIM(CEPTEL)) = '' then '-' when LTRIM(RTRIM(CEPTEL)) <> '' then LTRIM(RTRIM(CEPTEL)) end, FAKS= case when LTRIM(RTRIM(FAKS)) = '' then '-' when LTRIM(RTRIM(FAKS)) <> '' then LTRIM(RTRIM(FAKS)) end, EPOSTA= case when LTRIM(RTRIM(EPOSTA)) = '' then '-' when LTRIM(RTRIM(EPOSTA)) <> '' then LTRIM(RTRIM(EPOSTA)) end from MUSTERI  where ID = @ID", SqlConnection))
                        {
                            // If no item is selected, SelectedValue is null and DBNull is sent; no
                            // row matches, and the text boxes keep their current contents.
                            SqlCommand.Parameters.AddWithValue("@ID", CMBX_MUSTERIAD.SelectedValue ?? DBNull.Value);
                            using (SqlDataReader SqlDataReader = SqlCommand.ExecuteReader())
                            {
                                // Only the first returned row is copied. CARIKOD is not trimmed in
                                // the query, so the Trim calls here also strip its spaces.
                                if (SqlDataReader.Read())
                                {
                                    TXT_ADRES.Text = SqlDataReader["ADRES"].ToString().Trim();
                                    TXT_CARIKOD.Text = SqlDataReader["CARIKOD"].ToString().Trim();
                                    TXT_EPOSTA.Text = SqlDataReader["EPOSTA"].ToString().Trim();
                                    TXT_FAKS.Text = SqlDataReader["FAKS"].ToString().Trim();
                                    TXT_SEHIR.Text = SqlDataReader["SEHIR"].ToString().Trim();
                                    MTXT_EVTEL.Text = SqlDataReader["EVTEL"].ToString().Trim();
                                    MTXT_CEPTEL.Text = SqlDataReader["CEPTEL"].ToString().Trim();
                                }
                                SqlDataReader.Close();
                            }
                        }
                    }
                }
            }
        }
        #endregion   
    }
}
