using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_STOKBAKIYE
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
            this.LBL_AMBAR = new Label();
            this.CMBX_AMBAR = new ComboBox();
            this.BTN_LISTELE = new Button();
            this.GRID_STOK = new DataGridView();
            ((ISupportInitialize)(this.GRID_STOK)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_AMBAR
            // 
            this.LBL_AMBAR.AutoSize = true;
            this.LBL_AMBAR.Location = new Point(12, 19);
            this.LBL_AMBAR.Name = "LBL_AMBAR";
            this.LBL_AMBAR.Text = "Ambar:";
            // 
            // CMBX_AMBAR
            // 
            this.CMBX_AMBAR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_AMBAR.Location = new Point(80, 15);
            this.CMBX_AMBAR.Name = "CMBX_AMBAR";
            this.CMBX_AMBAR.Size = new Size(200, 21);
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
            // GRID_STOK
            // 
            this.GRID_STOK.AllowUserToAddRows = false;
            this.GRID_STOK.AllowUserToDeleteRows = false;
            this.GRID_STOK.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_STOK.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_STOK.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_STOK.MultiSelect = false;
            this.GRID_STOK.RowHeadersVisible = false;
            this.GRID_STOK.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_STOK.Location = new Point(12, 55);
            this.GRID_STOK.Name = "GRID_STOK";
            this.GRID_STOK.Size = new Size(876, 533);
            this.GRID_STOK.ReadOnly = true;
            this.BTN_LISTELE.Click += new EventHandler(this.BTN_LISTELE_Click);
            // 
            // FRM_STOKBAKIYE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_AMBAR);
            this.Controls.Add(this.CMBX_AMBAR);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_STOK);
            this.MinimizeBox = false;
            this.Name = "FRM_STOKBAKIYE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "STOK BAKİYE RAPORU";
            this.Load += new EventHandler(this.FRM_STOKBAKIYE_Load);
            ((ISupportInitialize)(this.GRID_STOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_AMBAR;
        private ComboBox CMBX_AMBAR;
        private Button BTN_LISTELE;
        private DataGridView GRID_STOK;
    }
}
