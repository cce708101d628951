using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_FIYATLANDIRMA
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
            this.LBL_FIYATSIRA = new Label();
            this.NUD_FIYATSIRA = new NumericUpDown();
            this.BTN_KAYDET = new Button();
            this.BTN_LISTELE = new Button();
            this.GRID_FIYAT = new DataGridView();
            ((ISupportInitialize)(this.NUD_FIYATSIRA)).BeginInit();
            ((ISupportInitialize)(this.GRID_FIYAT)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_FIYATSIRA
            // 
            this.LBL_FIYATSIRA.AutoSize = true;
            this.LBL_FIYATSIRA.Location = new Point(12, 19);
            this.LBL_FIYATSIRA.Name = "LBL_FIYATSIRA";
            this.LBL_FIYATSIRA.Text = "Fiyat Sıra No:";
            // 
            // NUD_FIYATSIRA
            // 
            this.NUD_FIYATSIRA.Location = new Point(100, 15);
            this.NUD_FIYATSIRA.Name = "NUD_FIYATSIRA";
            this.NUD_FIYATSIRA.Size = new Size(60, 20);
            this.NUD_FIYATSIRA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_FIYATSIRA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Location = new Point(678, 12);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new Size(100, 28);
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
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
            // GRID_FIYAT
            // 
            this.GRID_FIYAT.AllowUserToAddRows = false;
            this.GRID_FIYAT.AllowUserToDeleteRows = false;
            this.GRID_FIYAT.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_FIYAT.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_FIYAT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_FIYAT.MultiSelect = false;
            this.GRID_FIYAT.RowHeadersVisible = false;
            this.GRID_FIYAT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_FIYAT.Location = new Point(12, 55);
            this.GRID_FIYAT.Name = "GRID_FIYAT";
            this.GRID_FIYAT.Size = new Size(876, 533);
            this.BTN_KAYDET.Click += new EventHandler(this.BTN_KAYDET_Click);
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_FIYATLANDIRMA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_FIYATSIRA);
            this.Controls.Add(this.NUD_FIYATSIRA);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_FIYAT);
            this.MinimizeBox = false;
            this.Name = "FRM_FIYATLANDIRMA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FİYATLANDIRMA";
            this.Load += new EventHandler(this.FRM_FIYATLANDIRMA_Load);
            ((ISupportInitialize)(this.NUD_FIYATSIRA)).EndInit();
            ((ISupportInitialize)(this.GRID_FIYAT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_FIYATSIRA;
        private NumericUpDown NUD_FIYATSIRA;
        private Button BTN_KAYDET;
        private Button BTN_LISTELE;
        private DataGridView GRID_FIYAT;
    }
}
