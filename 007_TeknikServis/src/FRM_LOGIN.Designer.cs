namespace Teknik_Servis
{
    partial class FRM_LOGIN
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
            this.LBL_TEKNISYEN = new System.Windows.Forms.Label();
            this.CMBX_TEKNISYEN = new System.Windows.Forms.ComboBox();
            this.LBL_SIFRE = new System.Windows.Forms.Label();
            this.TXT_SIFRE = new System.Windows.Forms.TextBox();
            this.BTN_GIRIS = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_TEKNISYEN
            this.LBL_TEKNISYEN.Location = new System.Drawing.Point(20, 23);
            this.LBL_TEKNISYEN.Name = "LBL_TEKNISYEN";
            this.LBL_TEKNISYEN.Size = new System.Drawing.Size(165, 23);
            this.LBL_TEKNISYEN.Text = "Teknisyen";
            // CMBX_TEKNISYEN
            this.CMBX_TEKNISYEN.Location = new System.Drawing.Point(190, 20);
            this.CMBX_TEKNISYEN.Name = "CMBX_TEKNISYEN";
            this.CMBX_TEKNISYEN.Size = new System.Drawing.Size(260, 26);
            this.CMBX_TEKNISYEN.TabIndex = 0;
            this.CMBX_TEKNISYEN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // LBL_SIFRE
            this.LBL_SIFRE.Location = new System.Drawing.Point(20, 63);
            this.LBL_SIFRE.Name = "LBL_SIFRE";
            this.LBL_SIFRE.Size = new System.Drawing.Size(165, 23);
            this.LBL_SIFRE.Text = "Şifre";
            // TXT_SIFRE
            this.TXT_SIFRE.Location = new System.Drawing.Point(190, 60);
            this.TXT_SIFRE.Name = "TXT_SIFRE";
            this.TXT_SIFRE.Size = new System.Drawing.Size(260, 26);
            this.TXT_SIFRE.TabIndex = 1;
            this.TXT_SIFRE.UseSystemPasswordChar = true;
            // BTN_GIRIS
            this.BTN_GIRIS.Location = new System.Drawing.Point(190, 105);
            this.BTN_GIRIS.Name = "BTN_GIRIS";
            this.BTN_GIRIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_GIRIS.TabIndex = 2;
            this.BTN_GIRIS.Text = "GİRİŞ";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(325, 105);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 3;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_GIRIS.Click += new System.EventHandler(this.BTN_GIRIS_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_LOGIN
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 160);
            this.Controls.Add(this.LBL_TEKNISYEN);
            this.Controls.Add(this.CMBX_TEKNISYEN);
            this.Controls.Add(this.LBL_SIFRE);
            this.Controls.Add(this.TXT_SIFRE);
            this.Controls.Add(this.BTN_GIRIS);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_LOGIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teknik Servis - Giriş";
            this.AcceptButton = this.BTN_GIRIS;
            this.Load += new System.EventHandler(this.FRM_LOGIN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_TEKNISYEN;
        private System.Windows.Forms.ComboBox CMBX_TEKNISYEN;
        private System.Windows.Forms.Label LBL_SIFRE;
        private System.Windows.Forms.TextBox TXT_SIFRE;
        private System.Windows.Forms.Button BTN_GIRIS;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
