namespace Teknik_Servis
{
    partial class FRM_YAZDIR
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
            this.TXT_ONIZLEME = new System.Windows.Forms.TextBox();
            this.BTN_YAZDIR = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // TXT_ONIZLEME
            this.TXT_ONIZLEME.Location = new System.Drawing.Point(12, 12);
            this.TXT_ONIZLEME.Name = "TXT_ONIZLEME";
            this.TXT_ONIZLEME.Size = new System.Drawing.Size(460, 380);
            this.TXT_ONIZLEME.TabIndex = 0;
            this.TXT_ONIZLEME.Multiline = true;
            this.TXT_ONIZLEME.ReadOnly = true;
            this.TXT_ONIZLEME.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_ONIZLEME.Font = new System.Drawing.Font("Courier New", 9F);
            // BTN_YAZDIR
            this.BTN_YAZDIR.Location = new System.Drawing.Point(212, 400);
            this.BTN_YAZDIR.Name = "BTN_YAZDIR";
            this.BTN_YAZDIR.Size = new System.Drawing.Size(125, 35);
            this.BTN_YAZDIR.TabIndex = 1;
            this.BTN_YAZDIR.Text = "YAZDIR";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(347, 400);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 2;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_YAZDIR.Click += new System.EventHandler(this.BTN_YAZDIR_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_YAZDIR
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 445);
            this.Controls.Add(this.TXT_ONIZLEME);
            this.Controls.Add(this.BTN_YAZDIR);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_YAZDIR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazdır";
            this.Load += new System.EventHandler(this.FRM_YAZDIR_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox TXT_ONIZLEME;
        private System.Windows.Forms.Button BTN_YAZDIR;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
