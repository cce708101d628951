namespace AdisyonYeni
{
    partial class FRM_GARSONMASA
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
            this.LBL_GARSON = new System.Windows.Forms.Label();
            this.CMBX_GARSON = new System.Windows.Forms.ComboBox();
            this.CHCK_MASALAR = new System.Windows.Forms.CheckedListBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_GARSON
            // 
            this.LBL_GARSON.AutoSize = true;
            this.LBL_GARSON.Location = new System.Drawing.Point(12, 15);
            this.LBL_GARSON.Name = "LBL_GARSON";
            this.LBL_GARSON.TabIndex = 0;
            this.LBL_GARSON.Text = "Garson";
            // 
            // CMBX_GARSON
            // 
            this.CMBX_GARSON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_GARSON.FormattingEnabled = true;
            this.CMBX_GARSON.Location = new System.Drawing.Point(110, 12);
            this.CMBX_GARSON.Name = "CMBX_GARSON";
            this.CMBX_GARSON.Size = new System.Drawing.Size(298, 26);
            this.CMBX_GARSON.TabIndex = 1;
            this.CMBX_GARSON.SelectedIndexChanged += new System.EventHandler(this.CMBX_GARSON_SelectedIndexChanged);
            // 
            // CHCK_MASALAR
            // 
            this.CHCK_MASALAR.CheckOnClick = true;
            this.CHCK_MASALAR.FormattingEnabled = true;
            this.CHCK_MASALAR.Location = new System.Drawing.Point(12, 48);
            this.CHCK_MASALAR.Name = "CHCK_MASALAR";
            this.CHCK_MASALAR.Size = new System.Drawing.Size(396, 410);
            this.CHCK_MASALAR.TabIndex = 2;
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
            // FRM_GARSONMASA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 520);
            this.Controls.Add(this.LBL_GARSON);
            this.Controls.Add(this.CMBX_GARSON);
            this.Controls.Add(this.CHCK_MASALAR);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_GARSONMASA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GARSON-MASA BAĞLANTISI";
            this.Load += new System.EventHandler(this.FRM_GARSONMASA_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_GARSON;
        private System.Windows.Forms.ComboBox CMBX_GARSON;
        private System.Windows.Forms.CheckedListBox CHCK_MASALAR;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
