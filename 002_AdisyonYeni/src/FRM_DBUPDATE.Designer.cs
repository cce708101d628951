namespace AdisyonYeni
{
    partial class FRM_DBUPDATE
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
            this.LBL_SUNUCU = new System.Windows.Forms.Label();
            this.TXT_SUNUCU = new System.Windows.Forms.TextBox();
            this.LBL_KULLANICI = new System.Windows.Forms.Label();
            this.TXT_KULLANICI = new System.Windows.Forms.TextBox();
            this.LBL_SIFRE = new System.Windows.Forms.Label();
            this.TXT_SIFRE = new System.Windows.Forms.TextBox();
            this.LBL_VERITABANI = new System.Windows.Forms.Label();
            this.TXT_VERITABANI = new System.Windows.Forms.TextBox();
            this.LBL_VERITABANI2 = new System.Windows.Forms.Label();
            this.TXT_VERITABANI2 = new System.Windows.Forms.TextBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_SUNUCU
            this.LBL_SUNUCU.Location = new System.Drawing.Point(20, 23);
            this.LBL_SUNUCU.Name = "LBL_SUNUCU";
            this.LBL_SUNUCU.Size = new System.Drawing.Size(150, 23);
            this.LBL_SUNUCU.Text = "Sunucu";
            // TXT_SUNUCU
            this.TXT_SUNUCU.Location = new System.Drawing.Point(180, 20);
            this.TXT_SUNUCU.Name = "TXT_SUNUCU";
            this.TXT_SUNUCU.Size = new System.Drawing.Size(240, 26);
            this.TXT_SUNUCU.TabIndex = 0;
            // LBL_KULLANICI
            this.LBL_KULLANICI.Location = new System.Drawing.Point(20, 63);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.Size = new System.Drawing.Size(150, 23);
            this.LBL_KULLANICI.Text = "Kullanıcı";
            // TXT_KULLANICI
            this.TXT_KULLANICI.Location = new System.Drawing.Point(180, 60);
            this.TXT_KULLANICI.Name = "TXT_KULLANICI";
            this.TXT_KULLANICI.Size = new System.Drawing.Size(240, 26);
            this.TXT_KULLANICI.TabIndex = 1;
            // LBL_SIFRE
            this.LBL_SIFRE.Location = new System.Drawing.Point(20, 103);
            this.LBL_SIFRE.Name = "LBL_SIFRE";
            this.LBL_SIFRE.Size = new System.Drawing.Size(150, 23);
            this.LBL_SIFRE.Text = "Şifre";
            // TXT_SIFRE
            this.TXT_SIFRE.Location = new System.Drawing.Point(180, 100);
            this.TXT_SIFRE.Name = "TXT_SIFRE";
            this.TXT_SIFRE.Size = new System.Drawing.Size(240, 26);
            this.TXT_SIFRE.TabIndex = 2;
            // LBL_VERITABANI
            this.LBL_VERITABANI.Location = new System.Drawing.Point(20, 143);
            this.LBL_VERITABANI.Name = "LBL_VERITABANI";
            this.LBL_VERITABANI.Size = new System.Drawing.Size(150, 23);
            this.LBL_VERITABANI.Text = "Firma Veritabanı";
            // TXT_VERITABANI
            this.TXT_VERITABANI.Location = new System.Drawing.Point(180, 140);
            this.TXT_VERITABANI.Name = "TXT_VERITABANI";
            this.TXT_VERITABANI.Size = new System.Drawing.Size(240, 26);
            this.TXT_VERITABANI.TabIndex = 3;
            // LBL_VERITABANI2
            this.LBL_VERITABANI2.Location = new System.Drawing.Point(20, 183);
            this.LBL_VERITABANI2.Name = "LBL_VERITABANI2";
            this.LBL_VERITABANI2.Size = new System.Drawing.Size(150, 23);
            this.LBL_VERITABANI2.Text = "Sistem Veritabanı";
            // TXT_VERITABANI2
            this.TXT_VERITABANI2.Location = new System.Drawing.Point(180, 180);
            this.TXT_VERITABANI2.Name = "TXT_VERITABANI2";
            this.TXT_VERITABANI2.Size = new System.Drawing.Size(240, 26);
            this.TXT_VERITABANI2.TabIndex = 4;
            this.TXT_SIFRE.UseSystemPasswordChar = true;
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(180, 225);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(110, 40);
            this.BTN_KAYDET.TabIndex = 5;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(310, 225);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(110, 40);
            this.BTN_CIKIS.TabIndex = 6;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_DBUPDATE
            this.ClientSize = new System.Drawing.Size(450, 285);
            this.Controls.Add(this.LBL_SUNUCU);
            this.Controls.Add(this.TXT_SUNUCU);
            this.Controls.Add(this.LBL_KULLANICI);
            this.Controls.Add(this.TXT_KULLANICI);
            this.Controls.Add(this.LBL_SIFRE);
            this.Controls.Add(this.TXT_SIFRE);
            this.Controls.Add(this.LBL_VERITABANI);
            this.Controls.Add(this.TXT_VERITABANI);
            this.Controls.Add(this.LBL_VERITABANI2);
            this.Controls.Add(this.TXT_VERITABANI2);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Calibri", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FRM_DBUPDATE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VERİTABANI AYARLARI";
            this.Load += new System.EventHandler(this.FRM_DBUPDATE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_SUNUCU;
        private System.Windows.Forms.TextBox TXT_SUNUCU;
        private System.Windows.Forms.Label LBL_KULLANICI;
        private System.Windows.Forms.TextBox TXT_KULLANICI;
        private System.Windows.Forms.Label LBL_SIFRE;
        private System.Windows.Forms.TextBox TXT_SIFRE;
        private System.Windows.Forms.Label LBL_VERITABANI;
        private System.Windows.Forms.TextBox TXT_VERITABANI;
        private System.Windows.Forms.Label LBL_VERITABANI2;
        private System.Windows.Forms.TextBox TXT_VERITABANI2;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
