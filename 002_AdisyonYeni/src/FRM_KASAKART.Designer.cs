namespace AdisyonYeni
{
    partial class FRM_KASAKART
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
            this.GRID_KASALAR = new System.Windows.Forms.DataGridView();
            this.LBL_KASAKOD = new System.Windows.Forms.Label();
            this.TXT_KASAKOD = new System.Windows.Forms.TextBox();
            this.LBL_KASAAD = new System.Windows.Forms.Label();
            this.TXT_KASAAD = new System.Windows.Forms.TextBox();
            this.BTN_YENI = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KASALAR)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_KASALAR
            // 
            this.GRID_KASALAR.AllowUserToAddRows = false;
            this.GRID_KASALAR.AllowUserToDeleteRows = false;
            this.GRID_KASALAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_KASALAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_KASALAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KASALAR.MultiSelect = false;
            this.GRID_KASALAR.ReadOnly = true;
            this.GRID_KASALAR.RowHeadersVisible = false;
            this.GRID_KASALAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KASALAR.Location = new System.Drawing.Point(12, 12);
            this.GRID_KASALAR.Name = "GRID_KASALAR";
            this.GRID_KASALAR.Size = new System.Drawing.Size(410, 276);
            this.GRID_KASALAR.TabIndex = 0;
            this.GRID_KASALAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_KASALAR_CellClick);
            // 
            // LBL_KASAKOD
            // 
            this.LBL_KASAKOD.AutoSize = true;
            this.LBL_KASAKOD.Location = new System.Drawing.Point(440, 15);
            this.LBL_KASAKOD.Name = "LBL_KASAKOD";
            this.LBL_KASAKOD.TabIndex = 1;
            this.LBL_KASAKOD.Text = "Kasa Kodu";
            // 
            // TXT_KASAKOD
            // 
            this.TXT_KASAKOD.Location = new System.Drawing.Point(590, 12);
            this.TXT_KASAKOD.Name = "TXT_KASAKOD";
            this.TXT_KASAKOD.Size = new System.Drawing.Size(220, 26);
            this.TXT_KASAKOD.TabIndex = 2;
            // 
            // LBL_KASAAD
            // 
            this.LBL_KASAAD.AutoSize = true;
            this.LBL_KASAAD.Location = new System.Drawing.Point(440, 49);
            this.LBL_KASAAD.Name = "LBL_KASAAD";
            this.LBL_KASAAD.TabIndex = 3;
            this.LBL_KASAAD.Text = "Kasa Adı";
            // 
            // TXT_KASAAD
            // 
            this.TXT_KASAAD.Location = new System.Drawing.Point(590, 46);
            this.TXT_KASAAD.Name = "TXT_KASAAD";
            this.TXT_KASAAD.Size = new System.Drawing.Size(220, 26);
            this.TXT_KASAAD.TabIndex = 4;
            // 
            // BTN_YENI
            // 
            this.BTN_YENI.Location = new System.Drawing.Point(590, 90);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new System.Drawing.Size(105, 40);
            this.BTN_YENI.TabIndex = 5;
            this.BTN_YENI.Text = "YENİ";
            this.BTN_YENI.UseVisualStyleBackColor = true;
            this.BTN_YENI.Click += new System.EventHandler(this.BTN_YENI_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 90);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 6;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_KASAKART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 300);
            this.Controls.Add(this.GRID_KASALAR);
            this.Controls.Add(this.LBL_KASAKOD);
            this.Controls.Add(this.TXT_KASAKOD);
            this.Controls.Add(this.LBL_KASAAD);
            this.Controls.Add(this.TXT_KASAAD);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_KASAKART";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KASA KARTI";
            this.Load += new System.EventHandler(this.FRM_KASAKART_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_KASALAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_KASALAR;
        private System.Windows.Forms.Label LBL_KASAKOD;
        private System.Windows.Forms.TextBox TXT_KASAKOD;
        private System.Windows.Forms.Label LBL_KASAAD;
        private System.Windows.Forms.TextBox TXT_KASAAD;
        private System.Windows.Forms.Button BTN_YENI;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
