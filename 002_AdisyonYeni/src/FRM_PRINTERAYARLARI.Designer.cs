namespace AdisyonYeni
{
    partial class FRM_PRINTERAYARLARI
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
            this.GRID_PRINTER = new System.Windows.Forms.DataGridView();
            this.LBL_GRUP = new System.Windows.Forms.Label();
            this.CMBX_GRUP = new System.Windows.Forms.ComboBox();
            this.LBL_PRINTER = new System.Windows.Forms.Label();
            this.CMBX_PRINTER = new System.Windows.Forms.ComboBox();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PRINTER)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_PRINTER
            // 
            this.GRID_PRINTER.AllowUserToAddRows = false;
            this.GRID_PRINTER.AllowUserToDeleteRows = false;
            this.GRID_PRINTER.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_PRINTER.BackgroundColor = System.Drawing.Color.White;
            this.GRID_PRINTER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_PRINTER.MultiSelect = false;
            this.GRID_PRINTER.ReadOnly = true;
            this.GRID_PRINTER.RowHeadersVisible = false;
            this.GRID_PRINTER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_PRINTER.Location = new System.Drawing.Point(12, 12);
            this.GRID_PRINTER.Name = "GRID_PRINTER";
            this.GRID_PRINTER.Size = new System.Drawing.Size(410, 276);
            this.GRID_PRINTER.TabIndex = 0;
            this.GRID_PRINTER.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_PRINTER_CellClick);
            // 
            // LBL_GRUP
            // 
            this.LBL_GRUP.AutoSize = true;
            this.LBL_GRUP.Location = new System.Drawing.Point(440, 15);
            this.LBL_GRUP.Name = "LBL_GRUP";
            this.LBL_GRUP.TabIndex = 1;
            this.LBL_GRUP.Text = "Grup";
            // 
            // CMBX_GRUP
            // 
            this.CMBX_GRUP.FormattingEnabled = true;
            this.CMBX_GRUP.Location = new System.Drawing.Point(590, 12);
            this.CMBX_GRUP.Name = "CMBX_GRUP";
            this.CMBX_GRUP.Size = new System.Drawing.Size(220, 26);
            this.CMBX_GRUP.TabIndex = 2;
            // 
            // LBL_PRINTER
            // 
            this.LBL_PRINTER.AutoSize = true;
            this.LBL_PRINTER.Location = new System.Drawing.Point(440, 49);
            this.LBL_PRINTER.Name = "LBL_PRINTER";
            this.LBL_PRINTER.TabIndex = 3;
            this.LBL_PRINTER.Text = "Yazıcı";
            // 
            // CMBX_PRINTER
            // 
            this.CMBX_PRINTER.FormattingEnabled = true;
            this.CMBX_PRINTER.Location = new System.Drawing.Point(590, 46);
            this.CMBX_PRINTER.Name = "CMBX_PRINTER";
            this.CMBX_PRINTER.Size = new System.Drawing.Size(220, 26);
            this.CMBX_PRINTER.TabIndex = 4;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Location = new System.Drawing.Point(705, 90);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(105, 40);
            this.BTN_KAYDET.TabIndex = 5;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_PRINTERAYARLARI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 300);
            this.Controls.Add(this.GRID_PRINTER);
            this.Controls.Add(this.LBL_GRUP);
            this.Controls.Add(this.CMBX_GRUP);
            this.Controls.Add(this.LBL_PRINTER);
            this.Controls.Add(this.CMBX_PRINTER);
            this.Controls.Add(this.BTN_KAYDET);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_PRINTERAYARLARI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRINTER AYARLARI";
            this.Load += new System.EventHandler(this.FRM_PRINTERAYARLARI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PRINTER)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView GRID_PRINTER;
        private System.Windows.Forms.Label LBL_GRUP;
        private System.Windows.Forms.ComboBox CMBX_GRUP;
        private System.Windows.Forms.Label LBL_PRINTER;
        private System.Windows.Forms.ComboBox CMBX_PRINTER;
        private System.Windows.Forms.Button BTN_KAYDET;
    }
}
