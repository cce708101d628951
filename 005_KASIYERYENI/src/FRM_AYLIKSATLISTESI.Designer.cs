using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_AYLIKSATLISTESI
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
            this.LBL_AY = new Label();
            this.DTP_AY = new DateTimePicker();
            this.BTN_PERSONEL = new Button();
            this.LBL_PERSONEL = new Label();
            this.BTN_LISTELE = new Button();
            this.GRID_SATIS = new DataGridView();
            ((ISupportInitialize)(this.GRID_SATIS)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_AY
            // 
            this.LBL_AY.AutoSize = true;
            this.LBL_AY.Location = new Point(12, 19);
            this.LBL_AY.Name = "LBL_AY";
            this.LBL_AY.Text = "Ay:";
            // 
            // DTP_AY
            // 
            this.DTP_AY.Format = DateTimePickerFormat.Short;
            this.DTP_AY.Location = new Point(80, 15);
            this.DTP_AY.Name = "DTP_AY";
            this.DTP_AY.Size = new Size(150, 20);
            this.DTP_AY.CustomFormat = "MMMM yyyy";
            this.DTP_AY.Format = DateTimePickerFormat.Custom;
            this.DTP_AY.ShowUpDown = true;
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
            // GRID_SATIS
            // 
            this.GRID_SATIS.AllowUserToAddRows = false;
            this.GRID_SATIS.AllowUserToDeleteRows = false;
            this.GRID_SATIS.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_SATIS.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_SATIS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_SATIS.MultiSelect = false;
            this.GRID_SATIS.RowHeadersVisible = false;
            this.GRID_SATIS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SATIS.Location = new Point(12, 55);
            this.GRID_SATIS.Name = "GRID_SATIS";
            this.GRID_SATIS.Size = new Size(876, 533);
            this.GRID_SATIS.ReadOnly = true;
            this.BTN_PERSONEL.Click += new EventHandler(this.BTN_PERSONEL_Click);
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_AYLIKSATLISTESI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_AY);
            this.Controls.Add(this.DTP_AY);
            this.Controls.Add(this.BTN_PERSONEL);
            this.Controls.Add(this.LBL_PERSONEL);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_SATIS);
            this.MinimizeBox = false;
            this.Name = "FRM_AYLIKSATLISTESI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AYLIK DETAYLI SATIŞ RAPORU";
            this.Load += new EventHandler(this.FRM_AYLIKSATLISTESI_Load);
            ((ISupportInitialize)(this.GRID_SATIS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_AY;
        private DateTimePicker DTP_AY;
        private Button BTN_PERSONEL;
        private Label LBL_PERSONEL;
        private Button BTN_LISTELE;
        private DataGridView GRID_SATIS;
    }
}
