namespace AdisyonYeni
{
    partial class FRM_EKOZELLIK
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GRID_EKOZELLIK = new System.Windows.Forms.DataGridView();
            this.OZELLIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_VAZGEC = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_EKOZELLIK)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_EKOZELLIK
            // 
            this.GRID_EKOZELLIK.AllowUserToAddRows = false;
            this.GRID_EKOZELLIK.AllowUserToDeleteRows = false;
            this.GRID_EKOZELLIK.BackgroundColor = System.Drawing.Color.White;
            this.GRID_EKOZELLIK.ColumnHeadersVisible = false;
            this.GRID_EKOZELLIK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OZELLIK});
            this.GRID_EKOZELLIK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_EKOZELLIK.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.GRID_EKOZELLIK.Name = "GRID_EKOZELLIK";
            this.GRID_EKOZELLIK.ReadOnly = true;
            this.GRID_EKOZELLIK.RowHeadersVisible = false;
            this.GRID_EKOZELLIK.RowTemplate.Height = 45;
            this.GRID_EKOZELLIK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_EKOZELLIK.TabIndex = 0;
            this.GRID_EKOZELLIK.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_EKOZELLIK_CellClick);
            // 
            // OZELLIK
            // 
            this.OZELLIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OZELLIK.HeaderText = "EK ÖZELLİK";
            this.OZELLIK.Name = "OZELLIK";
            this.OZELLIK.ReadOnly = true;
            // 
            // BTN_VAZGEC
            // 
            this.BTN_VAZGEC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BTN_VAZGEC.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.BTN_VAZGEC.Name = "BTN_VAZGEC";
            this.BTN_VAZGEC.Size = new System.Drawing.Size(300, 50);
            this.BTN_VAZGEC.TabIndex = 1;
            this.BTN_VAZGEC.Text = "VAZGEÇ";
            this.BTN_VAZGEC.Click += new System.EventHandler(this.BTN_VAZGEC_Click);
            // 
            // FRM_EKOZELLIK
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.GRID_EKOZELLIK);
            this.Controls.Add(this.BTN_VAZGEC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FRM_EKOZELLIK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EK ÖZELLİK SEÇİNİZ";
            this.Load += new System.EventHandler(this.FRM_EKOZELLIK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_EKOZELLIK)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView GRID_EKOZELLIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn OZELLIK;
        private System.Windows.Forms.Button BTN_VAZGEC;
    }
}
