namespace KASIYERYENI
{
    partial class FRM_TAKSITLISATIS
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
            this.LBL_TOPLAMTUTAR = new System.Windows.Forms.Label();
            this.LBL_PESINAT = new System.Windows.Forms.Label();
            this.TXT_PESINAT = new System.Windows.Forms.TextBox();
            this.LBL_KKARTI = new System.Windows.Forms.Label();
            this.CMBX_POS = new System.Windows.Forms.ComboBox();
            this.TXT_KKARTI = new System.Windows.Forms.TextBox();
            this.LBL_TAKSITSAYISI = new System.Windows.Forms.Label();
            this.TXT_TAKSITSAYISI = new System.Windows.Forms.TextBox();
            this.BTN_HESAPLA = new System.Windows.Forms.Button();
            this.GRID_TAKSIT = new System.Windows.Forms.DataGridView();
            this.BTN_ONAYLA = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_TAKSIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_TOPLAM
            // 
            this.LBL_TOPLAM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TOPLAM.Location = new System.Drawing.Point(12, 12);
            this.LBL_TOPLAM.Name = "LBL_TOPLAM";
            this.LBL_TOPLAM.AutoSize = true;
            this.LBL_TOPLAM.Text = "Toplam Tutar:";
            // 
            // LBL_TOPLAMTUTAR
            // 
            this.LBL_TOPLAMTUTAR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TOPLAMTUTAR.Location = new System.Drawing.Point(170, 12);
            this.LBL_TOPLAMTUTAR.Name = "LBL_TOPLAMTUTAR";
            this.LBL_TOPLAMTUTAR.AutoSize = true;
            this.LBL_TOPLAMTUTAR.Text = "0,00";
            // 
            // LBL_PESINAT
            // 
            this.LBL_PESINAT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_PESINAT.Location = new System.Drawing.Point(12, 50);
            this.LBL_PESINAT.Name = "LBL_PESINAT";
            this.LBL_PESINAT.AutoSize = true;
            this.LBL_PESINAT.Text = "Peşinat (Nakit):";
            // 
            // TXT_PESINAT
            // 
            this.TXT_PESINAT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_PESINAT.Location = new System.Drawing.Point(170, 47);
            this.TXT_PESINAT.Name = "TXT_PESINAT";
            this.TXT_PESINAT.Size = new System.Drawing.Size(160, 26);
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
            // 
            // LBL_TAKSITSAYISI
            // 
            this.LBL_TAKSITSAYISI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_TAKSITSAYISI.Location = new System.Drawing.Point(12, 120);
            this.LBL_TAKSITSAYISI.Name = "LBL_TAKSITSAYISI";
            this.LBL_TAKSITSAYISI.AutoSize = true;
            this.LBL_TAKSITSAYISI.Text = "Taksit Sayısı:";
            // 
            // TXT_TAKSITSAYISI
            // 
            this.TXT_TAKSITSAYISI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TAKSITSAYISI.Location = new System.Drawing.Point(170, 117);
            this.TXT_TAKSITSAYISI.Name = "TXT_TAKSITSAYISI";
            this.TXT_TAKSITSAYISI.Size = new System.Drawing.Size(60, 26);
            this.TXT_TAKSITSAYISI.Text = "1";
            // 
            // BTN_HESAPLA
            // 
            this.BTN_HESAPLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_HESAPLA.Location = new System.Drawing.Point(240, 112);
            this.BTN_HESAPLA.Name = "BTN_HESAPLA";
            this.BTN_HESAPLA.Size = new System.Drawing.Size(100, 35);
            this.BTN_HESAPLA.Text = "HESAPLA";
            this.BTN_HESAPLA.UseVisualStyleBackColor = true;
            this.BTN_HESAPLA.Click += new System.EventHandler(this.BTN_HESAPLA_Click);
            // 
            // GRID_TAKSIT
            // 
            this.GRID_TAKSIT.Location = new System.Drawing.Point(12, 155);
            this.GRID_TAKSIT.Name = "GRID_TAKSIT";
            this.GRID_TAKSIT.Size = new System.Drawing.Size(430, 210);
            this.GRID_TAKSIT.AllowUserToAddRows = false;
            this.GRID_TAKSIT.AllowUserToDeleteRows = false;
            this.GRID_TAKSIT.ReadOnly = true;
            this.GRID_TAKSIT.RowHeadersVisible = false;
            this.GRID_TAKSIT.MultiSelect = false;
            this.GRID_TAKSIT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_TAKSIT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_TAKSIT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.Location = new System.Drawing.Point(210, 380);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new System.Drawing.Size(110, 45);
            this.BTN_ONAYLA.Text = "ONAYLA [F2]";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new System.EventHandler(this.BTN_ONAYLA_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(330, 380);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 45);
            this.BTN_CANCEL.Text = "ÇIKIŞ [F3]";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FRM_TAKSITLISATIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(460, 440);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.GRID_TAKSIT);
            this.Controls.Add(this.BTN_HESAPLA);
            this.Controls.Add(this.TXT_TAKSITSAYISI);
            this.Controls.Add(this.LBL_TAKSITSAYISI);
            this.Controls.Add(this.TXT_KKARTI);
            this.Controls.Add(this.CMBX_POS);
            this.Controls.Add(this.LBL_KKARTI);
            this.Controls.Add(this.TXT_PESINAT);
            this.Controls.Add(this.LBL_PESINAT);
            this.Controls.Add(this.LBL_TOPLAMTUTAR);
            this.Controls.Add(this.LBL_TOPLAM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "FRM_TAKSITLISATIS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taksitli Satış";
            this.Load += new System.EventHandler(this.FRM_TAKSITLISATIS_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_TAKSITLISATIS_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_TAKSIT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_TOPLAM;
        private System.Windows.Forms.Label LBL_TOPLAMTUTAR;
        private System.Windows.Forms.Label LBL_PESINAT;
        private System.Windows.Forms.TextBox TXT_PESINAT;
        private System.Windows.Forms.Label LBL_KKARTI;
        private System.Windows.Forms.ComboBox CMBX_POS;
        private System.Windows.Forms.TextBox TXT_KKARTI;
        private System.Windows.Forms.Label LBL_TAKSITSAYISI;
        private System.Windows.Forms.TextBox TXT_TAKSITSAYISI;
        private System.Windows.Forms.Button BTN_HESAPLA;
        private System.Windows.Forms.DataGridView GRID_TAKSIT;
        private System.Windows.Forms.Button BTN_ONAYLA;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
