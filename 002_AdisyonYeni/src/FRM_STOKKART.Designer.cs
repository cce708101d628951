namespace AdisyonYeni
{
    partial class FRM_STOKKART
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
            this.GRID_STOKLAR = new System.Windows.Forms.DataGridView();
            this.LBL_STOKKOD = new System.Windows.Forms.Label();
            this.TXT_STOKKOD = new System.Windows.Forms.TextBox();
            this.LBL_STOKAD = new System.Windows.Forms.Label();
            this.TXT_STOKAD = new System.Windows.Forms.TextBox();
            this.LBL_GRUPKOD = new System.Windows.Forms.Label();
            this.TXT_GRUPKOD = new System.Windows.Forms.TextBox();
            this.LBL_BARKOD = new System.Windows.Forms.Label();
            this.TXT_BARKOD = new System.Windows.Forms.TextBox();
            this.LBL_KDV = new System.Windows.Forms.Label();
            this.TXT_KDV = new System.Windows.Forms.TextBox();
            this.LBL_FIYAT = new System.Windows.Forms.Label();
            this.TXT_FIYAT = new System.Windows.Forms.TextBox();
            this.LBL_GRUPSIRA = new System.Windows.Forms.Label();
            this.TXT_GRUPSIRA = new System.Windows.Forms.TextBox();
            this.LBL_SIRA = new System.Windows.Forms.Label();
            this.TXT_SIRA = new System.Windows.Forms.TextBox();
            this.CHCK_AKTIF = new System.Windows.Forms.CheckBox();
            this.BTN_YENI = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOKLAR)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_STOKLAR
            // 
            this.GRID_STOKLAR.AllowUserToAddRows = false;
            this.GRID_STOKLAR.AllowUserToDeleteRows = false;
            this.GRID_STOKLAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_STOKLAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_STOKLAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_STOKLAR.MultiSelect = false;
            this.GRID_STOKLAR.ReadOnly = true;
            this.GRID_STOKLAR.RowHeadersVisible = false;
            this.GRID_STOKLAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_STOKLAR.Location = new System.Drawing.Point(12, 12);
            this.GRID_STOKLAR.Name = "GRID_STOKLAR";
            this.GRID_STOKLAR.Size = new System.Drawing.Size(410, 406);
            this.GRID_STOKLAR.TabIndex = 0;
            this.GRID_STOKLAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_STOKLAR_CellClick);
            // 
            // LBL_STOKKOD
            // 
            this.LBL_STOKKOD.AutoSize = true;
            this.LBL_STOKKOD.Location = new System.Drawing.Point(440, 15);
            this.LBL_STOKKOD.Name = "LBL_STOKKOD";
            this.LBL_STOKKOD.TabIndex = 1;
            this.LBL_STOKKOD.Text = "Ürün Kodu";
            // 
            // TXT_STOKKOD
            // 
            this.TXT_STOKKOD.Location = new System.Drawing.Point(590, 12);
            this.TXT_STOKKOD.Name = "TXT_STOKKOD";
            this.TXT_STOKKOD.Size = new System.Drawing.Size(220, 26);
            this.TXT_STOKKOD.TabIndex = 2;
            // 
            // LBL_STOKAD
            // 
            this.LBL_STOKAD.AutoSize = true;
            this.LBL_STOKAD.Location = new System.Drawing.Point(440, 49);
            this.LBL_STOKAD.Name = "LBL_STOKAD";
            this.LBL_STOKAD.TabIndex = 3;
            this.LBL_STOKAD.Text = "Ürün Adı";
            // 
            // TXT_STOKAD
            // 
            this.TXT_STOKAD.Location = new System.Drawing.Point(590, 46);
            this.TXT_STOKAD.Name = "TXT_STOKAD";
            this.TXT_STOKAD.Size = new System.Drawing.Size(220, 26);
            this.TXT_STOKAD.TabIndex = 4;
            // 
            // LBL_GRUPKOD
            // 
            this.LBL_GRUPKOD.AutoSize = true;
            this.LBL_GRUPKOD.Location = new System.Drawing.Point(440, 83);
            this.LBL_GRUPKOD.Name = "LBL_GRUPKOD";
            this.LBL_GRUPKOD.TabIndex = 5;
            this.LBL_GRUPKOD.Text = "Grup";
            // 
            // TXT_GRUPKOD
            // 
            this.TXT_GRUPKOD.Location = new System.Drawing.Point(590, 80);
            this.TXT_GRUPKOD.Name = "TXT_GRUPKOD";
            this.TXT_GRUPKOD.Size = new System.Drawing.Size(220, 26);
            this.TXT_GRUPKOD.TabIndex = 6;
            // 
            // LBL_BARKOD
            // 
            this.LBL_BARKOD.AutoSize = true;
            this.LBL_BARKOD.Location = new System.Drawing.Point(440, 117);
            this.LBL_BARKOD.Name = "LBL_BARKOD";
            this.LBL_BARKOD.TabIndex = 7;
            this.LBL_BARKOD.Text = "Barkod";
            // 
            // TXT_BARKOD
            // 
            this.TXT_BARKOD.Location = new System.Drawing.Point(590, 114);
            this.TXT_BARKOD.Name = "TXT_BARKOD";
            this.TXT_BARKOD.Size = new System.Drawing.Size(220, 26);
            this.TXT_BARKOD.TabIndex = 8;
            // 
            // LBL_KDV
            // 
            this.LBL_KDV.AutoSize = true;
            this.LBL_KDV.Location = new System.Drawing.Point(440, 151);
            this.LBL_KDV.Name = "LBL_KDV";
            this.LBL_KDV.TabIndex = 9;
            this.LBL_KDV.Text = "KDV (%)";
            // 
            // TXT_KDV
            // 
            this.TXT_KDV.Location = new System.Drawing.Point(590, 148);
            this.TXT_KDV.Name = "TXT_KDV";
            this.TXT_KDV.Size = new System.Drawing.Size(220, 26);
            this.TXT_KDV.TabIndex = 10;
            // 
            // LBL_FIYAT
            // 
            this.LBL_FIYAT.AutoSize = true;
            this.LBL_FIYAT.Location = new System.Drawing.Point(440, 185);
            this.LBL_FIYAT.Name = "LBL_FIYAT";
            this.LBL_FIYAT.TabIndex = 11;
            this.LBL_FIYAT.Text = "Fiyat";
            // 
            // TXT_FIYAT
            // 
            this.TXT_FIYAT.Location = new System.Drawing.Point(590, 182);
            this.TXT_FIYAT.Name = "TXT_FIYAT";
            this.TXT_FIYAT.Size = new System.Drawing.Size(220, 26);
            this.TXT_FIYAT.TabIndex = 12;
            // 
            // LBL_GRUPSIRA
            // 
            this.LBL_GRUPSIRA.AutoSize = true;
            this.LBL_GRUPSIRA.Location = new System.Drawing.Point(440, 219);
            this.LBL_GRUPSIRA.Name = "LBL_GRUPSIRA";
            this.LBL_GRUPSIRA.TabIndex = 13;
            this.LBL_GRUPSIRA.Text = "Grup Sırası";
            // 
            // TXT_GRUPSIRA
            // 
            this.TXT_GRUPSIRA.Location = new System.Drawing.Point(590, 216);
            this.TXT_GRUPSIRA.Name = "TXT_GRUPSIRA";
            this.TXT_GRUPSIRA.Size = new System.Drawing.Size(220, 26);
            this.TXT_GRUPSIRA.TabIndex = 14;
            // 
            // LBL_SIRA
            // 
            this.LBL_SIRA.AutoSize = true;
            this.LBL_SIRA.Location = new System.Drawing.Point(440, 253);
            this.LBL_SIRA.Name = "LBL_SIRA";
            this.LBL_SIRA.TabIndex = 15;
            this.LBL_SIRA.Text = "Menü Sırası";
            // 
            // TXT_SIRA
            // 
            this.TXT_SIRA.Location = new System.Drawing.Point(590, 250);
            this.TXT_SIRA.Name = "TXT_SIRA";
            this.TXT_SIRA.Size = new System.Drawing.Size(220, 26);
            this.TXT_SIRA.TabIndex = 16;
            // 
            // CHCK_AKTIF
            // 
            this.CHCK_AKTIF.Location = new System.Drawing.Point(590, 284);
            this.CHCK_AKTIF.Name = "CHCK_AKTIF";
            this.CHCK_AKTIF.Size = new System.Drawing.Size(220, 24);
            this.CHCK_AKTIF.TabIndex = 17;
            this.CHCK_AKTIF.Text = "Aktif";
            this.CHCK_AKTIF.UseVisualStyleBackColor = true;
            // 
            // BTN_YENI
            // 
            this.BTN_YENI.Location = new System.Drawing.Point(590, 328);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new System.Drawing.Size(105, 40);
            this.BTN_YENI.TabIndex = 18;
            this.BTN_YENI.Text = "YENİ";
            this.BTN_YENI.UseVisualStyleBackColor = true;
            this.BTN_YENI.Click += new System.EventHandler(this.BTN_YENI_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 328);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 19;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_STOKKART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 430);
            this.Controls.Add(this.GRID_STOKLAR);
            this.Controls.Add(this.LBL_STOKKOD);
            this.Controls.Add(this.TXT_STOKKOD);
            this.Controls.Add(this.LBL_STOKAD);
            this.Controls.Add(this.TXT_STOKAD);
            this.Controls.Add(this.LBL_GRUPKOD);
            this.Controls.Add(this.TXT_GRUPKOD);
            this.Controls.Add(this.LBL_BARKOD);
            this.Controls.Add(this.TXT_BARKOD);
            this.Controls.Add(this.LBL_KDV);
            this.Controls.Add(this.TXT_KDV);
            this.Controls.Add(this.LBL_FIYAT);
            this.Controls.Add(this.TXT_FIYAT);
            this.Controls.Add(this.LBL_GRUPSIRA);
            this.Controls.Add(this.TXT_GRUPSIRA);
            this.Controls.Add(this.LBL_SIRA);
            this.Controls.Add(this.TXT_SIRA);
            this.Controls.Add(this.CHCK_AKTIF);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_STOKKART";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRÜN KARTI";
            this.Load += new System.EventHandler(this.FRM_STOKKART_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOKLAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_STOKLAR;
        private System.Windows.Forms.Label LBL_STOKKOD;
        private System.Windows.Forms.TextBox TXT_STOKKOD;
        private System.Windows.Forms.Label LBL_STOKAD;
        private System.Windows.Forms.TextBox TXT_STOKAD;
        private System.Windows.Forms.Label LBL_GRUPKOD;
        private System.Windows.Forms.TextBox TXT_GRUPKOD;
        private System.Windows.Forms.Label LBL_BARKOD;
        private System.Windows.Forms.TextBox TXT_BARKOD;
        private System.Windows.Forms.Label LBL_KDV;
        private System.Windows.Forms.TextBox TXT_KDV;
        private System.Windows.Forms.Label LBL_FIYAT;
        private System.Windows.Forms.TextBox TXT_FIYAT;
        private System.Windows.Forms.Label LBL_GRUPSIRA;
        private System.Windows.Forms.TextBox TXT_GRUPSIRA;
        private System.Windows.Forms.Label LBL_SIRA;
        private System.Windows.Forms.TextBox TXT_SIRA;
        private System.Windows.Forms.CheckBox CHCK_AKTIF;
        private System.Windows.Forms.Button BTN_YENI;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
