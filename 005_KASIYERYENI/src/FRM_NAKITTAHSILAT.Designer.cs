namespace KASIYERYENI
{
    partial class FRM_NAKITTAHSILAT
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
            this.LBL_TARIH = new System.Windows.Forms.Label();
            this.DTP_TARIH = new System.Windows.Forms.DateTimePicker();
            this.LBL_CARI = new System.Windows.Forms.Label();
            this.CMBX_CARI = new System.Windows.Forms.ComboBox();
            this.LBL_TUTAR = new System.Windows.Forms.Label();
            this.TXT_TUTAR = new System.Windows.Forms.TextBox();
            this.LBL_ACIKLAMA = new System.Windows.Forms.Label();
            this.TXT_ACIKLAMA = new System.Windows.Forms.TextBox();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_TARIH
            // 
            this.LBL_TARIH.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TARIH.Location = new System.Drawing.Point(12, 15);
            this.LBL_TARIH.Name = "LBL_TARIH";
            this.LBL_TARIH.AutoSize = true;
            this.LBL_TARIH.Text = "Tarih:";
            // 
            // DTP_TARIH
            // 
            this.DTP_TARIH.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DTP_TARIH.Location = new System.Drawing.Point(150, 12);
            this.DTP_TARIH.Name = "DTP_TARIH";
            this.DTP_TARIH.Size = new System.Drawing.Size(160, 26);
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CARI.Location = new System.Drawing.Point(12, 50);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Text = "Cari:";
            // 
            // CMBX_CARI
            // 
            this.CMBX_CARI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_CARI.Location = new System.Drawing.Point(150, 47);
            this.CMBX_CARI.Name = "CMBX_CARI";
            this.CMBX_CARI.Size = new System.Drawing.Size(270, 26);
            this.CMBX_CARI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // LBL_TUTAR
            // 
            this.LBL_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TUTAR.Location = new System.Drawing.Point(12, 110);
            this.LBL_TUTAR.Name = "LBL_TUTAR";
            this.LBL_TUTAR.AutoSize = true;
            this.LBL_TUTAR.Text = "Tutar:";
            // 
            // TXT_TUTAR
            // 
            this.TXT_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TUTAR.Location = new System.Drawing.Point(150, 107);
            this.TXT_TUTAR.Name = "TXT_TUTAR";
            this.TXT_TUTAR.Size = new System.Drawing.Size(160, 26);
            // 
            // LBL_ACIKLAMA
            // 
            this.LBL_ACIKLAMA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_ACIKLAMA.Location = new System.Drawing.Point(12, 145);
            this.LBL_ACIKLAMA.Name = "LBL_ACIKLAMA";
            this.LBL_ACIKLAMA.AutoSize = true;
            this.LBL_ACIKLAMA.Text = "Açıklama:";
            // 
            // TXT_ACIKLAMA
            // 
            this.TXT_ACIKLAMA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_ACIKLAMA.Location = new System.Drawing.Point(150, 142);
            this.TXT_ACIKLAMA.Name = "TXT_ACIKLAMA";
            this.TXT_ACIKLAMA.Size = new System.Drawing.Size(270, 26);
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(190, 190);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(310, 190);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_NAKITTAHSILAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(440, 250);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.TXT_ACIKLAMA);
            this.Controls.Add(this.LBL_ACIKLAMA);
            this.Controls.Add(this.TXT_TUTAR);
            this.Controls.Add(this.LBL_TUTAR);
            this.Controls.Add(this.CMBX_CARI);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.DTP_TARIH);
            this.Controls.Add(this.LBL_TARIH);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_NAKITTAHSILAT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nakit Tahsilat";
            this.Load += new System.EventHandler(this.FRM_NAKITTAHSILAT_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_NAKITTAHSILAT_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_TARIH;
        private System.Windows.Forms.DateTimePicker DTP_TARIH;
        private System.Windows.Forms.Label LBL_CARI;
        private System.Windows.Forms.ComboBox CMBX_CARI;
        private System.Windows.Forms.Label LBL_TUTAR;
        private System.Windows.Forms.TextBox TXT_TUTAR;
        private System.Windows.Forms.Label LBL_ACIKLAMA;
        private System.Windows.Forms.TextBox TXT_ACIKLAMA;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
