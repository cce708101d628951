using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_TUMTAKSITLER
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
            this.LBL_CARI = new Label();
            this.CMBX_CARI = new ComboBox();
            this.BTN_LISTELE = new Button();
            this.GRID_TAKSIT = new DataGridView();
            ((ISupportInitialize)(this.GRID_TAKSIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Location = new Point(12, 19);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.Text = "Cari:";
            // 
            // CMBX_CARI
            // 
            this.CMBX_CARI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_CARI.Location = new Point(80, 15);
            this.CMBX_CARI.Name = "CMBX_CARI";
            this.CMBX_CARI.Size = new Size(300, 21);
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
            // GRID_TAKSIT
            // 
            this.GRID_TAKSIT.AllowUserToAddRows = false;
            this.GRID_TAKSIT.AllowUserToDeleteRows = false;
            this.GRID_TAKSIT.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_TAKSIT.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_TAKSIT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_TAKSIT.MultiSelect = false;
            this.GRID_TAKSIT.RowHeadersVisible = false;
            this.GRID_TAKSIT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_TAKSIT.Location = new Point(12, 55);
            this.GRID_TAKSIT.Name = "GRID_TAKSIT";
            this.GRID_TAKSIT.Size = new Size(876, 533);
            this.GRID_TAKSIT.ReadOnly = true;
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_TUMTAKSITLER
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.CMBX_CARI);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_TAKSIT);
            this.MinimizeBox = false;
            this.Name = "FRM_TUMTAKSITLER";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CARİ BAZLI TÜM TAKSİTLER";
            this.Load += new EventHandler(this.FRM_TUMTAKSITLER_Load);
            ((ISupportInitialize)(this.GRID_TAKSIT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_CARI;
        private ComboBox CMBX_CARI;
        private Button BTN_LISTELE;
        private DataGridView GRID_TAKSIT;
    }
}
