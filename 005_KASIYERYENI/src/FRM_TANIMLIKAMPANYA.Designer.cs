using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_TANIMLIKAMPANYA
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
            this.BTN_DUZENLE = new Button();
            this.GRID_KAMPANYA = new DataGridView();
            ((ISupportInitialize)(this.GRID_KAMPANYA)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_DUZENLE
            // 
            this.BTN_DUZENLE.UseVisualStyleBackColor = true;
            this.BTN_DUZENLE.Location = new Point(788, 12);
            this.BTN_DUZENLE.Name = "BTN_DUZENLE";
            this.BTN_DUZENLE.Size = new Size(100, 28);
            this.BTN_DUZENLE.Text = "DÜZENLE";
            this.BTN_DUZENLE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // 
            // GRID_KAMPANYA
            // 
            this.GRID_KAMPANYA.AllowUserToAddRows = false;
            this.GRID_KAMPANYA.AllowUserToDeleteRows = false;
            this.GRID_KAMPANYA.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_KAMPANYA.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_KAMPANYA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KAMPANYA.MultiSelect = false;
            this.GRID_KAMPANYA.RowHeadersVisible = false;
            this.GRID_KAMPANYA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KAMPANYA.Location = new Point(12, 55);
            this.GRID_KAMPANYA.Name = "GRID_KAMPANYA";
            this.GRID_KAMPANYA.Size = new Size(876, 533);
            this.GRID_KAMPANYA.ReadOnly = true;
            this.BTN_DUZENLE.Click += new EventHandler(this.BTN_DUZENLE_Click);
            this.GRID_KAMPANYA.CellDoubleClick += new DataGridViewCellEventHandler(this.GRID_KAMPANYA_CellDoubleClick);
            // 
            // FRM_TANIMLIKAMPANYA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.BTN_DUZENLE);
            this.Controls.Add(this.GRID_KAMPANYA);
            this.MinimizeBox = false;
            this.Name = "FRM_TANIMLIKAMPANYA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TANIMLI KAMPANYA/PUAN";
            this.Load += new EventHandler(this.FRM_TANIMLIKAMPANYA_Load);
            ((ISupportInitialize)(this.GRID_KAMPANYA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button BTN_DUZENLE;
        private DataGridView GRID_KAMPANYA;
    }
}
