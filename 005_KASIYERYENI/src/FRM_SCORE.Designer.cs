using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_SCORE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.LBL_KAMPANYAAD = new Label();
            this.TXT_KAMPANYAAD = new TextBox();
            this.LBL_TUR = new Label();
            this.CMBX_TUR = new ComboBox();
            this.LBL_STOKKOD = new Label();
            this.TXT_STOKKOD = new TextBox();
            this.LBL_ORAN = new Label();
            this.NUD_ORAN = new NumericUpDown();
            this.LBL_BASLANGIC = new Label();
            this.DTP_BASLANGIC = new DateTimePicker();
            this.LBL_BITIS = new Label();
            this.DTP_BITIS = new DateTimePicker();
            this.CHCK_AKTIF = new CheckBox();
            this.BTN_KAYDET = new Button();
            ((ISupportInitialize)(this.NUD_ORAN)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_KAMPANYAAD
            // 
            this.LBL_KAMPANYAAD.AutoSize = true;
            this.LBL_KAMPANYAAD.Location = new Point(12, 19);
            this.LBL_KAMPANYAAD.Name = "LBL_KAMPANYAAD";
            this.LBL_KAMPANYAAD.Text = "Adı:";
            // 
            // TXT_KAMPANYAAD
            // 
            this.TXT_KAMPANYAAD.Location = new Point(130, 15);
            this.TXT_KAMPANYAAD.Name = "TXT_KAMPANYAAD";
            this.TXT_KAMPANYAAD.Size = new Size(270, 20);
            // 
            // LBL_TUR
            // 
            this.LBL_TUR.AutoSize = true;
            this.LBL_TUR.Location = new Point(12, 49);
            this.LBL_TUR.Name = "LBL_TUR";
            this.LBL_TUR.Text = "Türü:";
            // 
            // CMBX_TUR
            // 
            this.CMBX_TUR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_TUR.Location = new Point(130, 45);
            this.CMBX_TUR.Name = "CMBX_TUR";
            this.CMBX_TUR.Size = new Size(150, 21);
            // 
            // LBL_STOKKOD
            // 
            this.LBL_STOKKOD.AutoSize = true;
            this.LBL_STOKKOD.Location = new Point(12, 79);
            this.LBL_STOKKOD.Name = "LBL_STOKKOD";
            this.LBL_STOKKOD.Text = "Stok Kodu (boş: tümü):";
            // 
            // TXT_STOKKOD
            // 
            this.TXT_STOKKOD.Location = new Point(130, 75);
            this.TXT_STOKKOD.Name = "TXT_STOKKOD";
            this.TXT_STOKKOD.Size = new Size(150, 20);
            // 
            // LBL_ORAN
            // 
            this.LBL_ORAN.AutoSize = true;
            this.LBL_ORAN.Location = new Point(12, 109);
            this.LBL_ORAN.Name = "LBL_ORAN";
            this.LBL_ORAN.Text = "İndirim % / Puan Oranı:";
            // 
            // NUD_ORAN
            // 
            this.NUD_ORAN.Location = new Point(130, 105);
            this.NUD_ORAN.Name = "NUD_ORAN";
            this.NUD_ORAN.Size = new Size(100, 20);
            this.NUD_ORAN.DecimalPlaces = 2;
            this.NUD_ORAN.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // LBL_BASLANGIC
            // 
            this.LBL_BASLANGIC.AutoSize = true;
            this.LBL_BASLANGIC.Location = new Point(12, 139);
            this.LBL_BASLANGIC.Name = "LBL_BASLANGIC";
            this.LBL_BASLANGIC.Text = "Başlangıç:";
            // 
            // DTP_BASLANGIC
            // 
            this.DTP_BASLANGIC.Format = DateTimePickerFormat.Short;
            this.DTP_BASLANGIC.Location = new Point(130, 135);
            this.DTP_BASLANGIC.Name = "DTP_BASLANGIC";
            this.DTP_BASLANGIC.Size = new Size(110, 20);
            // 
            // LBL_BITIS
            // 
            this.LBL_BITIS.AutoSize = true;
            this.LBL_BITIS.Location = new Point(12, 169);
            this.LBL_BITIS.Name = "LBL_BITIS";
            this.LBL_BITIS.Text = "Bitiş:";
            // 
            // DTP_BITIS
            // 
            this.DTP_BITIS.Format = DateTimePickerFormat.Short;
            this.DTP_BITIS.Location = new Point(130, 165);
            this.DTP_BITIS.Name = "DTP_BITIS";
            this.DTP_BITIS.Size = new Size(110, 20);
            // 
            // CHCK_AKTIF
            // 
            this.CHCK_AKTIF.Location = new Point(130, 195);
            this.CHCK_AKTIF.Name = "CHCK_AKTIF";
            this.CHCK_AKTIF.Size = new Size(100, 20);
            this.CHCK_AKTIF.Text = "Aktif";
            this.CHCK_AKTIF.Checked = true;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Location = new Point(300, 245);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new Size(100, 35);
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.Click += new EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_SCORE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 300);
            this.Controls.Add(this.LBL_KAMPANYAAD);
            this.Controls.Add(this.TXT_KAMPANYAAD);
            this.Controls.Add(this.LBL_TUR);
            this.Controls.Add(this.CMBX_TUR);
            this.Controls.Add(this.LBL_STOKKOD);
            this.Controls.Add(this.TXT_STOKKOD);
            this.Controls.Add(this.LBL_ORAN);
            this.Controls.Add(this.NUD_ORAN);
            this.Controls.Add(this.LBL_BASLANGIC);
            this.Controls.Add(this.DTP_BASLANGIC);
            this.Controls.Add(this.LBL_BITIS);
            this.Controls.Add(this.DTP_BITIS);
            this.Controls.Add(this.CHCK_AKTIF);
            this.Controls.Add(this.BTN_KAYDET);
            this.MinimizeBox = false;
            this.Name = "FRM_SCORE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KAMPANYA/PUAN TANIMLAMA";
            this.Load += new EventHandler(this.FRM_SCORE_Load);
            ((ISupportInitialize)(this.NUD_ORAN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_KAMPANYAAD;
        private TextBox TXT_KAMPANYAAD;
        private Label LBL_TUR;
        private ComboBox CMBX_TUR;
        private Label LBL_STOKKOD;
        private TextBox TXT_STOKKOD;
        private Label LBL_ORAN;
        private NumericUpDown NUD_ORAN;
        private Label LBL_BASLANGIC;
        private DateTimePicker DTP_BASLANGIC;
        private Label LBL_BITIS;
        private DateTimePicker DTP_BITIS;
        private CheckBox CHCK_AKTIF;
        private Button BTN_KAYDET;
    }
}
