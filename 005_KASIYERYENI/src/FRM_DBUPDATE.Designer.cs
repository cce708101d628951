namespace KASIYERYENI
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
            this.LBL_ISYERIID = new System.Windows.Forms.Label();
            this.TXT_ISYERIID = new System.Windows.Forms.TextBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_IPTAL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_SUNUCU
            this.LBL_SUNUCU.AutoSize = true;
            this.LBL_SUNUCU.Location = new System.Drawing.Point(20, 23);
            this.LBL_SUNUCU.Name = "LBL_SUNUCU";
            this.LBL_SUNUCU.Text = "Sunucu";
            // TXT_SUNUCU
            this.TXT_SUNUCU.Location = new System.Drawing.Point(150, 20);
            this.TXT_SUNUCU.Name = "TXT_SUNUCU";
            this.TXT_SUNUCU.Size = new System.Drawing.Size(220, 22);
            this.TXT_SUNUCU.TabIndex = 0;
            // LBL_KULLANICI
            this.LBL_KULLANICI.AutoSize = true;
            this.LBL_KULLANICI.Location = new System.Drawing.Point(20, 57);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.Text = "Kullanıcı";
            // TXT_KULLANICI
            this.TXT_KULLANICI.Location = new System.Drawing.Point(150, 54);
            this.TXT_KULLANICI.Name = "TXT_KULLANICI";
            this.TXT_KULLANICI.Size = new System.Drawing.Size(220, 22);
            this.TXT_KULLANICI.TabIndex = 1;
            // LBL_SIFRE
            this.LBL_SIFRE.AutoSize = true;
            this.LBL_SIFRE.Location = new System.Drawing.Point(20, 91);
            this.LBL_SIFRE.Name = "LBL_SIFRE";
            this.LBL_SIFRE.Text = "Şifre";
            // TXT_SIFRE
            this.TXT_SIFRE.Location = new System.Drawing.Point(150, 88);
            this.TXT_SIFRE.Name = "TXT_SIFRE";
            this.TXT_SIFRE.Size = new System.Drawing.Size(220, 22);
            this.TXT_SIFRE.TabIndex = 2;
            this.TXT_SIFRE.UseSystemPasswordChar = true;
            // LBL_VERITABANI
            this.LBL_VERITABANI.AutoSize = true;
            this.LBL_VERITABANI.Location = new System.Drawing.Point(20, 125);
            this.LBL_VERITABANI.Name = "LBL_VERITABANI";
            this.LBL_VERITABANI.Text = "Firma Veritabanı";
            // TXT_VERITABANI
            this.TXT_VERITABANI.Location = new System.Drawing.Point(150, 122);
            this.TXT_VERITABANI.Name = "TXT_VERITABANI";
            this.TXT_VERITABANI.Size = new System.Drawing.Size(220, 22);
            this.TXT_VERITABANI.TabIndex = 3;
            // LBL_VERITABANI2
            this.LBL_VERITABANI2.AutoSize = true;
            this.LBL_VERITABANI2.Location = new System.Drawing.Point(20, 159);
            this.LBL_VERITABANI2.Name = "LBL_VERITABANI2";
            this.LBL_VERITABANI2.Text = "Sistem Veritabanı";
            // TXT_VERITABANI2
            this.TXT_VERITABANI2.Location = new System.Drawing.Point(150, 156);
            this.TXT_VERITABANI2.Name = "TXT_VERITABANI2";
            this.TXT_VERITABANI2.Size = new System.Drawing.Size(220, 22);
            this.TXT_VERITABANI2.TabIndex = 4;
            // LBL_ISYERIID
            this.LBL_ISYERIID.AutoSize = true;
            this.LBL_ISYERIID.Location = new System.Drawing.Point(20, 193);
            this.LBL_ISYERIID.Name = "LBL_ISYERIID";
            this.LBL_ISYERIID.Text = "İşyeri No";
            // TXT_ISYERIID
            this.TXT_ISYERIID.Location = new System.Drawing.Point(150, 190);
            this.TXT_ISYERIID.Name = "TXT_ISYERIID";
            this.TXT_ISYERIID.Size = new System.Drawing.Size(220, 22);
            this.TXT_ISYERIID.TabIndex = 5;
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(150, 234);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 32);
            this.BTN_KAYDET.TabIndex = 6;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // BTN_IPTAL
            this.BTN_IPTAL.Location = new System.Drawing.Point(265, 234);
            this.BTN_IPTAL.Name = "BTN_IPTAL";
            this.BTN_IPTAL.Size = new System.Drawing.Size(105, 32);
            this.BTN_IPTAL.TabIndex = 7;
            this.BTN_IPTAL.Text = "İPTAL";
            this.BTN_IPTAL.UseVisualStyleBackColor = true;
            this.BTN_IPTAL.Click += new System.EventHandler(this.BTN_IPTAL_Click);
            // FRM_DBUPDATE
            this.AcceptButton = this.BTN_KAYDET;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 286);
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
            this.Controls.Add(this.LBL_ISYERIID);
            this.Controls.Add(this.TXT_ISYERIID);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_IPTAL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_DBUPDATE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VERİTABANI AYARLARI";
            this.Load += new System.EventHandler(this.FRM_DBUPDATE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.Label LBL_ISYERIID;
        private System.Windows.Forms.TextBox TXT_ISYERIID;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_IPTAL;
    }
}
