/*
 * Admin window: a left-docked menu whose items each open a modal form, most of them only when one
 * character of the shared permission string C_VARIABLE.YETKI is "1". Every gated handler follows
 * the same path: read one flag position, then either create the child form in a using block and
 * show it with ShowDialog, or show a no-permission message. The sales-start item instead checks
 * database prerequisites, checks the cash-register IDs of the DINAMIK user, writes a single
 * SATISBASLANGIC row once, and then exits the application. The constructor runs
 * InitializeComponent first, because every handler depends on the menu items it creates and wires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AdisyonYeni
{
    /// <summary>
    /// Handlers read YETKI positions 5 through 14, and one position can gate several items. Because
    /// index 14 is the highest read, YETKI needs at least 15 characters for every gated item to
    /// work, or Substring throws ArgumentOutOfRangeException.
    /// </summary>
    public class FRM_YONETIM : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem kULLANICIYÖNETİMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rAPORLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MS_LOGKAYITLARI;
        private System.Windows.Forms.ToolStripMenuItem MS_PRINTERAYARLARI;
        private System.Windows.Forms.ToolStripMenuItem MS_GENELAYARLAR;
        private System.Windows.Forms.ToolStripMenuItem MS_STOKKART;
        private System.Windows.Forms.ToolStripMenuItem MS_CARIKART;
        private System.Windows.Forms.ToolStripMenuItem MS_BANKAKART;
        private System.Windows.Forms.ToolStripMenuItem MS_GUNLUKADISYON;
        private System.Windows.Forms.ToolStripMenuItem MS_ADSLISTESI;
        private System.Windows.Forms.ToolStripMenuItem MS_GUNSONU;
        private System.Windows.Forms.ToolStripMenuItem MS_URUNSATIS;
        private System.Windows.Forms.ToolStripMenuItem MS_KULLANICIEKLE;
        private System.Windows.Forms.ToolStripMenuItem MS_KULYETKI;
        private System.Windows.Forms.ToolStripMenuItem MS_GARSONMASA;
        private System.Windows.Forms.ToolStripMenuItem MS_CIKIS;
        private System.Windows.Forms.ToolStripMenuItem MS_KASAKARTI;
        private System.Windows.Forms.ToolStripMenuItem MS_GARSONPERFORMANS;
        private System.Windows.Forms.ToolStripMenuItem MS_MENUAYARLARI;
        private System.Windows.Forms.ToolStripMenuItem MS_BANKARESIM;
        private System.Windows.Forms.ToolStripMenuItem MS_SATISBASLANGIC;
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent here never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FRM_YONETIM()
        {
            // Until this runs, the menu item fields are null and no Click handlers are attached.
            InitializeComponent();
        }

        private void MS_KULLANICIEKLE_Click(object sender, EventArgs e)
        {
            // Position 5 gates all three user-management items: this one, MS_KULYETKI and
            // MS_GARSONMASA. For example, "0000010…" passes here because index 5 is '1'.
            if (C_VARIABLE.YETKI.Substring(5, 1) == "1")
            {
                // The using block disposes the modal form once ShowDialog returns, whatever
                // DialogResult it gave.
                using (FRM_YENIKULLANICI frmYeniKul = new FRM_YENIKULLANICI())
                {
                    var response = frmYeniKul.ShowDialog();
                    if (response == DialogResult.OK)
                    { }
                    else if (response == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_KULYETKI_Click(object sender, EventArgs e)
        {
            // Same position 5 flag as adding a user.
            if (C_VARIABLE.YETKI.Substring(5, 1) == "1")
            {
                using (FRM_KULLANICIYETKI frmKulYetki = new FRM_KULLANICIYETKI())
                {
                    var response2 = frmKulYetki.ShowDialog();
                    if (response2 == DialogResult.OK)
                    { }
                    else if (response2 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }


        private void MS_CIKIS_Click(object sender, EventArgs e)
        {
            // Closes only this window; it does not call Application.Exit, unlike
            // MS_SATISBASLANGIC_Click.
            this.Close();
        }

        private void MS_GARSONMASA_Click(object sender, EventArgs e)
        {
            if (C_VARIABLE.YETKI.Substring(5, 1) == "1")
            {
                using (FRM_GARSONMASA frmGarMasa = new FRM_GARSONMASA())
                {
                    var response3 = frmGarMasa.ShowDialog();
                    if (response3 == DialogResult.OK)
                    { }
                    else if (response3 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_LOGKAYITLARI_Click(object sender, EventArgs e)
        {
            // Position 11 gates the log records form.
            if (C_VARIABLE.YETKI.Substring(11, 1) == "1")
            {
                using (FRM_LOGKAYITLARI frmLog = new FRM_LOGKAYITLARI())
                {
                    var response4 = frmLog.ShowDialog();
                    if (response4 == DialogResult.OK)
                    { }
                    else if (response4 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_KASAKARTI_Click(object sender, EventArgs e)
        {

            // No permission check here. The MS_KASAKARTI item is created with Visible = false, so
            // this runs only if the item is made visible.
            using (FRM_KASAKART frmKasa = new FRM_KASAKART())
            {
                var response5 = frmKasa.ShowDialog();
                if (response5 == DialogResult.OK)
                { }
                else if (response5 == DialogResult.None)
                { }
            }

        }

        private void MS_CARIKART_Click(object sender, EventArgs e)
        {
            // Also ungated; MS_CARIKART is hidden in InitializeComponent like MS_KASAKARTI.
            using (FRM_CARIKART frmCari = new FRM_CARIKART())
            {
                var response6 = frmCari.ShowDialog();
                if (response6 == DialogResult.OK)
                { }
                else if (response6 == DialogResult.None)
                { }
            }

        }

        private void MS_STOKKART_Click(object sender, EventArgs e)
        {
            // Position 14 is the highest index any handler reads.
            if (C_VARIABLE.YETKI.Substring(14, 1) == "1")
            {
                using (FRM_STOKKART frmStok = new FRM_STOKKART())
                {
                    var response7 = frmStok.ShowDialog();
                    if (response7 == DialogResult.OK)
                    { }
                    else if (response7 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_GUNLUKADISYON_Click(object sender, EventArgs e)
        {
            // Position 6 gates the daily adisyon list.
            if (C_VARIABLE.YETKI.Substring(6, 1) == "1")
            {
                using (FRM_GUNLUKADISYON frmAdisyon = new FRM_GUNLUKADISYON())
                {
                    var response8 = frmAdisyon.ShowDialog();
                    if (response8 == DialogResult.OK)
                    { }
                    else if (response8 == DialogResult.None)                    {}
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_ADSLISTESI_Click(object sender, EventArgs e)
        {
            // Position 7 gates the adisyon list.
            if (C_VARIABLE.YETKI.Substring(7, 1) == "1")
            {
                using (FRM_ADISYONLIS frmAdsLis = new FRM_ADISYONLIS())
                {
                    var response9 = frmAdsLis.ShowDialog();
                    if (response9 == DialogResult.OK)
                    { }
                    else if (response9 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_GARSONPERFORMANS_Click(object sender, EventArgs e)
        {
            // Position 10 gates the waiter performance list.
            if (C_VARIABLE.YETKI.Substring(10, 1) == "1")
            {
                using (FRM_GARSONPERFORMANS frmGarPerfo = new FRM_GARSONPERFORMANS())
                {
                    var response10 = frmGarPerfo.ShowDialog();
                    if (response10 == DialogResult.OK)
                    { }
                    else if (response10 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_GUNSONU_Click(object sender, EventArgs e)
        {
            // Position 8 gates the end-of-day report.
            if (C_VARIABLE.YETKI.Substring(8, 1) == "1")
            {
                using (FRM_GUNSONURAPORU frmGunSonu = new FRM_GUNSONURAPORU())
                {
                    // The height is set before ShowDialog so the form opens nearly screen-tall; on
                    // a 1080-pixel-high primary screen it becomes 1050.
                    frmGunSonu.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 30;
                    var response11 = frmGunSonu.ShowDialog();
                    if (response11 == DialogResult.OK)
                    { }
                    else if (response11 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_BANKARESIM_Click(object sender, EventArgs e)
        {
            // Position 13 is shared by this item, MS_MENUAYARLARI and MS_SATISBASLANGIC, so one
            // flag grants all three.
            if (C_VARIABLE.YETKI.Substring(13, 1) == "1")
            {
                using (FRM_BANKARESIM frmBanka = new FRM_BANKARESIM())
                {
                    var response12 = frmBanka.ShowDialog();
                    if (response12 == DialogResult.OK)
                    { }
                    else if (response12 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_SATISBASLANGIC_Click(object sender, EventArgs e)
        {
            // The same position 13 flag as the bank image and menu settings items.
            if (C_VARIABLE.YETKI.Substring(13, 1) == "1")
            {
                // All five values must pass before any connection is opened. The first four take
                // whatever F_DEGERAL returns for an ID column and require at least 1 after
                // ToInt32. The last one is a count, so fewer than three KASAKART rows fails.
                if (C_FUNCTION.F_DEGERAL("select Satici_ID from SATICI", "conn").ToInt32() >= 1
                    && C_FUNCTION.F_DEGERAL("select Cari_ID from CARIKART", "conn").ToInt32() >= 1
                    && C_FUNCTION.F_DEGERAL("select Isyeri_ID from ISYERITANIM", "conn").ToInt32() >= 1
                    && C_FUNCTION.F_DEGERAL("select Ambar_ID from AMBAR", "conn").ToInt32() >= 1
                    && C_FUNCTION.F_DEGERAL("select Count(Kasa_ID) from KASAKART", "conn").ToInt32() >= 3)
                {
                    // Set to 1 when the DINAMIK user lacks any of its three register IDs; 0 lets
                    // the sales start go ahead.
                    int kount = 0;
                    // The connection is opened with C_DATABASE.DB_CONNECT(true) and serves both
                    // the DINAMIK lookup and the INSERT below.
                    using (SqlConnection cnn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        // A freshly constructed SqlConnection is Closed, so Open always runs here.
                        if (cnn.State == ConnectionState.Closed)
                        {
                            cnn.Open();
                        }
                        using (SqlCommand cmddd = new SqlCommand("SELECT NAKITKASAID, YEMEKCEKIKASAID, DEVIRKASAID FROM  ADISYONKULLANICI WHERE KULLANICIAD = 'DINAMIK' AND FIRMAID = @firmaid", cnn))
                        {
                            // FIRMAID is bound as a string parameter rather than concatenated into
                            // the SQL text.
                            cmddd.Parameters.AddWithValue("@firmaid", Convert.ToString(C_VARIABLE.FIRMAID));
                            using (SqlDataReader drrr = cmddd.ExecuteReader())
                            {
                                // Only the first matching row is read. If no DINAMIK row exists
                                // for this firm, kount stays 0 and the sales start continues.
                                if (drrr.Read())
                                {
                                    // The comparison is on the column text, so a single "0" among
                                    // the cash, meal-voucher and carry-over IDs blocks the start.
                                    if (drrr["NAKITKASAID"].ToString() == "0" || drrr["YEMEKCEKIKASAID"].ToString() == "0" || drrr["DEVIRKASAID"].ToString() == "0")
                                        kount = 1;
                                }
                            }
                        }
                        if (kount == 0)
                        {
                            // The count comes back as text, so the test below compares with the
                            // string "0".
                            string varmi = C_FUNCTION.F_DEGERAL("SELECT COUNT(GUN) FROM SATISBASLANGIC", "conn");
                            // Any existing row, even one, means the start was already recorded, so
                            // the INSERT runs at most once per database.
                            if (varmi == "0")
                            {
                                using (SqlCommand cmd = new SqlCommand("INSERT INTO SATISBASLANGIC (GUN) VALUES (@gun)", cnn))
                                {
                                    // Starts the day counter at 1.
                                    cmd.Parameters.AddWithValue("@gun", 1);
                                    cmd.ExecuteNonQuery();
                                    MessageBox.Show("Satış başlangıcı başarıyla tanımlanmıştır.");
                                    // Called after the confirmation message, so the application
                                    // exits once the user dismisses it. The using blocks still
                                    // dispose the command and connection as the method returns.
                                    System.Windows.Forms.Application.Exit();
                                }
                            }
                            else
                                MessageBox.Show("Satış Başlangıcı Daha Önce yapılmıştır.");
                        }
                        else
                        {
                            // The message tells the user to assign registers to the DINAMIK user
                            // on the user management page.
                            MessageBox.Show("Satış başlangıç işlemi için 'Kullanıcı Yönetim' sayfasından 'DİNAMİK' kullanıcısına Kasa tanımlayınız.");
                        }
                    }
                }
                else
                {
                    // The message repeats the prerequisite rule: at least one seller, warehouse,
                    // workplace and current account, plus at least three KASAKART records.
                    MessageBox.Show("Satış Başlangıç işlemi için Sistemde en az bir adet Satıcı, Ambar No, İşYeri Tanımı, CariKart ve en az Üç adet KasaKartı tanımlanmalıdır. Lütfen Dinamikten tanımlayınız.");
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");

        }

        private void MS_URUNSATIS_Click(object sender, EventArgs e)
        {
            // Position 9 gates the product sales report, which is also sized to screen height
            // minus 30.
            if (C_VARIABLE.YETKI.Substring(9, 1) == "1")
            {
                using (FRM_URUNSATISRAPORU frmUrunSatis = new FRM_URUNSATISRAPORU())
                {
                    frmUrunSatis.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 30;
                    var response13 = frmUrunSatis.ShowDialog();
                    if (response13 == DialogResult.OK)
                    { }
                    else if (response13 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_PRINTERAYARLARI_Click(object sender, EventArgs e)
        {
            // Position 12 gates printer settings.
            if (C_VARIABLE.YETKI.Substring(12, 1) == "1")
            {
                using (FRM_PRINTERAYARLARI frmPrintAyar = new FRM_PRINTERAYARLARI())
                {
                    var response14 = frmPrintAyar.ShowDialog();
                    if (response14 == DialogResult.OK)
                    { }
                    else if (response14 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }

        private void MS_MENUAYARLARI_Click(object sender, EventArgs e)
        {
            // Position 13 again, shared with the bank image and sales start items.
            if (C_VARIABLE.YETKI.Substring(13, 1) == "1")
            {
                using (FRM_MENUAYARLARI frmMenuAyar = new FRM_MENUAYARLARI())
                {
                    // Same screen-height sizing as the two report forms.
                    frmMenuAyar.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 30;
                    var response15 = frmMenuAyar.ShowDialog();
                    if (response15 == DialogResult.OK)
                    { }
                    else if (response15 == DialogResult.None)
                    { }
                }
            }
            else
                MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
        }


        private void FRM_YONETIM_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When disposing is true, components are released before the base Form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the menu is built and resumed at the end, so controls are not
        /// laid out item by item. The menu strip is docked left in a table layout. MS_CARIKART,
        /// MS_KASAKARTI and MS_BANKAKART are added but hidden, and MS_BANKAKART gets no Click
        /// handler. The form opens maximized over a stretched background image.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.kULLANICIYÖNETİMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_KULLANICIEKLE = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_KULYETKI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_GARSONMASA = new System.Windows.Forms.ToolStripMenuItem();
            this.rAPORLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_GUNLUKADISYON = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_ADSLISTESI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_GUNSONU = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_URUNSATIS = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_GARSONPERFORMANS = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_LOGKAYITLARI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_PRINTERAYARLARI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_GENELAYARLAR = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_MENUAYARLARI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_BANKARESIM = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_SATISBASLANGIC = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_STOKKART = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_CARIKART = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_KASAKARTI = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_BANKAKART = new System.Windows.Forms.ToolStripMenuItem();
            this.MS_CIKIS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kULLANICIYÖNETİMToolStripMenuItem,
            this.rAPORLARToolStripMenuItem,
            this.MS_LOGKAYITLARI,
            this.MS_PRINTERAYARLARI,
            this.MS_GENELAYARLAR,
            this.MS_STOKKART,
            this.MS_CARIKART,
            this.MS_KASAKARTI,
            this.MS_BANKAKART,
            this.MS_CIKIS});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(229, 741);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // kULLANICIYÖNETİMToolStripMenuItem
            // 
            this.kULLANICIYÖNETİMToolStripMenuItem.Checked = true;
            this.kULLANICIYÖNETİMToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kULLANICIYÖNETİMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MS_KULLANICIEKLE,
            this.MS_KULYETKI,
            this.MS_GARSONMASA});
            this.kULLANICIYÖNETİMToolStripMenuItem.Image = global::AdisyonYeni.Properties.Resources._1442495936_vector_65_16;
            this.kULLANICIYÖNETİMToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kULLANICIYÖNETİMToolStripMenuItem.Name = "kULLANICIYÖNETİMToolStripMenuItem";
            this.kULLANICIYÖNETİMToolStripMenuItem.Size = new System.Drawing.Size(226, 54);
            this.kULLANICIYÖNETİMToolStripMenuItem.Text = "KULLANICI YÖNETİM";
            // 
            // MS_KULLANICIEKLE
            // 
            this.MS_KULLANICIEKLE.Name = "MS_KULLANICIEKLE";
            this.MS_KULLANICIEKLE.Size = new System.Drawing.Size(249, 26);
            this.MS_KULLANICIEKLE.Text = "Kullanıcı Ekle";
            this.MS_KULLANICIEKLE.Click += new System.EventHandler(this.MS_KULLANICIEKLE_Click);
            // 
            // MS_KULYETKI
            // 
            this.MS_KULYETKI.Name = "MS_KULYETKI";
            this.MS_KULYETKI.Size = new System.Drawing.Size(249, 26);
            this.MS_KULYETKI.Text = "Kullanıcı Yetkilendir";
            this.MS_KULYETKI.Click += new System.EventHandler(this.MS_KULYETKI_Click);
            // 
            // MS_GARSONMASA
            // 
            this.MS_GARSONMASA.Name = "MS_GARSONMASA";
            this.MS_GARSONMASA.Size = new System.Drawing.Size(249, 26);
            this.MS_GARSONMASA.Text = "Garson-Masa Bağlantısı";
            this.MS_GARSONMASA.Click += new System.EventHandler(this.MS_GARSONMASA_Click);
            // 
            // rAPORLARToolStripMenuItem
            // 
            this.rAPORLARToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MS_GUNLUKADISYON,
            this.MS_ADSLISTESI,
            this.MS_GUNSONU,
            this.MS_URUNSATIS,
            this.MS_GARSONPERFORMANS});
            this.rAPORLARToolStripMenuItem.Image = global::AdisyonYeni.Properties.Resources.Reports_icon;
            this.rAPORLARToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rAPORLARToolStripMenuItem.Name = "rAPORLARToolStripMenuItem";
            this.rAPORLARToolStripMenuItem.Size = new System.Drawing.Size(223, 52);
            this.rAPORLARToolStripMenuItem.Text = "RAPORLAR                  ";
            this.rAPORLARToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // MS_GUNLUKADISYON
            // 
            this.MS_GUNLUKADISYON.Name = "MS_GUNLUKADISYON";
            this.MS_GUNLUKADISYON.Size = new System.Drawing.Size(267, 26);
            this.MS_GUNLUKADISYON.Text = "Günlük Adisyon Listeri";
            this.MS_GUNLUKADISYON.Click += new System.EventHandler(this.MS_GUNLUKADISYON_Click);
            // 
            // MS_ADSLISTESI
            // 
            this.MS_ADSLISTESI.Name = "MS_ADSLISTESI";
            this.MS_ADSLISTESI.Size = new System.Drawing.Size(267, 26);
            this.MS_ADSLISTESI.Text = "Adisyon Listesi";
            this.MS_ADSLISTESI.Click += new System.EventHandler(this.MS_ADSLISTESI_Click);
            // 
            // MS_GUNSONU
            // 
            this.MS_GUNSONU.Name = "MS_GUNSONU";
            this.MS_GUNSONU.Size = new System.Drawing.Size(267, 26);
            this.MS_GUNSONU.Text = "Gün Sonu Raporu";
            this.MS_GUNSONU.Click += new System.EventHandler(this.MS_GUNSONU_Click);
            // 
            // MS_URUNSATIS
            // 
            this.MS_URUNSATIS.Name = "MS_URUNSATIS";
            this.MS_URUNSATIS.Size = new System.Drawing.Size(267, 26);
            this.MS_URUNSATIS.Text = "Ürün Satış Raporu";
            this.MS_URUNSATIS.Click += new System.EventHandler(this.MS_URUNSATIS_Click);
            // 
            // MS_GARSONPERFORMANS
            // 
            this.MS_GARSONPERFORMANS.Name = "MS_GARSONPERFORMANS";
            this.MS_GARSONPERFORMANS.Size = new System.Drawing.Size(267, 26);
            this.MS_GARSONPERFORMANS.Text = "Garson Performans Listesi";
            this.MS_GARSONPERFORMANS.Click += new System.EventHandler(this.MS_GARSONPERFORMANS_Click);
            // 
            // MS_LOGKAYITLARI
            // 
            this.MS_LOGKAYITLARI.Image = global::AdisyonYeni.Properties.Resources.Mimetypes_text_x_log_icon;
            this.MS_LOGKAYITLARI.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_LOGKAYITLARI.Name = "MS_LOGKAYITLARI";
            this.MS_LOGKAYITLARI.Size = new System.Drawing.Size(222, 52);
            this.MS_LOGKAYITLARI.Text = "LOG KAYITLARI          ";
            this.MS_LOGKAYITLARI.Click += new System.EventHandler(this.MS_LOGKAYITLARI_Click);
            // 
            // MS_PRINTERAYARLARI
            // 
            this.MS_PRINTERAYARLARI.Image = global::AdisyonYeni.Properties.Resources.Print_icon;
            this.MS_PRINTERAYARLARI.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_PRINTERAYARLARI.Name = "MS_PRINTERAYARLARI";
            this.MS_PRINTERAYARLARI.Size = new System.Drawing.Size(221, 52);
            this.MS_PRINTERAYARLARI.Text = " PRİNTER AYARLAR   ";
            this.MS_PRINTERAYARLARI.Click += new System.EventHandler(this.MS_PRINTERAYARLARI_Click);
            // 
            // MS_GENELAYARLAR
            // 
            this.MS_GENELAYARLAR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MS_MENUAYARLARI,
            this.MS_BANKARESIM,
            this.MS_SATISBASLANGIC});
            this.MS_GENELAYARLAR.Image = global::AdisyonYeni.Properties.Resources._1442495626_Setting1;
            this.MS_GENELAYARLAR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_GENELAYARLAR.Name = "MS_GENELAYARLAR";
            this.MS_GENELAYARLAR.Size = new System.Drawing.Size(223, 54);
            this.MS_GENELAYARLAR.Text = "GENEL AYARLAR        ";
            // 
            // MS_MENUAYARLARI
            // 
            this.MS_MENUAYARLARI.Name = "MS_MENUAYARLARI";
            this.MS_MENUAYARLARI.Size = new System.Drawing.Size(186, 26);
            this.MS_MENUAYARLARI.Text = "Menü Ayarları";
            this.MS_MENUAYARLARI.Click += new System.EventHandler(this.MS_MENUAYARLARI_Click);
            // 
            // MS_BANKARESIM
            // 
            this.MS_BANKARESIM.Name = "MS_BANKARESIM";
            this.MS_BANKARESIM.Size = new System.Drawing.Size(186, 26);
            this.MS_BANKARESIM.Text = "Banka Resim";
            this.MS_BANKARESIM.Click += new System.EventHandler(this.MS_BANKARESIM_Click);
            // 
            // MS_SATISBASLANGIC
            // 
            this.MS_SATISBASLANGIC.Name = "MS_SATISBASLANGIC";
            this.MS_SATISBASLANGIC.Size = new System.Drawing.Size(186, 26);
            this.MS_SATISBASLANGIC.Text = "Satış Başlangıç";
            this.MS_SATISBASLANGIC.Click += new System.EventHandler(this.MS_SATISBASLANGIC_Click);
            // 
            // MS_STOKKART
            // 
            this.MS_STOKKART.Image = global::AdisyonYeni.Properties.Resources.inventory_maintenance;
            this.MS_STOKKART.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_STOKKART.Name = "MS_STOKKART";
            this.MS_STOKKART.Size = new System.Drawing.Size(221, 54);
            this.MS_STOKKART.Text = "ÜRÜN KARTI              ";
            this.MS_STOKKART.Click += new System.EventHandler(this.MS_STOKKART_Click);
            // 
            // MS_CARIKART
            // 
            this.MS_CARIKART.Image = global::AdisyonYeni.Properties.Resources.Office_Customer_Male_Light_icon;
            this.MS_CARIKART.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_CARIKART.Name = "MS_CARIKART";
            this.MS_CARIKART.Size = new System.Drawing.Size(223, 52);
            this.MS_CARIKART.Text = "CARİ KARTI                 ";
            this.MS_CARIKART.Visible = false;
            this.MS_CARIKART.Click += new System.EventHandler(this.MS_CARIKART_Click);
            // 
            // MS_KASAKARTI
            // 
            this.MS_KASAKARTI.Image = global::AdisyonYeni.Properties.Resources.safe_icon;
            this.MS_KASAKARTI.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_KASAKARTI.Name = "MS_KASAKARTI";
            this.MS_KASAKARTI.Size = new System.Drawing.Size(224, 52);
            this.MS_KASAKARTI.Text = "KASA KARTI                ";
            this.MS_KASAKARTI.Visible = false;
            this.MS_KASAKARTI.Click += new System.EventHandler(this.MS_KASAKARTI_Click);
            // 
            // MS_BANKAKART
            // 
            this.MS_BANKAKART.Image = global::AdisyonYeni.Properties.Resources.Money_icon;
            this.MS_BANKAKART.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_BANKAKART.Name = "MS_BANKAKART";
            this.MS_BANKAKART.Size = new System.Drawing.Size(221, 52);
            this.MS_BANKAKART.Text = "BANKA KARTI            ";
            this.MS_BANKAKART.Visible = false;
            // 
            // MS_CIKIS
            // 
            this.MS_CIKIS.Image = global::AdisyonYeni.Properties.Resources.Log_Out_icon;
            this.MS_CIKIS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MS_CIKIS.Name = "MS_CIKIS";
            this.MS_CIKIS.Size = new System.Drawing.Size(221, 52);
            this.MS_CIKIS.Text = "ÇIKIŞ                            ";
            this.MS_CIKIS.Click += new System.EventHandler(this.MS_CIKIS_Click);
            // 
            // FRM_YONETIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AdisyonYeni.Properties.Resources.Dinamik_logo22;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1276, 741);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FRM_YONETIM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRM_YONETIM_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
