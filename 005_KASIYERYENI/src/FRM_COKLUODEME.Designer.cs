namespace KASIYERYENI
{
    partial class FRM_COKLUODEME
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
            this.LBL_TOPLAM = new System.Windows.Forms.Label();
            this.LBL_TUTAR = new System.Windows.Forms.Label();
            this.LBL_NAKIT = new System.Windows.Forms.Label();
            this.TXT_NAKIT = new System.Windows.Forms.TextBox();
            this.LBL_KKARTI = new System.Windows.Forms.Label();
            this.CMBX_POS = new System.Windows.Forms.ComboBox();
            this.TXT_KKARTI = new System.Windows.Forms.TextBox();
            this.LBL_CEKNO = new System.Windows.Forms.Label();
            this.TXT_CEKNO = new System.Windows.Forms.TextBox();
            this.LBL_CEKTUTAR = new System.Windows.Forms.Label();
            this.LBL_VERESIYE = new System.Windows.Forms.Label();
            this.LBL_KALAN = new System.Windows.Forms.Label();
            this.BTN_DEPOZITO = new System.Windows.Forms.Button();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_TOPLAM
            // 
            this.LBL_TOPLAM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TOPLAM.Location = new System.Drawing.Point(12, 12);
            this.LBL_TOPLAM.Name = "LBL_TOPLAM";
            this.LBL_TOPLAM.AutoSize = true;
            this.LBL_TOPLAM.Text = "Genel Toplam:";
            // 
            // LBL_TUTAR
            // 
            this.LBL_TUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TUTAR.Location = new System.Drawing.Point(170, 12);
            this.LBL_TUTAR.Name = "LBL_TUTAR";
            this.LBL_TUTAR.AutoSize = true;
            this.LBL_TUTAR.Text = "0,00";
            // 
            // LBL_NAKIT
            // 
            this.LBL_NAKIT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_NAKIT.Location = new System.Drawing.Point(12, 50);
            this.LBL_NAKIT.Name = "LBL_NAKIT";
            this.LBL_NAKIT.AutoSize = true;
            this.LBL_NAKIT.Text = "Nakit:";
            // 
            // TXT_NAKIT
            // 
            this.TXT_NAKIT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_NAKIT.Location = new System.Drawing.Point(170, 47);
            this.TXT_NAKIT.Name = "TXT_NAKIT";
            this.TXT_NAKIT.Size = new System.Drawing.Size(160, 26);
            this.TXT_NAKIT.TextChanged += new System.EventHandler(this.TXT_NAKIT_TextChanged);
            // 
            // LBL_KKARTI
            // 
            this.LBL_KKARTI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_KKARTI.Location = new System.Drawing.Point(12, 85);
            this.LBL_KKARTI.Name = "LBL_KKARTI";
            this.LBL_KKARTI.AutoSize = true;
            this.LBL_KKARTI.Text = "Kredi Kartı:";
            // 
            // CMBX_POS
            // 
            this.CMBX_POS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_POS.Location = new System.Drawing.Point(170, 82);
            this.CMBX_POS.Name = "CMBX_POS";
            this.CMBX_POS.Size = new System.Drawing.Size(150, 26);
            this.CMBX_POS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TXT_KKARTI
            // 
            this.TXT_KKARTI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_KKARTI.Location = new System.Drawing.Point(330, 82);
            this.TXT_KKARTI.Name = "TXT_KKARTI";
            this.TXT_KKARTI.Size = new System.Drawing.Size(110, 26);
            this.TXT_KKARTI.TextChanged += new System.EventHandler(this.TXT_NAKIT_TextChanged);
            // 
            // LBL_CEKNO
            // 
            this.LBL_CEKNO.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CEKNO.Location = new System.Drawing.Point(12, 120);
            this.LBL_CEKNO.Name = "LBL_CEKNO";
            this.LBL_CEKNO.AutoSize = true;
            this.LBL_CEKNO.Text = "Hediye Çeki No:";
            // 
            // TXT_CEKNO
            // 
            this.TXT_CEKNO.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_CEKNO.Location = new System.Drawing.Point(170, 117);
            this.TXT_CEKNO.Name = "TXT_CEKNO";
            this.TXT_CEKNO.Size = new System.Drawing.Size(150, 26);
            this.TXT_CEKNO.TextChanged += new System.EventHandler(this.TXT_CEKNO_TextChanged);
            // 
            // LBL_CEKTUTAR
            // 
            this.LBL_CEKTUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_CEKTUTAR.Location = new System.Drawing.Point(330, 120);
            this.LBL_CEKTUTAR.Name = "LBL_CEKTUTAR";
            this.LBL_CEKTUTAR.AutoSize = true;
            this.LBL_CEKTUTAR.Text = "0,00";
            // 
            // LBL_VERESIYE
            // 
            this.LBL_VERESIYE.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_VERESIYE.Location = new System.Drawing.Point(12, 155);
            this.LBL_VERESIYE.Name = "LBL_VERESIYE";
            this.LBL_VERESIYE.AutoSize = true;
            this.LBL_VERESIYE.Text = "Kalan (Veresiye):";
            // 
            // LBL_KALAN
            // 
            this.LBL_KALAN.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_KALAN.Location = new System.Drawing.Point(170, 155);
            this.LBL_KALAN.Name = "LBL_KALAN";
            this.LBL_KALAN.AutoSize = true;
            this.LBL_KALAN.Text = "0,00";
            // 
            // BTN_DEPOZITO
            // 
            this.BTN_DEPOZITO.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_DEPOZITO.Location = new System.Drawing.Point(12, 265);
            this.BTN_DEPOZITO.Name = "BTN_DEPOZITO";
            this.BTN_DEPOZITO.Size = new System.Drawing.Size(110, 45);
            this.BTN_DEPOZITO.Text = "DEPOZİTO";
            this.BTN_DEPOZITO.UseVisualStyleBackColor = true;
            this.BTN_DEPOZITO.Click += new System.EventHandler(this.BTN_DEPOZITO_Click);
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(210, 265);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(330, 265);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_COKLUODEME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.BTN_DEPOZITO);
            this.Controls.Add(this.LBL_KALAN);
            this.Controls.Add(this.LBL_VERESIYE);
            this.Controls.Add(this.LBL_CEKTUTAR);
            this.Controls.Add(this.TXT_CEKNO);
            this.Controls.Add(this.LBL_CEKNO);
            this.Controls.Add(this.TXT_KKARTI);
            this.Controls.Add(this.CMBX_POS);
            this.Controls.Add(this.LBL_KKARTI);
            this.Controls.Add(this.TXT_NAKIT);
            this.Controls.Add(this.LBL_NAKIT);
            this.Controls.Add(this.LBL_TUTAR);
            this.Controls.Add(this.LBL_TOPLAM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_COKLUODEME";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Çoklu Ödeme";
            this.Load += new System.EventHandler(this.FRM_COKLUODEME_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_COKLUODEME_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_TOPLAM;
        private System.Windows.Forms.Label LBL_TUTAR;
        private System.Windows.Forms.Label LBL_NAKIT;
        private System.Windows.Forms.TextBox TXT_NAKIT;
        private System.Windows.Forms.Label LBL_KKARTI;
        private System.Windows.Forms.ComboBox CMBX_POS;
        private System.Windows.Forms.TextBox TXT_KKARTI;
        private System.Windows.Forms.Label LBL_CEKNO;
        private System.Windows.Forms.TextBox TXT_CEKNO;
        private System.Windows.Forms.Label LBL_CEKTUTAR;
        private System.Windows.Forms.Label LBL_VERESIYE;
        private System.Windows.Forms.Label LBL_KALAN;
        private System.Windows.Forms.Button BTN_DEPOZITO;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
