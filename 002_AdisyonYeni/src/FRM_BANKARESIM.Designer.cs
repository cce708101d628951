namespace AdisyonYeni
{
    partial class FRM_BANKARESIM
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
            this.GRID_BANKALAR = new System.Windows.Forms.DataGridView();
            this.PB_RESIM = new System.Windows.Forms.PictureBox();
            this.LBL_RESIMYOL = new System.Windows.Forms.Label();
            this.TXT_RESIMYOL = new System.Windows.Forms.TextBox();
            this.BTN_GOZAT = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_BANKALAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_RESIM)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_BANKALAR
            // 
            this.GRID_BANKALAR.AllowUserToAddRows = false;
            this.GRID_BANKALAR.AllowUserToDeleteRows = false;
            this.GRID_BANKALAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_BANKALAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_BANKALAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_BANKALAR.MultiSelect = false;
            this.GRID_BANKALAR.ReadOnly = true;
            this.GRID_BANKALAR.RowHeadersVisible = false;
            this.GRID_BANKALAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_BANKALAR.Location = new System.Drawing.Point(12, 12);
            this.GRID_BANKALAR.Name = "GRID_BANKALAR";
            this.GRID_BANKALAR.Size = new System.Drawing.Size(410, 276);
            this.GRID_BANKALAR.TabIndex = 0;
            this.GRID_BANKALAR.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_BANKALAR_CellClick);
            // 
            // PB_RESIM
            // 
            this.PB_RESIM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_RESIM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_RESIM.Location = new System.Drawing.Point(590, 12);
            this.PB_RESIM.Name = "PB_RESIM";
            this.PB_RESIM.Size = new System.Drawing.Size(220, 120);
            this.PB_RESIM.TabIndex = 1;
            // 
            // LBL_RESIMYOL
            // 
            this.LBL_RESIMYOL.AutoSize = true;
            this.LBL_RESIMYOL.Location = new System.Drawing.Point(440, 145);
            this.LBL_RESIMYOL.Name = "LBL_RESIMYOL";
            this.LBL_RESIMYOL.TabIndex = 2;
            this.LBL_RESIMYOL.Text = "Resim";
            // 
            // TXT_RESIMYOL
            // 
            this.TXT_RESIMYOL.Location = new System.Drawing.Point(590, 142);
            this.TXT_RESIMYOL.Name = "TXT_RESIMYOL";
            this.TXT_RESIMYOL.Size = new System.Drawing.Size(180, 26);
            this.TXT_RESIMYOL.TabIndex = 3;
            // 
            // BTN_GOZAT
            // 
            this.BTN_GOZAT.Location = new System.Drawing.Point(775, 141);
            this.BTN_GOZAT.Name = "BTN_GOZAT";
            this.BTN_GOZAT.Size = new System.Drawing.Size(35, 28);
            this.BTN_GOZAT.TabIndex = 4;
            this.BTN_GOZAT.Text = "...";
            this.BTN_GOZAT.UseVisualStyleBackColor = true;
            this.BTN_GOZAT.Click += new System.EventHandler(this.BTN_GOZAT_Click);
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 180);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 5;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_BANKARESIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 300);
            this.Controls.Add(this.GRID_BANKALAR);
            this.Controls.Add(this.PB_RESIM);
            this.Controls.Add(this.LBL_RESIMYOL);
            this.Controls.Add(this.TXT_RESIMYOL);
            this.Controls.Add(this.BTN_GOZAT);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_BANKARESIM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BANKA RESİM";
            this.Load += new System.EventHandler(this.FRM_BANKARESIM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_BANKALAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_RESIM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_BANKALAR;
        private System.Windows.Forms.PictureBox PB_RESIM;
        private System.Windows.Forms.Label LBL_RESIMYOL;
        private System.Windows.Forms.TextBox TXT_RESIMYOL;
        private System.Windows.Forms.Button BTN_GOZAT;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
