namespace AdisyonYeni
{
    partial class FRM_EKOZELLIKEKLE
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_URUN = new System.Windows.Forms.Button();
            this.GRID_EKOZELLIK = new System.Windows.Forms.DataGridView();
            this.EKOZELLIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DURUMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OZELLIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_EKOZELLIK)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.BTN_URUN, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GRID_EKOZELLIK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.BTN_KAYDET, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(351, 474);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // BTN_URUN
            // 
            this.BTN_URUN.BackColor = System.Drawing.Color.Beige;
            this.BTN_URUN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_URUN.FlatAppearance.BorderSize = 0;
            this.BTN_URUN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_URUN.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_URUN.Location = new System.Drawing.Point(1, 1);
            this.BTN_URUN.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_URUN.Name = "BTN_URUN";
            this.BTN_URUN.Size = new System.Drawing.Size(349, 45);
            this.BTN_URUN.TabIndex = 1;
            this.BTN_URUN.UseVisualStyleBackColor = false;
            // 
            // GRID_EKOZELLIK
            // 
            this.GRID_EKOZELLIK.AllowUserToAddRows = false;
            this.GRID_EKOZELLIK.AllowUserToDeleteRows = false;
            this.GRID_EKOZELLIK.AllowUserToResizeColumns = false;
            this.GRID_EKOZELLIK.AllowUserToResizeRows = false;
            this.GRID_EKOZELLIK.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_EKOZELLIK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GRID_EKOZELLIK.ColumnHeadersHeight = 30;
            this.GRID_EKOZELLIK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_EKOZELLIK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EKOZELLIK,
            this.DURUMID,
            this.OZELLIK});
            this.GRID_EKOZELLIK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_EKOZELLIK.EnableHeadersVisualStyles = false;
            this.GRID_EKOZELLIK.Location = new System.Drawing.Point(1, 48);
            this.GRID_EKOZELLIK.Margin = new System.Windows.Forms.Padding(1);
            this.GRID_EKOZELLIK.Name = "GRID_EKOZELLIK";
            this.GRID_EKOZELLIK.RowHeadersVisible = false;
            this.GRID_EKOZELLIK.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GRID_EKOZELLIK.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_EKOZELLIK.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_EKOZELLIK.RowTemplate.Height = 35;
            this.GRID_EKOZELLIK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_EKOZELLIK.Size = new System.Drawing.Size(349, 372);
            this.GRID_EKOZELLIK.TabIndex = 2;
            // 
            // EKOZELLIK
            // 
            this.EKOZELLIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EKOZELLIK.HeaderText = "EK ÖZELLİK";
            this.EKOZELLIK.Name = "EKOZELLIK";
            // 
            // DURUMID
            // 
            this.DURUMID.HeaderText = "DURUM";
            this.DURUMID.Name = "DURUMID";
            this.DURUMID.Visible = false;
            // 
            // OZELLIK
            // 
            this.OZELLIK.HeaderText = "OZELLIK";
            this.OZELLIK.Name = "OZELLIK";
            this.OZELLIK.Visible = false;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_KAYDET.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_KAYDET.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_KAYDET.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.BTN_KAYDET.Location = new System.Drawing.Point(240, 424);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(108, 47);
            this.BTN_KAYDET.TabIndex = 3;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = false;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "EK ÖZELLİK";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "DURUM";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "OZELLIK";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // FRM_EKOZELLIKEKLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 474);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FRM_EKOZELLIKEKLE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRM_EKOZELLIKEKLE_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_EKOZELLIK)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button BTN_URUN;
        private System.Windows.Forms.DataGridView GRID_EKOZELLIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn EKOZELLIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn DURUMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OZELLIK;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
