namespace KASIYERYENI
{
    partial class FRM_KKARTIODEME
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
            this.LBL_GENEL = new System.Windows.Forms.Label();
            this.LBL_GENELTOPLAM = new System.Windows.Forms.Label();
            this.LBL_POS = new System.Windows.Forms.Label();
            this.LBL_TUTAR = new System.Windows.Forms.Label();
            this.CMBX_POS1 = new System.Windows.Forms.ComboBox();
            this.TXT_TUTAR1 = new System.Windows.Forms.TextBox();
            this.CMBX_POS2 = new System.Windows.Forms.ComboBox();
            this.TXT_TUTAR2 = new System.Windows.Forms.TextBox();
            this.CMBX_POS3 = new System.Windows.Forms.ComboBox();
            this.TXT_TUTAR3 = new System.Windows.Forms.TextBox();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_GENEL
            // 
            this.LBL_GENEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_GENEL.Location = new System.Drawing.Point(12, 12);
            this.LBL_GENEL.Name = "LBL_GENEL";
            this.LBL_GENEL.AutoSize = true;
            this.LBL_GENEL.Text = "Genel Toplam:";
            // 
            // LBL_GENELTOPLAM
            // 
            this.LBL_GENELTOPLAM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_GENELTOPLAM.Location = new System.Drawing.Point(140, 12);
            this.LBL_GENELTOPLAM.Name = "LBL_GENELTOPLAM";
            this.LBL_GENELTOPLAM.AutoSize = true;
            this.LBL_GENELTOPLAM.Text = "0,00";
            // 
            // LBL_POS
            // 
            this.LBL_POS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_POS.Location = new System.Drawing.Point(12, 45);
            this.LBL_POS.Name = "LBL_POS";
            this.LBL_POS.AutoSize = true;
            this.LBL_POS.Text = "POS Anlaşması";
            // 
            // LBL_TUTAR
            // 
            this.LBL_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TUTAR.Location = new System.Drawing.Point(240, 45);
            this.LBL_TUTAR.Name = "LBL_TUTAR";
            this.LBL_TUTAR.AutoSize = true;
            this.LBL_TUTAR.Text = "Tutar";
            // 
            // CMBX_POS1
            // 
            this.CMBX_POS1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_POS1.Location = new System.Drawing.Point(12, 70);
            this.CMBX_POS1.Name = "CMBX_POS1";
            this.CMBX_POS1.Size = new System.Drawing.Size(220, 26);
            this.CMBX_POS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TXT_TUTAR1
            // 
            this.TXT_TUTAR1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TUTAR1.Location = new System.Drawing.Point(240, 70);
            this.TXT_TUTAR1.Name = "TXT_TUTAR1";
            this.TXT_TUTAR1.Size = new System.Drawing.Size(160, 26);
            // 
            // CMBX_POS2
            // 
            this.CMBX_POS2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_POS2.Location = new System.Drawing.Point(12, 105);
            this.CMBX_POS2.Name = "CMBX_POS2";
            this.CMBX_POS2.Size = new System.Drawing.Size(220, 26);
            this.CMBX_POS2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TXT_TUTAR2
            // 
            this.TXT_TUTAR2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TUTAR2.Location = new System.Drawing.Point(240, 105);
            this.TXT_TUTAR2.Name = "TXT_TUTAR2";
            this.TXT_TUTAR2.Size = new System.Drawing.Size(160, 26);
            // 
            // CMBX_POS3
            // 
            this.CMBX_POS3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_POS3.Location = new System.Drawing.Point(12, 140);
            this.CMBX_POS3.Name = "CMBX_POS3";
            this.CMBX_POS3.Size = new System.Drawing.Size(220, 26);
            this.CMBX_POS3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TXT_TUTAR3
            // 
            this.TXT_TUTAR3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TUTAR3.Location = new System.Drawing.Point(240, 140);
            this.TXT_TUTAR3.Name = "TXT_TUTAR3";
            this.TXT_TUTAR3.Size = new System.Drawing.Size(160, 26);
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(170, 200);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(290, 200);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_KKARTIODEME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.TXT_TUTAR3);
            this.Controls.Add(this.CMBX_POS3);
            this.Controls.Add(this.TXT_TUTAR2);
            this.Controls.Add(this.CMBX_POS2);
            this.Controls.Add(this.TXT_TUTAR1);
            this.Controls.Add(this.CMBX_POS1);
            this.Controls.Add(this.LBL_TUTAR);
            this.Controls.Add(this.LBL_POS);
            this.Controls.Add(this.LBL_GENELTOPLAM);
            this.Controls.Add(this.LBL_GENEL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_KKARTIODEME";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kredi Kartı İle Ödeme";
            this.Load += new System.EventHandler(this.FRM_KKARTIODEME_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_KKARTIODEME_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_GENEL;
        private System.Windows.Forms.Label LBL_GENELTOPLAM;
        private System.Windows.Forms.Label LBL_POS;
        private System.Windows.Forms.Label LBL_TUTAR;
        private System.Windows.Forms.ComboBox CMBX_POS1;
        private System.Windows.Forms.TextBox TXT_TUTAR1;
        private System.Windows.Forms.ComboBox CMBX_POS2;
        private System.Windows.Forms.TextBox TXT_TUTAR2;
        private System.Windows.Forms.ComboBox CMBX_POS3;
        private System.Windows.Forms.TextBox TXT_TUTAR3;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
