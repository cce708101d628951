namespace AdisyonYeni
{
    partial class FRM_MASAIPTAL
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
            this.GRBX_MASAIPTAL = new System.Windows.Forms.GroupBox();
            this.BTN_MASAIPTAL = new System.Windows.Forms.Button();
            this.TXT_MASAIPTAL = new System.Windows.Forms.TextBox();
            this.GRBX_MASAIPTAL.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRBX_MASAIPTAL
            // 
            this.GRBX_MASAIPTAL.Controls.Add(this.BTN_MASAIPTAL);
            this.GRBX_MASAIPTAL.Controls.Add(this.TXT_MASAIPTAL);
            this.GRBX_MASAIPTAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRBX_MASAIPTAL.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRBX_MASAIPTAL.ForeColor = System.Drawing.Color.Black;
            this.GRBX_MASAIPTAL.Location = new System.Drawing.Point(0, 0);
            this.GRBX_MASAIPTAL.Name = "GRBX_MASAIPTAL";
            this.GRBX_MASAIPTAL.Size = new System.Drawing.Size(388, 111);
            this.GRBX_MASAIPTAL.TabIndex = 0;
            this.GRBX_MASAIPTAL.TabStop = false;
            this.GRBX_MASAIPTAL.Text = "Masanın İptal Nedeni";
            // 
            // BTN_MASAIPTAL
            // 
            this.BTN_MASAIPTAL.BackColor = System.Drawing.Color.FromArgb(12, 122, 131);
            this.BTN_MASAIPTAL.BackgroundImage = global::AdisyonYeni.Properties.Resources.c;
            this.BTN_MASAIPTAL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_MASAIPTAL.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_MASAIPTAL.ForeColor = System.Drawing.Color.White;
            this.BTN_MASAIPTAL.Location = new System.Drawing.Point(271, 69);
            this.BTN_MASAIPTAL.Name = "BTN_MASAIPTAL";
            this.BTN_MASAIPTAL.Size = new System.Drawing.Size(113, 42);
            this.BTN_MASAIPTAL.TabIndex = 1;
            this.BTN_MASAIPTAL.Text = "KAYDET";
            this.BTN_MASAIPTAL.UseVisualStyleBackColor = false;
            this.BTN_MASAIPTAL.Click += new System.EventHandler(this.BTN_MASAIPTAL_Click);
            // 
            // TXT_MASAIPTAL
            // 
            this.TXT_MASAIPTAL.Location = new System.Drawing.Point(6, 26);
            this.TXT_MASAIPTAL.Multiline = true;
            this.TXT_MASAIPTAL.Name = "TXT_MASAIPTAL";
            this.TXT_MASAIPTAL.Size = new System.Drawing.Size(378, 42);
            this.TXT_MASAIPTAL.TabIndex = 0;
            // 
            // FRM_MASAIPTAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 111);
            this.Controls.Add(this.GRBX_MASAIPTAL);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_MASAIPTAL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.GRBX_MASAIPTAL.ResumeLayout(false);
            this.GRBX_MASAIPTAL.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GRBX_MASAIPTAL;
        private System.Windows.Forms.Button BTN_MASAIPTAL;
        private System.Windows.Forms.TextBox TXT_MASAIPTAL;
    }
}
