namespace KASIYERYENI
{
    partial class FRM_MENU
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
            this.BTN_SATIS = new System.Windows.Forms.Button();
            this.BTN_YONETIM = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_SATIS
            // 
            this.BTN_SATIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.BTN_SATIS.Location = new System.Drawing.Point(30, 30);
            this.BTN_SATIS.Name = "BTN_SATIS";
            this.BTN_SATIS.Size = new System.Drawing.Size(300, 70);
            this.BTN_SATIS.TabIndex = 0;
            this.BTN_SATIS.Text = "SATIŞ EKRANI";
            this.BTN_SATIS.UseVisualStyleBackColor = true;
            this.BTN_SATIS.Click += new System.EventHandler(this.BTN_SATIS_Click);
            // 
            // BTN_YONETIM
            // 
            this.BTN_YONETIM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.BTN_YONETIM.Location = new System.Drawing.Point(30, 110);
            this.BTN_YONETIM.Name = "BTN_YONETIM";
            this.BTN_YONETIM.Size = new System.Drawing.Size(300, 70);
            this.BTN_YONETIM.TabIndex = 1;
            this.BTN_YONETIM.Text = "YÖNETİM";
            this.BTN_YONETIM.UseVisualStyleBackColor = true;
            this.BTN_YONETIM.Click += new System.EventHandler(this.BTN_YONETIM_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.BTN_CIKIS.Location = new System.Drawing.Point(30, 190);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(300, 70);
            this.BTN_CIKIS.TabIndex = 2;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = true;
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // 
            // FRM_MENU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.BTN_SATIS);
            this.Controls.Add(this.BTN_YONETIM);
            this.Controls.Add(this.BTN_CIKIS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FRM_MENU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KASİYER";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BTN_SATIS;
        private System.Windows.Forms.Button BTN_YONETIM;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
