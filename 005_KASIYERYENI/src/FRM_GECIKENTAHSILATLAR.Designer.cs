using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_GECIKENTAHSILATLAR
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
            this.BTN_LISTELE = new Button();
            this.GRID_TAKSIT = new DataGridView();
            ((ISupportInitialize)(this.GRID_TAKSIT)).BeginInit();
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
            // FRM_GECIKENTAHSILATLAR
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_TARIH);
            this.Controls.Add(this.DTP_TARIH);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_TAKSIT);
            this.MinimizeBox = false;
            this.Name = "FRM_GECIKENTAHSILATLAR";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GECİKEN TAHSİLATLAR";
            this.Load += new EventHandler(this.FRM_GECIKENTAHSILATLAR_Load);
            ((ISupportInitialize)(this.GRID_TAKSIT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_TARIH;
        private DateTimePicker DTP_TARIH;
        private Button BTN_LISTELE;
        private DataGridView GRID_TAKSIT;
    }
}
