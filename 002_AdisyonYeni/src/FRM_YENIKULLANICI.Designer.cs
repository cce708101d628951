namespace AdisyonYeni
{
    partial class FRM_YENIKULLANICI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GRID_KULLANICILAR = new System.Windows.Forms.DataGridView();
            this.LBL_KULLANICIAD = new System.Windows.Forms.Label();
            this.TXT_KULLANICIAD = new System.Windows.Forms.TextBox();
            this.LBL_PAROLA = new System.Windows.Forms.Label();
            this.TXT_PAROLA = new System.Windows.Forms.TextBox();
            this.CHCK_AKTIF = new System.Windows.Forms.CheckBox();
            this.CHCK_YONETICI = new System.Windows.Forms.CheckBox();
            this.LBL_SATICI = new System.Windows.Forms.Label();
            this.CMBX_SATICI = new System.Windows.Forms.ComboBox();
            this.LBL_AMBAR = new System.Windows.Forms.Label();
            this.CMBX_AMBAR = new System.Windows.Forms.ComboBox();
            this.LBL_ISYERI = new System.Windows.Forms.Label();
            this.CMBX_ISYERI = new System.Windows.Forms.ComboBox();
            this.LBL_CARI = new System.Windows.Forms.Label();
            this.CMBX_CARI = new System.Windows.Forms.ComboBox();
            this.LBL_NAKITKASA = new System.Windows.Forms.Label();
            this.CMBX_NAKITKASA = new System.Windows.Forms.ComboBox();
            this.LBL_YCEKIKASA = new System.Windows.Forms.Label();
            this.CMBX_YCEKIKASA = new System.Windows.Forms.ComboBox();
            this.LBL_DEVIRKASA = new System.Windows.Forms.Label();
            this.CMBX_DEVIRKASA = new System.Windows.Forms.ComboBox();
            this.BTN_YENI = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KULLANICILAR)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_KULLANICILAR
            // 
            this.GRID_KULLANICILAR.AllowUserToAddRows = false;
            this.GRID_KULLANICILAR.AllowUserToDeleteRows = false;
            this.GRID_KULLANICILAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_KULLANICILAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_KULLANICILAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KULLANICILAR.MultiSelect = false;
            this.GRID_KULLANICILAR.ReadOnly = true;
            this.GRID_KULLANICILAR.RowHeadersVisible = false;
            this.GRID_KULLANICILAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KULLANICILAR.Location = new System.Drawing.Point(12, 12);
            this.GRID_KULLANICILAR.Name = "GRID_KULLANICILAR";
            this.GRID_KULLANICILAR.Size = new System.Drawing.Size(410, 436);
            this.GRID_KULLANICILAR.TabIndex = 0;
            this.GRID_KULLANICILAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_KULLANICILAR_CellClick);
            // 
            // LBL_KULLANICIAD
            // 
            this.LBL_KULLANICIAD.AutoSize = true;
            this.LBL_KULLANICIAD.Location = new System.Drawing.Point(440, 15);
            this.LBL_KULLANICIAD.Name = "LBL_KULLANICIAD";
            this.LBL_KULLANICIAD.TabIndex = 1;
            this.LBL_KULLANICIAD.Text = "Kullanıcı Adı";
            // 
            // TXT_KULLANICIAD
            // 
            this.TXT_KULLANICIAD.Location = new System.Drawing.Point(590, 12);
            this.TXT_KULLANICIAD.Name = "TXT_KULLANICIAD";
            this.TXT_KULLANICIAD.Size = new System.Drawing.Size(220, 26);
            this.TXT_KULLANICIAD.TabIndex = 2;
            // 
            // LBL_PAROLA
            // 
            this.LBL_PAROLA.AutoSize = true;
            this.LBL_PAROLA.Location = new System.Drawing.Point(440, 49);
            this.LBL_PAROLA.Name = "LBL_PAROLA";
            this.LBL_PAROLA.TabIndex = 3;
            this.LBL_PAROLA.Text = "Parola";
            // 
            // TXT_PAROLA
            // 
            this.TXT_PAROLA.PasswordChar = '*';
            this.TXT_PAROLA.Location = new System.Drawing.Point(590, 46);
            this.TXT_PAROLA.Name = "TXT_PAROLA";
            this.TXT_PAROLA.Size = new System.Drawing.Size(220, 26);
            this.TXT_PAROLA.TabIndex = 4;
            // 
            // CHCK_AKTIF
            // 
            this.CHCK_AKTIF.Location = new System.Drawing.Point(590, 80);
            this.CHCK_AKTIF.Name = "CHCK_AKTIF";
            this.CHCK_AKTIF.Size = new System.Drawing.Size(220, 24);
            this.CHCK_AKTIF.TabIndex = 5;
            this.CHCK_AKTIF.Text = "Aktif";
            this.CHCK_AKTIF.UseVisualStyleBackColor = true;
            // 
            // CHCK_YONETICI
            // 
            this.CHCK_YONETICI.Location = new System.Drawing.Point(590, 114);
            this.CHCK_YONETICI.Name = "CHCK_YONETICI";
            this.CHCK_YONETICI.Size = new System.Drawing.Size(220, 24);
            this.CHCK_YONETICI.TabIndex = 6;
            this.CHCK_YONETICI.Text = "Yönetici";
            this.CHCK_YONETICI.UseVisualStyleBackColor = true;
            // 
            // LBL_SATICI
            // 
            this.LBL_SATICI.AutoSize = true;
            this.LBL_SATICI.Location = new System.Drawing.Point(440, 151);
            this.LBL_SATICI.Name = "LBL_SATICI";
            this.LBL_SATICI.TabIndex = 7;
            this.LBL_SATICI.Text = "Satıcı";
            // 
            // CMBX_SATICI
            // 
            this.CMBX_SATICI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_SATICI.FormattingEnabled = true;
            this.CMBX_SATICI.Location = new System.Drawing.Point(590, 148);
            this.CMBX_SATICI.Name = "CMBX_SATICI";
            this.CMBX_SATICI.Size = new System.Drawing.Size(220, 26);
            this.CMBX_SATICI.TabIndex = 8;
            // 
            // LBL_AMBAR
            // 
            this.LBL_AMBAR.AutoSize = true;
            this.LBL_AMBAR.Location = new System.Drawing.Point(440, 185);
            this.LBL_AMBAR.Name = "LBL_AMBAR";
            this.LBL_AMBAR.TabIndex = 9;
            this.LBL_AMBAR.Text = "Ambar";
            // 
            // CMBX_AMBAR
            // 
            this.CMBX_AMBAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_AMBAR.FormattingEnabled = true;
            this.CMBX_AMBAR.Location = new System.Drawing.Point(590, 182);
            this.CMBX_AMBAR.Name = "CMBX_AMBAR";
            this.CMBX_AMBAR.Size = new System.Drawing.Size(220, 26);
            this.CMBX_AMBAR.TabIndex = 10;
            // 
            // LBL_ISYERI
            // 
            this.LBL_ISYERI.AutoSize = true;
            this.LBL_ISYERI.Location = new System.Drawing.Point(440, 219);
            this.LBL_ISYERI.Name = "LBL_ISYERI";
            this.LBL_ISYERI.TabIndex = 11;
            this.LBL_ISYERI.Text = "İşyeri";
            // 
            // CMBX_ISYERI
            // 
            this.CMBX_ISYERI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_ISYERI.FormattingEnabled = true;
            this.CMBX_ISYERI.Location = new System.Drawing.Point(590, 216);
            this.CMBX_ISYERI.Name = "CMBX_ISYERI";
            this.CMBX_ISYERI.Size = new System.Drawing.Size(220, 26);
            this.CMBX_ISYERI.TabIndex = 12;
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Location = new System.Drawing.Point(440, 253);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.TabIndex = 13;
            this.LBL_CARI.Text = "Cari";
            // 
            // CMBX_CARI
            // 
            this.CMBX_CARI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_CARI.FormattingEnabled = true;
            this.CMBX_CARI.Location = new System.Drawing.Point(590, 250);
            this.CMBX_CARI.Name = "CMBX_CARI";
            this.CMBX_CARI.Size = new System.Drawing.Size(220, 26);
            this.CMBX_CARI.TabIndex = 14;
            // 
            // LBL_NAKITKASA
            // 
            this.LBL_NAKITKASA.AutoSize = true;
            this.LBL_NAKITKASA.Location = new System.Drawing.Point(440, 287);
            this.LBL_NAKITKASA.Name = "LBL_NAKITKASA";
            this.LBL_NAKITKASA.TabIndex = 15;
            this.LBL_NAKITKASA.Text = "Nakit Kasası";
            // 
            // CMBX_NAKITKASA
            // 
            this.CMBX_NAKITKASA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_NAKITKASA.FormattingEnabled = true;
            this.CMBX_NAKITKASA.Location = new System.Drawing.Point(590, 284);
            this.CMBX_NAKITKASA.Name = "CMBX_NAKITKASA";
            this.CMBX_NAKITKASA.Size = new System.Drawing.Size(220, 26);
            this.CMBX_NAKITKASA.TabIndex = 16;
            // 
            // LBL_YCEKIKASA
            // 
            this.LBL_YCEKIKASA.AutoSize = true;
            this.LBL_YCEKIKASA.Location = new System.Drawing.Point(440, 321);
            this.LBL_YCEKIKASA.Name = "LBL_YCEKIKASA";
            this.LBL_YCEKIKASA.TabIndex = 17;
            this.LBL_YCEKIKASA.Text = "Yemek Çeki Kasası";
            // 
            // CMBX_YCEKIKASA
            // 
            this.CMBX_YCEKIKASA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_YCEKIKASA.FormattingEnabled = true;
            this.CMBX_YCEKIKASA.Location = new System.Drawing.Point(590, 318);
            this.CMBX_YCEKIKASA.Name = "CMBX_YCEKIKASA";
            this.CMBX_YCEKIKASA.Size = new System.Drawing.Size(220, 26);
            this.CMBX_YCEKIKASA.TabIndex = 18;
            // 
            // LBL_DEVIRKASA
            // 
            this.LBL_DEVIRKASA.AutoSize = true;
            this.LBL_DEVIRKASA.Location = new System.Drawing.Point(440, 355);
            this.LBL_DEVIRKASA.Name = "LBL_DEVIRKASA";
            this.LBL_DEVIRKASA.TabIndex = 19;
            this.LBL_DEVIRKASA.Text = "Devir Kasası";
            // 
            // CMBX_DEVIRKASA
            // 
            this.CMBX_DEVIRKASA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_DEVIRKASA.FormattingEnabled = true;
            this.CMBX_DEVIRKASA.Location = new System.Drawing.Point(590, 352);
            this.CMBX_DEVIRKASA.Name = "CMBX_DEVIRKASA";
            this.CMBX_DEVIRKASA.Size = new System.Drawing.Size(220, 26);
            this.CMBX_DEVIRKASA.TabIndex = 20;
            // 
            // BTN_YENI
            // 
            this.BTN_YENI.Location = new System.Drawing.Point(590, 396);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new System.Drawing.Size(105, 40);
            this.BTN_YENI.TabIndex = 21;
            this.BTN_YENI.Text = "YENİ";
            this.BTN_YENI.UseVisualStyleBackColor = true;
            this.BTN_YENI.Click += new System.EventHandler(this.BTN_YENI_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 396);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 22;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_YENIKULLANICI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 460);
            this.Controls.Add(this.GRID_KULLANICILAR);
            this.Controls.Add(this.LBL_KULLANICIAD);
            this.Controls.Add(this.TXT_KULLANICIAD);
            this.Controls.Add(this.LBL_PAROLA);
            this.Controls.Add(this.TXT_PAROLA);
            this.Controls.Add(this.CHCK_AKTIF);
            this.Controls.Add(this.CHCK_YONETICI);
            this.Controls.Add(this.LBL_SATICI);
            this.Controls.Add(this.CMBX_SATICI);
            this.Controls.Add(this.LBL_AMBAR);
            this.Controls.Add(this.CMBX_AMBAR);
            this.Controls.Add(this.LBL_ISYERI);
            this.Controls.Add(this.CMBX_ISYERI);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.CMBX_CARI);
            this.Controls.Add(this.LBL_NAKITKASA);
            this.Controls.Add(this.CMBX_NAKITKASA);
            this.Controls.Add(this.LBL_YCEKIKASA);
            this.Controls.Add(this.CMBX_YCEKIKASA);
            this.Controls.Add(this.LBL_DEVIRKASA);
            this.Controls.Add(this.CMBX_DEVIRKASA);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_YENIKULLANICI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KULLANICI EKLE";
            this.Load += new System.EventHandler(this.FRM_YENIKULLANICI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KULLANICILAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_KULLANICILAR;
        private System.Windows.Forms.Label LBL_KULLANICIAD;
        private System.Windows.Forms.TextBox TXT_KULLANICIAD;
        private System.Windows.Forms.Label LBL_PAROLA;
        private System.Windows.Forms.TextBox TXT_PAROLA;
        private System.Windows.Forms.CheckBox CHCK_AKTIF;
        private System.Windows.Forms.CheckBox CHCK_YONETICI;
        private System.Windows.Forms.Label LBL_SATICI;
        private System.Windows.Forms.ComboBox CMBX_SATICI;
        private System.Windows.Forms.Label LBL_AMBAR;
        private System.Windows.Forms.ComboBox CMBX_AMBAR;
        private System.Windows.Forms.Label LBL_ISYERI;
        private System.Windows.Forms.ComboBox CMBX_ISYERI;
        private System.Windows.Forms.Label LBL_CARI;
        private System.Windows.Forms.ComboBox CMBX_CARI;
        private System.Windows.Forms.Label LBL_NAKITKASA;
        private System.Windows.Forms.ComboBox CMBX_NAKITKASA;
        private System.Windows.Forms.Label LBL_YCEKIKASA;
        private System.Windows.Forms.ComboBox CMBX_YCEKIKASA;
        private System.Windows.Forms.Label LBL_DEVIRKASA;
        private System.Windows.Forms.ComboBox CMBX_DEVIRKASA;
        private System.Windows.Forms.Button BTN_YENI;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
