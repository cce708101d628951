namespace KASIYERYENI
{
    partial class FRM_STOCKCODE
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
            this.PNL_UST = new System.Windows.Forms.Panel();
            this.LBL_ARA = new System.Windows.Forms.Label();
            this.TXT_ARA = new System.Windows.Forms.TextBox();
            this.PNL_ALT = new System.Windows.Forms.Panel();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.GRID_STOCK = new System.Windows.Forms.DataGridView();
            this.PNL_UST.SuspendLayout();
            this.PNL_ALT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOCK)).BeginInit();
            this.SuspendLayout();
            // 
            // PNL_UST
            // 
            this.PNL_UST.Controls.Add(this.LBL_ARA);
            this.PNL_UST.Controls.Add(this.TXT_ARA);
            this.PNL_UST.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_UST.Name = "PNL_UST";
            this.PNL_UST.Size = new System.Drawing.Size(520, 40);
            // 
            // LBL_ARA
            // 
            this.LBL_ARA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_ARA.Location = new System.Drawing.Point(8, 10);
            this.LBL_ARA.Name = "LBL_ARA";
            this.LBL_ARA.AutoSize = true;
            this.LBL_ARA.Text = "Ara:";
            // 
            // TXT_ARA
            // 
            this.TXT_ARA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_ARA.Location = new System.Drawing.Point(60, 7);
            this.TXT_ARA.Name = "TXT_ARA";
            this.TXT_ARA.Size = new System.Drawing.Size(300, 26);
            this.TXT_ARA.TextChanged += new System.EventHandler(this.TXT_ARA_TextChanged);
            // 
            // PNL_ALT
            // 
            this.PNL_ALT.Controls.Add(this.BTN_ONAYLA);
            this.PNL_ALT.Controls.Add(this.BTN_CANCEL);
            this.PNL_ALT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_ALT.Name = "PNL_ALT";
            this.PNL_ALT.Size = new System.Drawing.Size(520, 55);
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(280, 5);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(400, 5);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // GRID_STOCK
            // 
            this.GRID_STOCK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_STOCK.Name = "GRID_STOCK";
            this.GRID_STOCK.AllowUserToAddRows = false;
            this.GRID_STOCK.AllowUserToDeleteRows = false;
            this.GRID_STOCK.ReadOnly = true;
            this.GRID_STOCK.RowHeadersVisible = false;
            this.GRID_STOCK.MultiSelect = false;
            this.GRID_STOCK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_STOCK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_STOCK.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.GRID_STOCK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_STOCK_CellDoubleClick);
            // 
            // FRM_STOCKCODE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.GRID_STOCK);
            this.Controls.Add(this.PNL_ALT);
            this.Controls.Add(this.PNL_UST);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_STOCKCODE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Seçimi";
            this.Load += new System.EventHandler(this.FRM_STOCKCODE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_STOCKCODE_KeyDown);
            this.PNL_UST.ResumeLayout(false);
            this.PNL_UST.PerformLayout();
            this.PNL_ALT.ResumeLayout(false);
            this.PNL_ALT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_STOCK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PNL_UST;
        private System.Windows.Forms.Label LBL_ARA;
        private System.Windows.Forms.TextBox TXT_ARA;
        private System.Windows.Forms.Panel PNL_ALT;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.DataGridView GRID_STOCK;
    }
}
