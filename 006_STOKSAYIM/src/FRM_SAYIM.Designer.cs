namespace STOKSAYIM
{
    partial class FRM_SAYIM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PNL = new System.Windows.Forms.Panel();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.GRID_SAYIM = new System.Windows.Forms.DataGridView();
            this.CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMS_SIL = new System.Windows.Forms.ToolStripMenuItem();
            this.PNL1 = new System.Windows.Forms.Panel();
            this.CHCK_TOPLA = new System.Windows.Forms.CheckBox();
            this.BTN_URUNEKLE = new System.Windows.Forms.Button();
            this.TXT_BARCODE = new System.Windows.Forms.TextBox();
            this.SAYIMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BAKIYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.PNL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SAYIM)).BeginInit();
            this.CMS.SuspendLayout();
            this.PNL1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.PNL, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GRID_SAYIM, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PNL1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 640);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // PNL
            // 
            this.PNL.Controls.Add(this.BTN_CIKIS);
            this.PNL.Controls.Add(this.BTN_KAYDET);
            this.PNL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL.Location = new System.Drawing.Point(0, 581);
            this.PNL.Margin = new System.Windows.Forms.Padding(0);
            this.PNL.Name = "PNL";
            this.PNL.Size = new System.Drawing.Size(480, 59);
            this.PNL.TabIndex = 0;
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackColor = System.Drawing.Color.Maroon;
            this.BTN_CIKIS.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CIKIS.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_CIKIS.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CIKIS.ForeColor = System.Drawing.Color.White;
            this.BTN_CIKIS.Location = new System.Drawing.Point(278, 0);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(101, 59);
            this.BTN_CIKIS.TabIndex = 1;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = false;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.BackColor = System.Drawing.Color.DarkGreen;
            this.BTN_KAYDET.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_KAYDET.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_KAYDET.ForeColor = System.Drawing.Color.White;
            this.BTN_KAYDET.Location = new System.Drawing.Point(379, 0);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(101, 59);
            this.BTN_KAYDET.TabIndex = 0;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = false;
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            // 
            // GRID_SAYIM
            // 
            this.GRID_SAYIM.AllowUserToAddRows = false;
            this.GRID_SAYIM.AllowUserToDeleteRows = false;
            this.GRID_SAYIM.AllowUserToResizeColumns = false;
            this.GRID_SAYIM.AllowUserToResizeRows = false;
            this.GRID_SAYIM.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_SAYIM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GRID_SAYIM.ColumnHeadersHeight = 34;
            this.GRID_SAYIM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_SAYIM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SAYIMID,
            this.BARCODE,
            this.ID,
            this.CODE,
            this.NAME,
            this.UNIT,
            this.BAKIYE,
            this.AMOUNT,
            this.SIRAID});
            this.GRID_SAYIM.ContextMenuStrip = this.CMS;
            this.GRID_SAYIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_SAYIM.EnableHeadersVisualStyles = false;
            this.GRID_SAYIM.Location = new System.Drawing.Point(0, 50);
            this.GRID_SAYIM.Margin = new System.Windows.Forms.Padding(0);
            this.GRID_SAYIM.Name = "GRID_SAYIM";
            this.GRID_SAYIM.RowHeadersVisible = false;
            this.GRID_SAYIM.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_SAYIM.RowTemplate.Height = 40;
            this.GRID_SAYIM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GRID_SAYIM.Size = new System.Drawing.Size(480, 531);
            this.GRID_SAYIM.TabIndex = 1;
            // 
            // CMS
            // 
            this.CMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMS_SIL});
            this.CMS.Name = "CMS";
            this.CMS.Size = new System.Drawing.Size(93, 26);
            // 
            // CMS_SIL
            // 
            this.CMS_SIL.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMS_SIL.Name = "CMS_SIL";
            this.CMS_SIL.Size = new System.Drawing.Size(92, 22);
            this.CMS_SIL.Text = "SİL";
            this.CMS_SIL.Click += new System.EventHandler(this.CMS_SIL_Click);
            // 
            // PNL1
            // 
            this.PNL1.Controls.Add(this.CHCK_TOPLA);
            this.PNL1.Controls.Add(this.BTN_URUNEKLE);
            this.PNL1.Controls.Add(this.TXT_BARCODE);
            this.PNL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL1.Location = new System.Drawing.Point(0, 0);
            this.PNL1.Margin = new System.Windows.Forms.Padding(0);
            this.PNL1.Name = "PNL1";
            this.PNL1.Size = new System.Drawing.Size(480, 50);
            this.PNL1.TabIndex = 2;
            // 
            // CHCK_TOPLA
            // 
            this.CHCK_TOPLA.AutoSize = true;
            this.CHCK_TOPLA.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CHCK_TOPLA.Location = new System.Drawing.Point(212, 14);
            this.CHCK_TOPLA.Name = "CHCK_TOPLA";
            this.CHCK_TOPLA.Size = new System.Drawing.Size(167, 23);
            this.CHCK_TOPLA.TabIndex = 2;
            this.CHCK_TOPLA.Text = "Benzer Ürünleri Topla";
            this.CHCK_TOPLA.UseVisualStyleBackColor = true;
            // 
            // BTN_URUNEKLE
            // 
            this.BTN_URUNEKLE.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTN_URUNEKLE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_URUNEKLE.Location = new System.Drawing.Point(379, 0);
            this.BTN_URUNEKLE.Name = "BTN_URUNEKLE";
            this.BTN_URUNEKLE.Size = new System.Drawing.Size(101, 50);
            this.BTN_URUNEKLE.TabIndex = 1;
            this.BTN_URUNEKLE.Text = "ÜRÜN EKLE";
            this.BTN_URUNEKLE.UseVisualStyleBackColor = true;
            this.BTN_URUNEKLE.Click += new System.EventHandler(this.BTN_URUNEKLE_Click);
            // 
            // TXT_BARCODE
            // 
            this.TXT_BARCODE.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_BARCODE.Location = new System.Drawing.Point(3, 10);
            this.TXT_BARCODE.Name = "TXT_BARCODE";
            this.TXT_BARCODE.Size = new System.Drawing.Size(204, 37);
            this.TXT_BARCODE.TabIndex = 0;
            this.TXT_BARCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_BARCODE_KeyDown);
            // 
            // SAYIMID
            // 
            this.SAYIMID.HeaderText = "SAYIMID";
            this.SAYIMID.Name = "SAYIMID";
            this.SAYIMID.Visible = false;
            // 
            // BARCODE
            // 
            this.BARCODE.HeaderText = "BARKOD";
            this.BARCODE.Name = "BARCODE";
            // 
            // ID
            // 
            this.ID.HeaderText = "STOK ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CODE
            // 
            this.CODE.HeaderText = "STOK KODU";
            this.CODE.Name = "CODE";
            this.CODE.Visible = false;
            // 
            // NAME
            // 
            this.NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NAME.HeaderText = "STOK ADI";
            this.NAME.Name = "NAME";
            // 
            // UNIT
            // 
            this.UNIT.HeaderText = "BİRİM";
            this.UNIT.Name = "UNIT";
            this.UNIT.Width = 60;
            // 
            // BAKIYE
            // 
            this.BAKIYE.DataPropertyName = "BAKIYE";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.BAKIYE.DefaultCellStyle = dataGridViewCellStyle4;
            this.BAKIYE.HeaderText = "BAKİYE";
            this.BAKIYE.Name = "BAKIYE";
            this.BAKIYE.Width = 80;
            // 
            // AMOUNT
            // 
            this.AMOUNT.HeaderText = "MİKTAR";
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Width = 60;
            // 
            // SIRAID
            // 
            this.SIRAID.HeaderText = "SIRAID";
            this.SIRAID.Name = "SIRAID";
            this.SIRAID.Visible = false;
            // 
            // FRM_SAYIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FRM_SAYIM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRM_SAYIM_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PNL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SAYIM)).EndInit();
            this.CMS.ResumeLayout(false);
            this.PNL1.ResumeLayout(false);
            this.PNL1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PNL;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.DataGridView GRID_SAYIM;
        private System.Windows.Forms.Panel PNL1;
        private System.Windows.Forms.TextBox TXT_BARCODE;
        private System.Windows.Forms.Button BTN_URUNEKLE;
        private System.Windows.Forms.CheckBox CHCK_TOPLA;
        private System.Windows.Forms.ContextMenuStrip CMS;
        private System.Windows.Forms.ToolStripMenuItem CMS_SIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAYIMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn BAKIYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRAID;
    }
}
