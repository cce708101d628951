namespace KASIYERYENI
{
    partial class FRM_PARAUSTU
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
            this.LBL_TUTAR = new System.Windows.Forms.Label();
            this.LBL_ISLEMTUTARI = new System.Windows.Forms.Label();
            this.LBL_ALINAN = new System.Windows.Forms.Label();
            this.TXT_ALINAN = new System.Windows.Forms.TextBox();
            this.LBL_PARA = new System.Windows.Forms.Label();
            this.LBL_PARAUSTU = new System.Windows.Forms.Label();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_TUTAR
            // 
            this.LBL_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TUTAR.Location = new System.Drawing.Point(12, 15);
            this.LBL_TUTAR.Name = "LBL_TUTAR";
            this.LBL_TUTAR.AutoSize = true;
            this.LBL_TUTAR.Text = "İşlem Tutarı:";
            // 
            // LBL_ISLEMTUTARI
            // 
            this.LBL_ISLEMTUTARI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_ISLEMTUTARI.Location = new System.Drawing.Point(150, 15);
            this.LBL_ISLEMTUTARI.Name = "LBL_ISLEMTUTARI";
            this.LBL_ISLEMTUTARI.AutoSize = true;
            this.LBL_ISLEMTUTARI.Text = "0,00";
            // 
            // LBL_ALINAN
            // 
            this.LBL_ALINAN.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_ALINAN.Location = new System.Drawing.Point(12, 55);
            this.LBL_ALINAN.Name = "LBL_ALINAN";
            this.LBL_ALINAN.AutoSize = true;
            this.LBL_ALINAN.Text = "Alınan Para:";
            // 
            // TXT_ALINAN
            // 
            this.TXT_ALINAN.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_ALINAN.Location = new System.Drawing.Point(150, 52);
            this.TXT_ALINAN.Name = "TXT_ALINAN";
            this.TXT_ALINAN.Size = new System.Drawing.Size(150, 26);
            this.TXT_ALINAN.TextChanged += new System.EventHandler(this.TXT_ALINAN_TextChanged);
            // 
            // LBL_PARA
            // 
            this.LBL_PARA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_PARA.Location = new System.Drawing.Point(12, 95);
            this.LBL_PARA.Name = "LBL_PARA";
            this.LBL_PARA.AutoSize = true;
            this.LBL_PARA.Text = "Para Üstü:";
            // 
            // LBL_PARAUSTU
            // 
            this.LBL_PARAUSTU.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_PARAUSTU.Location = new System.Drawing.Point(150, 95);
            this.LBL_PARAUSTU.Name = "LBL_PARAUSTU";
            this.LBL_PARAUSTU.AutoSize = true;
            this.LBL_PARAUSTU.Text = "0,00";
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(200, 140);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_PARAUSTU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(330, 200);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.LBL_PARAUSTU);
            this.Controls.Add(this.LBL_PARA);
            this.Controls.Add(this.TXT_ALINAN);
            this.Controls.Add(this.LBL_ALINAN);
            this.Controls.Add(this.LBL_ISLEMTUTARI);
            this.Controls.Add(this.LBL_TUTAR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_PARAUSTU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Para Üstü";
            this.Load += new System.EventHandler(this.FRM_PARAUSTU_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_PARAUSTU_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_TUTAR;
        private System.Windows.Forms.Label LBL_ISLEMTUTARI;
        private System.Windows.Forms.Label LBL_ALINAN;
        private System.Windows.Forms.TextBox TXT_ALINAN;
        private System.Windows.Forms.Label LBL_PARA;
        private System.Windows.Forms.Label LBL_PARAUSTU;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
