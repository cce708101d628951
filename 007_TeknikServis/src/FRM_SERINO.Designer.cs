namespace Teknik_Servis
{
    partial class FRM_SERINO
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
            this.LBL_SERINO = new System.Windows.Forms.Label();
            this.GRID_SERINO = new System.Windows.Forms.DataGridView();
            this.BTN_SEC = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SERINO)).BeginInit();
            this.SuspendLayout();
            // LBL_SERINO
            this.LBL_SERINO.Location = new System.Drawing.Point(12, 12);
            this.LBL_SERINO.Name = "LBL_SERINO";
            this.LBL_SERINO.Size = new System.Drawing.Size(560, 23);
            // GRID_SERINO
            this.GRID_SERINO.Location = new System.Drawing.Point(12, 40);
            this.GRID_SERINO.Name = "GRID_SERINO";
            this.GRID_SERINO.Size = new System.Drawing.Size(560, 200);
            this.GRID_SERINO.TabIndex = 0;
            this.GRID_SERINO.AllowUserToAddRows = false;
            this.GRID_SERINO.ReadOnly = true;
            this.GRID_SERINO.RowHeadersVisible = false;
            this.GRID_SERINO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SERINO.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // BTN_SEC
            this.BTN_SEC.Location = new System.Drawing.Point(312, 250);
            this.BTN_SEC.Name = "BTN_SEC";
            this.BTN_SEC.Size = new System.Drawing.Size(125, 35);
            this.BTN_SEC.TabIndex = 1;
            this.BTN_SEC.Text = "SEÇ";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(447, 250);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 2;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.GRID_SERINO.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SERINO_CellDoubleClick);
            this.BTN_SEC.Click += new System.EventHandler(this.BTN_SEC_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_SERINO
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 295);
            this.Controls.Add(this.LBL_SERINO);
            this.Controls.Add(this.GRID_SERINO);
            this.Controls.Add(this.BTN_SEC);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_SERINO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seri No Sorgu";
            this.Load += new System.EventHandler(this.FRM_SERINO_Load);
            this.Shown += new System.EventHandler(this.FRM_SERINO_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SERINO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_SERINO;
        private System.Windows.Forms.DataGridView GRID_SERINO;
        private System.Windows.Forms.Button BTN_SEC;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
