namespace STOKSAYIM
{
    partial class FRM_SAYIMADI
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
            this.LBL_SAYIMADI = new System.Windows.Forms.Label();
            this.TXT_SAYIMADI = new System.Windows.Forms.TextBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_SAYIMADI
            // 
            this.LBL_SAYIMADI.AutoSize = true;
            this.LBL_SAYIMADI.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_SAYIMADI.Location = new System.Drawing.Point(12, 20);
            this.LBL_SAYIMADI.Name = "LBL_SAYIMADI";
            this.LBL_SAYIMADI.TabIndex = 2;
            this.LBL_SAYIMADI.Text = "SAYIM ADI";
            // 
            // TXT_SAYIMADI
            // 
            this.TXT_SAYIMADI.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_SAYIMADI.Location = new System.Drawing.Point(12, 55);
            this.TXT_SAYIMADI.Name = "TXT_SAYIMADI";
            this.TXT_SAYIMADI.Size = new System.Drawing.Size(456, 37);
            this.TXT_SAYIMADI.TabIndex = 0;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.BackColor = System.Drawing.Color.DarkGreen;
            this.BTN_KAYDET.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_KAYDET.ForeColor = System.Drawing.Color.White;
            this.BTN_KAYDET.Location = new System.Drawing.Point(266, 110);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(101, 59);
            this.BTN_KAYDET.TabIndex = 1;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = false;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackColor = System.Drawing.Color.Maroon;
            this.BTN_CIKIS.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CIKIS.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CIKIS.ForeColor = System.Drawing.Color.White;
            this.BTN_CIKIS.Location = new System.Drawing.Point(367, 110);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(101, 59);
            this.BTN_CIKIS.TabIndex = 2;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = false;
            // 
            // FRM_SAYIMADI
            // 
            this.AcceptButton = this.BTN_KAYDET;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CIKIS;
            this.ClientSize = new System.Drawing.Size(480, 190);
            this.Controls.Add(this.BTN_CIKIS);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.TXT_SAYIMADI);
            this.Controls.Add(this.LBL_SAYIMADI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FRM_SAYIMADI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAYIM ADI";
            this.Load += new System.EventHandler(this.FRM_SAYIMADI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_SAYIMADI;
        private System.Windows.Forms.TextBox TXT_SAYIMADI;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
