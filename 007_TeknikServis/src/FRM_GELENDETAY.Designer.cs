namespace Teknik_Servis
{
    partial class FRM_GELENDETAY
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
            this.LBL_BILGI = new System.Windows.Forms.Label();
            this.LBL_CIHAZGELISDURUMU = new System.Windows.Forms.Label();
            this.TXT_CIHAZGELISDURUMU = new System.Windows.Forms.TextBox();
            this.LBL_DURUM = new System.Windows.Forms.Label();
            this.CMBX_DURUM = new System.Windows.Forms.ComboBox();
            this.LBL_TESLIMALAN = new System.Windows.Forms.Label();
            this.TXT_TESLIMALAN = new System.Windows.Forms.TextBox();
            this.LBL_TESLIMTARIHI = new System.Windows.Forms.Label();
            this.DTP_TESLIMTARIHI = new System.Windows.Forms.DateTimePicker();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_BILGI
            this.LBL_BILGI.Location = new System.Drawing.Point(20, 12);
            this.LBL_BILGI.Name = "LBL_BILGI";
            this.LBL_BILGI.Size = new System.Drawing.Size(440, 60);
            // LBL_CIHAZGELISDURUMU
            this.LBL_CIHAZGELISDURUMU.Location = new System.Drawing.Point(20, 83);
            this.LBL_CIHAZGELISDURUMU.Name = "LBL_CIHAZGELISDURUMU";
            this.LBL_CIHAZGELISDURUMU.Size = new System.Drawing.Size(165, 23);
            this.LBL_CIHAZGELISDURUMU.Text = "Cihaz Geliş Durumu";
            // TXT_CIHAZGELISDURUMU
            this.TXT_CIHAZGELISDURUMU.Location = new System.Drawing.Point(190, 80);
            this.TXT_CIHAZGELISDURUMU.Name = "TXT_CIHAZGELISDURUMU";
            this.TXT_CIHAZGELISDURUMU.Size = new System.Drawing.Size(260, 26);
            this.TXT_CIHAZGELISDURUMU.TabIndex = 0;
            // LBL_DURUM
            this.LBL_DURUM.Location = new System.Drawing.Point(20, 123);
            this.LBL_DURUM.Name = "LBL_DURUM";
            this.LBL_DURUM.Size = new System.Drawing.Size(165, 23);
            this.LBL_DURUM.Text = "İşlem Durumu";
            // CMBX_DURUM
            this.CMBX_DURUM.Location = new System.Drawing.Point(190, 120);
            this.CMBX_DURUM.Name = "CMBX_DURUM";
            this.CMBX_DURUM.Size = new System.Drawing.Size(260, 26);
            this.CMBX_DURUM.TabIndex = 1;
            this.CMBX_DURUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // LBL_TESLIMALAN
            this.LBL_TESLIMALAN.Location = new System.Drawing.Point(20, 163);
            this.LBL_TESLIMALAN.Name = "LBL_TESLIMALAN";
            this.LBL_TESLIMALAN.Size = new System.Drawing.Size(165, 23);
            this.LBL_TESLIMALAN.Text = "Teslim Alan";
            // TXT_TESLIMALAN
            this.TXT_TESLIMALAN.Location = new System.Drawing.Point(190, 160);
            this.TXT_TESLIMALAN.Name = "TXT_TESLIMALAN";
            this.TXT_TESLIMALAN.Size = new System.Drawing.Size(260, 26);
            this.TXT_TESLIMALAN.TabIndex = 2;
            // LBL_TESLIMTARIHI
            this.LBL_TESLIMTARIHI.Location = new System.Drawing.Point(20, 203);
            this.LBL_TESLIMTARIHI.Name = "LBL_TESLIMTARIHI";
            this.LBL_TESLIMTARIHI.Size = new System.Drawing.Size(165, 23);
            this.LBL_TESLIMTARIHI.Text = "Teslim Tarihi";
            // DTP_TESLIMTARIHI
            this.DTP_TESLIMTARIHI.Location = new System.Drawing.Point(190, 200);
            this.DTP_TESLIMTARIHI.Name = "DTP_TESLIMTARIHI";
            this.DTP_TESLIMTARIHI.Size = new System.Drawing.Size(260, 26);
            this.DTP_TESLIMTARIHI.TabIndex = 3;
            this.DTP_TESLIMTARIHI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(190, 245);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(125, 35);
            this.BTN_KAYDET.TabIndex = 4;
            this.BTN_KAYDET.Text = "KAYDET";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(325, 245);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 5;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_GELENDETAY
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 295);
            this.Controls.Add(this.LBL_BILGI);
            this.Controls.Add(this.LBL_CIHAZGELISDURUMU);
            this.Controls.Add(this.TXT_CIHAZGELISDURUMU);
            this.Controls.Add(this.LBL_DURUM);
            this.Controls.Add(this.CMBX_DURUM);
            this.Controls.Add(this.LBL_TESLIMALAN);
            this.Controls.Add(this.TXT_TESLIMALAN);
            this.Controls.Add(this.LBL_TESLIMTARIHI);
            this.Controls.Add(this.DTP_TESLIMTARIHI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_GELENDETAY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gelen Servis Fişi";
            this.Load += new System.EventHandler(this.FRM_GELENDETAY_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_BILGI;
        private System.Windows.Forms.Label LBL_CIHAZGELISDURUMU;
        private System.Windows.Forms.TextBox TXT_CIHAZGELISDURUMU;
        private System.Windows.Forms.Label LBL_DURUM;
        private System.Windows.Forms.ComboBox CMBX_DURUM;
        private System.Windows.Forms.Label LBL_TESLIMALAN;
        private System.Windows.Forms.TextBox TXT_TESLIMALAN;
        private System.Windows.Forms.Label LBL_TESLIMTARIHI;
        private System.Windows.Forms.DateTimePicker DTP_TESLIMTARIHI;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
