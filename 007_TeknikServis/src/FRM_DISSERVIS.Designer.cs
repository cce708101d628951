namespace Teknik_Servis
{
    partial class FRM_DISSERVIS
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
            this.LBL_GONDERICI = new System.Windows.Forms.Label();
            this.CMBX_GONDERICI = new System.Windows.Forms.ComboBox();
            this.LBL_KARGO = new System.Windows.Forms.Label();
            this.TXT_KARGO = new System.Windows.Forms.TextBox();
            this.LBL_KARGONO = new System.Windows.Forms.Label();
            this.TXT_KARGONO = new System.Windows.Forms.TextBox();
            this.LBL_IRSALIYENO = new System.Windows.Forms.Label();
            this.TXT_IRSALIYENO = new System.Windows.Forms.TextBox();
            this.LBL_GONDERMETARIHI = new System.Windows.Forms.Label();
            this.DTP_GONDERMETARIHI = new System.Windows.Forms.DateTimePicker();
            this.BTN_TAMAM = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // LBL_GONDERICI
            this.LBL_GONDERICI.Location = new System.Drawing.Point(20, 23);
            this.LBL_GONDERICI.Name = "LBL_GONDERICI";
            this.LBL_GONDERICI.Size = new System.Drawing.Size(165, 23);
            this.LBL_GONDERICI.Text = "Gönderilen Cari";
            // CMBX_GONDERICI
            this.CMBX_GONDERICI.Location = new System.Drawing.Point(190, 20);
            this.CMBX_GONDERICI.Name = "CMBX_GONDERICI";
            this.CMBX_GONDERICI.Size = new System.Drawing.Size(260, 26);
            this.CMBX_GONDERICI.TabIndex = 0;
            this.CMBX_GONDERICI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // LBL_KARGO
            this.LBL_KARGO.Location = new System.Drawing.Point(20, 63);
            this.LBL_KARGO.Name = "LBL_KARGO";
            this.LBL_KARGO.Size = new System.Drawing.Size(165, 23);
            this.LBL_KARGO.Text = "Kargo";
            // TXT_KARGO
            this.TXT_KARGO.Location = new System.Drawing.Point(190, 60);
            this.TXT_KARGO.Name = "TXT_KARGO";
            this.TXT_KARGO.Size = new System.Drawing.Size(260, 26);
            this.TXT_KARGO.TabIndex = 1;
            // LBL_KARGONO
            this.LBL_KARGONO.Location = new System.Drawing.Point(20, 103);
            this.LBL_KARGONO.Name = "LBL_KARGONO";
            this.LBL_KARGONO.Size = new System.Drawing.Size(165, 23);
            this.LBL_KARGONO.Text = "Kargo No";
            // TXT_KARGONO
            this.TXT_KARGONO.Location = new System.Drawing.Point(190, 100);
            this.TXT_KARGONO.Name = "TXT_KARGONO";
            this.TXT_KARGONO.Size = new System.Drawing.Size(260, 26);
            this.TXT_KARGONO.TabIndex = 2;
            // LBL_IRSALIYENO
            this.LBL_IRSALIYENO.Location = new System.Drawing.Point(20, 143);
            this.LBL_IRSALIYENO.Name = "LBL_IRSALIYENO";
            this.LBL_IRSALIYENO.Size = new System.Drawing.Size(165, 23);
            this.LBL_IRSALIYENO.Text = "İrsaliye No";
            // TXT_IRSALIYENO
            this.TXT_IRSALIYENO.Location = new System.Drawing.Point(190, 140);
            this.TXT_IRSALIYENO.Name = "TXT_IRSALIYENO";
            this.TXT_IRSALIYENO.Size = new System.Drawing.Size(260, 26);
            this.TXT_IRSALIYENO.TabIndex = 3;
            // LBL_GONDERMETARIHI
            this.LBL_GONDERMETARIHI.Location = new System.Drawing.Point(20, 183);
            this.LBL_GONDERMETARIHI.Name = "LBL_GONDERMETARIHI";
            this.LBL_GONDERMETARIHI.Size = new System.Drawing.Size(165, 23);
            this.LBL_GONDERMETARIHI.Text = "Gönderme Tarihi";
            // DTP_GONDERMETARIHI
            this.DTP_GONDERMETARIHI.Location = new System.Drawing.Point(190, 180);
            this.DTP_GONDERMETARIHI.Name = "DTP_GONDERMETARIHI";
            this.DTP_GONDERMETARIHI.Size = new System.Drawing.Size(260, 26);
            this.DTP_GONDERMETARIHI.TabIndex = 4;
            this.DTP_GONDERMETARIHI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // BTN_TAMAM
            this.BTN_TAMAM.Location = new System.Drawing.Point(190, 225);
            this.BTN_TAMAM.Name = "BTN_TAMAM";
            this.BTN_TAMAM.Size = new System.Drawing.Size(125, 35);
            this.BTN_TAMAM.TabIndex = 5;
            this.BTN_TAMAM.Text = "TAMAM";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(325, 225);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 6;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_TAMAM.Click += new System.EventHandler(this.BTN_TAMAM_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_DISSERVIS
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 275);
            this.Controls.Add(this.LBL_GONDERICI);
            this.Controls.Add(this.CMBX_GONDERICI);
            this.Controls.Add(this.LBL_KARGO);
            this.Controls.Add(this.TXT_KARGO);
            this.Controls.Add(this.LBL_KARGONO);
            this.Controls.Add(this.TXT_KARGONO);
            this.Controls.Add(this.LBL_IRSALIYENO);
            this.Controls.Add(this.TXT_IRSALIYENO);
            this.Controls.Add(this.LBL_GONDERMETARIHI);
            this.Controls.Add(this.DTP_GONDERMETARIHI);
            this.Controls.Add(this.BTN_TAMAM);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_DISSERVIS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dış Servis Bilgileri";
            this.Load += new System.EventHandler(this.FRM_DISSERVIS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_GONDERICI;
        private System.Windows.Forms.ComboBox CMBX_GONDERICI;
        private System.Windows.Forms.Label LBL_KARGO;
        private System.Windows.Forms.TextBox TXT_KARGO;
        private System.Windows.Forms.Label LBL_KARGONO;
        private System.Windows.Forms.TextBox TXT_KARGONO;
        private System.Windows.Forms.Label LBL_IRSALIYENO;
        private System.Windows.Forms.TextBox TXT_IRSALIYENO;
        private System.Windows.Forms.Label LBL_GONDERMETARIHI;
        private System.Windows.Forms.DateTimePicker DTP_GONDERMETARIHI;
        private System.Windows.Forms.Button BTN_TAMAM;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
