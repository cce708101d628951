namespace AdisyonYeni
{
    partial class FRM_ADISYONLIS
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
            this.GRID_ADISYONLAR = new System.Windows.Forms.DataGridView();
            this.GRID_DETAY = new System.Windows.Forms.DataGridView();
            this.BTN_DUZELT = new System.Windows.Forms.Button();
            this.BTN_SIL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADISYONLAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_DETAY)).BeginInit();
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
            // GRID_ADISYONLAR
            // 
            this.GRID_ADISYONLAR.AllowUserToAddRows = false;
            this.GRID_ADISYONLAR.AllowUserToDeleteRows = false;
            this.GRID_ADISYONLAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_ADISYONLAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_ADISYONLAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_ADISYONLAR.MultiSelect = false;
            this.GRID_ADISYONLAR.ReadOnly = true;
            this.GRID_ADISYONLAR.RowHeadersVisible = false;
            this.GRID_ADISYONLAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_ADISYONLAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_ADISYONLAR.Location = new System.Drawing.Point(12, 50);
            this.GRID_ADISYONLAR.Name = "GRID_ADISYONLAR";
            this.GRID_ADISYONLAR.Size = new System.Drawing.Size(876, 250);
            this.GRID_ADISYONLAR.TabIndex = 5;
            this.GRID_ADISYONLAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_ADISYONLAR_CellClick);
            // 
            // GRID_DETAY
            // 
            this.GRID_DETAY.AllowUserToAddRows = false;
            this.GRID_DETAY.AllowUserToDeleteRows = false;
            this.GRID_DETAY.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_DETAY.BackgroundColor = System.Drawing.Color.White;
            this.GRID_DETAY.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_DETAY.MultiSelect = false;
            this.GRID_DETAY.RowHeadersVisible = false;
            this.GRID_DETAY.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_DETAY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_DETAY.Location = new System.Drawing.Point(12, 310);
            this.GRID_DETAY.Name = "GRID_DETAY";
            this.GRID_DETAY.Size = new System.Drawing.Size(876, 190);
            this.GRID_DETAY.TabIndex = 6;
            // 
            // BTN_DUZELT
            // 
            this.BTN_DUZELT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DUZELT.Location = new System.Drawing.Point(658, 510);
            this.BTN_DUZELT.Name = "BTN_DUZELT";
            this.BTN_DUZELT.Size = new System.Drawing.Size(110, 40);
            this.BTN_DUZELT.TabIndex = 7;
            this.BTN_DUZELT.Text = "DÜZELT";
            this.BTN_DUZELT.UseVisualStyleBackColor = true;
            this.BTN_DUZELT.Click += new System.EventHandler(this.BTN_DUZELT_Click);
            // 
            // BTN_SIL
            // 
            this.BTN_SIL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SIL.Location = new System.Drawing.Point(778, 510);
            this.BTN_SIL.Name = "BTN_SIL";
            this.BTN_SIL.Size = new System.Drawing.Size(110, 40);
            this.BTN_SIL.TabIndex = 8;
            this.BTN_SIL.Text = "SİL";
            this.BTN_SIL.UseVisualStyleBackColor = true;
            this.BTN_SIL.Click += new System.EventHandler(this.BTN_SIL_Click);
            // 
            // FRM_ADISYONLIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.LBL_BASLANGIC);
            this.Controls.Add(this.DTP_BASLANGIC);
            this.Controls.Add(this.LBL_BITIS);
            this.Controls.Add(this.DTP_BITIS);
            this.Controls.Add(this.BTN_LISTELE);
            this.Controls.Add(this.GRID_ADISYONLAR);
            this.Controls.Add(this.GRID_DETAY);
            this.Controls.Add(this.BTN_DUZELT);
            this.Controls.Add(this.BTN_SIL);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_ADISYONLIS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADİSYON LİSTESİ";
            this.Load += new System.EventHandler(this.FRM_ADISYONLIS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADISYONLAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_DETAY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_BASLANGIC;
        private System.Windows.Forms.DateTimePicker DTP_BASLANGIC;
        private System.Windows.Forms.Label LBL_BITIS;
        private System.Windows.Forms.DateTimePicker DTP_BITIS;
        private System.Windows.Forms.Button BTN_LISTELE;
        private System.Windows.Forms.DataGridView GRID_ADISYONLAR;
        private System.Windows.Forms.DataGridView GRID_DETAY;
        private System.Windows.Forms.Button BTN_DUZELT;
        private System.Windows.Forms.Button BTN_SIL;
    }
}
