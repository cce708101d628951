namespace KASIYERYENI
{
    partial class FRM_IADEAL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.LBL_CARIBASLIK = new System.Windows.Forms.Label();
            this.LBL_CARI = new System.Windows.Forms.Label();
            this.GRID_SATIS = new System.Windows.Forms.DataGridView();
            this.LBL_MIKTAR = new System.Windows.Forms.Label();
            this.TXT_MIKTAR = new System.Windows.Forms.TextBox();
            this.BTN_IADEAL = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SATIS)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_CARIBASLIK
            // 
            this.LBL_CARIBASLIK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CARIBASLIK.Location = new System.Drawing.Point(12, 12);
            this.LBL_CARIBASLIK.Name = "LBL_CARIBASLIK";
            this.LBL_CARIBASLIK.AutoSize = true;
            this.LBL_CARIBASLIK.Text = "Cari:";
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CARI.Location = new System.Drawing.Point(80, 12);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Text = "";
            // 
            // GRID_SATIS
            // 
            this.GRID_SATIS.Location = new System.Drawing.Point(12, 40);
            this.GRID_SATIS.Name = "GRID_SATIS";
            this.GRID_SATIS.Size = new System.Drawing.Size(616, 290);
            this.GRID_SATIS.AllowUserToAddRows = false;
            this.GRID_SATIS.AllowUserToDeleteRows = false;
            this.GRID_SATIS.ReadOnly = true;
            this.GRID_SATIS.RowHeadersVisible = false;
            this.GRID_SATIS.MultiSelect = false;
            this.GRID_SATIS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SATIS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_SATIS.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            // 
            // LBL_MIKTAR
            // 
            this.LBL_MIKTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_MIKTAR.Location = new System.Drawing.Point(12, 345);
            this.LBL_MIKTAR.Name = "LBL_MIKTAR";
            this.LBL_MIKTAR.AutoSize = true;
            this.LBL_MIKTAR.Text = "İade Miktarı:";
            // 
            // TXT_MIKTAR
            // 
            this.TXT_MIKTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_MIKTAR.Location = new System.Drawing.Point(130, 342);
            this.TXT_MIKTAR.Name = "TXT_MIKTAR";
            this.TXT_MIKTAR.Size = new System.Drawing.Size(100, 26);
            this.TXT_MIKTAR.Text = "1";
            // 
            // BTN_IADEAL
            // 
            this.BTN_IADEAL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_IADEAL.Location = new System.Drawing.Point(390, 380);
            this.BTN_IADEAL.Name = "BTN_IADEAL";
            this.BTN_IADEAL.Size = new System.Drawing.Size(110, 45);
            this.BTN_IADEAL.Text = "İADE AL [F2]";
            this.BTN_IADEAL.UseVisualStyleBackColor = true;
            this.BTN_IADEAL.Click += new System.EventHandler(this.BTN_IADEAL_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(510, 380);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_IADEAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_IADEAL);
            this.Controls.Add(this.TXT_MIKTAR);
            this.Controls.Add(this.LBL_MIKTAR);
            this.Controls.Add(this.GRID_SATIS);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.LBL_CARIBASLIK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_IADEAL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İade Al";
            this.Load += new System.EventHandler(this.FRM_IADEAL_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_IADEAL_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SATIS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_CARIBASLIK;
        private System.Windows.Forms.Label LBL_CARI;
        private System.Windows.Forms.DataGridView GRID_SATIS;
        private System.Windows.Forms.Label LBL_MIKTAR;
        private System.Windows.Forms.TextBox TXT_MIKTAR;
        private System.Windows.Forms.Button BTN_IADEAL;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
