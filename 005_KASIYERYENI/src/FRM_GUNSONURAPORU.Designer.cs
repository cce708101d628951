using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_GUNSONURAPORU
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
            this.LBL_TARIH = new Label();
            this.DTP_TARIH = new DateTimePicker();
            this.BTN_PERSONEL = new Button();
            this.LBL_PERSONEL = new Label();
            this.BTN_LISTELE = new Button();
            this.GRID_RAPOR = new DataGridView();
            ((ISupportInitialize)(this.GRID_RAPOR)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_TARIH
            // 
            this.LBL_TARIH.AutoSize = true;
            this.LBL_TARIH.Location = new Point(12, 19);
            this.LBL_TARIH.Name = "LBL_TARIH";
            this.LBL_TARIH.Text = "Tarih:";
            // 
            // DTP_TARIH
            // 
            this.DTP_TARIH.Format = DateTimePickerFormat.Short;
            this.DTP_TARIH.Location = new Point(80, 15);
            this.DTP_TARIH.Name = "DTP_TARIH";
            this.DTP_TARIH.Size = new Size(110, 20);
            // 
            // BTN_PERSONEL
            // 
            this.BTN_PERSONEL.UseVisualStyleBackColor = true;
            this.BTN_PERSONEL.Location = new Point(200, 12);
            this.BTN_PERSONEL.Name = "BTN_PERSONEL";
            this.BTN_PERSONEL.Size = new Size(110, 28);
            this.BTN_PERSONEL.Text = "KASİYER SEÇ";
            // 
            // LBL_PERSONEL
            // 
            this.LBL_PERSONEL.AutoSize = true;
            this.LBL_PERSONEL.Location = new Point(12, 45);
            this.LBL_PERSONEL.Name = "LBL_PERSONEL";
            this.LBL_PERSONEL.Text = "Tüm Kasiyerler";
            // 
            // BTN_LISTELE
            // 
            this.BTN_LISTELE.UseVisualStyleBackColor = true;
            this.BTN_LISTELE.Location = new Point(388, 12);
            this.BTN_LISTELE.Name = "BTN_LISTELE";
            this.BTN_LISTELE.Size = new Size(100, 28);
            this.BTN_LISTELE.Text = "LİSTELE";
            this.BTN_LISTELE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // 
            // GRID_RAPOR
            // 
            this.GRID_RAPOR.AllowUserToAddRows = false;
            this.GRID_RAPOR.AllowUserToDeleteRows = false;
            this.GRID_RAPOR.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_RAPOR.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_RAPOR.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_RAPOR.MultiSelect = false;
            this.GRID_RAPOR.RowHeadersVisible = false;
            this.GRID_RAPOR.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_RAPOR.Location = new Point(12, 70);
            this.GRID_RAPOR.Name = "GRID_RAPOR";
            this.GRID_RAPOR.Size = new Size(476, 518);
            this.GRID_RAPOR.ReadOnly = true;
            this.BTN_PERSONEL.Click += new EventHandler(this.BTN_PERSONEL_Click);
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_GUNSONURAPORU
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 600);
            this.Controls.Add(this.LBL_TARIH);
            this.Controls.Add(this.DTP_TARIH);
            this.Controls.Add(this.BTN_PERSONEL);
            this.Controls.Add(this.LBL_PERSONEL);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_RAPOR);
            this.MinimizeBox = false;
            this.Name = "FRM_GUNSONURAPORU";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GÜN SONU RAPORU";
            this.Load += new EventHandler(this.FRM_GUNSONURAPORU_Load);
            ((ISupportInitialize)(this.GRID_RAPOR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_TARIH;
        private DateTimePicker DTP_TARIH;
        private Button BTN_PERSONEL;
        private Label LBL_PERSONEL;
        private Button BTN_LISTELE;
        private DataGridView GRID_RAPOR;
    }
}
