using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using KASIYERYENI;
using System.Data.SqlClient;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        /// <summary>
        /// Three panels fill the form and overlap; the one added first shows on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_MENU));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TBL_MASALAR = new System.Windows.Forms.TableLayoutPanel();
            this.LV_MASALAR = new System.Windows.Forms.ListView();
            this.IMG_MASA = new System.Windows.Forms.ImageList(this.components);
            this.TBL_MASADUZEN = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_YONETIM = new System.Windows.Forms.Button();
            this.BTN_MASARIGHT = new System.Windows.Forms.Button();
            this.BTN_MASALEFT = new System.Windows.Forms.Button();
            this.BTN_YENILE = new System.Windows.Forms.Button();
            this.TBL_SIPARIS = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_MENUSIPARIS = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_UP1 = new System.Windows.Forms.Button();
            this.BTN_DOWN1 = new System.Windows.Forms.Button();
            this.BTN_PAKETEKLE = new System.Windows.Forms.Button();
            this.BTN_ADISYONYAZDIR = new System.Windows.Forms.Button();
            this.BTN_MASAIPTAL = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_URUNSIL = new System.Windows.Forms.Button();
            this.BTN_MASABIRLESTIR = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_KATEGORILER = new System.Windows.Forms.DataGridView();
            this.KATEGORI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_MENU = new System.Windows.Forms.DataGridView();
            this.ICERIK1 = new TextAndImageColumn();
            this.ICERIK2 = new TextAndImageColumn();
            this.ICERIK3 = new TextAndImageColumn();
            this.ICERIK4 = new TextAndImageColumn();
            this.PNL_MASABILGISI = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TXT_BARKOD = new System.Windows.Forms.TextBox();
            this.LBL_ADSACILIS = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.LBL_KULLANICI = new System.Windows.Forms.Label();
            this.LBL_MASA = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_SIPARIS = new System.Windows.Forms.DataGridView();
            this.HAREKETID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIKTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EKOZELLIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ODENMEDURUMU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KALANMIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBL_LOG = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_SIPARISLOG = new System.Windows.Forms.DataGridView();
            this.MASAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNIPTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIPARISAATİ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IPTALSAATI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GARSON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_ODEME = new System.Windows.Forms.Button();
            this.BTN_SIPARISTUTAR = new System.Windows.Forms.Button();
            this.BTN_TOPLAM = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_UP = new System.Windows.Forms.Button();
            this.BTN_DOWN = new System.Windows.Forms.Button();
            this.BTN_FISNO = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textAndImageColumn1 = new TextAndImageColumn();
            this.textAndImageColumn2 = new TextAndImageColumn();
            this.textAndImageColumn3 = new TextAndImageColumn();
            this.textAndImageColumn4 = new TextAndImageColumn();
            this.TBL_ODEME = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_ODEMEKISMI = new System.Windows.Forms.TableLayoutPanel();
            this.PNL_MASABILGI = new System.Windows.Forms.Panel();
            this.BTN_MINUS = new System.Windows.Forms.Button();
            this.BTN_PLUS = new System.Windows.Forms.Button();
            this.BTN_TEMIZLE = new System.Windows.Forms.Button();
            this.labelOdenecek = new System.Windows.Forms.Label();
            this.LBL_MASAID = new System.Windows.Forms.Label();
            this.PNL_ODEME = new System.Windows.Forms.Panel();
            this.GRID_SIPARISODEME = new System.Windows.Forms.DataGridView();
            this.HAREKET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOKAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ODENECEKTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DURUMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUN2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIKTAR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIRIMFIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PNL_TOPLAMTUTAR = new System.Windows.Forms.Panel();
            this.LBL_TOPMASATUTARI = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PNL_TAHSILATTUTARI = new System.Windows.Forms.Panel();
            this.LBL_TAHSILATTUTARI = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PNL_KALANBAKIYE = new System.Windows.Forms.Panel();
            this.LBL_KALANBAKIYE = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GRID_ODEMEDETAY = new System.Windows.Forms.DataGridView();
            this.CESIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DETAYTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBL_ORTAKISIM = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_NUMERIC = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_ISLEMLER = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_TUMADS = new System.Windows.Forms.Button();
            this.BTN_KISIBASIODEME = new System.Windows.Forms.Button();
            this.BTN_ISKONTO = new System.Windows.Forms.Button();
            this.BTN_BOLUN = new System.Windows.Forms.Button();
            this.BTN_BOLKISI = new System.Windows.Forms.Button();
            this.BTN_BOLUUC = new System.Windows.Forms.Button();
            this.BTN_BOLUIKI = new System.Windows.Forms.Button();
            this.TBL_NUMERICODEME = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_BIR = new System.Windows.Forms.Button();
            this.BTN_DORT = new System.Windows.Forms.Button();
            this.BTN_IKI = new System.Windows.Forms.Button();
            this.BTN_BES = new System.Windows.Forms.Button();
            this.BTN_UC = new System.Windows.Forms.Button();
            this.BTN_ALTI = new System.Windows.Forms.Button();
            this.BTN_YEDI = new System.Windows.Forms.Button();
            this.BTN_SEKIZ = new System.Windows.Forms.Button();
            this.BTN_DOKUZ = new System.Windows.Forms.Button();
            this.BTN_SIFIR = new System.Windows.Forms.Button();
            this.BTN_VIRGUL = new System.Windows.Forms.Button();
            this.BTN_C = new System.Windows.Forms.Button();
            this.TBL_BANKA = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_BANKALAR = new System.Windows.Forms.DataGridView();
            this.HESAPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BANKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RESIM = new System.Windows.Forms.DataGridViewImageColumn();
            this.PNL_ISKONTO = new System.Windows.Forms.Panel();
            this.TBL_ODEMEMIKTAR = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TXT_GENELTOPLAM = new System.Windows.Forms.TextBox();
            this.TXT_TAHSILEDILEN = new System.Windows.Forms.TextBox();
            this.BTN_CARIUNVAN = new System.Windows.Forms.Button();
            this.BTN_CARIID = new System.Windows.Forms.Button();
            this.TBL_PARAUSTU = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_PARAUSTU = new System.Windows.Forms.Button();
            this.TBL_UYEISKONTO = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_ISKCIKIS = new System.Windows.Forms.Button();
            this.BTN_ISKONAYLA = new System.Windows.Forms.Button();
            this.CMBX_UYECARIUNVAN = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.BTN_ODEMETEXT = new System.Windows.Forms.Button();
            this.TXT_ISKONTO = new System.Windows.Forms.TextBox();
            this.TBL_ODEMESEKLI = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_ADSYAZDIR = new System.Windows.Forms.Button();
            this.BTN_NAKITODEME = new System.Windows.Forms.Button();
            this.BTN_YCEKIODEME = new System.Windows.Forms.Button();
            this.BTN_MUSTERIHESABI = new System.Windows.Forms.Button();
            this.BTN_ODEMECIKIS = new System.Windows.Forms.Button();
            this.PD = new System.Drawing.Printing.PrintDocument();
            this.TIMER = new System.Windows.Forms.Timer(this.components);
            this.TBL_MASALAR.SuspendLayout();
            this.TBL_MASADUZEN.SuspendLayout();
            this.TBL_SIPARIS.SuspendLayout();
            this.TBL_MENUSIPARIS.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KATEGORILER)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MENU)).BeginInit();
            this.PNL_MASABILGISI.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARIS)).BeginInit();
            this.TBL_LOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARISLOG)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.TBL_ODEME.SuspendLayout();
            this.TBL_ODEMEKISMI.SuspendLayout();
            this.PNL_MASABILGI.SuspendLayout();
            this.PNL_ODEME.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARISODEME)).BeginInit();
            this.PNL_TOPLAMTUTAR.SuspendLayout();
            this.PNL_TAHSILATTUTARI.SuspendLayout();
            this.PNL_KALANBAKIYE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ODEMEDETAY)).BeginInit();
            this.TBL_ORTAKISIM.SuspendLayout();
            this.TBL_NUMERIC.SuspendLayout();
            this.TBL_ISLEMLER.SuspendLayout();
            this.TBL_NUMERICODEME.SuspendLayout();
            this.TBL_BANKA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_BANKALAR)).BeginInit();
            this.PNL_ISKONTO.SuspendLayout();
            this.TBL_ODEMEMIKTAR.SuspendLayout();
            this.TBL_PARAUSTU.SuspendLayout();
            this.TBL_UYEISKONTO.SuspendLayout();
            this.TBL_ODEMESEKLI.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBL_MASALAR
            // 
            this.TBL_MASALAR.ColumnCount = 1;
            this.TBL_MASALAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MASALAR.Controls.Add(this.LV_MASALAR, 0, 0);
            this.TBL_MASALAR.Controls.Add(this.TBL_MASADUZEN, 0, 1);
            this.TBL_MASALAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MASALAR.Location = new System.Drawing.Point(0, 0);
            this.TBL_MASALAR.Name = "TBL_MASALAR";
            this.TBL_MASALAR.RowCount = 2;
            this.TBL_MASALAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MASALAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TBL_MASALAR.Size = new System.Drawing.Size(1020, 733);
            this.TBL_MASALAR.TabIndex = 0;
            // 
            // LV_MASALAR
            // 
            this.LV_MASALAR.BackColor = System.Drawing.Color.White;
            this.LV_MASALAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_MASALAR.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold);
            this.LV_MASALAR.ForeColor = System.Drawing.Color.Black;
            this.LV_MASALAR.LargeImageList = this.IMG_MASA;
            this.LV_MASALAR.Location = new System.Drawing.Point(0, 0);
            this.LV_MASALAR.Margin = new System.Windows.Forms.Padding(0);
            this.LV_MASALAR.Name = "LV_MASALAR";
            this.LV_MASALAR.Size = new System.Drawing.Size(1020, 683);
            this.LV_MASALAR.SmallImageList = this.IMG_MASA;
            this.LV_MASALAR.TabIndex = 0;
            this.LV_MASALAR.UseCompatibleStateImageBehavior = false;
            this.LV_MASALAR.Click += new System.EventHandler(this.LV_MASALAR_Click);
            // 
            // IMG_MASA
            // 
            this.IMG_MASA.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IMG_MASA.ImageStream")));
            this.IMG_MASA.TransparentColor = System.Drawing.Color.Transparent;
            this.IMG_MASA.Images.SetKeyName(0, "masaBos.png");
            this.IMG_MASA.Images.SetKeyName(1, "masaDolu.png");
            // 
            // TBL_MASADUZEN
            // 
            this.TBL_MASADUZEN.BackColor = System.Drawing.Color.White;
            this.TBL_MASADUZEN.ColumnCount = 11;
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TBL_MASADUZEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.TBL_MASADUZEN.Controls.Add(this.BTN_YONETIM, 10, 0);
            this.TBL_MASADUZEN.Controls.Add(this.BTN_MASARIGHT, 5, 0);
            this.TBL_MASADUZEN.Controls.Add(this.BTN_MASALEFT, 4, 0);
            this.TBL_MASADUZEN.Controls.Add(this.BTN_YENILE, 0, 0);
            this.TBL_MASADUZEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MASADUZEN.Location = new System.Drawing.Point(0, 683);
            this.TBL_MASADUZEN.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_MASADUZEN.Name = "TBL_MASADUZEN";
            this.TBL_MASADUZEN.RowCount = 1;
            this.TBL_MASADUZEN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MASADUZEN.Size = new System.Drawing.Size(1020, 50);
            this.TBL_MASADUZEN.TabIndex = 1;
            // 
            // BTN_YONETIM
            // 
            this.BTN_YONETIM.BackColor = System.Drawing.Color.White;
            this.BTN_YONETIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_YONETIM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_YONETIM.Image = global::AdisyonYeni.Properties.Resources.Chart;
            this.BTN_YONETIM.Location = new System.Drawing.Point(909, 1);
            this.BTN_YONETIM.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_YONETIM.Name = "BTN_YONETIM";
            this.BTN_YONETIM.Size = new System.Drawing.Size(110, 48);
            this.BTN_YONETIM.TabIndex = 0;
            this.BTN_YONETIM.Text = "YÖNETİM";
            this.BTN_YONETIM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_YONETIM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_YONETIM.UseVisualStyleBackColor = false;
            this.BTN_YONETIM.Click += new System.EventHandler(this.BTN_YONETIM_Click);
            // 
            // BTN_MASARIGHT
            // 
            this.BTN_MASARIGHT.BackColor = System.Drawing.Color.White;
            this.BTN_MASARIGHT.BackgroundImage = global::AdisyonYeni.Properties.Resources.Actions_go_next_icon1;
            this.BTN_MASARIGHT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTN_MASARIGHT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_MASARIGHT.FlatAppearance.BorderSize = 0;
            this.BTN_MASARIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MASARIGHT.Location = new System.Drawing.Point(548, 1);
            this.BTN_MASARIGHT.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_MASARIGHT.Name = "BTN_MASARIGHT";
            this.BTN_MASARIGHT.Size = new System.Drawing.Size(157, 48);
            this.BTN_MASARIGHT.TabIndex = 1;
            this.BTN_MASARIGHT.UseVisualStyleBackColor = false;
            this.BTN_MASARIGHT.Click += new System.EventHandler(this.BTN_MASARIGHT_Click);
            // 
            // BTN_MASALEFT
            // 
            this.BTN_MASALEFT.BackColor = System.Drawing.Color.White;
            this.BTN_MASALEFT.BackgroundImage = global::AdisyonYeni.Properties.Resources.Actions_go_previous_icon1;
            this.BTN_MASALEFT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTN_MASALEFT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_MASALEFT.FlatAppearance.BorderSize = 0;
            this.BTN_MASALEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MASALEFT.Location = new System.Drawing.Point(401, 1);
            this.BTN_MASALEFT.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_MASALEFT.Name = "BTN_MASALEFT";
            this.BTN_MASALEFT.Size = new System.Drawing.Size(145, 48);
            this.BTN_MASALEFT.TabIndex = 2;
            this.BTN_MASALEFT.UseVisualStyleBackColor = false;
            this.BTN_MASALEFT.Click += new System.EventHandler(this.BTN_MASALEFT_Click);
            // 
            // BTN_YENILE
            // 
            this.BTN_YENILE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_YENILE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_YENILE.ForeColor = System.Drawing.Color.Black;
            this.BTN_YENILE.Image = global::AdisyonYeni.Properties.Resources.refresh;
            this.BTN_YENILE.Location = new System.Drawing.Point(1, 1);
            this.BTN_YENILE.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_YENILE.Name = "BTN_YENILE";
            this.BTN_YENILE.Size = new System.Drawing.Size(98, 48);
            this.BTN_YENILE.TabIndex = 3;
            this.BTN_YENILE.Text = "YENİLE";
            this.BTN_YENILE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_YENILE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_YENILE.UseVisualStyleBackColor = true;
            this.BTN_YENILE.Click += new System.EventHandler(this.BTN_YENILE_Click);
            // 
            // TBL_SIPARIS
            // 
            this.TBL_SIPARIS.ColumnCount = 1;
            this.TBL_SIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SIPARIS.Controls.Add(this.TBL_MENUSIPARIS, 0, 0);
            this.TBL_SIPARIS.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.TBL_SIPARIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_SIPARIS.Location = new System.Drawing.Point(0, 0);
            this.TBL_SIPARIS.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_SIPARIS.Name = "TBL_SIPARIS";
            this.TBL_SIPARIS.RowCount = 2;
            this.TBL_SIPARIS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TBL_SIPARIS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SIPARIS.Size = new System.Drawing.Size(1020, 733);
            this.TBL_SIPARIS.TabIndex = 1;
            // 
            // TBL_MENUSIPARIS
            // 
            this.TBL_MENUSIPARIS.BackColor = System.Drawing.Color.White;
            this.TBL_MENUSIPARIS.ColumnCount = 9;
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_UP1, 0, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_DOWN1, 1, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_PAKETEKLE, 2, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_ADISYONYAZDIR, 3, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_MASAIPTAL, 4, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_KAYDET, 5, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_URUNSIL, 6, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_MASABIRLESTIR, 7, 0);
            this.TBL_MENUSIPARIS.Controls.Add(this.BTN_CIKIS, 8, 0);
            this.TBL_MENUSIPARIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MENUSIPARIS.Location = new System.Drawing.Point(0, 0);
            this.TBL_MENUSIPARIS.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_MENUSIPARIS.Name = "TBL_MENUSIPARIS";
            this.TBL_MENUSIPARIS.RowCount = 1;
            this.TBL_MENUSIPARIS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MENUSIPARIS.Size = new System.Drawing.Size(1020, 70);
            this.TBL_MENUSIPARIS.TabIndex = 0;
            // 
            // BTN_UP1
            // 
            this.BTN_UP1.BackgroundImage = global::AdisyonYeni.Properties.Resources._1449777575_up;
            this.BTN_UP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_UP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_UP1.FlatAppearance.BorderSize = 0;
            this.BTN_UP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UP1.Location = new System.Drawing.Point(3, 3);
            this.BTN_UP1.Name = "BTN_UP1";
            this.BTN_UP1.Size = new System.Drawing.Size(74, 64);
            this.BTN_UP1.TabIndex = 0;
            this.BTN_UP1.UseVisualStyleBackColor = true;
            this.BTN_UP1.Click += new System.EventHandler(this.BTN_UP1_Click);
            // 
            // BTN_DOWN1
            // 
            this.BTN_DOWN1.BackgroundImage = global::AdisyonYeni.Properties.Resources._1449777567_down;
            this.BTN_DOWN1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_DOWN1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_DOWN1.FlatAppearance.BorderSize = 0;
            this.BTN_DOWN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DOWN1.Location = new System.Drawing.Point(83, 3);
            this.BTN_DOWN1.Name = "BTN_DOWN1";
            this.BTN_DOWN1.Size = new System.Drawing.Size(74, 64);
            this.BTN_DOWN1.TabIndex = 1;
            this.BTN_DOWN1.UseVisualStyleBackColor = true;
            this.BTN_DOWN1.Click += new System.EventHandler(this.BTN_DOWN1_Click);
            // 
            // BTN_PAKETEKLE
            // 
            this.BTN_PAKETEKLE.BackgroundImage = global::AdisyonYeni.Properties.Resources.tümü1;
            this.BTN_PAKETEKLE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_PAKETEKLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_PAKETEKLE.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_PAKETEKLE.ForeColor = System.Drawing.Color.White;
            this.BTN_PAKETEKLE.Location = new System.Drawing.Point(161, 1);
            this.BTN_PAKETEKLE.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_PAKETEKLE.Name = "BTN_PAKETEKLE";
            this.BTN_PAKETEKLE.Size = new System.Drawing.Size(120, 68);
            this.BTN_PAKETEKLE.TabIndex = 2;
            this.BTN_PAKETEKLE.Text = "PAKET EKLE (F1)";
            this.BTN_PAKETEKLE.UseVisualStyleBackColor = true;
            // 
            // BTN_ADISYONYAZDIR
            // 
            this.BTN_ADISYONYAZDIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_ADISYONYAZDIR.BackgroundImage")));
            this.BTN_ADISYONYAZDIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ADISYONYAZDIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ADISYONYAZDIR.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ADISYONYAZDIR.ForeColor = System.Drawing.Color.White;
            this.BTN_ADISYONYAZDIR.Location = new System.Drawing.Point(283, 1);
            this.BTN_ADISYONYAZDIR.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_ADISYONYAZDIR.Name = "BTN_ADISYONYAZDIR";
            this.BTN_ADISYONYAZDIR.Size = new System.Drawing.Size(120, 68);
            this.BTN_ADISYONYAZDIR.TabIndex = 3;
            this.BTN_ADISYONYAZDIR.Text = "ADİSYON YAZDIR (F2)";
            this.BTN_ADISYONYAZDIR.UseVisualStyleBackColor = true;
            this.BTN_ADISYONYAZDIR.Click += new System.EventHandler(this.BTN_ADISYONYAZDIR_Click);
            // 
            // BTN_MASAIPTAL
            // 
            this.BTN_MASAIPTAL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_MASAIPTAL.BackgroundImage")));
            this.BTN_MASAIPTAL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_MASAIPTAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_MASAIPTAL.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_MASAIPTAL.ForeColor = System.Drawing.Color.White;
            this.BTN_MASAIPTAL.Location = new System.Drawing.Point(405, 1);
            this.BTN_MASAIPTAL.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_MASAIPTAL.Name = "BTN_MASAIPTAL";
            this.BTN_MASAIPTAL.Size = new System.Drawing.Size(120, 68);
            this.BTN_MASAIPTAL.TabIndex = 4;
            this.BTN_MASAIPTAL.Text = "MASA İPTAL (F3)";
            this.BTN_MASAIPTAL.UseVisualStyleBackColor = true;
            this.BTN_MASAIPTAL.Click += new System.EventHandler(this.BTN_MASAIPTAL_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_KAYDET.BackgroundImage")));
            this.BTN_KAYDET.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_KAYDET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_KAYDET.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_KAYDET.ForeColor = System.Drawing.Color.White;
            this.BTN_KAYDET.Location = new System.Drawing.Point(527, 1);
            this.BTN_KAYDET.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(120, 68);
            this.BTN_KAYDET.TabIndex = 5;
            this.BTN_KAYDET.Text = "KAYDET (F4)";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // BTN_URUNSIL
            // 
            this.BTN_URUNSIL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_URUNSIL.BackgroundImage")));
            this.BTN_URUNSIL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_URUNSIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_URUNSIL.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_URUNSIL.ForeColor = System.Drawing.Color.White;
            this.BTN_URUNSIL.Location = new System.Drawing.Point(649, 1);
            this.BTN_URUNSIL.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_URUNSIL.Name = "BTN_URUNSIL";
            this.BTN_URUNSIL.Size = new System.Drawing.Size(120, 68);
            this.BTN_URUNSIL.TabIndex = 6;
            this.BTN_URUNSIL.Text = "SATIR SİL (F5)";
            this.BTN_URUNSIL.UseVisualStyleBackColor = true;
            this.BTN_URUNSIL.Click += new System.EventHandler(this.BTN_URUNSIL_Click);
            // 
            // BTN_MASABIRLESTIR
            // 
            this.BTN_MASABIRLESTIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_MASABIRLESTIR.BackgroundImage")));
            this.BTN_MASABIRLESTIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_MASABIRLESTIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_MASABIRLESTIR.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_MASABIRLESTIR.ForeColor = System.Drawing.Color.White;
            this.BTN_MASABIRLESTIR.Location = new System.Drawing.Point(771, 1);
            this.BTN_MASABIRLESTIR.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_MASABIRLESTIR.Name = "BTN_MASABIRLESTIR";
            this.BTN_MASABIRLESTIR.Size = new System.Drawing.Size(120, 68);
            this.BTN_MASABIRLESTIR.TabIndex = 7;
            this.BTN_MASABIRLESTIR.Text = "MASA BİRLEŞTİR (F6)";
            this.BTN_MASABIRLESTIR.UseVisualStyleBackColor = true;
            this.BTN_MASABIRLESTIR.Click += new System.EventHandler(this.BTN_MASABIRLESTIR_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.Kirmizi1;
            this.BTN_CIKIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_CIKIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_CIKIS.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.BTN_CIKIS.ForeColor = System.Drawing.Color.White;
            this.BTN_CIKIS.Location = new System.Drawing.Point(893, 1);
            this.BTN_CIKIS.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(126, 68);
            this.BTN_CIKIS.TabIndex = 8;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = true;
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 530F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77F));
            this.tableLayoutPanel1.Controls.Add(this.GRID_KATEGORILER, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 70);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1020, 663);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // GRID_KATEGORILER
            // 
            this.GRID_KATEGORILER.AllowUserToAddRows = false;
            this.GRID_KATEGORILER.AllowUserToDeleteRows = false;
            this.GRID_KATEGORILER.AllowUserToResizeColumns = false;
            this.GRID_KATEGORILER.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_KATEGORILER.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.GRID_KATEGORILER.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_KATEGORILER.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.GRID_KATEGORILER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KATEGORILER.ColumnHeadersVisible = false;
            this.GRID_KATEGORILER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KATEGORI});
            this.GRID_KATEGORILER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_KATEGORILER.Location = new System.Drawing.Point(0, 0);
            this.GRID_KATEGORILER.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_KATEGORILER.Name = "GRID_KATEGORILER";
            this.GRID_KATEGORILER.ReadOnly = true;
            this.GRID_KATEGORILER.RowHeadersVisible = false;
            this.GRID_KATEGORILER.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GRID_KATEGORILER.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_KATEGORILER.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GRID_KATEGORILER.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_KATEGORILER.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_KATEGORILER.RowTemplate.Height = 110;
            this.GRID_KATEGORILER.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GRID_KATEGORILER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KATEGORILER.Size = new System.Drawing.Size(102, 663);
            this.GRID_KATEGORILER.TabIndex = 0;
            this.GRID_KATEGORILER.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_KATEGORILER_CellClick);
            // 
            // KATEGORI
            // 
            this.KATEGORI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KATEGORI.DataPropertyName = "Grup_Kod";
            this.KATEGORI.HeaderText = "KATEGORİ";
            this.KATEGORI.Name = "KATEGORI";
            this.KATEGORI.ReadOnly = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.GRID_MENU, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.PNL_MASABILGISI, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(102, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(530, 663);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // GRID_MENU
            // 
            this.GRID_MENU.AllowUserToAddRows = false;
            this.GRID_MENU.AllowUserToDeleteRows = false;
            this.GRID_MENU.AllowUserToResizeColumns = false;
            this.GRID_MENU.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_MENU.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.GRID_MENU.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_MENU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.GRID_MENU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_MENU.ColumnHeadersVisible = false;
            this.GRID_MENU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ICERIK1,
            this.ICERIK2,
            this.ICERIK3,
            this.ICERIK4});
            this.GRID_MENU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_MENU.Location = new System.Drawing.Point(0, 0);
            this.GRID_MENU.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_MENU.Name = "GRID_MENU";
            this.GRID_MENU.ReadOnly = true;
            this.GRID_MENU.RowHeadersVisible = false;
            this.GRID_MENU.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GRID_MENU.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_MENU.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GRID_MENU.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_MENU.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_MENU.RowTemplate.Height = 110;
            this.GRID_MENU.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GRID_MENU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GRID_MENU.Size = new System.Drawing.Size(530, 563);
            this.GRID_MENU.TabIndex = 0;
            this.GRID_MENU.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_MENU_CellClick);
            // 
            // ICERIK1
            // 
            this.ICERIK1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ICERIK1.HeaderText = "BIR";
            this.ICERIK1.Image = null;
            this.ICERIK1.Name = "ICERIK1";
            this.ICERIK1.ReadOnly = true;
            // 
            // ICERIK2
            // 
            this.ICERIK2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ICERIK2.HeaderText = "IKI";
            this.ICERIK2.Image = null;
            this.ICERIK2.Name = "ICERIK2";
            this.ICERIK2.ReadOnly = true;
            // 
            // ICERIK3
            // 
            this.ICERIK3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ICERIK3.HeaderText = "UC";
            this.ICERIK3.Image = null;
            this.ICERIK3.Name = "ICERIK3";
            this.ICERIK3.ReadOnly = true;
            // 
            // ICERIK4
            // 
            this.ICERIK4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ICERIK4.HeaderText = "DORT";
            this.ICERIK4.Image = null;
            this.ICERIK4.Name = "ICERIK4";
            this.ICERIK4.ReadOnly = true;
            // 
            // PNL_MASABILGISI
            // 
            this.PNL_MASABILGISI.Controls.Add(this.groupBox1);
            this.PNL_MASABILGISI.Controls.Add(this.LBL_ADSACILIS);
            this.PNL_MASABILGISI.Controls.Add(this.label54);
            this.PNL_MASABILGISI.Controls.Add(this.label55);
            this.PNL_MASABILGISI.Controls.Add(this.lblTutar);
            this.PNL_MASABILGISI.Controls.Add(this.LBL_KULLANICI);
            this.PNL_MASABILGISI.Controls.Add(this.LBL_MASA);
            this.PNL_MASABILGISI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MASABILGISI.Location = new System.Drawing.Point(0, 563);
            this.PNL_MASABILGISI.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_MASABILGISI.Name = "PNL_MASABILGISI";
            this.PNL_MASABILGISI.Size = new System.Drawing.Size(530, 100);
            this.PNL_MASABILGISI.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TXT_BARKOD);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.groupBox1.Location = new System.Drawing.Point(318, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 89);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BARKODLU İŞLEM";
            // 
            // TXT_BARKOD
            // 
            this.TXT_BARKOD.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_BARKOD.Location = new System.Drawing.Point(6, 40);
            this.TXT_BARKOD.Name = "TXT_BARKOD";
            this.TXT_BARKOD.Size = new System.Drawing.Size(197, 33);
            this.TXT_BARKOD.TabIndex = 16;
            this.TXT_BARKOD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_BARKOD_KeyDown);
            // 
            // LBL_ADSACILIS
            // 
            this.LBL_ADSACILIS.AutoSize = true;
            this.LBL_ADSACILIS.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.LBL_ADSACILIS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.LBL_ADSACILIS.Location = new System.Drawing.Point(166, 34);
            this.LBL_ADSACILIS.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_ADSACILIS.Name = "LBL_ADSACILIS";
            this.LBL_ADSACILIS.Size = new System.Drawing.Size(61, 25);
            this.LBL_ADSACILIS.TabIndex = 15;
            this.LBL_ADSACILIS.Text = "00:00";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.label54.Location = new System.Drawing.Point(13, 34);
            this.label54.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(141, 25);
            this.label54.TabIndex = 14;
            this.label54.Text = "Adisyon Açılışı:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.label55.Location = new System.Drawing.Point(13, 63);
            this.label55.Margin = new System.Windows.Forms.Padding(0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(77, 25);
            this.label55.TabIndex = 12;
            this.label55.Text = "Garson:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.lblTutar.Location = new System.Drawing.Point(451, 95);
            this.lblTutar.Margin = new System.Windows.Forms.Padding(0);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(0, 25);
            this.lblTutar.TabIndex = 13;
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KULLANICI
            // 
            this.LBL_KULLANICI.AutoSize = true;
            this.LBL_KULLANICI.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_KULLANICI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.LBL_KULLANICI.Location = new System.Drawing.Point(92, 63);
            this.LBL_KULLANICI.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.Size = new System.Drawing.Size(22, 25);
            this.LBL_KULLANICI.TabIndex = 13;
            this.LBL_KULLANICI.Text = "..";
            this.LBL_KULLANICI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_MASA
            // 
            this.LBL_MASA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_MASA.AutoSize = true;
            this.LBL_MASA.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_MASA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(53)))), ((int)(((byte)(84)))));
            this.LBL_MASA.Location = new System.Drawing.Point(11, 5);
            this.LBL_MASA.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_MASA.Name = "LBL_MASA";
            this.LBL_MASA.Size = new System.Drawing.Size(68, 25);
            this.LBL_MASA.TabIndex = 11;
            this.LBL_MASA.Text = "Masa";
            this.LBL_MASA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.GRID_SIPARIS, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.TBL_LOG, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(677, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.11929F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.88071F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(343, 663);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // GRID_SIPARIS
            // 
            this.GRID_SIPARIS.AllowUserToAddRows = false;
            this.GRID_SIPARIS.AllowUserToDeleteRows = false;
            this.GRID_SIPARIS.AllowUserToResizeColumns = false;
            this.GRID_SIPARIS.AllowUserToResizeRows = false;
            this.GRID_SIPARIS.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_SIPARIS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.GRID_SIPARIS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_SIPARIS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HAREKETID,
            this.URUNID,
            this.URUN,
            this.MIKTAR,
            this.FIYAT,
            this.TUTAR,
            this.EKOZELLIK,
            this.ODENMEDURUMU,
            this.SIRAID,
            this.KALANMIK,
            this.URUNADI});
            this.GRID_SIPARIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_SIPARIS.Location = new System.Drawing.Point(0, 0);
            this.GRID_SIPARIS.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_SIPARIS.Name = "GRID_SIPARIS";
            this.GRID_SIPARIS.ReadOnly = true;
            this.GRID_SIPARIS.RowHeadersVisible = false;
            this.GRID_SIPARIS.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.GRID_SIPARIS.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRID_SIPARIS.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.GRID_SIPARIS.RowTemplate.Height = 45;
            this.GRID_SIPARIS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SIPARIS.Size = new System.Drawing.Size(343, 405);
            this.GRID_SIPARIS.TabIndex = 0;
            this.GRID_SIPARIS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SIPARIS_CellDoubleClick);
            // 
            // HAREKETID
            // 
            this.HAREKETID.HeaderText = "HAREKETID";
            this.HAREKETID.Name = "HAREKETID";
            this.HAREKETID.ReadOnly = true;
            this.HAREKETID.Visible = false;
            // 
            // URUNID
            // 
            this.URUNID.HeaderText = "URUNID";
            this.URUNID.Name = "URUNID";
            this.URUNID.ReadOnly = true;
            this.URUNID.Visible = false;
            // 
            // URUN
            // 
            this.URUN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.URUN.DefaultCellStyle = dataGridViewCellStyle38;
            this.URUN.HeaderText = "ÜRÜN";
            this.URUN.Name = "URUN";
            this.URUN.ReadOnly = true;
            // 
            // MIKTAR
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MIKTAR.DefaultCellStyle = dataGridViewCellStyle22;
            this.MIKTAR.HeaderText = "ADET";
            this.MIKTAR.Name = "MIKTAR";
            this.MIKTAR.ReadOnly = true;
            this.MIKTAR.Width = 50;
            // 
            // FIYAT
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle23;
            this.FIYAT.HeaderText = "FİYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            this.FIYAT.Width = 50;
            // 
            // TUTAR
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TUTAR.DefaultCellStyle = dataGridViewCellStyle24;
            this.TUTAR.HeaderText = "   TUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.ReadOnly = true;
            this.TUTAR.Width = 70;
            // 
            // EKOZELLIK
            // 
            this.EKOZELLIK.HeaderText = "EK ÖZELLİK";
            this.EKOZELLIK.Name = "EKOZELLIK";
            this.EKOZELLIK.ReadOnly = true;
            this.EKOZELLIK.Visible = false;
            // 
            // ODENMEDURUMU
            // 
            this.ODENMEDURUMU.HeaderText = "ÖDENME";
            this.ODENMEDURUMU.Name = "ODENMEDURUMU";
            this.ODENMEDURUMU.ReadOnly = true;
            this.ODENMEDURUMU.Visible = false;
            // 
            // SIRAID
            // 
            this.SIRAID.HeaderText = "SIRAID";
            this.SIRAID.Name = "SIRAID";
            this.SIRAID.ReadOnly = true;
            this.SIRAID.Visible = false;
            // 
            // KALANMIK
            // 
            this.KALANMIK.HeaderText = "KALANMIKTAR";
            this.KALANMIK.Name = "KALANMIK";
            this.KALANMIK.ReadOnly = true;
            this.KALANMIK.Visible = false;
            // 
            // URUNADI
            // 
            this.URUNADI.HeaderText = "URUNADI";
            this.URUNADI.Name = "URUNADI";
            this.URUNADI.ReadOnly = true;
            this.URUNADI.Visible = false;
            // 
            // TBL_LOG
            // 
            this.TBL_LOG.ColumnCount = 1;
            this.TBL_LOG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_LOG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_LOG.Controls.Add(this.GRID_SIPARISLOG, 0, 1);
            this.TBL_LOG.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.TBL_LOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_LOG.Location = new System.Drawing.Point(0, 405);
            this.TBL_LOG.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_LOG.Name = "TBL_LOG";
            this.TBL_LOG.RowCount = 2;
            this.TBL_LOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.TBL_LOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_LOG.Size = new System.Drawing.Size(343, 258);
            this.TBL_LOG.TabIndex = 1;
            // 
            // GRID_SIPARISLOG
            // 
            this.GRID_SIPARISLOG.AllowUserToAddRows = false;
            this.GRID_SIPARISLOG.AllowUserToDeleteRows = false;
            this.GRID_SIPARISLOG.AllowUserToResizeColumns = false;
            this.GRID_SIPARISLOG.AllowUserToResizeRows = false;
            this.GRID_SIPARISLOG.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_SIPARISLOG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.GRID_SIPARISLOG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_SIPARISLOG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MASAID,
            this.URUNIPTAL,
            this.SIPARISAATİ,
            this.IPTALSAATI,
            this.GARSON});
            this.GRID_SIPARISLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_SIPARISLOG.EnableHeadersVisualStyles = false;
            this.GRID_SIPARISLOG.Location = new System.Drawing.Point(0, 54);
            this.GRID_SIPARISLOG.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_SIPARISLOG.Name = "GRID_SIPARISLOG";
            this.GRID_SIPARISLOG.ReadOnly = true;
            this.GRID_SIPARISLOG.RowHeadersVisible = false;
            this.GRID_SIPARISLOG.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GRID_SIPARISLOG.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_SIPARISLOG.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GRID_SIPARISLOG.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_SIPARISLOG.RowTemplate.Height = 30;
            this.GRID_SIPARISLOG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SIPARISLOG.Size = new System.Drawing.Size(343, 204);
            this.GRID_SIPARISLOG.TabIndex = 0;
            // 
            // MASAID
            // 
            this.MASAID.DataPropertyName = "MASA";
            this.MASAID.HeaderText = "MASA";
            this.MASAID.Name = "MASAID";
            this.MASAID.ReadOnly = true;
            this.MASAID.Width = 40;
            // 
            // URUNIPTAL
            // 
            this.URUNIPTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.URUNIPTAL.DataPropertyName = "URUN";
            this.URUNIPTAL.HeaderText = "ÜRÜN";
            this.URUNIPTAL.Name = "URUNIPTAL";
            this.URUNIPTAL.ReadOnly = true;
            // 
            // SIPARISAATİ
            // 
            this.SIPARISAATİ.DataPropertyName = "SIPARISSAATI";
            this.SIPARISAATİ.HeaderText = "SİPARİŞ SAATİ";
            this.SIPARISAATİ.Name = "SIPARISAATİ";
            this.SIPARISAATİ.ReadOnly = true;
            this.SIPARISAATİ.Width = 55;
            // 
            // IPTALSAATI
            // 
            this.IPTALSAATI.DataPropertyName = "IPTALSAATI";
            this.IPTALSAATI.HeaderText = "İPTAL SAATİ";
            this.IPTALSAATI.Name = "IPTALSAATI";
            this.IPTALSAATI.ReadOnly = true;
            this.IPTALSAATI.Width = 55;
            // 
            // GARSON
            // 
            this.GARSON.DataPropertyName = "GARSON";
            this.GARSON.HeaderText = "GARSON";
            this.GARSON.Name = "GARSON";
            this.GARSON.ReadOnly = true;
            this.GARSON.Width = 80;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.BTN_ODEME, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.BTN_SIPARISTUTAR, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.BTN_TOPLAM, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(343, 54);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // BTN_ODEME
            // 
            this.BTN_ODEME.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_ODEME.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ODEME.Font = new System.Drawing.Font("Garamond", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ODEME.ForeColor = System.Drawing.Color.White;
            this.BTN_ODEME.Location = new System.Drawing.Point(229, 1);
            this.BTN_ODEME.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_ODEME.Name = "BTN_ODEME";
            this.BTN_ODEME.Size = new System.Drawing.Size(113, 52);
            this.BTN_ODEME.TabIndex = 0;
            this.BTN_ODEME.Text = "ÖDEME";
            this.BTN_ODEME.UseVisualStyleBackColor = true;
            this.BTN_ODEME.Click += new System.EventHandler(this.BTN_ODEME_Click);
            // 
            // BTN_SIPARISTUTAR
            // 
            this.BTN_SIPARISTUTAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_SIPARISTUTAR.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SIPARISTUTAR.ForeColor = System.Drawing.Color.Black;
            this.BTN_SIPARISTUTAR.Location = new System.Drawing.Point(115, 1);
            this.BTN_SIPARISTUTAR.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_SIPARISTUTAR.Name = "BTN_SIPARISTUTAR";
            this.BTN_SIPARISTUTAR.Size = new System.Drawing.Size(112, 52);
            this.BTN_SIPARISTUTAR.TabIndex = 2;
            this.BTN_SIPARISTUTAR.Text = "0,00";
            this.BTN_SIPARISTUTAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_SIPARISTUTAR.UseVisualStyleBackColor = true;
            // 
            // BTN_TOPLAM
            // 
            this.BTN_TOPLAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_TOPLAM.Font = new System.Drawing.Font("Garamond", 18F, System.Drawing.FontStyle.Bold);
            this.BTN_TOPLAM.Location = new System.Drawing.Point(1, 1);
            this.BTN_TOPLAM.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_TOPLAM.Name = "BTN_TOPLAM";
            this.BTN_TOPLAM.Size = new System.Drawing.Size(112, 52);
            this.BTN_TOPLAM.TabIndex = 3;
            this.BTN_TOPLAM.Text = "TOPLAM";
            this.BTN_TOPLAM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_TOPLAM.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.BTN_UP, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.BTN_DOWN, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.BTN_FISNO, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(632, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(45, 663);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // BTN_UP
            // 
            this.BTN_UP.BackColor = System.Drawing.Color.White;
            this.BTN_UP.BackgroundImage = global::AdisyonYeni.Properties.Resources._1449777688_up;
            this.BTN_UP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_UP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_UP.FlatAppearance.BorderSize = 0;
            this.BTN_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UP.Location = new System.Drawing.Point(0, 0);
            this.BTN_UP.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_UP.Name = "BTN_UP";
            this.BTN_UP.Size = new System.Drawing.Size(45, 243);
            this.BTN_UP.TabIndex = 0;
            this.BTN_UP.UseVisualStyleBackColor = false;
            this.BTN_UP.Click += new System.EventHandler(this.BTN_UP_Click);
            // 
            // BTN_DOWN
            // 
            this.BTN_DOWN.BackColor = System.Drawing.Color.White;
            this.BTN_DOWN.BackgroundImage = global::AdisyonYeni.Properties.Resources._1449777688_up___Kopya;
            this.BTN_DOWN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_DOWN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_DOWN.FlatAppearance.BorderSize = 0;
            this.BTN_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DOWN.Location = new System.Drawing.Point(0, 243);
            this.BTN_DOWN.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_DOWN.Name = "BTN_DOWN";
            this.BTN_DOWN.Size = new System.Drawing.Size(45, 243);
            this.BTN_DOWN.TabIndex = 1;
            this.BTN_DOWN.UseVisualStyleBackColor = false;
            this.BTN_DOWN.Click += new System.EventHandler(this.BTN_DOWN_Click);
            // 
            // BTN_FISNO
            // 
            this.BTN_FISNO.FlatAppearance.BorderSize = 0;
            this.BTN_FISNO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_FISNO.Location = new System.Drawing.Point(3, 489);
            this.BTN_FISNO.Name = "BTN_FISNO";
            this.BTN_FISNO.Size = new System.Drawing.Size(39, 171);
            this.BTN_FISNO.TabIndex = 2;
            this.BTN_FISNO.UseVisualStyleBackColor = true;
            this.BTN_FISNO.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "KATEGORİ";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // textAndImageColumn1
            // 
            this.textAndImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn1.HeaderText = "BIR";
            this.textAndImageColumn1.Image = null;
            this.textAndImageColumn1.Name = "textAndImageColumn1";
            // 
            // textAndImageColumn2
            // 
            this.textAndImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn2.HeaderText = "IKI";
            this.textAndImageColumn2.Image = null;
            this.textAndImageColumn2.Name = "textAndImageColumn2";
            // 
            // textAndImageColumn3
            // 
            this.textAndImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn3.HeaderText = "UC";
            this.textAndImageColumn3.Image = null;
            this.textAndImageColumn3.Name = "textAndImageColumn3";
            // 
            // textAndImageColumn4
            // 
            this.textAndImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn4.HeaderText = "DORT";
            this.textAndImageColumn4.Image = null;
            this.textAndImageColumn4.Name = "textAndImageColumn4";
            // 
            // TBL_ODEME
            // 
            this.TBL_ODEME.ColumnCount = 3;
            this.TBL_ODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TBL_ODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.TBL_ODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.TBL_ODEME.Controls.Add(this.TBL_ODEMEKISMI, 0, 0);
            this.TBL_ODEME.Controls.Add(this.TBL_ORTAKISIM, 1, 0);
            this.TBL_ODEME.Controls.Add(this.TBL_ODEMESEKLI, 2, 0);
            this.TBL_ODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ODEME.Location = new System.Drawing.Point(0, 0);
            this.TBL_ODEME.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ODEME.Name = "TBL_ODEME";
            this.TBL_ODEME.RowCount = 1;
            this.TBL_ODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 733F));
            this.TBL_ODEME.Size = new System.Drawing.Size(1020, 733);
            this.TBL_ODEME.TabIndex = 2;
            // 
            // TBL_ODEMEKISMI
            // 
            this.TBL_ODEMEKISMI.ColumnCount = 1;
            this.TBL_ODEMEKISMI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ODEMEKISMI.Controls.Add(this.PNL_MASABILGI, 0, 0);
            this.TBL_ODEMEKISMI.Controls.Add(this.PNL_ODEME, 0, 1);
            this.TBL_ODEMEKISMI.Controls.Add(this.PNL_TOPLAMTUTAR, 0, 2);
            this.TBL_ODEMEKISMI.Controls.Add(this.PNL_TAHSILATTUTARI, 0, 3);
            this.TBL_ODEMEKISMI.Controls.Add(this.PNL_KALANBAKIYE, 0, 4);
            this.TBL_ODEMEKISMI.Controls.Add(this.GRID_ODEMEDETAY, 0, 5);
            this.TBL_ODEMEKISMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ODEMEKISMI.Location = new System.Drawing.Point(0, 0);
            this.TBL_ODEMEKISMI.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ODEMEKISMI.Name = "TBL_ODEMEKISMI";
            this.TBL_ODEMEKISMI.RowCount = 6;
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TBL_ODEMEKISMI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMEKISMI.Size = new System.Drawing.Size(295, 733);
            this.TBL_ODEMEKISMI.TabIndex = 2;
            // 
            // PNL_MASABILGI
            // 
            this.PNL_MASABILGI.BackColor = System.Drawing.Color.White;
            this.PNL_MASABILGI.Controls.Add(this.BTN_MINUS);
            this.PNL_MASABILGI.Controls.Add(this.BTN_PLUS);
            this.PNL_MASABILGI.Controls.Add(this.BTN_TEMIZLE);
            this.PNL_MASABILGI.Controls.Add(this.labelOdenecek);
            this.PNL_MASABILGI.Controls.Add(this.LBL_MASAID);
            this.PNL_MASABILGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MASABILGI.Location = new System.Drawing.Point(0, 0);
            this.PNL_MASABILGI.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_MASABILGI.Name = "PNL_MASABILGI";
            this.PNL_MASABILGI.Size = new System.Drawing.Size(295, 40);
            this.PNL_MASABILGI.TabIndex = 0;
            // 
            // BTN_MINUS
            // 
            this.BTN_MINUS.BackColor = System.Drawing.Color.Transparent;
            this.BTN_MINUS.BackgroundImage = global::AdisyonYeni.Properties.Resources.Minusicon;
            this.BTN_MINUS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_MINUS.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_MINUS.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_MINUS.Location = new System.Drawing.Point(115, 0);
            this.BTN_MINUS.Name = "BTN_MINUS";
            this.BTN_MINUS.Size = new System.Drawing.Size(42, 40);
            this.BTN_MINUS.TabIndex = 4;
            this.BTN_MINUS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_MINUS.UseVisualStyleBackColor = false;
            this.BTN_MINUS.Visible = false;
            this.BTN_MINUS.Click += new System.EventHandler(this.BTN_MINUS_Click);
            // 
            // BTN_PLUS
            // 
            this.BTN_PLUS.BackColor = System.Drawing.Color.Transparent;
            this.BTN_PLUS.BackgroundImage = global::AdisyonYeni.Properties.Resources.Plusicon;
            this.BTN_PLUS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_PLUS.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_PLUS.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_PLUS.Location = new System.Drawing.Point(157, 0);
            this.BTN_PLUS.Name = "BTN_PLUS";
            this.BTN_PLUS.Size = new System.Drawing.Size(42, 40);
            this.BTN_PLUS.TabIndex = 5;
            this.BTN_PLUS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_PLUS.UseVisualStyleBackColor = false;
            this.BTN_PLUS.Visible = false;
            this.BTN_PLUS.Click += new System.EventHandler(this.BTN_PLUS_Click);
            // 
            // BTN_TEMIZLE
            // 
            this.BTN_TEMIZLE.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_TEMIZLE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_TEMIZLE.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_TEMIZLE.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_TEMIZLE.ForeColor = System.Drawing.Color.Black;
            this.BTN_TEMIZLE.Location = new System.Drawing.Point(199, 0);
            this.BTN_TEMIZLE.Name = "BTN_TEMIZLE";
            this.BTN_TEMIZLE.Size = new System.Drawing.Size(96, 40);
            this.BTN_TEMIZLE.TabIndex = 3;
            this.BTN_TEMIZLE.Text = "TEMİZLE";
            this.BTN_TEMIZLE.UseVisualStyleBackColor = true;
            this.BTN_TEMIZLE.Visible = false;
            this.BTN_TEMIZLE.Click += new System.EventHandler(this.BTN_TEMIZLE_Click);
            // 
            // labelOdenecek
            // 
            this.labelOdenecek.AutoSize = true;
            this.labelOdenecek.Location = new System.Drawing.Point(84, 2);
            this.labelOdenecek.Name = "labelOdenecek";
            this.labelOdenecek.Size = new System.Drawing.Size(29, 13);
            this.labelOdenecek.TabIndex = 2;
            this.labelOdenecek.Text = "label";
            this.labelOdenecek.Visible = false;
            // 
            // LBL_MASAID
            // 
            this.LBL_MASAID.AutoSize = true;
            this.LBL_MASAID.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_MASAID.ForeColor = System.Drawing.Color.Black;
            this.LBL_MASAID.Location = new System.Drawing.Point(3, 5);
            this.LBL_MASAID.Name = "LBL_MASAID";
            this.LBL_MASAID.Size = new System.Drawing.Size(84, 33);
            this.LBL_MASAID.TabIndex = 0;
            this.LBL_MASAID.Text = "MASA";
            // 
            // PNL_ODEME
            // 
            this.PNL_ODEME.Controls.Add(this.GRID_SIPARISODEME);
            this.PNL_ODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_ODEME.Location = new System.Drawing.Point(0, 40);
            this.PNL_ODEME.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_ODEME.Name = "PNL_ODEME";
            this.PNL_ODEME.Size = new System.Drawing.Size(295, 477);
            this.PNL_ODEME.TabIndex = 1;
            // 
            // GRID_SIPARISODEME
            // 
            this.GRID_SIPARISODEME.AllowUserToAddRows = false;
            this.GRID_SIPARISODEME.AllowUserToDeleteRows = false;
            this.GRID_SIPARISODEME.AllowUserToResizeColumns = false;
            this.GRID_SIPARISODEME.AllowUserToResizeRows = false;
            this.GRID_SIPARISODEME.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_SIPARISODEME.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.GRID_SIPARISODEME.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_SIPARISODEME.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HAREKET,
            this.STOKID,
            this.MIK,
            this.STOKAD,
            this.ODENECEKTUTAR,
            this.DURUMID,
            this.URUN2,
            this.MIKTAR2,
            this.BIRIMFIYAT});
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GRID_SIPARISODEME.DefaultCellStyle = dataGridViewCellStyle36;
            this.GRID_SIPARISODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_SIPARISODEME.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GRID_SIPARISODEME.Location = new System.Drawing.Point(0, 0);
            this.GRID_SIPARISODEME.Name = "GRID_SIPARISODEME";
            this.GRID_SIPARISODEME.ReadOnly = true;
            this.GRID_SIPARISODEME.RowHeadersVisible = false;
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.GRID_SIPARISODEME.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_SIPARISODEME.RowTemplate.Height = 40;
            this.GRID_SIPARISODEME.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SIPARISODEME.Size = new System.Drawing.Size(295, 477);
            this.GRID_SIPARISODEME.TabIndex = 0;
            this.GRID_SIPARISODEME.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SIPARISODEME_CellClick);
            // 
            // HAREKET
            // 
            this.HAREKET.HeaderText = "HAREKETID";
            this.HAREKET.Name = "HAREKET";
            this.HAREKET.ReadOnly = true;
            this.HAREKET.Visible = false;
            // 
            // STOKID
            // 
            this.STOKID.HeaderText = "URUNID";
            this.STOKID.Name = "STOKID";
            this.STOKID.ReadOnly = true;
            this.STOKID.Visible = false;
            // 
            // MIK
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MIK.DefaultCellStyle = dataGridViewCellStyle37;
            this.MIK.HeaderText = "MİK.";
            this.MIK.Name = "MIK";
            this.MIK.ReadOnly = true;
            this.MIK.Width = 45;
            // 
            // STOKAD
            // 
            this.STOKAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.STOKAD.HeaderText = "ÜRÜN";
            this.STOKAD.Name = "STOKAD";
            this.STOKAD.ReadOnly = true;
            // 
            // ODENECEKTUTAR
            // 
            this.ODENECEKTUTAR.HeaderText = "TUTAR";
            this.ODENECEKTUTAR.Name = "ODENECEKTUTAR";
            this.ODENECEKTUTAR.ReadOnly = true;
            this.ODENECEKTUTAR.Width = 70;
            // 
            // DURUMID
            // 
            this.DURUMID.HeaderText = "DURUMID";
            this.DURUMID.Name = "DURUMID";
            this.DURUMID.ReadOnly = true;
            this.DURUMID.Visible = false;
            this.DURUMID.Width = 60;
            // 
            // URUN2
            // 
            this.URUN2.HeaderText = "URUN";
            this.URUN2.Name = "URUN2";
            this.URUN2.ReadOnly = true;
            this.URUN2.Visible = false;
            // 
            // MIKTAR2
            // 
            this.MIKTAR2.HeaderText = "MİKTAR";
            this.MIKTAR2.Name = "MIKTAR2";
            this.MIKTAR2.ReadOnly = true;
            this.MIKTAR2.Visible = false;
            this.MIKTAR2.Width = 50;
            // 
            // BIRIMFIYAT
            // 
            this.BIRIMFIYAT.HeaderText = "FİYAT";
            this.BIRIMFIYAT.Name = "BIRIMFIYAT";
            this.BIRIMFIYAT.ReadOnly = true;
            this.BIRIMFIYAT.Visible = false;
            // 
            // PNL_TOPLAMTUTAR
            // 
            this.PNL_TOPLAMTUTAR.BackColor = System.Drawing.Color.White;
            this.PNL_TOPLAMTUTAR.Controls.Add(this.LBL_TOPMASATUTARI);
            this.PNL_TOPLAMTUTAR.Controls.Add(this.label1);
            this.PNL_TOPLAMTUTAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_TOPLAMTUTAR.Location = new System.Drawing.Point(0, 517);
            this.PNL_TOPLAMTUTAR.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_TOPLAMTUTAR.Name = "PNL_TOPLAMTUTAR";
            this.PNL_TOPLAMTUTAR.Size = new System.Drawing.Size(295, 32);
            this.PNL_TOPLAMTUTAR.TabIndex = 2;
            // 
            // LBL_TOPMASATUTARI
            // 
            this.LBL_TOPMASATUTARI.AutoSize = true;
            this.LBL_TOPMASATUTARI.Dock = System.Windows.Forms.DockStyle.Right;
            this.LBL_TOPMASATUTARI.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TOPMASATUTARI.ForeColor = System.Drawing.Color.Red;
            this.LBL_TOPMASATUTARI.Location = new System.Drawing.Point(231, 0);
            this.LBL_TOPMASATUTARI.Margin = new System.Windows.Forms.Padding(3);
            this.LBL_TOPMASATUTARI.Name = "LBL_TOPMASATUTARI";
            this.LBL_TOPMASATUTARI.Size = new System.Drawing.Size(64, 33);
            this.LBL_TOPMASATUTARI.TabIndex = 0;
            this.LBL_TOPMASATUTARI.Text = "0,00";
            this.LBL_TOPMASATUTARI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Toplam Masa Tutarı:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PNL_TAHSILATTUTARI
            // 
            this.PNL_TAHSILATTUTARI.BackColor = System.Drawing.Color.White;
            this.PNL_TAHSILATTUTARI.Controls.Add(this.LBL_TAHSILATTUTARI);
            this.PNL_TAHSILATTUTARI.Controls.Add(this.label2);
            this.PNL_TAHSILATTUTARI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_TAHSILATTUTARI.Location = new System.Drawing.Point(0, 549);
            this.PNL_TAHSILATTUTARI.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_TAHSILATTUTARI.Name = "PNL_TAHSILATTUTARI";
            this.PNL_TAHSILATTUTARI.Size = new System.Drawing.Size(295, 32);
            this.PNL_TAHSILATTUTARI.TabIndex = 3;
            // 
            // LBL_TAHSILATTUTARI
            // 
            this.LBL_TAHSILATTUTARI.AutoSize = true;
            this.LBL_TAHSILATTUTARI.Dock = System.Windows.Forms.DockStyle.Right;
            this.LBL_TAHSILATTUTARI.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TAHSILATTUTARI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LBL_TAHSILATTUTARI.Location = new System.Drawing.Point(231, 0);
            this.LBL_TAHSILATTUTARI.Margin = new System.Windows.Forms.Padding(3);
            this.LBL_TAHSILATTUTARI.Name = "LBL_TAHSILATTUTARI";
            this.LBL_TAHSILATTUTARI.Size = new System.Drawing.Size(64, 33);
            this.LBL_TAHSILATTUTARI.TabIndex = 0;
            this.LBL_TAHSILATTUTARI.Text = "0,00";
            this.LBL_TAHSILATTUTARI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tahsilat Tutarı:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PNL_KALANBAKIYE
            // 
            this.PNL_KALANBAKIYE.BackColor = System.Drawing.Color.White;
            this.PNL_KALANBAKIYE.Controls.Add(this.LBL_KALANBAKIYE);
            this.PNL_KALANBAKIYE.Controls.Add(this.label3);
            this.PNL_KALANBAKIYE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_KALANBAKIYE.Location = new System.Drawing.Point(0, 581);
            this.PNL_KALANBAKIYE.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_KALANBAKIYE.Name = "PNL_KALANBAKIYE";
            this.PNL_KALANBAKIYE.Size = new System.Drawing.Size(295, 32);
            this.PNL_KALANBAKIYE.TabIndex = 4;
            // 
            // LBL_KALANBAKIYE
            // 
            this.LBL_KALANBAKIYE.AutoSize = true;
            this.LBL_KALANBAKIYE.Dock = System.Windows.Forms.DockStyle.Right;
            this.LBL_KALANBAKIYE.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_KALANBAKIYE.Location = new System.Drawing.Point(231, 0);
            this.LBL_KALANBAKIYE.Margin = new System.Windows.Forms.Padding(3);
            this.LBL_KALANBAKIYE.Name = "LBL_KALANBAKIYE";
            this.LBL_KALANBAKIYE.Size = new System.Drawing.Size(64, 33);
            this.LBL_KALANBAKIYE.TabIndex = 0;
            this.LBL_KALANBAKIYE.Text = "0,00";
            this.LBL_KALANBAKIYE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kalan Bakiye:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GRID_ODEMEDETAY
            // 
            this.GRID_ODEMEDETAY.AllowUserToAddRows = false;
            this.GRID_ODEMEDETAY.AllowUserToDeleteRows = false;
            this.GRID_ODEMEDETAY.AllowUserToResizeColumns = false;
            this.GRID_ODEMEDETAY.AllowUserToResizeRows = false;
            this.GRID_ODEMEDETAY.BackgroundColor = System.Drawing.Color.White;
            this.GRID_ODEMEDETAY.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_ODEMEDETAY.ColumnHeadersVisible = false;
            this.GRID_ODEMEDETAY.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CESIT,
            this.DETAYTUTAR});
            this.GRID_ODEMEDETAY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_ODEMEDETAY.Location = new System.Drawing.Point(0, 613);
            this.GRID_ODEMEDETAY.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_ODEMEDETAY.Name = "GRID_ODEMEDETAY";
            this.GRID_ODEMEDETAY.ReadOnly = true;
            this.GRID_ODEMEDETAY.RowHeadersVisible = false;
            this.GRID_ODEMEDETAY.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_ODEMEDETAY.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.GRID_ODEMEDETAY.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_ODEMEDETAY.RowTemplate.Height = 35;
            this.GRID_ODEMEDETAY.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GRID_ODEMEDETAY.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_ODEMEDETAY.Size = new System.Drawing.Size(295, 120);
            this.GRID_ODEMEDETAY.TabIndex = 5;
            // 
            // CESIT
            // 
            this.CESIT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CESIT.HeaderText = "CESIT";
            this.CESIT.Name = "CESIT";
            this.CESIT.ReadOnly = true;
            // 
            // DETAYTUTAR
            // 
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DETAYTUTAR.DefaultCellStyle = dataGridViewCellStyle39;
            this.DETAYTUTAR.HeaderText = "TUTAR";
            this.DETAYTUTAR.Name = "DETAYTUTAR";
            this.DETAYTUTAR.ReadOnly = true;
            // 
            // TBL_ORTAKISIM
            // 
            this.TBL_ORTAKISIM.ColumnCount = 1;
            this.TBL_ORTAKISIM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ORTAKISIM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_ORTAKISIM.Controls.Add(this.TBL_NUMERIC, 0, 1);
            this.TBL_ORTAKISIM.Controls.Add(this.PNL_ISKONTO, 0, 0);
            this.TBL_ORTAKISIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ORTAKISIM.Location = new System.Drawing.Point(295, 0);
            this.TBL_ORTAKISIM.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ORTAKISIM.Name = "TBL_ORTAKISIM";
            this.TBL_ORTAKISIM.RowCount = 2;
            this.TBL_ORTAKISIM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_ORTAKISIM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ORTAKISIM.Size = new System.Drawing.Size(548, 733);
            this.TBL_ORTAKISIM.TabIndex = 1;
            // 
            // TBL_NUMERIC
            // 
            this.TBL_NUMERIC.ColumnCount = 3;
            this.TBL_NUMERIC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.TBL_NUMERIC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_NUMERIC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TBL_NUMERIC.Controls.Add(this.TBL_ISLEMLER, 0, 0);
            this.TBL_NUMERIC.Controls.Add(this.TBL_NUMERICODEME, 1, 0);
            this.TBL_NUMERIC.Controls.Add(this.TBL_BANKA, 2, 0);
            this.TBL_NUMERIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_NUMERIC.Location = new System.Drawing.Point(0, 100);
            this.TBL_NUMERIC.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_NUMERIC.Name = "TBL_NUMERIC";
            this.TBL_NUMERIC.RowCount = 1;
            this.TBL_NUMERIC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_NUMERIC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 633F));
            this.TBL_NUMERIC.Size = new System.Drawing.Size(548, 633);
            this.TBL_NUMERIC.TabIndex = 0;
            // 
            // TBL_ISLEMLER
            // 
            this.TBL_ISLEMLER.ColumnCount = 1;
            this.TBL_ISLEMLER.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ISLEMLER.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_ISLEMLER.Controls.Add(this.BTN_TUMADS, 0, 0);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_KISIBASIODEME, 0, 2);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_ISKONTO, 0, 1);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_BOLUN, 0, 5);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_BOLKISI, 0, 6);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_BOLUUC, 0, 4);
            this.TBL_ISLEMLER.Controls.Add(this.BTN_BOLUIKI, 0, 3);
            this.TBL_ISLEMLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ISLEMLER.Location = new System.Drawing.Point(0, 0);
            this.TBL_ISLEMLER.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ISLEMLER.Name = "TBL_ISLEMLER";
            this.TBL_ISLEMLER.RowCount = 7;
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TBL_ISLEMLER.Size = new System.Drawing.Size(129, 633);
            this.TBL_ISLEMLER.TabIndex = 0;
            // 
            // BTN_TUMADS
            // 
            this.BTN_TUMADS.BackgroundImage = global::AdisyonYeni.Properties.Resources.MOR;
            this.BTN_TUMADS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_TUMADS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_TUMADS.Font = new System.Drawing.Font("Garamond", 15.75F, System.Drawing.FontStyle.Bold);
            this.BTN_TUMADS.ForeColor = System.Drawing.Color.White;
            this.BTN_TUMADS.Location = new System.Drawing.Point(0, 0);
            this.BTN_TUMADS.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_TUMADS.Name = "BTN_TUMADS";
            this.BTN_TUMADS.Size = new System.Drawing.Size(129, 90);
            this.BTN_TUMADS.TabIndex = 0;
            this.BTN_TUMADS.Text = "TÜM ADİSYON";
            this.BTN_TUMADS.UseVisualStyleBackColor = true;
            this.BTN_TUMADS.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_KISIBASIODEME
            // 
            this.BTN_KISIBASIODEME.BackgroundImage = global::AdisyonYeni.Properties.Resources.c;
            this.BTN_KISIBASIODEME.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_KISIBASIODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_KISIBASIODEME.Font = new System.Drawing.Font("Garamond", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_KISIBASIODEME.ForeColor = System.Drawing.Color.White;
            this.BTN_KISIBASIODEME.Location = new System.Drawing.Point(0, 180);
            this.BTN_KISIBASIODEME.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_KISIBASIODEME.Name = "BTN_KISIBASIODEME";
            this.BTN_KISIBASIODEME.Size = new System.Drawing.Size(129, 90);
            this.BTN_KISIBASIODEME.TabIndex = 1;
            this.BTN_KISIBASIODEME.Text = "KİŞİ BAŞI ÖDEME";
            this.BTN_KISIBASIODEME.UseVisualStyleBackColor = true;
            this.BTN_KISIBASIODEME.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_ISKONTO
            // 
            this.BTN_ISKONTO.BackgroundImage = global::AdisyonYeni.Properties.Resources.Toplam;
            this.BTN_ISKONTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ISKONTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ISKONTO.Font = new System.Drawing.Font("Garamond", 15.75F, System.Drawing.FontStyle.Bold);
            this.BTN_ISKONTO.ForeColor = System.Drawing.Color.White;
            this.BTN_ISKONTO.Location = new System.Drawing.Point(0, 90);
            this.BTN_ISKONTO.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_ISKONTO.Name = "BTN_ISKONTO";
            this.BTN_ISKONTO.Size = new System.Drawing.Size(129, 90);
            this.BTN_ISKONTO.TabIndex = 1;
            this.BTN_ISKONTO.Text = "İSKONTO";
            this.BTN_ISKONTO.UseVisualStyleBackColor = true;
            this.BTN_ISKONTO.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_BOLUN
            // 
            this.BTN_BOLUN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_BOLUN.BackgroundImage")));
            this.BTN_BOLUN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BOLUN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BOLUN.Font = new System.Drawing.Font("Garamond", 33F, System.Drawing.FontStyle.Bold);
            this.BTN_BOLUN.ForeColor = System.Drawing.Color.White;
            this.BTN_BOLUN.Location = new System.Drawing.Point(0, 450);
            this.BTN_BOLUN.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_BOLUN.Name = "BTN_BOLUN";
            this.BTN_BOLUN.Size = new System.Drawing.Size(129, 90);
            this.BTN_BOLUN.TabIndex = 5;
            this.BTN_BOLUN.Text = "1/n";
            this.BTN_BOLUN.UseVisualStyleBackColor = true;
            this.BTN_BOLUN.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_BOLKISI
            // 
            this.BTN_BOLKISI.BackgroundImage = global::AdisyonYeni.Properties.Resources.Toplam;
            this.BTN_BOLKISI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BOLKISI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BOLKISI.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.BTN_BOLKISI.ForeColor = System.Drawing.Color.White;
            this.BTN_BOLKISI.Location = new System.Drawing.Point(0, 540);
            this.BTN_BOLKISI.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_BOLKISI.Name = "BTN_BOLKISI";
            this.BTN_BOLKISI.Size = new System.Drawing.Size(129, 93);
            this.BTN_BOLKISI.TabIndex = 6;
            this.BTN_BOLKISI.UseVisualStyleBackColor = true;
            this.BTN_BOLKISI.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_BOLUUC
            // 
            this.BTN_BOLUUC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_BOLUUC.BackgroundImage")));
            this.BTN_BOLUUC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BOLUUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BOLUUC.Font = new System.Drawing.Font("Garamond", 33F, System.Drawing.FontStyle.Bold);
            this.BTN_BOLUUC.ForeColor = System.Drawing.Color.White;
            this.BTN_BOLUUC.Location = new System.Drawing.Point(0, 360);
            this.BTN_BOLUUC.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_BOLUUC.Name = "BTN_BOLUUC";
            this.BTN_BOLUUC.Size = new System.Drawing.Size(129, 90);
            this.BTN_BOLUUC.TabIndex = 3;
            this.BTN_BOLUUC.Text = "1/3";
            this.BTN_BOLUUC.UseVisualStyleBackColor = true;
            this.BTN_BOLUUC.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // BTN_BOLUIKI
            // 
            this.BTN_BOLUIKI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_BOLUIKI.BackgroundImage")));
            this.BTN_BOLUIKI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BOLUIKI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BOLUIKI.Font = new System.Drawing.Font("Garamond", 33F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BOLUIKI.ForeColor = System.Drawing.Color.White;
            this.BTN_BOLUIKI.Location = new System.Drawing.Point(0, 270);
            this.BTN_BOLUIKI.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_BOLUIKI.Name = "BTN_BOLUIKI";
            this.BTN_BOLUIKI.Size = new System.Drawing.Size(129, 90);
            this.BTN_BOLUIKI.TabIndex = 2;
            this.BTN_BOLUIKI.Text = "1/2";
            this.BTN_BOLUIKI.UseVisualStyleBackColor = true;
            this.BTN_BOLUIKI.Click += new System.EventHandler(this.BTN_ODEMEBOL_Click);
            // 
            // TBL_NUMERICODEME
            // 
            this.TBL_NUMERICODEME.ColumnCount = 3;
            this.TBL_NUMERICODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TBL_NUMERICODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TBL_NUMERICODEME.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_BIR, 0, 0);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_DORT, 0, 1);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_IKI, 1, 0);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_BES, 1, 1);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_UC, 2, 0);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_ALTI, 2, 1);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_YEDI, 0, 2);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_SEKIZ, 1, 2);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_DOKUZ, 2, 2);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_SIFIR, 0, 3);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_VIRGUL, 1, 3);
            this.TBL_NUMERICODEME.Controls.Add(this.BTN_C, 2, 3);
            this.TBL_NUMERICODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_NUMERICODEME.Location = new System.Drawing.Point(129, 0);
            this.TBL_NUMERICODEME.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_NUMERICODEME.Name = "TBL_NUMERICODEME";
            this.TBL_NUMERICODEME.RowCount = 4;
            this.TBL_NUMERICODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_NUMERICODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_NUMERICODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_NUMERICODEME.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_NUMERICODEME.Size = new System.Drawing.Size(269, 633);
            this.TBL_NUMERICODEME.TabIndex = 1;
            // 
            // BTN_BIR
            // 
            this.BTN_BIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BIR.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BIR.Location = new System.Drawing.Point(1, 1);
            this.BTN_BIR.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_BIR.Name = "BTN_BIR";
            this.BTN_BIR.Size = new System.Drawing.Size(87, 156);
            this.BTN_BIR.TabIndex = 0;
            this.BTN_BIR.Text = "1";
            this.BTN_BIR.UseVisualStyleBackColor = true;
            this.BTN_BIR.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_DORT
            // 
            this.BTN_DORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_DORT.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_DORT.Location = new System.Drawing.Point(1, 159);
            this.BTN_DORT.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_DORT.Name = "BTN_DORT";
            this.BTN_DORT.Size = new System.Drawing.Size(87, 156);
            this.BTN_DORT.TabIndex = 1;
            this.BTN_DORT.Text = "4";
            this.BTN_DORT.UseVisualStyleBackColor = true;
            this.BTN_DORT.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_IKI
            // 
            this.BTN_IKI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_IKI.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_IKI.Location = new System.Drawing.Point(90, 1);
            this.BTN_IKI.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_IKI.Name = "BTN_IKI";
            this.BTN_IKI.Size = new System.Drawing.Size(87, 156);
            this.BTN_IKI.TabIndex = 2;
            this.BTN_IKI.Text = "2";
            this.BTN_IKI.UseVisualStyleBackColor = true;
            this.BTN_IKI.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_BES
            // 
            this.BTN_BES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_BES.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BES.Location = new System.Drawing.Point(90, 159);
            this.BTN_BES.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_BES.Name = "BTN_BES";
            this.BTN_BES.Size = new System.Drawing.Size(87, 156);
            this.BTN_BES.TabIndex = 3;
            this.BTN_BES.Text = "5";
            this.BTN_BES.UseVisualStyleBackColor = true;
            this.BTN_BES.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_UC
            // 
            this.BTN_UC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_UC.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_UC.Location = new System.Drawing.Point(179, 1);
            this.BTN_UC.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_UC.Name = "BTN_UC";
            this.BTN_UC.Size = new System.Drawing.Size(89, 156);
            this.BTN_UC.TabIndex = 4;
            this.BTN_UC.Text = "3";
            this.BTN_UC.UseVisualStyleBackColor = true;
            this.BTN_UC.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_ALTI
            // 
            this.BTN_ALTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ALTI.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ALTI.Location = new System.Drawing.Point(179, 159);
            this.BTN_ALTI.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_ALTI.Name = "BTN_ALTI";
            this.BTN_ALTI.Size = new System.Drawing.Size(89, 156);
            this.BTN_ALTI.TabIndex = 5;
            this.BTN_ALTI.Text = "6";
            this.BTN_ALTI.UseVisualStyleBackColor = true;
            this.BTN_ALTI.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_YEDI
            // 
            this.BTN_YEDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_YEDI.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_YEDI.Location = new System.Drawing.Point(1, 317);
            this.BTN_YEDI.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_YEDI.Name = "BTN_YEDI";
            this.BTN_YEDI.Size = new System.Drawing.Size(87, 156);
            this.BTN_YEDI.TabIndex = 6;
            this.BTN_YEDI.Text = "7";
            this.BTN_YEDI.UseVisualStyleBackColor = true;
            this.BTN_YEDI.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SEKIZ
            // 
            this.BTN_SEKIZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_SEKIZ.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SEKIZ.Location = new System.Drawing.Point(90, 317);
            this.BTN_SEKIZ.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_SEKIZ.Name = "BTN_SEKIZ";
            this.BTN_SEKIZ.Size = new System.Drawing.Size(87, 156);
            this.BTN_SEKIZ.TabIndex = 7;
            this.BTN_SEKIZ.Text = "8";
            this.BTN_SEKIZ.UseVisualStyleBackColor = true;
            this.BTN_SEKIZ.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_DOKUZ
            // 
            this.BTN_DOKUZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_DOKUZ.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_DOKUZ.Location = new System.Drawing.Point(179, 317);
            this.BTN_DOKUZ.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_DOKUZ.Name = "BTN_DOKUZ";
            this.BTN_DOKUZ.Size = new System.Drawing.Size(89, 156);
            this.BTN_DOKUZ.TabIndex = 8;
            this.BTN_DOKUZ.Text = "9";
            this.BTN_DOKUZ.UseVisualStyleBackColor = true;
            this.BTN_DOKUZ.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SIFIR
            // 
            this.BTN_SIFIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_SIFIR.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SIFIR.Location = new System.Drawing.Point(1, 475);
            this.BTN_SIFIR.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_SIFIR.Name = "BTN_SIFIR";
            this.BTN_SIFIR.Size = new System.Drawing.Size(87, 157);
            this.BTN_SIFIR.TabIndex = 9;
            this.BTN_SIFIR.Text = "0";
            this.BTN_SIFIR.UseVisualStyleBackColor = true;
            this.BTN_SIFIR.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_VIRGUL
            // 
            this.BTN_VIRGUL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_VIRGUL.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_VIRGUL.Location = new System.Drawing.Point(90, 475);
            this.BTN_VIRGUL.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_VIRGUL.Name = "BTN_VIRGUL";
            this.BTN_VIRGUL.Size = new System.Drawing.Size(87, 157);
            this.BTN_VIRGUL.TabIndex = 10;
            this.BTN_VIRGUL.Text = ",";
            this.BTN_VIRGUL.UseVisualStyleBackColor = true;
            this.BTN_VIRGUL.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_C
            // 
            this.BTN_C.BackgroundImage = global::AdisyonYeni.Properties.Resources.c;
            this.BTN_C.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_C.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_C.ForeColor = System.Drawing.Color.White;
            this.BTN_C.Location = new System.Drawing.Point(179, 475);
            this.BTN_C.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_C.Name = "BTN_C";
            this.BTN_C.Size = new System.Drawing.Size(89, 157);
            this.BTN_C.TabIndex = 11;
            this.BTN_C.Text = "C";
            this.BTN_C.UseVisualStyleBackColor = true;
            this.BTN_C.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // TBL_BANKA
            // 
            this.TBL_BANKA.ColumnCount = 1;
            this.TBL_BANKA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_BANKA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_BANKA.Controls.Add(this.GRID_BANKALAR, 0, 0);
            this.TBL_BANKA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_BANKA.Location = new System.Drawing.Point(398, 0);
            this.TBL_BANKA.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_BANKA.Name = "TBL_BANKA";
            this.TBL_BANKA.RowCount = 1;
            this.TBL_BANKA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_BANKA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 633F));
            this.TBL_BANKA.Size = new System.Drawing.Size(150, 633);
            this.TBL_BANKA.TabIndex = 2;
            // 
            // GRID_BANKALAR
            // 
            this.GRID_BANKALAR.AllowUserToAddRows = false;
            this.GRID_BANKALAR.AllowUserToDeleteRows = false;
            this.GRID_BANKALAR.AllowUserToResizeColumns = false;
            this.GRID_BANKALAR.AllowUserToResizeRows = false;
            this.GRID_BANKALAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_BANKALAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_BANKALAR.ColumnHeadersVisible = false;
            this.GRID_BANKALAR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HESAPID,
            this.BANKA,
            this.RESIM});
            this.GRID_BANKALAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_BANKALAR.Location = new System.Drawing.Point(1, 1);
            this.GRID_BANKALAR.Margin = new System.Windows.Forms.Padding(1);
            this.GRID_BANKALAR.Name = "GRID_BANKALAR";
            this.GRID_BANKALAR.ReadOnly = true;
            this.GRID_BANKALAR.RowHeadersVisible = false;
            this.GRID_BANKALAR.RowTemplate.Height = 85;
            this.GRID_BANKALAR.Size = new System.Drawing.Size(148, 631);
            this.GRID_BANKALAR.TabIndex = 0;
            this.GRID_BANKALAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_BANKALAR_CellClick);
            // 
            // HESAPID
            // 
            this.HESAPID.DataPropertyName = "Hesap_ID";
            this.HESAPID.HeaderText = "ID";
            this.HESAPID.Name = "HESAPID";
            this.HESAPID.ReadOnly = true;
            this.HESAPID.Visible = false;
            // 
            // BANKA
            // 
            this.BANKA.DataPropertyName = "Banka_Ad";
            this.BANKA.HeaderText = "BANKA";
            this.BANKA.Name = "BANKA";
            this.BANKA.ReadOnly = true;
            this.BANKA.Visible = false;
            // 
            // RESIM
            // 
            this.RESIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RESIM.DataPropertyName = "Resim";
            this.RESIM.HeaderText = "RESİM";
            this.RESIM.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.RESIM.Name = "RESIM";
            this.RESIM.ReadOnly = true;
            // 
            // PNL_ISKONTO
            // 
            this.PNL_ISKONTO.Controls.Add(this.TBL_ODEMEMIKTAR);
            this.PNL_ISKONTO.Controls.Add(this.TBL_PARAUSTU);
            this.PNL_ISKONTO.Controls.Add(this.TBL_UYEISKONTO);
            this.PNL_ISKONTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_ISKONTO.Location = new System.Drawing.Point(0, 0);
            this.PNL_ISKONTO.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_ISKONTO.Name = "PNL_ISKONTO";
            this.PNL_ISKONTO.Size = new System.Drawing.Size(548, 100);
            this.PNL_ISKONTO.TabIndex = 1;
            // 
            // TBL_ODEMEMIKTAR
            // 
            this.TBL_ODEMEMIKTAR.ColumnCount = 3;
            this.TBL_ODEMEMIKTAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.TBL_ODEMEMIKTAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ODEMEMIKTAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 244F));
            this.TBL_ODEMEMIKTAR.Controls.Add(this.label7, 0, 0);
            this.TBL_ODEMEMIKTAR.Controls.Add(this.label8, 0, 1);
            this.TBL_ODEMEMIKTAR.Controls.Add(this.TXT_GENELTOPLAM, 1, 0);
            this.TBL_ODEMEMIKTAR.Controls.Add(this.TXT_TAHSILEDILEN, 1, 1);
            this.TBL_ODEMEMIKTAR.Controls.Add(this.BTN_CARIUNVAN, 2, 0);
            this.TBL_ODEMEMIKTAR.Controls.Add(this.BTN_CARIID, 2, 1);
            this.TBL_ODEMEMIKTAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ODEMEMIKTAR.Location = new System.Drawing.Point(0, 0);
            this.TBL_ODEMEMIKTAR.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ODEMEMIKTAR.Name = "TBL_ODEMEMIKTAR";
            this.TBL_ODEMEMIKTAR.RowCount = 2;
            this.TBL_ODEMEMIKTAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_ODEMEMIKTAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_ODEMEMIKTAR.Size = new System.Drawing.Size(548, 100);
            this.TBL_ODEMEMIKTAR.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 50);
            this.label7.TabIndex = 0;
            this.label7.Text = "Toplam:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 50);
            this.label8.TabIndex = 1;
            this.label8.Text = "Ödenen Tutar:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_GENELTOPLAM
            // 
            this.TXT_GENELTOPLAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_GENELTOPLAM.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_GENELTOPLAM.Location = new System.Drawing.Point(164, 3);
            this.TXT_GENELTOPLAM.Name = "TXT_GENELTOPLAM";
            this.TXT_GENELTOPLAM.Size = new System.Drawing.Size(137, 40);
            this.TXT_GENELTOPLAM.TabIndex = 2;
            this.TXT_GENELTOPLAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TXT_TAHSILEDILEN
            // 
            this.TXT_TAHSILEDILEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_TAHSILEDILEN.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TAHSILEDILEN.Location = new System.Drawing.Point(164, 53);
            this.TXT_TAHSILEDILEN.Name = "TXT_TAHSILEDILEN";
            this.TXT_TAHSILEDILEN.Size = new System.Drawing.Size(137, 40);
            this.TXT_TAHSILEDILEN.TabIndex = 3;
            this.TXT_TAHSILEDILEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BTN_CARIUNVAN
            // 
            this.BTN_CARIUNVAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_CARIUNVAN.FlatAppearance.BorderSize = 0;
            this.BTN_CARIUNVAN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CARIUNVAN.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CARIUNVAN.Location = new System.Drawing.Point(307, 3);
            this.BTN_CARIUNVAN.Name = "BTN_CARIUNVAN";
            this.BTN_CARIUNVAN.Size = new System.Drawing.Size(238, 44);
            this.BTN_CARIUNVAN.TabIndex = 4;
            this.BTN_CARIUNVAN.UseVisualStyleBackColor = true;
            // 
            // BTN_CARIID
            // 
            this.BTN_CARIID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_CARIID.FlatAppearance.BorderSize = 0;
            this.BTN_CARIID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CARIID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CARIID.Location = new System.Drawing.Point(307, 53);
            this.BTN_CARIID.Name = "BTN_CARIID";
            this.BTN_CARIID.Size = new System.Drawing.Size(238, 44);
            this.BTN_CARIID.TabIndex = 5;
            this.BTN_CARIID.UseVisualStyleBackColor = true;
            // 
            // TBL_PARAUSTU
            // 
            this.TBL_PARAUSTU.ColumnCount = 1;
            this.TBL_PARAUSTU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_PARAUSTU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_PARAUSTU.Controls.Add(this.BTN_PARAUSTU, 0, 0);
            this.TBL_PARAUSTU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_PARAUSTU.Location = new System.Drawing.Point(0, 0);
            this.TBL_PARAUSTU.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_PARAUSTU.Name = "TBL_PARAUSTU";
            this.TBL_PARAUSTU.RowCount = 1;
            this.TBL_PARAUSTU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_PARAUSTU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TBL_PARAUSTU.Size = new System.Drawing.Size(548, 100);
            this.TBL_PARAUSTU.TabIndex = 0;
            // 
            // BTN_PARAUSTU
            // 
            this.BTN_PARAUSTU.BackgroundImage = global::AdisyonYeni.Properties.Resources.Kirmizi;
            this.BTN_PARAUSTU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_PARAUSTU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_PARAUSTU.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.BTN_PARAUSTU.ForeColor = System.Drawing.Color.White;
            this.BTN_PARAUSTU.Location = new System.Drawing.Point(1, 1);
            this.BTN_PARAUSTU.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_PARAUSTU.Name = "BTN_PARAUSTU";
            this.BTN_PARAUSTU.Size = new System.Drawing.Size(546, 98);
            this.BTN_PARAUSTU.TabIndex = 0;
            this.BTN_PARAUSTU.Text = "PARA ÜSTÜ:";
            this.BTN_PARAUSTU.UseVisualStyleBackColor = true;
            this.BTN_PARAUSTU.Click += new System.EventHandler(this.BTN_PARAUSTU_Click);
            // 
            // TBL_UYEISKONTO
            // 
            this.TBL_UYEISKONTO.BackgroundImage = global::AdisyonYeni.Properties.Resources.Kirmizi;
            this.TBL_UYEISKONTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TBL_UYEISKONTO.ColumnCount = 3;
            this.TBL_UYEISKONTO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.TBL_UYEISKONTO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_UYEISKONTO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.TBL_UYEISKONTO.Controls.Add(this.BTN_ISKCIKIS, 2, 0);
            this.TBL_UYEISKONTO.Controls.Add(this.BTN_ISKONAYLA, 2, 1);
            this.TBL_UYEISKONTO.Controls.Add(this.CMBX_UYECARIUNVAN, 1, 0);
            this.TBL_UYEISKONTO.Controls.Add(this.button5, 0, 0);
            this.TBL_UYEISKONTO.Controls.Add(this.BTN_ODEMETEXT, 0, 1);
            this.TBL_UYEISKONTO.Controls.Add(this.TXT_ISKONTO, 1, 1);
            this.TBL_UYEISKONTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_UYEISKONTO.Location = new System.Drawing.Point(0, 0);
            this.TBL_UYEISKONTO.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_UYEISKONTO.Name = "TBL_UYEISKONTO";
            this.TBL_UYEISKONTO.RowCount = 2;
            this.TBL_UYEISKONTO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UYEISKONTO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UYEISKONTO.Size = new System.Drawing.Size(548, 100);
            this.TBL_UYEISKONTO.TabIndex = 3;
            // 
            // BTN_ISKCIKIS
            // 
            this.BTN_ISKCIKIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_ISKCIKIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ISKCIKIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ISKCIKIS.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ISKCIKIS.Location = new System.Drawing.Point(417, 1);
            this.BTN_ISKCIKIS.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_ISKCIKIS.Name = "BTN_ISKCIKIS";
            this.BTN_ISKCIKIS.Size = new System.Drawing.Size(130, 48);
            this.BTN_ISKCIKIS.TabIndex = 0;
            this.BTN_ISKCIKIS.Text = "ÇIKIŞ";
            this.BTN_ISKCIKIS.UseVisualStyleBackColor = true;
            this.BTN_ISKCIKIS.Click += new System.EventHandler(this.BTN_ISKCIKIS_Click);
            // 
            // BTN_ISKONAYLA
            // 
            this.BTN_ISKONAYLA.BackgroundImage = global::AdisyonYeni.Properties.Resources.green;
            this.BTN_ISKONAYLA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ISKONAYLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ISKONAYLA.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ISKONAYLA.Location = new System.Drawing.Point(417, 51);
            this.BTN_ISKONAYLA.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_ISKONAYLA.Name = "BTN_ISKONAYLA";
            this.BTN_ISKONAYLA.Size = new System.Drawing.Size(130, 48);
            this.BTN_ISKONAYLA.TabIndex = 1;
            this.BTN_ISKONAYLA.Text = "ONAYLA";
            this.BTN_ISKONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ISKONAYLA.Click += new System.EventHandler(this.BTN_ISKONAYLA_Click);
            // 
            // CMBX_UYECARIUNVAN
            // 
            this.CMBX_UYECARIUNVAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CMBX_UYECARIUNVAN.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_UYECARIUNVAN.FormattingEnabled = true;
            this.CMBX_UYECARIUNVAN.Location = new System.Drawing.Point(199, 3);
            this.CMBX_UYECARIUNVAN.Name = "CMBX_UYECARIUNVAN";
            this.CMBX_UYECARIUNVAN.Size = new System.Drawing.Size(214, 45);
            this.CMBX_UYECARIUNVAN.TabIndex = 2;
            this.CMBX_UYECARIUNVAN.SelectedIndexChanged += new System.EventHandler(this.CMBX_UYECARIUNVAN_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button5.Location = new System.Drawing.Point(3, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(190, 44);
            this.button5.TabIndex = 3;
            this.button5.Text = "CARİ UNVAN";
            this.button5.UseVisualStyleBackColor = false;
            // 
            // BTN_ODEMETEXT
            // 
            this.BTN_ODEMETEXT.BackColor = System.Drawing.Color.Transparent;
            this.BTN_ODEMETEXT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ODEMETEXT.FlatAppearance.BorderSize = 0;
            this.BTN_ODEMETEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ODEMETEXT.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ODEMETEXT.Location = new System.Drawing.Point(3, 53);
            this.BTN_ODEMETEXT.Name = "BTN_ODEMETEXT";
            this.BTN_ODEMETEXT.Size = new System.Drawing.Size(190, 44);
            this.BTN_ODEMETEXT.TabIndex = 4;
            this.BTN_ODEMETEXT.Text = "ÖDEME TUTARINI GİRİNİZ:";
            this.BTN_ODEMETEXT.UseVisualStyleBackColor = false;
            // 
            // TXT_ISKONTO
            // 
            this.TXT_ISKONTO.Dock = System.Windows.Forms.DockStyle.Left;
            this.TXT_ISKONTO.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_ISKONTO.Location = new System.Drawing.Point(199, 53);
            this.TXT_ISKONTO.Name = "TXT_ISKONTO";
            this.TXT_ISKONTO.Size = new System.Drawing.Size(119, 43);
            this.TXT_ISKONTO.TabIndex = 5;
            // 
            // TBL_ODEMESEKLI
            // 
            this.TBL_ODEMESEKLI.ColumnCount = 1;
            this.TBL_ODEMESEKLI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_ODEMESEKLI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_ODEMESEKLI.Controls.Add(this.BTN_ADSYAZDIR, 0, 0);
            this.TBL_ODEMESEKLI.Controls.Add(this.BTN_NAKITODEME, 0, 1);
            this.TBL_ODEMESEKLI.Controls.Add(this.BTN_YCEKIODEME, 0, 2);
            this.TBL_ODEMESEKLI.Controls.Add(this.BTN_MUSTERIHESABI, 0, 3);
            this.TBL_ODEMESEKLI.Controls.Add(this.BTN_ODEMECIKIS, 0, 4);
            this.TBL_ODEMESEKLI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_ODEMESEKLI.Location = new System.Drawing.Point(843, 0);
            this.TBL_ODEMESEKLI.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_ODEMESEKLI.Name = "TBL_ODEMESEKLI";
            this.TBL_ODEMESEKLI.RowCount = 5;
            this.TBL_ODEMESEKLI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMESEKLI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMESEKLI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMESEKLI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMESEKLI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_ODEMESEKLI.Size = new System.Drawing.Size(177, 733);
            this.TBL_ODEMESEKLI.TabIndex = 0;
            // 
            // BTN_ADSYAZDIR
            // 
            this.BTN_ADSYAZDIR.BackgroundImage = global::AdisyonYeni.Properties.Resources.tümü1;
            this.BTN_ADSYAZDIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ADSYAZDIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ADSYAZDIR.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ADSYAZDIR.ForeColor = System.Drawing.Color.White;
            this.BTN_ADSYAZDIR.Location = new System.Drawing.Point(2, 2);
            this.BTN_ADSYAZDIR.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_ADSYAZDIR.Name = "BTN_ADSYAZDIR";
            this.BTN_ADSYAZDIR.Size = new System.Drawing.Size(173, 142);
            this.BTN_ADSYAZDIR.TabIndex = 0;
            this.BTN_ADSYAZDIR.Text = "ADİSYON YAZDIR";
            this.BTN_ADSYAZDIR.UseVisualStyleBackColor = true;
            this.BTN_ADSYAZDIR.Click += new System.EventHandler(this.BTN_ADISYONYAZDIR_Click);
            // 
            // BTN_NAKITODEME
            // 
            this.BTN_NAKITODEME.BackgroundImage = global::AdisyonYeni.Properties.Resources.green;
            this.BTN_NAKITODEME.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_NAKITODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_NAKITODEME.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold);
            this.BTN_NAKITODEME.ForeColor = System.Drawing.Color.Black;
            this.BTN_NAKITODEME.Location = new System.Drawing.Point(2, 148);
            this.BTN_NAKITODEME.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_NAKITODEME.Name = "BTN_NAKITODEME";
            this.BTN_NAKITODEME.Size = new System.Drawing.Size(173, 142);
            this.BTN_NAKITODEME.TabIndex = 1;
            this.BTN_NAKITODEME.Text = "NAKİT ÖDEME";
            this.BTN_NAKITODEME.UseVisualStyleBackColor = true;
            this.BTN_NAKITODEME.Click += new System.EventHandler(this.BTN_NAKITODEME_Click);
            // 
            // BTN_YCEKIODEME
            // 
            this.BTN_YCEKIODEME.BackgroundImage = global::AdisyonYeni.Properties.Resources.Toplam;
            this.BTN_YCEKIODEME.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_YCEKIODEME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_YCEKIODEME.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold);
            this.BTN_YCEKIODEME.ForeColor = System.Drawing.Color.Black;
            this.BTN_YCEKIODEME.Location = new System.Drawing.Point(2, 294);
            this.BTN_YCEKIODEME.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_YCEKIODEME.Name = "BTN_YCEKIODEME";
            this.BTN_YCEKIODEME.Size = new System.Drawing.Size(173, 142);
            this.BTN_YCEKIODEME.TabIndex = 2;
            this.BTN_YCEKIODEME.Text = "YEMEK ÇEKİ ÖDEME";
            this.BTN_YCEKIODEME.UseVisualStyleBackColor = true;
            this.BTN_YCEKIODEME.Click += new System.EventHandler(this.BTN_YCEKIODEME_Click);
            // 
            // BTN_MUSTERIHESABI
            // 
            this.BTN_MUSTERIHESABI.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_MUSTERIHESABI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_MUSTERIHESABI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_MUSTERIHESABI.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold);
            this.BTN_MUSTERIHESABI.ForeColor = System.Drawing.Color.Black;
            this.BTN_MUSTERIHESABI.Location = new System.Drawing.Point(2, 440);
            this.BTN_MUSTERIHESABI.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_MUSTERIHESABI.Name = "BTN_MUSTERIHESABI";
            this.BTN_MUSTERIHESABI.Size = new System.Drawing.Size(173, 142);
            this.BTN_MUSTERIHESABI.TabIndex = 3;
            this.BTN_MUSTERIHESABI.Text = "MÜŞTERİ HESABI";
            this.BTN_MUSTERIHESABI.UseVisualStyleBackColor = true;
            this.BTN_MUSTERIHESABI.Click += new System.EventHandler(this.BTN_MUSTERIHESABI_Click);
            // 
            // BTN_ODEMECIKIS
            // 
            this.BTN_ODEMECIKIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.Kirmizi1;
            this.BTN_ODEMECIKIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ODEMECIKIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ODEMECIKIS.Font = new System.Drawing.Font("Garamond", 20.25F, System.Drawing.FontStyle.Bold);
            this.BTN_ODEMECIKIS.ForeColor = System.Drawing.Color.White;
            this.BTN_ODEMECIKIS.Location = new System.Drawing.Point(2, 586);
            this.BTN_ODEMECIKIS.Margin = new System.Windows.Forms.Padding(2);
            this.BTN_ODEMECIKIS.Name = "BTN_ODEMECIKIS";
            this.BTN_ODEMECIKIS.Size = new System.Drawing.Size(173, 145);
            this.BTN_ODEMECIKIS.TabIndex = 4;
            this.BTN_ODEMECIKIS.Text = "ÇIKIŞ";
            this.BTN_ODEMECIKIS.UseVisualStyleBackColor = true;
            this.BTN_ODEMECIKIS.Click += new System.EventHandler(this.BTN_ODEMECIKIS_Click);
            // 
            // PD
            // 
            this.PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PD_PrintPage);
            // 
            // TIMER
            // 
            this.TIMER.Interval = 30000;
            this.TIMER.Tick += new System.EventHandler(this.TIMER_Tick);
            // 
            // FRM_MENU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 733);
            this.Controls.Add(this.TBL_SIPARIS);
            this.Controls.Add(this.TBL_MASALAR);
            this.Controls.Add(this.TBL_ODEME);
            this.KeyPreview = true;
            this.Name = "FRM_MENU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRM_MENU_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_MENU_KeyDown);
            this.TBL_MASALAR.ResumeLayout(false);
            this.TBL_MASADUZEN.ResumeLayout(false);
            this.TBL_SIPARIS.ResumeLayout(false);
            this.TBL_MENUSIPARIS.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KATEGORILER)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MENU)).EndInit();
            this.PNL_MASABILGISI.ResumeLayout(false);
            this.PNL_MASABILGISI.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARIS)).EndInit();
            this.TBL_LOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARISLOG)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.TBL_ODEME.ResumeLayout(false);
            this.TBL_ODEMEKISMI.ResumeLayout(false);
            this.PNL_MASABILGI.ResumeLayout(false);
            this.PNL_MASABILGI.PerformLayout();
            this.PNL_ODEME.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARISODEME)).EndInit();
            this.PNL_TOPLAMTUTAR.ResumeLayout(false);
            this.PNL_TOPLAMTUTAR.PerformLayout();
            this.PNL_TAHSILATTUTARI.ResumeLayout(false);
            this.PNL_TAHSILATTUTARI.PerformLayout();
            this.PNL_KALANBAKIYE.ResumeLayout(false);
            this.PNL_KALANBAKIYE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ODEMEDETAY)).EndInit();
            this.TBL_ORTAKISIM.ResumeLayout(false);
            this.TBL_NUMERIC.ResumeLayout(false);
            this.TBL_ISLEMLER.ResumeLayout(false);
            this.TBL_NUMERICODEME.ResumeLayout(false);
            this.TBL_BANKA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_BANKALAR)).EndInit();
            this.PNL_ISKONTO.ResumeLayout(false);
            this.TBL_ODEMEMIKTAR.ResumeLayout(false);
            this.TBL_ODEMEMIKTAR.PerformLayout();
            this.TBL_PARAUSTU.ResumeLayout(false);
            this.TBL_UYEISKONTO.ResumeLayout(false);
            this.TBL_UYEISKONTO.PerformLayout();
            this.TBL_ODEMESEKLI.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
