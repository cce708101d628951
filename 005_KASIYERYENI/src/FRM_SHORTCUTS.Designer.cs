using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_SHORTCUTS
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
            this.LBL_SIRANO = new Label();
            this.TXT_SIRANO = new TextBox();
            this.LBL_STOKKOD = new Label();
            this.TXT_STOKKOD = new TextBox();
            this.BTN_EKLE = new Button();
            this.BTN_SIL = new Button();
            this.GRID_KISAYOL = new DataGridView();
            ((ISupportInitialize)(this.GRID_KISAYOL)).BeginInit();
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
            // LBL_SIRANO
            // 
            this.LBL_SIRANO.AutoSize = true;
            this.LBL_SIRANO.Location = new Point(12, 49);
            this.LBL_SIRANO.Name = "LBL_SIRANO";
            this.LBL_SIRANO.Text = "Sıra No:";
            // 
            // TXT_SIRANO
            // 
            this.TXT_SIRANO.Location = new Point(80, 45);
            this.TXT_SIRANO.Name = "TXT_SIRANO";
            this.TXT_SIRANO.Size = new Size(50, 20);
            this.TXT_SIRANO.MaxLength = 2;
            // 
            // LBL_STOKKOD
            // 
            this.LBL_STOKKOD.AutoSize = true;
            this.LBL_STOKKOD.Location = new Point(145, 49);
            this.LBL_STOKKOD.Name = "LBL_STOKKOD";
            this.LBL_STOKKOD.Text = "Stok Kodu:";
            // 
            // TXT_STOKKOD
            // 
            this.TXT_STOKKOD.Location = new Point(210, 45);
            this.TXT_STOKKOD.Name = "TXT_STOKKOD";
            this.TXT_STOKKOD.Size = new Size(150, 20);
            // 
            // BTN_EKLE
            // 
            this.BTN_EKLE.UseVisualStyleBackColor = true;
            this.BTN_EKLE.Location = new Point(370, 42);
            this.BTN_EKLE.Name = "BTN_EKLE";
            this.BTN_EKLE.Size = new Size(100, 28);
            this.BTN_EKLE.Text = "EKLE";
            // 
            // BTN_SIL
            // 
            this.BTN_SIL.UseVisualStyleBackColor = true;
            this.BTN_SIL.Location = new Point(480, 42);
            this.BTN_SIL.Name = "BTN_SIL";
            this.BTN_SIL.Size = new Size(100, 28);
            this.BTN_SIL.Text = "SİL";
            // 
            // GRID_KISAYOL
            // 
            this.GRID_KISAYOL.AllowUserToAddRows = false;
            this.GRID_KISAYOL.AllowUserToDeleteRows = false;
            this.GRID_KISAYOL.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_KISAYOL.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_KISAYOL.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KISAYOL.MultiSelect = false;
            this.GRID_KISAYOL.RowHeadersVisible = false;
            this.GRID_KISAYOL.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KISAYOL.Location = new Point(12, 80);
            this.GRID_KISAYOL.Name = "GRID_KISAYOL";
            this.GRID_KISAYOL.Size = new Size(576, 508);
            this.GRID_KISAYOL.ReadOnly = true;
            this.BTN_EKLE.Click += new EventHandler(this.BTN_EKLE_Click);
            this.BTN_SIL.Click += new EventHandler(this.BTN_SIL_Click);
            this.CMBX_KULLANICI.SelectionChangeCommitted += new EventHandler(this.CMBX_KULLANICI_SelectionChangeCommitted);
            // 
            // FRM_SHORTCUTS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 600);
            this.Controls.Add(this.LBL_KULLANICI);
            this.Controls.Add(this.CMBX_KULLANICI);
            this.Controls.Add(this.LBL_SIRANO);
            this.Controls.Add(this.TXT_SIRANO);
            this.Controls.Add(this.LBL_STOKKOD);
            this.Controls.Add(this.TXT_STOKKOD);
            this.Controls.Add(this.BTN_EKLE);
            this.Controls.Add(this.BTN_SIL);
            this.Controls.Add(this.GRID_KISAYOL);
            this.MinimizeBox = false;
            this.Name = "FRM_SHORTCUTS";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SATIŞ EKRANI KISAYOL AYARLARI";
            this.Load += new EventHandler(this.FRM_SHORTCUTS_Load);
            ((ISupportInitialize)(this.GRID_KISAYOL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_KULLANICI;
        private ComboBox CMBX_KULLANICI;
        private Label LBL_SIRANO;
        private TextBox TXT_SIRANO;
        private Label LBL_STOKKOD;
        private TextBox TXT_STOKKOD;
        private Button BTN_EKLE;
        private Button BTN_SIL;
        private DataGridView GRID_KISAYOL;
    }
}
