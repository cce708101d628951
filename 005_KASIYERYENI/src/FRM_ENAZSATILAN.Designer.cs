using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_ENAZSATILAN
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
            this.LBL_BASLANGIC = new Label();
            this.DTP_BASLANGIC = new DateTimePicker();
            this.LBL_BITIS = new Label();
            this.DTP_BITIS = new DateTimePicker();
            this.BTN_PERSONEL = new Button();
            this.LBL_PERSONEL = new Label();
            this.BTN_LISTELE = new Button();
            this.GRID_URUN = new DataGridView();
            ((ISupportInitialize)(this.GRID_URUN)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_BASLANGIC
            // 
            this.LBL_BASLANGIC.AutoSize = true;
            this.LBL_BASLANGIC.Location = new Point(12, 19);
            this.LBL_BASLANGIC.Name = "LBL_BASLANGIC";
            this.LBL_BASLANGIC.Text = "Başlangıç:";
            // 
            // DTP_BASLANGIC
            // 
            this.DTP_BASLANGIC.Format = DateTimePickerFormat.Short;
            this.DTP_BASLANGIC.Location = new Point(80, 15);
            this.DTP_BASLANGIC.Name = "DTP_BASLANGIC";
            this.DTP_BASLANGIC.Size = new Size(110, 20);
            // 
            // LBL_BITIS
            // 
            this.LBL_BITIS.AutoSize = true;
            this.LBL_BITIS.Location = new Point(205, 19);
            this.LBL_BITIS.Name = "LBL_BITIS";
            this.LBL_BITIS.Text = "Bitiş:";
            // 
            // DTP_BITIS
            // 
            this.DTP_BITIS.Format = DateTimePickerFormat.Short;
            this.DTP_BITIS.Location = new Point(245, 15);
            this.DTP_BITIS.Name = "DTP_BITIS";
            this.DTP_BITIS.Size = new Size(110, 20);
            // 
            // BTN_PERSONEL
            // 
            this.BTN_PERSONEL.UseVisualStyleBackColor = true;
            this.BTN_PERSONEL.Location = new Point(370, 12);
            this.BTN_PERSONEL.Name = "BTN_PERSONEL";
            this.BTN_PERSONEL.Size = new Size(110, 28);
            this.BTN_PERSONEL.Text = "KASİYER SEÇ";
            // 
            // LBL_PERSONEL
            // 
            this.LBL_PERSONEL.AutoSize = true;
            this.LBL_PERSONEL.Location = new Point(490, 19);
            this.LBL_PERSONEL.Name = "LBL_PERSONEL";
            this.LBL_PERSONEL.Text = "Tüm Kasiyerler";
            // 
            // BTN_LISTELE
            // 
            this.BTN_LISTELE.UseVisualStyleBackColor = true;
            this.BTN_LISTELE.Location = new Point(788, 12);
            this.BTN_LISTELE.Name = "BTN_LISTELE";
            this.BTN_LISTELE.Size = new Size(100, 28);
            this.BTN_LISTELE.Text = "LİSTELE";
            this.BTN_LISTELE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // 
            // GRID_URUN
            // 
            this.GRID_URUN.AllowUserToAddRows = false;
            this.GRID_URUN.AllowUserToDeleteRows = false;
            this.GRID_URUN.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_URUN.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_URUN.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_URUN.MultiSelect = false;
            this.GRID_URUN.RowHeadersVisible = false;
            this.GRID_URUN.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_URUN.Location = new Point(12, 55);
            this.GRID_URUN.Name = "GRID_URUN";
            this.GRID_URUN.Size = new Size(876, 533);
            this.GRID_URUN.ReadOnly = true;
            this.BTN_PERSONEL.Click += new EventHandler(this.BTN_PERSONEL_Click);
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_ENAZSATILAN
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_BASLANGIC);
            this.Controls.Add(this.DTP_BASLANGIC);
            this.Controls.Add(this.LBL_BITIS);
            this.Controls.Add(this.DTP_BITIS);
            this.Controls.Add(this.BTN_PERSONEL);
            this.Controls.Add(this.LBL_PERSONEL);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_URUN);
            this.MinimizeBox = false;
            this.Name = "FRM_ENAZSATILAN";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EN AZ SATILAN ÜRÜNLER";
            this.Load += new EventHandler(this.FRM_ENAZSATILAN_Load);
            ((ISupportInitialize)(this.GRID_URUN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_BASLANGIC;
        private DateTimePicker DTP_BASLANGIC;
        private Label LBL_BITIS;
        private DateTimePicker DTP_BITIS;
        private Button BTN_PERSONEL;
        private Label LBL_PERSONEL;
        private Button BTN_LISTELE;
        private DataGridView GRID_URUN;
    }
}
