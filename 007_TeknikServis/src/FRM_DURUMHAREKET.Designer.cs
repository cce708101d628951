namespace Teknik_Servis
{
    partial class FRM_DURUMHAREKET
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GRID_DURUMHAREKET = new System.Windows.Forms.DataGridView();
            this.FISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FISTARIHI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUSADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISLEMDURUMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEKNISYEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_DURUMHAREKET)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_DURUMHAREKET
            // 
            this.GRID_DURUMHAREKET.AllowUserToAddRows = false;
            this.GRID_DURUMHAREKET.AllowUserToDeleteRows = false;
            this.GRID_DURUMHAREKET.AllowUserToResizeColumns = false;
            this.GRID_DURUMHAREKET.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(252)))), ((int)(((byte)(223)))));
            this.GRID_DURUMHAREKET.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GRID_DURUMHAREKET.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_DURUMHAREKET.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GRID_DURUMHAREKET.ColumnHeadersHeight = 37;
            this.GRID_DURUMHAREKET.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_DURUMHAREKET.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FISNO,
            this.FISTARIHI,
            this.MUSADI,
            this.ISLEMDURUMID,
            this.Column1,
            this.TEKNISYEN,
            this.NOT});
            this.GRID_DURUMHAREKET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_DURUMHAREKET.EnableHeadersVisualStyles = false;
            this.GRID_DURUMHAREKET.Location = new System.Drawing.Point(0, 0);
            this.GRID_DURUMHAREKET.Name = "GRID_DURUMHAREKET";
            this.GRID_DURUMHAREKET.ReadOnly = true;
            this.GRID_DURUMHAREKET.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_DURUMHAREKET.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_DURUMHAREKET.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Empty;
            this.GRID_DURUMHAREKET.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_DURUMHAREKET.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_DURUMHAREKET.RowTemplate.Height = 35;
            this.GRID_DURUMHAREKET.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_DURUMHAREKET.Size = new System.Drawing.Size(895, 329);
            this.GRID_DURUMHAREKET.TabIndex = 0;
            // 
            // FISNO
            // 
            this.FISNO.DataPropertyName = "BELGENO";
            this.FISNO.HeaderText = "BELGE NO";
            this.FISNO.Name = "FISNO";
            this.FISNO.ReadOnly = true;
            this.FISNO.Width = 80;
            // 
            // FISTARIHI
            // 
            this.FISTARIHI.DataPropertyName = "FISTARIHI";
            this.FISTARIHI.HeaderText = "FİŞ TARİHİ";
            this.FISTARIHI.Name = "FISTARIHI";
            this.FISTARIHI.ReadOnly = true;
            this.FISTARIHI.Width = 80;
            // 
            // MUSADI
            // 
            this.MUSADI.DataPropertyName = "MUSTERI";
            this.MUSADI.HeaderText = "MÜŞTERİ ADI";
            this.MUSADI.Name = "MUSADI";
            this.MUSADI.ReadOnly = true;
            this.MUSADI.Width = 130;
            // 
            // ISLEMDURUMID
            // 
            this.ISLEMDURUMID.DataPropertyName = "ISLEMDURUM";
            this.ISLEMDURUMID.HeaderText = "İŞLEM DURUMU";
            this.ISLEMDURUMID.Name = "ISLEMDURUMID";
            this.ISLEMDURUMID.ReadOnly = true;
            this.ISLEMDURUMID.Width = 120;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "GONCARIUNVAN";
            this.Column1.HeaderText = "GÖNDERİCİ CARİ UNVAN";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 130;
            // 
            // TEKNISYEN
            // 
            this.TEKNISYEN.DataPropertyName = "TEKNISYENAD";
            this.TEKNISYEN.HeaderText = "ARIZAYI ALAN";
            this.TEKNISYEN.Name = "TEKNISYEN";
            this.TEKNISYEN.ReadOnly = true;
            this.TEKNISYEN.Width = 120;
            // 
            // NOT
            // 
            this.NOT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NOT.DataPropertyName = "TEKNISYENNOTU";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NOT.DefaultCellStyle = dataGridViewCellStyle3;
            this.NOT.HeaderText = "TEKNİSYEN NOTU";
            this.NOT.Name = "NOT";
            this.NOT.ReadOnly = true;
            // 
            // FRM_DURUMHAREKET
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 329);
            this.Controls.Add(this.GRID_DURUMHAREKET);
            this.Name = "FRM_DURUMHAREKET";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DURUM HAREKET";
            this.Load += new System.EventHandler(this.FRM_DURUMHAREKET_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_DURUMHAREKET)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView GRID_DURUMHAREKET;
        private System.Windows.Forms.DataGridViewTextBoxColumn FISNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FISTARIHI;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUSADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISLEMDURUMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEKNISYEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOT;
    }
}
