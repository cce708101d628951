namespace AdisyonYeni
{
    partial class FRM_URUNSATISRAPORU
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LBL_BASLANGIC = new System.Windows.Forms.Label();
            this.DTP_BASLANGIC = new System.Windows.Forms.DateTimePicker();
            this.LBL_BITIS = new System.Windows.Forms.Label();
            this.DTP_BITIS = new System.Windows.Forms.DateTimePicker();
            this.BTN_LISTELE = new System.Windows.Forms.Button();
            this.GRID_RAPOR = new System.Windows.Forms.DataGridView();
            this.LBL_TOPLAM = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_RAPOR)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_BASLANGIC
            // 
            this.LBL_BASLANGIC.AutoSize = true;
            this.LBL_BASLANGIC.Location = new System.Drawing.Point(12, 17);
            this.LBL_BASLANGIC.Name = "LBL_BASLANGIC";
            this.LBL_BASLANGIC.TabIndex = 0;
            this.LBL_BASLANGIC.Text = "Başlangıç";
            // 
            // DTP_BASLANGIC
            // 
            this.DTP_BASLANGIC.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_BASLANGIC.Location = new System.Drawing.Point(100, 12);
            this.DTP_BASLANGIC.Name = "DTP_BASLANGIC";
            this.DTP_BASLANGIC.Size = new System.Drawing.Size(130, 26);
            this.DTP_BASLANGIC.TabIndex = 1;
            // 
            // LBL_BITIS
            // 
            this.LBL_BITIS.AutoSize = true;
            this.LBL_BITIS.Location = new System.Drawing.Point(245, 17);
            this.LBL_BITIS.Name = "LBL_BITIS";
            this.LBL_BITIS.TabIndex = 2;
            this.LBL_BITIS.Text = "Bitiş";
            // 
            // DTP_BITIS
            // 
            this.DTP_BITIS.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_BITIS.Location = new System.Drawing.Point(300, 12);
            this.DTP_BITIS.Name = "DTP_BITIS";
            this.DTP_BITIS.Size = new System.Drawing.Size(130, 26);
            this.DTP_BITIS.TabIndex = 3;
            // 
            // BTN_LISTELE
            // 
            this.BTN_LISTELE.Location = new System.Drawing.Point(440, 8);
            this.BTN_LISTELE.Name = "BTN_LISTELE";
            this.BTN_LISTELE.Size = new System.Drawing.Size(110, 34);
            this.BTN_LISTELE.TabIndex = 4;
            this.BTN_LISTELE.Text = "LİSTELE";
            this.BTN_LISTELE.UseVisualStyleBackColor = true;
            this.BTN_LISTELE.Click += new System.EventHandler(this.BTN_LISTELE_Click);
            // 
            // GRID_RAPOR
            // 
            this.GRID_RAPOR.AllowUserToAddRows = false;
            this.GRID_RAPOR.AllowUserToDeleteRows = false;
            this.GRID_RAPOR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_RAPOR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_RAPOR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_RAPOR.MultiSelect = false;
            this.GRID_RAPOR.ReadOnly = true;
            this.GRID_RAPOR.RowHeadersVisible = false;
            this.GRID_RAPOR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_RAPOR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_RAPOR.Location = new System.Drawing.Point(12, 50);
            this.GRID_RAPOR.Name = "GRID_RAPOR";
            this.GRID_RAPOR.Size = new System.Drawing.Size(876, 460);
            this.GRID_RAPOR.TabIndex = 5;
            // 
            // LBL_TOPLAM
            // 
            this.LBL_TOPLAM.AutoSize = true;
            this.LBL_TOPLAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_TOPLAM.Location = new System.Drawing.Point(12, 525);
            this.LBL_TOPLAM.Name = "LBL_TOPLAM";
            this.LBL_TOPLAM.TabIndex = 6;
            this.LBL_TOPLAM.Text = "TOPLAM : 0,00";
            // 
            // FRM_URUNSATISRAPORU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.LBL_BASLANGIC);
            this.Controls.Add(this.DTP_BASLANGIC);
            this.Controls.Add(this.LBL_BITIS);
            this.Controls.Add(this.DTP_BITIS);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_RAPOR);
            this.Controls.Add(this.LBL_TOPLAM);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_URUNSATISRAPORU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRÜN SATIŞ RAPORU";
            this.Load += new System.EventHandler(this.FRM_URUNSATISRAPORU_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_RAPOR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_BASLANGIC;
        private System.Windows.Forms.DateTimePicker DTP_BASLANGIC;
        private System.Windows.Forms.Label LBL_BITIS;
        private System.Windows.Forms.DateTimePicker DTP_BITIS;
        private System.Windows.Forms.Button BTN_LISTELE;
        private System.Windows.Forms.DataGridView GRID_RAPOR;
        private System.Windows.Forms.Label LBL_TOPLAM;
    }
}
