namespace STOKSAYIM
{
    partial class FRM_STOKLAR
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.GRID_STOKLAR = new System.Windows.Forms.DataGridView();
            this.PNL = new System.Windows.Forms.Panel();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.BTN_SEC = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOKLAR)).BeginInit();
            this.PNL.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.GRID_STOKLAR, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PNL, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 640);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // GRID_STOKLAR
            // 
            this.GRID_STOKLAR.AllowUserToAddRows = false;
            this.GRID_STOKLAR.AllowUserToDeleteRows = false;
            this.GRID_STOKLAR.BackgroundColor = System.Drawing.Color.White;
            this.GRID_STOKLAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_STOKLAR.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_STOKLAR.MultiSelect = false;
            this.GRID_STOKLAR.Name = "GRID_STOKLAR";
            this.GRID_STOKLAR.ReadOnly = true;
            this.GRID_STOKLAR.RowHeadersVisible = false;
            this.GRID_STOKLAR.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_STOKLAR.RowTemplate.Height = 40;
            this.GRID_STOKLAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_STOKLAR.TabIndex = 0;
            this.GRID_STOKLAR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_STOKLAR_CellDoubleClick);
            // 
            // PNL
            // 
            this.PNL.Controls.Add(this.BTN_CIKIS);
            this.PNL.Controls.Add(this.BTN_SEC);
            this.PNL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL.Margin = new System.Windows.Forms.Padding(0);
            this.PNL.Name = "PNL";
            this.PNL.TabIndex = 1;
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackColor = System.Drawing.Color.Maroon;
            this.BTN_CIKIS.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CIKIS.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_CIKIS.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CIKIS.ForeColor = System.Drawing.Color.White;
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(101, 59);
            this.BTN_CIKIS.TabIndex = 1;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = false;
            // 
            // BTN_SEC
            // 
            this.BTN_SEC.BackColor = System.Drawing.Color.DarkGreen;
            this.BTN_SEC.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_SEC.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SEC.ForeColor = System.Drawing.Color.White;
            this.BTN_SEC.Name = "BTN_SEC";
            this.BTN_SEC.Size = new System.Drawing.Size(101, 59);
            this.BTN_SEC.TabIndex = 0;
            this.BTN_SEC.Text = "SEÇ";
            this.BTN_SEC.UseVisualStyleBackColor = false;
            this.BTN_SEC.Click += new System.EventHandler(this.BTN_SEC_Click);
            // 
            // FRM_STOKLAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CIKIS;
            this.ClientSize = new System.Drawing.Size(480, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FRM_STOKLAR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "STOKLAR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRM_STOKLAR_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOKLAR)).EndInit();
            this.PNL.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView GRID_STOKLAR;
        private System.Windows.Forms.Panel PNL;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.Button BTN_SEC;
    }
}
