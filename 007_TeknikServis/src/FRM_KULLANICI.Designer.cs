namespace Teknik_Servis
{
    partial class FRM_KULLANICI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GRID_KULLANICI = new System.Windows.Forms.DataGridView();
            this.LBL_AD = new System.Windows.Forms.Label();
            this.TXT_AD = new System.Windows.Forms.TextBox();
            this.LBL_SIFRE = new System.Windows.Forms.Label();
            this.TXT_SIFRE = new System.Windows.Forms.TextBox();
            this.BTN_YENI = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KULLANICI)).BeginInit();
            this.SuspendLayout();
            // GRID_KULLANICI
            this.GRID_KULLANICI.Location = new System.Drawing.Point(12, 12);
            this.GRID_KULLANICI.Name = "GRID_KULLANICI";
            this.GRID_KULLANICI.Size = new System.Drawing.Size(300, 236);
            this.GRID_KULLANICI.TabIndex = 0;
            this.GRID_KULLANICI.AllowUserToAddRows = false;
            this.GRID_KULLANICI.ReadOnly = true;
            this.GRID_KULLANICI.RowHeadersVisible = false;
            this.GRID_KULLANICI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KULLANICI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // LBL_AD
            this.LBL_AD.Location = new System.Drawing.Point(325, 12);
            this.LBL_AD.Name = "LBL_AD";
            this.LBL_AD.Size = new System.Drawing.Size(165, 23);
            this.LBL_AD.Text = "Teknisyen Adı";
            // TXT_AD
            this.TXT_AD.Location = new System.Drawing.Point(325, 36);
            this.TXT_AD.Name = "TXT_AD";
            this.TXT_AD.Size = new System.Drawing.Size(220, 26);
            this.TXT_AD.TabIndex = 1;
            // LBL_SIFRE
            this.LBL_SIFRE.Location = new System.Drawing.Point(325, 72);
            this.LBL_SIFRE.Name = "LBL_SIFRE";
            this.LBL_SIFRE.Size = new System.Drawing.Size(165, 23);
            this.LBL_SIFRE.Text = "Şifre";
            // TXT_SIFRE
            this.TXT_SIFRE.Location = new System.Drawing.Point(325, 96);
            this.TXT_SIFRE.Name = "TXT_SIFRE";
            this.TXT_SIFRE.Size = new System.Drawing.Size(220, 26);
            this.TXT_SIFRE.TabIndex = 2;
            this.TXT_SIFRE.UseSystemPasswordChar = true;
            // BTN_YENI
            this.BTN_YENI.Location = new System.Drawing.Point(325, 140);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new System.Drawing.Size(105, 35);
            this.BTN_YENI.TabIndex = 3;
            this.BTN_YENI.Text = "YENİ";
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(440, 140);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 35);
            this.BTN_KAYDET.TabIndex = 4;
            this.BTN_KAYDET.Text = "KAYDET";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(440, 213);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(105, 35);
            this.BTN_CIKIS.TabIndex = 5;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.GRID_KULLANICI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_KULLANICI_CellClick);
            this.BTN_YENI.Click += new System.EventHandler(this.BTN_YENI_Click);
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_KULLANICI
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Controls.Add(this.GRID_KULLANICI);
            this.Controls.Add(this.LBL_AD);
            this.Controls.Add(this.TXT_AD);
            this.Controls.Add(this.LBL_SIFRE);
            this.Controls.Add(this.TXT_SIFRE);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_KULLANICI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Ekle";
            this.Load += new System.EventHandler(this.FRM_KULLANICI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KULLANICI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView GRID_KULLANICI;
        private System.Windows.Forms.Label LBL_AD;
        private System.Windows.Forms.TextBox TXT_AD;
        private System.Windows.Forms.Label LBL_SIFRE;
        private System.Windows.Forms.TextBox TXT_SIFRE;
        private System.Windows.Forms.Button BTN_YENI;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
