namespace AdisyonYeni
{
    partial class FRM_KULLANICIYETKI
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
            this.LBL_KULLANICI = new System.Windows.Forms.Label();
            this.CMBX_KULLANICI = new System.Windows.Forms.ComboBox();
            this.CHCK_YETKILER = new System.Windows.Forms.CheckedListBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_KULLANICI
            // 
            this.LBL_KULLANICI.AutoSize = true;
            this.LBL_KULLANICI.Location = new System.Drawing.Point(12, 15);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.TabIndex = 0;
            this.LBL_KULLANICI.Text = "Kullanıcı";
            // 
            // CMBX_KULLANICI
            // 
            this.CMBX_KULLANICI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_KULLANICI.FormattingEnabled = true;
            this.CMBX_KULLANICI.Location = new System.Drawing.Point(110, 12);
            this.CMBX_KULLANICI.Name = "CMBX_KULLANICI";
            this.CMBX_KULLANICI.Size = new System.Drawing.Size(298, 26);
            this.CMBX_KULLANICI.TabIndex = 1;
            this.CMBX_KULLANICI.SelectedIndexChanged += new System.EventHandler(this.CMBX_KULLANICI_SelectedIndexChanged);
            // 
            // CHCK_YETKILER
            // 
            this.CHCK_YETKILER.CheckOnClick = true;
            this.CHCK_YETKILER.FormattingEnabled = true;
            this.CHCK_YETKILER.Location = new System.Drawing.Point(12, 48);
            this.CHCK_YETKILER.Name = "CHCK_YETKILER";
            this.CHCK_YETKILER.Size = new System.Drawing.Size(396, 410);
            this.CHCK_YETKILER.TabIndex = 2;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(303, 468);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 3;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_KULLANICIYETKI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 520);
            this.Controls.Add(this.LBL_KULLANICI);
            this.Controls.Add(this.CMBX_KULLANICI);
            this.Controls.Add(this.CHCK_YETKILER);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_KULLANICIYETKI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KULLANICI YETKİLENDİR";
            this.Load += new System.EventHandler(this.FRM_KULLANICIYETKI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_KULLANICI;
        private System.Windows.Forms.ComboBox CMBX_KULLANICI;
        private System.Windows.Forms.CheckedListBox CHCK_YETKILER;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
