namespace AdisyonYeni
{
    partial class FRM_CARIKART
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
            this.GRID_CARILER = new System.Windows.Forms.DataGridView();
            this.LBL_CARIKOD = new System.Windows.Forms.Label();
            this.TXT_CARIKOD = new System.Windows.Forms.TextBox();
            this.LBL_UNVAN = new System.Windows.Forms.Label();
            this.TXT_UNVAN = new System.Windows.Forms.TextBox();
            this.LBL_ISK = new System.Windows.Forms.Label();
            this.TXT_ISK = new System.Windows.Forms.TextBox();
            this.CHCK_KREDILI = new System.Windows.Forms.CheckBox();
            this.BTN_YENI = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CARILER)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_CARILER
            // 
            this.GRID_CARILER.AllowUserToAddRows = false;
            this.GRID_CARILER.AllowUserToDeleteRows = false;
            this.GRID_CARILER.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_CARILER.BackgroundColor = System.Drawing.Color.White;
            this.GRID_CARILER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_CARILER.MultiSelect = false;
            this.GRID_CARILER.ReadOnly = true;
            this.GRID_CARILER.RowHeadersVisible = false;
            this.GRID_CARILER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_CARILER.Location = new System.Drawing.Point(12, 12);
            this.GRID_CARILER.Name = "GRID_CARILER";
            this.GRID_CARILER.Size = new System.Drawing.Size(410, 276);
            this.GRID_CARILER.TabIndex = 0;
            this.GRID_CARILER.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_CARILER_CellClick);
            // 
            // LBL_CARIKOD
            // 
            this.LBL_CARIKOD.AutoSize = true;
            this.LBL_CARIKOD.Location = new System.Drawing.Point(440, 15);
            this.LBL_CARIKOD.Name = "LBL_CARIKOD";
            this.LBL_CARIKOD.TabIndex = 1;
            this.LBL_CARIKOD.Text = "Cari Kodu";
            // 
            // TXT_CARIKOD
            // 
            this.TXT_CARIKOD.Location = new System.Drawing.Point(590, 12);
            this.TXT_CARIKOD.Name = "TXT_CARIKOD";
            this.TXT_CARIKOD.Size = new System.Drawing.Size(220, 26);
            this.TXT_CARIKOD.TabIndex = 2;
            // 
            // LBL_UNVAN
            // 
            this.LBL_UNVAN.AutoSize = true;
            this.LBL_UNVAN.Location = new System.Drawing.Point(440, 49);
            this.LBL_UNVAN.Name = "LBL_UNVAN";
            this.LBL_UNVAN.TabIndex = 3;
            this.LBL_UNVAN.Text = "Ünvan";
            // 
            // TXT_UNVAN
            // 
            this.TXT_UNVAN.Location = new System.Drawing.Point(590, 46);
            this.TXT_UNVAN.Name = "TXT_UNVAN";
            this.TXT_UNVAN.Size = new System.Drawing.Size(220, 26);
            this.TXT_UNVAN.TabIndex = 4;
            // 
            // LBL_ISK
            // 
            this.LBL_ISK.AutoSize = true;
            this.LBL_ISK.Location = new System.Drawing.Point(440, 83);
            this.LBL_ISK.Name = "LBL_ISK";
            this.LBL_ISK.TabIndex = 5;
            this.LBL_ISK.Text = "İskonto (%)";
            // 
            // TXT_ISK
            // 
            this.TXT_ISK.Location = new System.Drawing.Point(590, 80);
            this.TXT_ISK.Name = "TXT_ISK";
            this.TXT_ISK.Size = new System.Drawing.Size(220, 26);
            this.TXT_ISK.TabIndex = 6;
            // 
            // CHCK_KREDILI
            // 
            this.CHCK_KREDILI.Location = new System.Drawing.Point(590, 114);
            this.CHCK_KREDILI.Name = "CHCK_KREDILI";
            this.CHCK_KREDILI.Size = new System.Drawing.Size(220, 24);
            this.CHCK_KREDILI.TabIndex = 7;
            this.CHCK_KREDILI.Text = "Kredili (Veresiye)";
            this.CHCK_KREDILI.UseVisualStyleBackColor = true;
            // 
            // BTN_YENI
            // 
            this.BTN_YENI.Location = new System.Drawing.Point(590, 158);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new System.Drawing.Size(105, 40);
            this.BTN_YENI.TabIndex = 8;
            this.BTN_YENI.Text = "YENİ";
            this.BTN_YENI.UseVisualStyleBackColor = true;
            this.BTN_YENI.Click += new System.EventHandler(this.BTN_YENI_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 158);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 9;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_CARIKART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 300);
            this.Controls.Add(this.GRID_CARILER);
            this.Controls.Add(this.LBL_CARIKOD);
            this.Controls.Add(this.TXT_CARIKOD);
            this.Controls.Add(this.LBL_UNVAN);
            this.Controls.Add(this.TXT_UNVAN);
            this.Controls.Add(this.LBL_ISK);
            this.Controls.Add(this.TXT_ISK);
            this.Controls.Add(this.CHCK_KREDILI);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_CARIKART";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARİ KARTI";
            this.Load += new System.EventHandler(this.FRM_CARIKART_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CARILER)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_CARILER;
        private System.Windows.Forms.Label LBL_CARIKOD;
        private System.Windows.Forms.TextBox TXT_CARIKOD;
        private System.Windows.Forms.Label LBL_UNVAN;
        private System.Windows.Forms.TextBox TXT_UNVAN;
        private System.Windows.Forms.Label LBL_ISK;
        private System.Windows.Forms.TextBox TXT_ISK;
        private System.Windows.Forms.CheckBox CHCK_KREDILI;
        private System.Windows.Forms.Button BTN_YENI;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
