namespace Teknik_Servis
{
    partial class FRM_MUSDURUMHAR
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
            this.GRID_MUSDURUMHAR = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSDURUMHAR)).BeginInit();
            this.SuspendLayout();
            // GRID_MUSDURUMHAR
            this.GRID_MUSDURUMHAR.Location = new System.Drawing.Point(12, 12);
            this.GRID_MUSDURUMHAR.Name = "GRID_MUSDURUMHAR";
            this.GRID_MUSDURUMHAR.Size = new System.Drawing.Size(860, 400);
            this.GRID_MUSDURUMHAR.TabIndex = 0;
            this.GRID_MUSDURUMHAR.AllowUserToAddRows = false;
            this.GRID_MUSDURUMHAR.ReadOnly = true;
            this.GRID_MUSDURUMHAR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_MUSDURUMHAR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // FRM_MUSDURUMHAR
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 425);
            this.Controls.Add(this.GRID_MUSDURUMHAR);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_MUSDURUMHAR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Durum Hareketleri";
            this.Load += new System.EventHandler(this.FRM_MUSDURUMHAR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSDURUMHAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView GRID_MUSDURUMHAR;
    }
}
