namespace DinamikFiyatAktarim
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_AKTARIM = new System.Windows.Forms.Button();
            this.LBL_AKTARIM = new System.Windows.Forms.Label();
            this.PBAR_AKTARIM = new System.Windows.Forms.ProgressBar();
            this.BTN_BARKOD = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_AKTARIM
            // 
            this.BTN_AKTARIM.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_AKTARIM.Location = new System.Drawing.Point(61, 65);
            this.BTN_AKTARIM.Name = "BTN_AKTARIM";
            this.BTN_AKTARIM.Size = new System.Drawing.Size(110, 39);
            this.BTN_AKTARIM.TabIndex = 0;
            this.BTN_AKTARIM.Text = "AKTAR";
            this.BTN_AKTARIM.UseVisualStyleBackColor = true;
            this.BTN_AKTARIM.Click += new System.EventHandler(this.BTN_AKTARIM_Click);
            // 
            // LBL_AKTARIM
            // 
            this.LBL_AKTARIM.AutoSize = true;
            this.LBL_AKTARIM.Location = new System.Drawing.Point(191, 134);
            this.LBL_AKTARIM.Name = "LBL_AKTARIM";
            this.LBL_AKTARIM.Size = new System.Drawing.Size(35, 13);
            this.LBL_AKTARIM.TabIndex = 1;
            this.LBL_AKTARIM.Text = "label1";
            this.LBL_AKTARIM.Visible = false;
            // 
            // PBAR_AKTARIM
            // 
            this.PBAR_AKTARIM.Location = new System.Drawing.Point(25, 160);
            this.PBAR_AKTARIM.Name = "PBAR_AKTARIM";
            this.PBAR_AKTARIM.Size = new System.Drawing.Size(393, 33);
            this.PBAR_AKTARIM.TabIndex = 2;
            this.PBAR_AKTARIM.Visible = false;
            // 
            // BTN_BARKOD
            // 
            this.BTN_BARKOD.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BARKOD.Location = new System.Drawing.Point(242, 65);
            this.BTN_BARKOD.Name = "BTN_BARKOD";
            this.BTN_BARKOD.Size = new System.Drawing.Size(110, 39);
            this.BTN_BARKOD.TabIndex = 0;
            this.BTN_BARKOD.Text = "BARKOD";
            this.BTN_BARKOD.UseVisualStyleBackColor = true;
            this.BTN_BARKOD.Click += new System.EventHandler(this.BTN_BARKOD_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 225);
            this.Controls.Add(this.PBAR_AKTARIM);
            this.Controls.Add(this.LBL_AKTARIM);
            this.Controls.Add(this.BTN_BARKOD);
            this.Controls.Add(this.BTN_AKTARIM);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dinamik Fiyat Aktarım";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTN_AKTARIM;
        private System.Windows.Forms.Label LBL_AKTARIM;
        private System.Windows.Forms.ProgressBar PBAR_AKTARIM;
        private System.Windows.Forms.Button BTN_BARKOD;
    }
}
