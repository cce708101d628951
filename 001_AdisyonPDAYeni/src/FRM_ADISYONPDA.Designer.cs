namespace AdisyonPDAYeni
{
    partial class FRM_ADISYONPDA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PNL_LOGIN = new System.Windows.Forms.Panel();
            this.PB_GARSON = new System.Windows.Forms.PictureBox();
            this.LBL_KULLANICI = new System.Windows.Forms.Label();
            this.CMBX_KULLANICIAD = new System.Windows.Forms.ComboBox();
            this.LBL_PAROLA = new System.Windows.Forms.Label();
            this.TXT_PAROLA = new System.Windows.Forms.TextBox();
            this.LBL_HATA = new System.Windows.Forms.Label();
            this.BTN_GIRIS = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.PNL_MASALAR = new System.Windows.Forms.Panel();
            this.LBL_GARSON = new System.Windows.Forms.Label();
            this.LV_MASALAR = new System.Windows.Forms.ListView();
            this.IMG_MASA = new System.Windows.Forms.ImageList(this.components);
            this.BTN_MASALEFT = new System.Windows.Forms.Button();
            this.LBL_SAYFA = new System.Windows.Forms.Label();
            this.BTN_MASARIGHT = new System.Windows.Forms.Button();
            this.BTN_MASACIKIS = new System.Windows.Forms.Button();
            this.PNL_SIPARIS = new System.Windows.Forms.Panel();
            this.LBL_MASA = new System.Windows.Forms.Label();
            this.LBL_FISNO = new System.Windows.Forms.Label();
            this.CMBX_KATEGORI = new System.Windows.Forms.ComboBox();
            this.TXT_ARA = new System.Windows.Forms.TextBox();
            this.BTN_ARA = new System.Windows.Forms.Button();
            this.GRID_MENU = new System.Windows.Forms.DataGridView();
            this.MENUSTOKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MENUURUN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MENUFIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBL_MIKTAR = new System.Windows.Forms.Label();
            this.TXT_MIKTAR = new System.Windows.Forms.TextBox();
            this.BTN_EKLE = new System.Windows.Forms.Button();
            this.GRID_SIPARIS = new System.Windows.Forms.DataGridView();
            this.HAREKETID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIKTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBL_TOPLAM = new System.Windows.Forms.Label();
            this.BTN_GONDER = new System.Windows.Forms.Button();
            this.BTN_SIPARISCIKIS = new System.Windows.Forms.Button();
            this.PNL_LOGIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_GARSON)).BeginInit();
            this.PNL_MASALAR.SuspendLayout();
            this.PNL_SIPARIS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MENU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARIS)).BeginInit();
            this.SuspendLayout();
            // 
            // PNL_LOGIN
            // 
            this.PNL_LOGIN.Controls.Add(this.PB_GARSON);
            this.PNL_LOGIN.Controls.Add(this.LBL_KULLANICI);
            this.PNL_LOGIN.Controls.Add(this.CMBX_KULLANICIAD);
            this.PNL_LOGIN.Controls.Add(this.LBL_PAROLA);
            this.PNL_LOGIN.Controls.Add(this.TXT_PAROLA);
            this.PNL_LOGIN.Controls.Add(this.LBL_HATA);
            this.PNL_LOGIN.Controls.Add(this.BTN_GIRIS);
            this.PNL_LOGIN.Controls.Add(this.BTN_CIKIS);
            this.PNL_LOGIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_LOGIN.Name = "PNL_LOGIN";
            // 
            // PB_GARSON
            // 
            this.PB_GARSON.Image = global::AdisyonPDAYeni.Properties.Resources.garson2;
            this.PB_GARSON.Location = new System.Drawing.Point(165, 30);
            this.PB_GARSON.Name = "PB_GARSON";
            this.PB_GARSON.Size = new System.Drawing.Size(150, 150);
            this.PB_GARSON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_GARSON.TabStop = false;
            // 
            // LBL_KULLANICI
            // 
            this.LBL_KULLANICI.AutoSize = true;
            this.LBL_KULLANICI.Location = new System.Drawing.Point(40, 205);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.Text = "KULLANICI";
            // 
            // CMBX_KULLANICIAD
            // 
            this.CMBX_KULLANICIAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_KULLANICIAD.Location = new System.Drawing.Point(40, 235);
            this.CMBX_KULLANICIAD.Name = "CMBX_KULLANICIAD";
            this.CMBX_KULLANICIAD.Size = new System.Drawing.Size(400, 32);
            this.CMBX_KULLANICIAD.TabIndex = 0;
            // 
            // LBL_PAROLA
            // 
            this.LBL_PAROLA.AutoSize = true;
            this.LBL_PAROLA.Location = new System.Drawing.Point(40, 285);
            this.LBL_PAROLA.Name = "LBL_PAROLA";
            this.LBL_PAROLA.Text = "PAROLA";
            // 
            // TXT_PAROLA
            // 
            this.TXT_PAROLA.Location = new System.Drawing.Point(40, 315);
            this.TXT_PAROLA.Name = "TXT_PAROLA";
            this.TXT_PAROLA.PasswordChar = '*';
            this.TXT_PAROLA.Size = new System.Drawing.Size(400, 32);
            this.TXT_PAROLA.TabIndex = 1;
            this.TXT_PAROLA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_PAROLA_KeyDown);
            // 
            // LBL_HATA
            // 
            this.LBL_HATA.AutoSize = true;
            this.LBL_HATA.ForeColor = System.Drawing.Color.Red;
            this.LBL_HATA.Location = new System.Drawing.Point(40, 360);
            this.LBL_HATA.Name = "LBL_HATA";
            this.LBL_HATA.Text = "Hatalı Parola!";
            this.LBL_HATA.Visible = false;
            // 
            // BTN_GIRIS
            // 
            this.BTN_GIRIS.Image = global::AdisyonPDAYeni.Properties.Resources.ndebiri;
            this.BTN_GIRIS.Location = new System.Drawing.Point(40, 400);
            this.BTN_GIRIS.Name = "BTN_GIRIS";
            this.BTN_GIRIS.Size = new System.Drawing.Size(195, 60);
            this.BTN_GIRIS.TabIndex = 2;
            this.BTN_GIRIS.Text = "GİRİŞ";
            this.BTN_GIRIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_GIRIS.UseVisualStyleBackColor = true;
            this.BTN_GIRIS.Click += new System.EventHandler(this.BTN_GIRIS_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.Image = global::AdisyonPDAYeni.Properties.Resources.turuncu;
            this.BTN_CIKIS.Location = new System.Drawing.Point(245, 400);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(195, 60);
            this.BTN_CIKIS.TabIndex = 3;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_CIKIS.UseVisualStyleBackColor = true;
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // 
            // PNL_MASALAR
            // 
            this.PNL_MASALAR.Controls.Add(this.LV_MASALAR);
            this.PNL_MASALAR.Controls.Add(this.LBL_GARSON);
            this.PNL_MASALAR.Controls.Add(this.BTN_MASALEFT);
            this.PNL_MASALAR.Controls.Add(this.LBL_SAYFA);
            this.PNL_MASALAR.Controls.Add(this.BTN_MASARIGHT);
            this.PNL_MASALAR.Controls.Add(this.BTN_MASACIKIS);
            this.PNL_MASALAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MASALAR.Name = "PNL_MASALAR";
            // 
            // LBL_GARSON
            // 
            this.LBL_GARSON.Location = new System.Drawing.Point(10, 5);
            this.LBL_GARSON.Name = "LBL_GARSON";
            this.LBL_GARSON.Size = new System.Drawing.Size(460, 35);
            this.LBL_GARSON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LV_MASALAR
            // 
            this.LV_MASALAR.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LV_MASALAR.HideSelection = false;
            this.LV_MASALAR.LargeImageList = this.IMG_MASA;
            this.LV_MASALAR.Location = new System.Drawing.Point(10, 45);
            this.LV_MASALAR.MultiSelect = false;
            this.LV_MASALAR.Name = "LV_MASALAR";
            this.LV_MASALAR.Size = new System.Drawing.Size(460, 515);
            this.LV_MASALAR.TabIndex = 0;
            this.LV_MASALAR.UseCompatibleStateImageBehavior = false;
            this.LV_MASALAR.SelectedIndexChanged += new System.EventHandler(this.LV_MASALAR_SelectedIndexChanged);
            // 
            // IMG_MASA
            // 
            this.IMG_MASA.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IMG_MASA.ImageSize = new System.Drawing.Size(64, 48);
            this.IMG_MASA.Images.Add(global::AdisyonPDAYeni.Properties.Resources.c);
            // 
            // BTN_MASALEFT
            // 
            this.BTN_MASALEFT.BackgroundImage = global::AdisyonPDAYeni.Properties.Resources.Actions_go_previous_icon1;
            this.BTN_MASALEFT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTN_MASALEFT.Location = new System.Drawing.Point(10, 570);
            this.BTN_MASALEFT.Name = "BTN_MASALEFT";
            this.BTN_MASALEFT.Size = new System.Drawing.Size(100, 60);
            this.BTN_MASALEFT.TabIndex = 1;
            this.BTN_MASALEFT.UseVisualStyleBackColor = true;
            this.BTN_MASALEFT.Click += new System.EventHandler(this.BTN_MASALEFT_Click);
            // 
            // LBL_SAYFA
            // 
            this.LBL_SAYFA.Location = new System.Drawing.Point(115, 570);
            this.LBL_SAYFA.Name = "LBL_SAYFA";
            this.LBL_SAYFA.Size = new System.Drawing.Size(80, 60);
            this.LBL_SAYFA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_MASARIGHT
            // 
            this.BTN_MASARIGHT.BackgroundImage = global::AdisyonPDAYeni.Properties.Resources.Actions_go_next_icon1;
            this.BTN_MASARIGHT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTN_MASARIGHT.Location = new System.Drawing.Point(200, 570);
            this.BTN_MASARIGHT.Name = "BTN_MASARIGHT";
            this.BTN_MASARIGHT.Size = new System.Drawing.Size(100, 60);
            this.BTN_MASARIGHT.TabIndex = 2;
            this.BTN_MASARIGHT.UseVisualStyleBackColor = true;
            this.BTN_MASARIGHT.Click += new System.EventHandler(this.BTN_MASARIGHT_Click);
            // 
            // BTN_MASACIKIS
            // 
            this.BTN_MASACIKIS.Image = global::AdisyonPDAYeni.Properties.Resources.Kirmizi;
            this.BTN_MASACIKIS.Location = new System.Drawing.Point(320, 570);
            this.BTN_MASACIKIS.Name = "BTN_MASACIKIS";
            this.BTN_MASACIKIS.Size = new System.Drawing.Size(150, 60);
            this.BTN_MASACIKIS.TabIndex = 3;
            this.BTN_MASACIKIS.Text = "ÇIKIŞ";
            this.BTN_MASACIKIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_MASACIKIS.UseVisualStyleBackColor = true;
            this.BTN_MASACIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // 
            // PNL_SIPARIS
            // 
            this.PNL_SIPARIS.Controls.Add(this.LBL_MASA);
            this.PNL_SIPARIS.Controls.Add(this.LBL_FISNO);
            this.PNL_SIPARIS.Controls.Add(this.CMBX_KATEGORI);
            this.PNL_SIPARIS.Controls.Add(this.TXT_ARA);
            this.PNL_SIPARIS.Controls.Add(this.BTN_ARA);
            this.PNL_SIPARIS.Controls.Add(this.GRID_MENU);
            this.PNL_SIPARIS.Controls.Add(this.LBL_MIKTAR);
            this.PNL_SIPARIS.Controls.Add(this.TXT_MIKTAR);
            this.PNL_SIPARIS.Controls.Add(this.BTN_EKLE);
            this.PNL_SIPARIS.Controls.Add(this.GRID_SIPARIS);
            this.PNL_SIPARIS.Controls.Add(this.LBL_TOPLAM);
            this.PNL_SIPARIS.Controls.Add(this.BTN_GONDER);
            this.PNL_SIPARIS.Controls.Add(this.BTN_SIPARISCIKIS);
            this.PNL_SIPARIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_SIPARIS.Name = "PNL_SIPARIS";
            // 
            // LBL_MASA
            // 
            this.LBL_MASA.Location = new System.Drawing.Point(10, 5);
            this.LBL_MASA.Name = "LBL_MASA";
            this.LBL_MASA.Size = new System.Drawing.Size(250, 32);
            this.LBL_MASA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_FISNO
            // 
            this.LBL_FISNO.Location = new System.Drawing.Point(270, 5);
            this.LBL_FISNO.Name = "LBL_FISNO";
            this.LBL_FISNO.Size = new System.Drawing.Size(200, 32);
            this.LBL_FISNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CMBX_KATEGORI
            // 
            this.CMBX_KATEGORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_KATEGORI.Location = new System.Drawing.Point(10, 42);
            this.CMBX_KATEGORI.Name = "CMBX_KATEGORI";
            this.CMBX_KATEGORI.Size = new System.Drawing.Size(460, 32);
            this.CMBX_KATEGORI.TabIndex = 0;
            this.CMBX_KATEGORI.SelectedIndexChanged += new System.EventHandler(this.CMBX_KATEGORI_SelectedIndexChanged);
            // 
            // TXT_ARA
            // 
            this.TXT_ARA.Location = new System.Drawing.Point(10, 82);
            this.TXT_ARA.Name = "TXT_ARA";
            this.TXT_ARA.Size = new System.Drawing.Size(360, 32);
            this.TXT_ARA.TabIndex = 1;
            this.TXT_ARA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_ARA_KeyDown);
            // 
            // BTN_ARA
            // 
            this.BTN_ARA.Location = new System.Drawing.Point(375, 80);
            this.BTN_ARA.Name = "BTN_ARA";
            this.BTN_ARA.Size = new System.Drawing.Size(95, 36);
            this.BTN_ARA.TabIndex = 2;
            this.BTN_ARA.Text = "ARA";
            this.BTN_ARA.UseVisualStyleBackColor = true;
            this.BTN_ARA.Click += new System.EventHandler(this.BTN_ARA_Click);
            // 
            // GRID_MENU
            // 
            this.GRID_MENU.AllowUserToAddRows = false;
            this.GRID_MENU.AllowUserToDeleteRows = false;
            this.GRID_MENU.AutoGenerateColumns = false;
            this.GRID_MENU.BackgroundColor = System.Drawing.Color.White;
            this.GRID_MENU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_MENU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MENUSTOKID,
            this.MENUURUN,
            this.MENUFIYAT});
            this.GRID_MENU.Location = new System.Drawing.Point(10, 122);
            this.GRID_MENU.MultiSelect = false;
            this.GRID_MENU.Name = "GRID_MENU";
            this.GRID_MENU.ReadOnly = true;
            this.GRID_MENU.RowHeadersVisible = false;
            this.GRID_MENU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_MENU.Size = new System.Drawing.Size(460, 180);
            this.GRID_MENU.TabIndex = 3;
            // 
            // MENUSTOKID
            // 
            this.MENUSTOKID.DataPropertyName = "Stok_ID";
            this.MENUSTOKID.Name = "MENUSTOKID";
            this.MENUSTOKID.Visible = false;
            // 
            // MENUURUN
            // 
            this.MENUURUN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MENUURUN.DataPropertyName = "Stok_Ad";
            this.MENUURUN.HeaderText = "ÜRÜN";
            this.MENUURUN.Name = "MENUURUN";
            // 
            // MENUFIYAT
            // 
            this.MENUFIYAT.DataPropertyName = "Ana_Birim_Fiyat";
            this.MENUFIYAT.DefaultCellStyle.Format = "N2";
            this.MENUFIYAT.HeaderText = "FİYAT";
            this.MENUFIYAT.Name = "MENUFIYAT";
            this.MENUFIYAT.Width = 110;
            // 
            // LBL_MIKTAR
            // 
            this.LBL_MIKTAR.AutoSize = true;
            this.LBL_MIKTAR.Location = new System.Drawing.Point(10, 318);
            this.LBL_MIKTAR.Name = "LBL_MIKTAR";
            this.LBL_MIKTAR.Text = "MİKTAR";
            // 
            // TXT_MIKTAR
            // 
            this.TXT_MIKTAR.Location = new System.Drawing.Point(100, 312);
            this.TXT_MIKTAR.Name = "TXT_MIKTAR";
            this.TXT_MIKTAR.Size = new System.Drawing.Size(120, 32);
            this.TXT_MIKTAR.TabIndex = 4;
            this.TXT_MIKTAR.Text = "1";
            this.TXT_MIKTAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BTN_EKLE
            // 
            this.BTN_EKLE.Image = global::AdisyonPDAYeni.Properties.Resources.tümü;
            this.BTN_EKLE.Location = new System.Drawing.Point(230, 308);
            this.BTN_EKLE.Name = "BTN_EKLE";
            this.BTN_EKLE.Size = new System.Drawing.Size(240, 40);
            this.BTN_EKLE.TabIndex = 5;
            this.BTN_EKLE.Text = "EKLE";
            this.BTN_EKLE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EKLE.UseVisualStyleBackColor = true;
            this.BTN_EKLE.Click += new System.EventHandler(this.BTN_EKLE_Click);
            // 
            // GRID_SIPARIS
            // 
            this.GRID_SIPARIS.AllowUserToAddRows = false;
            this.GRID_SIPARIS.AllowUserToDeleteRows = false;
            this.GRID_SIPARIS.BackgroundColor = System.Drawing.Color.White;
            this.GRID_SIPARIS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_SIPARIS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HAREKETID,
            this.URUNID,
            this.URUN,
            this.MIKTAR,
            this.FIYAT,
            this.TUTAR,
            this.SIRAID});
            this.GRID_SIPARIS.Location = new System.Drawing.Point(10, 356);
            this.GRID_SIPARIS.Name = "GRID_SIPARIS";
            this.GRID_SIPARIS.ReadOnly = true;
            this.GRID_SIPARIS.RowHeadersWidth = 40;
            this.GRID_SIPARIS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SIPARIS.Size = new System.Drawing.Size(460, 200);
            this.GRID_SIPARIS.TabIndex = 6;
            // 
            // HAREKETID
            // 
            this.HAREKETID.Name = "HAREKETID";
            this.HAREKETID.Visible = false;
            // 
            // URUNID
            // 
            this.URUNID.Name = "URUNID";
            this.URUNID.Visible = false;
            // 
            // URUN
            // 
            this.URUN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.URUN.HeaderText = "ÜRÜN";
            this.URUN.Name = "URUN";
            // 
            // MIKTAR
            // 
            this.MIKTAR.HeaderText = "MİKTAR";
            this.MIKTAR.Name = "MIKTAR";
            this.MIKTAR.Width = 75;
            // 
            // FIYAT
            // 
            this.FIYAT.HeaderText = "FİYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.Width = 80;
            // 
            // TUTAR
            // 
            this.TUTAR.HeaderText = "TUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Width = 85;
            // 
            // SIRAID
            // 
            this.SIRAID.Name = "SIRAID";
            this.SIRAID.Visible = false;
            // 
            // LBL_TOPLAM
            // 
            this.LBL_TOPLAM.Location = new System.Drawing.Point(10, 560);
            this.LBL_TOPLAM.Name = "LBL_TOPLAM";
            this.LBL_TOPLAM.Size = new System.Drawing.Size(460, 28);
            this.LBL_TOPLAM.Text = "TOPLAM: 0,00";
            this.LBL_TOPLAM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BTN_GONDER
            // 
            this.BTN_GONDER.Image = global::AdisyonPDAYeni.Properties.Resources.ndebiri1;
            this.BTN_GONDER.Location = new System.Drawing.Point(10, 590);
            this.BTN_GONDER.Name = "BTN_GONDER";
            this.BTN_GONDER.Size = new System.Drawing.Size(270, 45);
            this.BTN_GONDER.TabIndex = 7;
            this.BTN_GONDER.Text = "GÖNDER";
            this.BTN_GONDER.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_GONDER.UseVisualStyleBackColor = true;
            this.BTN_GONDER.Click += new System.EventHandler(this.BTN_GONDER_Click);
            // 
            // BTN_SIPARISCIKIS
            // 
            this.BTN_SIPARISCIKIS.Image = global::AdisyonPDAYeni.Properties.Resources.Kirmizi;
            this.BTN_SIPARISCIKIS.Location = new System.Drawing.Point(290, 590);
            this.BTN_SIPARISCIKIS.Name = "BTN_SIPARISCIKIS";
            this.BTN_SIPARISCIKIS.Size = new System.Drawing.Size(180, 45);
            this.BTN_SIPARISCIKIS.TabIndex = 8;
            this.BTN_SIPARISCIKIS.Text = "ÇIKIŞ";
            this.BTN_SIPARISCIKIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SIPARISCIKIS.UseVisualStyleBackColor = true;
            this.BTN_SIPARISCIKIS.Click += new System.EventHandler(this.BTN_SIPARISCIKIS_Click);
            // 
            // FRM_ADISYONPDA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 640);
            this.Controls.Add(this.PNL_SIPARIS);
            this.Controls.Add(this.PNL_MASALAR);
            this.Controls.Add(this.PNL_LOGIN);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FRM_ADISYONPDA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADİSYON PDA";
            this.Load += new System.EventHandler(this.FRM_ADISYONPDA_Load);
            this.PNL_LOGIN.ResumeLayout(false);
            this.PNL_LOGIN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_GARSON)).EndInit();
            this.PNL_MASALAR.ResumeLayout(false);
            this.PNL_SIPARIS.ResumeLayout(false);
            this.PNL_SIPARIS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MENU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SIPARIS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PNL_LOGIN;
        private System.Windows.Forms.PictureBox PB_GARSON;
        private System.Windows.Forms.Label LBL_KULLANICI;
        private System.Windows.Forms.ComboBox CMBX_KULLANICIAD;
        private System.Windows.Forms.Label LBL_PAROLA;
        private System.Windows.Forms.TextBox TXT_PAROLA;
        private System.Windows.Forms.Label LBL_HATA;
        private System.Windows.Forms.Button BTN_GIRIS;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.Panel PNL_MASALAR;
        private System.Windows.Forms.Label LBL_GARSON;
        private System.Windows.Forms.ListView LV_MASALAR;
        private System.Windows.Forms.ImageList IMG_MASA;
        private System.Windows.Forms.Button BTN_MASALEFT;
        private System.Windows.Forms.Label LBL_SAYFA;
        private System.Windows.Forms.Button BTN_MASARIGHT;
        private System.Windows.Forms.Button BTN_MASACIKIS;
        private System.Windows.Forms.Panel PNL_SIPARIS;
        private System.Windows.Forms.Label LBL_MASA;
        private System.Windows.Forms.Label LBL_FISNO;
        private System.Windows.Forms.ComboBox CMBX_KATEGORI;
        private System.Windows.Forms.TextBox TXT_ARA;
        private System.Windows.Forms.Button BTN_ARA;
        private System.Windows.Forms.DataGridView GRID_MENU;
        private System.Windows.Forms.DataGridViewTextBoxColumn MENUSTOKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MENUURUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MENUFIYAT;
        private System.Windows.Forms.Label LBL_MIKTAR;
        private System.Windows.Forms.TextBox TXT_MIKTAR;
        private System.Windows.Forms.Button BTN_EKLE;
        private System.Windows.Forms.DataGridView GRID_SIPARIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAREKETID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIKTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRAID;
        private System.Windows.Forms.Label LBL_TOPLAM;
        private System.Windows.Forms.Button BTN_GONDER;
        private System.Windows.Forms.Button BTN_SIPARISCIKIS;
    }
}
