using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_YETKILER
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
            this.LBL_KULLANICI = new Label();
            this.CMBX_KULLANICI = new ComboBox();
            this.BTN_KAYDET = new Button();
            this.LBL_SATISYETKI = new Label();
            this.CHCK_SATISYETKI = new CheckedListBox();
            this.LBL_ALANAYARI = new Label();
            this.CHCK_ALANAYARI = new CheckedListBox();
            this.LBL_GENELYETKI = new Label();
            this.CHCK_GENELYETKI = new CheckedListBox();
            this.SuspendLayout();
            // 
            // LBL_KULLANICI
            // 
            this.LBL_KULLANICI.AutoSize = true;
            this.LBL_KULLANICI.Location = new Point(12, 19);
            this.LBL_KULLANICI.Name = "LBL_KULLANICI";
            this.LBL_KULLANICI.Text = "Kullanıcı:";
            // 
            // CMBX_KULLANICI
            // 
            this.CMBX_KULLANICI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_KULLANICI.Location = new Point(80, 15);
            this.CMBX_KULLANICI.Name = "CMBX_KULLANICI";
            this.CMBX_KULLANICI.Size = new Size(200, 21);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Location = new Point(788, 12);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new Size(100, 28);
            this.BTN_KAYDET.Text = "KAYDET";
            // 
            // LBL_SATISYETKI
            // 
            this.LBL_SATISYETKI.AutoSize = true;
            this.LBL_SATISYETKI.Location = new Point(12, 50);
            this.LBL_SATISYETKI.Name = "LBL_SATISYETKI";
            this.LBL_SATISYETKI.Text = "Satış Ekranı Yetkileri";
            // 
            // CHCK_SATISYETKI
            // 
            this.CHCK_SATISYETKI.Location = new Point(12, 70);
            this.CHCK_SATISYETKI.Name = "CHCK_SATISYETKI";
            this.CHCK_SATISYETKI.Size = new Size(300, 518);
            this.CHCK_SATISYETKI.CheckOnClick = true;
            // 
            // LBL_ALANAYARI
            // 
            this.LBL_ALANAYARI.AutoSize = true;
            this.LBL_ALANAYARI.Location = new Point(324, 50);
            this.LBL_ALANAYARI.Name = "LBL_ALANAYARI";
            this.LBL_ALANAYARI.Text = "Satış Ekranı Alan Ayarları";
            // 
            // CHCK_ALANAYARI
            // 
            this.CHCK_ALANAYARI.Location = new Point(324, 70);
            this.CHCK_ALANAYARI.Name = "CHCK_ALANAYARI";
            this.CHCK_ALANAYARI.Size = new Size(270, 518);
            this.CHCK_ALANAYARI.CheckOnClick = true;
            // 
            // LBL_GENELYETKI
            // 
            this.LBL_GENELYETKI.AutoSize = true;
            this.LBL_GENELYETKI.Location = new Point(606, 50);
            this.LBL_GENELYETKI.Name = "LBL_GENELYETKI";
            this.LBL_GENELYETKI.Text = "Genel Yetkiler";
            // 
            // CHCK_GENELYETKI
            // 
            this.CHCK_GENELYETKI.Location = new Point(606, 70);
            this.CHCK_GENELYETKI.Name = "CHCK_GENELYETKI";
            this.CHCK_GENELYETKI.Size = new Size(282, 518);
            this.CHCK_GENELYETKI.CheckOnClick = true;
            this.BTN_KAYDET.Click += new EventHandler(this.BTN_KAYDET_Click);
            this.CMBX_KULLANICI.SelectionChangeCommitted += new EventHandler(this.CMBX_KULLANICI_SelectionChangeCommitted);
            // 
            // FRM_YETKILER
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_KULLANICI);
            this.Controls.Add(this.CMBX_KULLANICI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.LBL_SATISYETKI);
            this.Controls.Add(this.CHCK_SATISYETKI);
            this.Controls.Add(this.LBL_ALANAYARI);
            this.Controls.Add(this.CHCK_ALANAYARI);
            this.Controls.Add(this.LBL_GENELYETKI);
            this.Controls.Add(this.CHCK_GENELYETKI);
            this.MinimizeBox = false;
            this.Name = "FRM_YETKILER";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KULLANICI YETKİLENDİRME";
            this.Load += new EventHandler(this.FRM_YETKILER_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_KULLANICI;
        private ComboBox CMBX_KULLANICI;
        private Button BTN_KAYDET;
        private Label LBL_SATISYETKI;
        private CheckedListBox CHCK_SATISYETKI;
        private Label LBL_ALANAYARI;
        private CheckedListBox CHCK_ALANAYARI;
        private Label LBL_GENELYETKI;
        private CheckedListBox CHCK_GENELYETKI;
    }
}
