namespace Teknik_Servis
{
    partial class FRM_GIDENDETAY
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
            this.LBL_KARGO = new System.Windows.Forms.Label();
            this.TXT_KARGO = new System.Windows.Forms.TextBox();
            this.LBL_KARGONO = new System.Windows.Forms.Label();
            this.TXT_KARGONO = new System.Windows.Forms.TextBox();
            this.LBL_IRSALIYENO = new System.Windows.Forms.Label();
            this.TXT_IRSALIYENO = new System.Windows.Forms.TextBox();
            this.LBL_GELISTARIHI = new System.Windows.Forms.Label();
            this.DTP_GELISTARIHI = new System.Windows.Forms.DateTimePicker();
            this.LBL_GELENSERINO = new System.Windows.Forms.Label();
            this.TXT_GELENSERINO = new System.Windows.Forms.TextBox();
            this.LBL_CIHAZGELISDURUMU = new System.Windows.Forms.Label();
            this.TXT_CIHAZGELISDURUMU = new System.Windows.Forms.TextBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_BILGI
            this.LBL_BILGI.Location = new System.Drawing.Point(20, 12);
            this.LBL_BILGI.Name = "LBL_BILGI";
            this.LBL_BILGI.Size = new System.Drawing.Size(440, 60);
            // LBL_KARGO
            this.LBL_KARGO.Location = new System.Drawing.Point(20, 83);
            this.LBL_KARGO.Name = "LBL_KARGO";
            this.LBL_KARGO.Size = new System.Drawing.Size(165, 23);
            this.LBL_KARGO.Text = "Kargo";
            // TXT_KARGO
            this.TXT_KARGO.Location = new System.Drawing.Point(190, 80);
            this.TXT_KARGO.Name = "TXT_KARGO";
            this.TXT_KARGO.Size = new System.Drawing.Size(260, 26);
            this.TXT_KARGO.TabIndex = 0;
            // LBL_KARGONO
            this.LBL_KARGONO.Location = new System.Drawing.Point(20, 123);
            this.LBL_KARGONO.Name = "LBL_KARGONO";
            this.LBL_KARGONO.Size = new System.Drawing.Size(165, 23);
            this.LBL_KARGONO.Text = "Kargo No";
            // TXT_KARGONO
            this.TXT_KARGONO.Location = new System.Drawing.Point(190, 120);
            this.TXT_KARGONO.Name = "TXT_KARGONO";
            this.TXT_KARGONO.Size = new System.Drawing.Size(260, 26);
            this.TXT_KARGONO.TabIndex = 1;
            // LBL_IRSALIYENO
            this.LBL_IRSALIYENO.Location = new System.Drawing.Point(20, 163);
            this.LBL_IRSALIYENO.Name = "LBL_IRSALIYENO";
            this.LBL_IRSALIYENO.Size = new System.Drawing.Size(165, 23);
            this.LBL_IRSALIYENO.Text = "İrsaliye No";
            // TXT_IRSALIYENO
            this.TXT_IRSALIYENO.Location = new System.Drawing.Point(190, 160);
            this.TXT_IRSALIYENO.Name = "TXT_IRSALIYENO";
            this.TXT_IRSALIYENO.Size = new System.Drawing.Size(260, 26);
            this.TXT_IRSALIYENO.TabIndex = 2;
            // LBL_GELISTARIHI
            this.LBL_GELISTARIHI.Location = new System.Drawing.Point(20, 203);
            this.LBL_GELISTARIHI.Name = "LBL_GELISTARIHI";
            this.LBL_GELISTARIHI.Size = new System.Drawing.Size(165, 23);
            this.LBL_GELISTARIHI.Text = "Geliş Tarihi";
            // DTP_GELISTARIHI
            this.DTP_GELISTARIHI.Location = new System.Drawing.Point(190, 200);
            this.DTP_GELISTARIHI.Name = "DTP_GELISTARIHI";
            this.DTP_GELISTARIHI.Size = new System.Drawing.Size(260, 26);
            this.DTP_GELISTARIHI.TabIndex = 3;
            this.DTP_GELISTARIHI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // LBL_GELENSERINO
            this.LBL_GELENSERINO.Location = new System.Drawing.Point(20, 243);
            this.LBL_GELENSERINO.Name = "LBL_GELENSERINO";
            this.LBL_GELENSERINO.Size = new System.Drawing.Size(165, 23);
            this.LBL_GELENSERINO.Text = "Gelen Seri No";
            // TXT_GELENSERINO
            this.TXT_GELENSERINO.Location = new System.Drawing.Point(190, 240);
            this.TXT_GELENSERINO.Name = "TXT_GELENSERINO";
            this.TXT_GELENSERINO.Size = new System.Drawing.Size(260, 26);
            this.TXT_GELENSERINO.TabIndex = 4;
            // LBL_CIHAZGELISDURUMU
            this.LBL_CIHAZGELISDURUMU.Location = new System.Drawing.Point(20, 283);
            this.LBL_CIHAZGELISDURUMU.Name = "LBL_CIHAZGELISDURUMU";
            this.LBL_CIHAZGELISDURUMU.Size = new System.Drawing.Size(165, 23);
            this.LBL_CIHAZGELISDURUMU.Text = "Cihaz Geliş Durumu";
            // TXT_CIHAZGELISDURUMU
            this.TXT_CIHAZGELISDURUMU.Location = new System.Drawing.Point(190, 280);
            this.TXT_CIHAZGELISDURUMU.Name = "TXT_CIHAZGELISDURUMU";
            this.TXT_CIHAZGELISDURUMU.Size = new System.Drawing.Size(260, 26);
            this.TXT_CIHAZGELISDURUMU.TabIndex = 5;
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(190, 325);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(125, 35);
            this.BTN_KAYDET.TabIndex = 6;
            this.BTN_KAYDET.Text = "KAYDET";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(325, 325);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 7;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_GIDENDETAY
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 375);
            this.Controls.Add(this.LBL_BILGI);
            this.Controls.Add(this.LBL_KARGO);
            this.Controls.Add(this.TXT_KARGO);
            this.Controls.Add(this.LBL_KARGONO);
            this.Controls.Add(this.TXT_KARGONO);
            this.Controls.Add(this.LBL_IRSALIYENO);
            this.Controls.Add(this.TXT_IRSALIYENO);
            this.Controls.Add(this.LBL_GELISTARIHI);
            this.Controls.Add(this.DTP_GELISTARIHI);
            this.Controls.Add(this.LBL_GELENSERINO);
            this.Controls.Add(this.TXT_GELENSERINO);
            this.Controls.Add(this.LBL_CIHAZGELISDURUMU);
            this.Controls.Add(this.TXT_CIHAZGELISDURUMU);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_GIDENDETAY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giden Servis Fişi";
            this.Load += new System.EventHandler(this.FRM_GIDENDETAY_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_BILGI;
        private System.Windows.Forms.Label LBL_KARGO;
        private System.Windows.Forms.TextBox TXT_KARGO;
        private System.Windows.Forms.Label LBL_KARGONO;
        private System.Windows.Forms.TextBox TXT_KARGONO;
        private System.Windows.Forms.Label LBL_IRSALIYENO;
        private System.Windows.Forms.TextBox TXT_IRSALIYENO;
        private System.Windows.Forms.Label LBL_GELISTARIHI;
        private System.Windows.Forms.DateTimePicker DTP_GELISTARIHI;
        private System.Windows.Forms.Label LBL_GELENSERINO;
        private System.Windows.Forms.TextBox TXT_GELENSERINO;
        private System.Windows.Forms.Label LBL_CIHAZGELISDURUMU;
        private System.Windows.Forms.TextBox TXT_CIHAZGELISDURUMU;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
