namespace KASIYERYENI
{
    partial class FRM_DEPOZITO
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
            this.LBL_CARIBASLIK = new System.Windows.Forms.Label();
            this.LBL_CARI = new System.Windows.Forms.Label();
            this.LBL_STOK = new System.Windows.Forms.Label();
            this.CMBX_STOK = new System.Windows.Forms.ComboBox();
            this.LBL_MIKTAR = new System.Windows.Forms.Label();
            this.TXT_MIKTAR = new System.Windows.Forms.TextBox();
            this.LBL_FIYAT = new System.Windows.Forms.Label();
            this.TXT_FIYAT = new System.Windows.Forms.TextBox();
            this.LBL_TOPLAM = new System.Windows.Forms.Label();
            this.LBL_TUTAR = new System.Windows.Forms.Label();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_CARIBASLIK
            // 
            this.LBL_CARIBASLIK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CARIBASLIK.Location = new System.Drawing.Point(12, 15);
            this.LBL_CARIBASLIK.Name = "LBL_CARIBASLIK";
            this.LBL_CARIBASLIK.AutoSize = true;
            this.LBL_CARIBASLIK.Text = "Cari:";
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CARI.Location = new System.Drawing.Point(150, 15);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Text = "";
            // 
            // LBL_STOK
            // 
            this.LBL_STOK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_STOK.Location = new System.Drawing.Point(12, 50);
            this.LBL_STOK.Name = "LBL_STOK";
            this.LBL_STOK.AutoSize = true;
            this.LBL_STOK.Text = "Depozito Ürünü:";
            // 
            // CMBX_STOK
            // 
            this.CMBX_STOK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_STOK.Location = new System.Drawing.Point(150, 47);
            this.CMBX_STOK.Name = "CMBX_STOK";
            this.CMBX_STOK.Size = new System.Drawing.Size(270, 26);
            this.CMBX_STOK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // LBL_MIKTAR
            // 
            this.LBL_MIKTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_MIKTAR.Location = new System.Drawing.Point(12, 85);
            this.LBL_MIKTAR.Name = "LBL_MIKTAR";
            this.LBL_MIKTAR.AutoSize = true;
            this.LBL_MIKTAR.Text = "Miktar:";
            // 
            // TXT_MIKTAR
            // 
            this.TXT_MIKTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_MIKTAR.Location = new System.Drawing.Point(150, 82);
            this.TXT_MIKTAR.Name = "TXT_MIKTAR";
            this.TXT_MIKTAR.Size = new System.Drawing.Size(100, 26);
            this.TXT_MIKTAR.Text = "1";
            this.TXT_MIKTAR.TextChanged += new System.EventHandler(this.TXT_MIKTAR_TextChanged);
            // 
            // LBL_FIYAT
            // 
            this.LBL_FIYAT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_FIYAT.Location = new System.Drawing.Point(12, 120);
            this.LBL_FIYAT.Name = "LBL_FIYAT";
            this.LBL_FIYAT.AutoSize = true;
            this.LBL_FIYAT.Text = "Birim Depozito:";
            // 
            // TXT_FIYAT
            // 
            this.TXT_FIYAT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_FIYAT.Location = new System.Drawing.Point(150, 117);
            this.TXT_FIYAT.Name = "TXT_FIYAT";
            this.TXT_FIYAT.Size = new System.Drawing.Size(100, 26);
            this.TXT_FIYAT.TextChanged += new System.EventHandler(this.TXT_MIKTAR_TextChanged);
            // 
            // LBL_TOPLAM
            // 
            this.LBL_TOPLAM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TOPLAM.Location = new System.Drawing.Point(12, 155);
            this.LBL_TOPLAM.Name = "LBL_TOPLAM";
            this.LBL_TOPLAM.AutoSize = true;
            this.LBL_TOPLAM.Text = "Tutar:";
            // 
            // LBL_TUTAR
            // 
            this.LBL_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TUTAR.Location = new System.Drawing.Point(150, 155);
            this.LBL_TUTAR.Name = "LBL_TUTAR";
            this.LBL_TUTAR.AutoSize = true;
            this.LBL_TUTAR.Text = "0,00";
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(190, 220);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(310, 220);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_DEPOZITO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(440, 280);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.LBL_TUTAR);
            this.Controls.Add(this.LBL_TOPLAM);
            this.Controls.Add(this.TXT_FIYAT);
            this.Controls.Add(this.LBL_FIYAT);
            this.Controls.Add(this.TXT_MIKTAR);
            this.Controls.Add(this.LBL_MIKTAR);
            this.Controls.Add(this.CMBX_STOK);
            this.Controls.Add(this.LBL_STOK);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.LBL_CARIBASLIK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_DEPOZITO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Depozito";
            this.Load += new System.EventHandler(this.FRM_DEPOZITO_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_DEPOZITO_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_CARIBASLIK;
        private System.Windows.Forms.Label LBL_CARI;
        private System.Windows.Forms.Label LBL_STOK;
        private System.Windows.Forms.ComboBox CMBX_STOK;
        private System.Windows.Forms.Label LBL_MIKTAR;
        private System.Windows.Forms.TextBox TXT_MIKTAR;
        private System.Windows.Forms.Label LBL_FIYAT;
        private System.Windows.Forms.TextBox TXT_FIYAT;
        private System.Windows.Forms.Label LBL_TOPLAM;
        private System.Windows.Forms.Label LBL_TUTAR;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
