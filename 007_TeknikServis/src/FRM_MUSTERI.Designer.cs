namespace Teknik_Servis
{
    partial class FRM_MUSTERI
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
            this.LBL_ARA = new System.Windows.Forms.Label();
            this.TXT_ARA = new System.Windows.Forms.TextBox();
            this.GRID_MUSTERI = new System.Windows.Forms.DataGridView();
            this.LBL_CARIKOD = new System.Windows.Forms.Label();
            this.TXT_CARIKOD = new System.Windows.Forms.TextBox();
            this.LBL_CARIUNVAN = new System.Windows.Forms.Label();
            this.TXT_CARIUNVAN = new System.Windows.Forms.TextBox();
            this.LBL_ADRES = new System.Windows.Forms.Label();
            this.TXT_ADRES = new System.Windows.Forms.TextBox();
            this.LBL_SEHIR = new System.Windows.Forms.Label();
            this.TXT_SEHIR = new System.Windows.Forms.TextBox();
            this.LBL_EVTEL = new System.Windows.Forms.Label();
            this.MTXT_EVTEL = new System.Windows.Forms.MaskedTextBox();
            this.LBL_CEPTEL = new System.Windows.Forms.Label();
            this.MTXT_CEPTEL = new System.Windows.Forms.MaskedTextBox();
            this.LBL_FAKS = new System.Windows.Forms.Label();
            this.TXT_FAKS = new System.Windows.Forms.TextBox();
            this.LBL_EPOSTA = new System.Windows.Forms.Label();
            this.TXT_EPOSTA = new System.Windows.Forms.TextBox();
            this.BTN_SEC = new System.Windows.Forms.Button();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSTERI)).BeginInit();
            this.SuspendLayout();
            // LBL_ARA
            this.LBL_ARA.Location = new System.Drawing.Point(12, 15);
            this.LBL_ARA.Name = "LBL_ARA";
            this.LBL_ARA.Size = new System.Drawing.Size(80, 23);
            this.LBL_ARA.Text = "Cari Ara:";
            // TXT_ARA
            this.TXT_ARA.Location = new System.Drawing.Point(95, 12);
            this.TXT_ARA.Name = "TXT_ARA";
            this.TXT_ARA.Size = new System.Drawing.Size(320, 26);
            this.TXT_ARA.TabIndex = 0;
            // GRID_MUSTERI
            this.GRID_MUSTERI.Location = new System.Drawing.Point(12, 48);
            this.GRID_MUSTERI.Name = "GRID_MUSTERI";
            this.GRID_MUSTERI.Size = new System.Drawing.Size(403, 362);
            this.GRID_MUSTERI.TabIndex = 1;
            this.GRID_MUSTERI.AllowUserToAddRows = false;
            this.GRID_MUSTERI.ReadOnly = true;
            this.GRID_MUSTERI.RowHeadersVisible = false;
            this.GRID_MUSTERI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_MUSTERI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // LBL_CARIKOD
            this.LBL_CARIKOD.Location = new System.Drawing.Point(430, 15);
            this.LBL_CARIKOD.Name = "LBL_CARIKOD";
            this.LBL_CARIKOD.Size = new System.Drawing.Size(165, 23);
            this.LBL_CARIKOD.Text = "Cari Kodu";
            // TXT_CARIKOD
            this.TXT_CARIKOD.Location = new System.Drawing.Point(560, 12);
            this.TXT_CARIKOD.Name = "TXT_CARIKOD";
            this.TXT_CARIKOD.Size = new System.Drawing.Size(250, 26);
            this.TXT_CARIKOD.TabIndex = 2;
            // LBL_CARIUNVAN
            this.LBL_CARIUNVAN.Location = new System.Drawing.Point(430, 55);
            this.LBL_CARIUNVAN.Name = "LBL_CARIUNVAN";
            this.LBL_CARIUNVAN.Size = new System.Drawing.Size(165, 23);
            this.LBL_CARIUNVAN.Text = "Cari Unvanı";
            // TXT_CARIUNVAN
            this.TXT_CARIUNVAN.Location = new System.Drawing.Point(560, 52);
            this.TXT_CARIUNVAN.Name = "TXT_CARIUNVAN";
            this.TXT_CARIUNVAN.Size = new System.Drawing.Size(250, 26);
            this.TXT_CARIUNVAN.TabIndex = 3;
            // LBL_ADRES
            this.LBL_ADRES.Location = new System.Drawing.Point(430, 95);
            this.LBL_ADRES.Name = "LBL_ADRES";
            this.LBL_ADRES.Size = new System.Drawing.Size(165, 23);
            this.LBL_ADRES.Text = "Adres";
            // TXT_ADRES
            this.TXT_ADRES.Location = new System.Drawing.Point(560, 92);
            this.TXT_ADRES.Name = "TXT_ADRES";
            this.TXT_ADRES.Size = new System.Drawing.Size(250, 26);
            this.TXT_ADRES.TabIndex = 4;
            // LBL_SEHIR
            this.LBL_SEHIR.Location = new System.Drawing.Point(430, 135);
            this.LBL_SEHIR.Name = "LBL_SEHIR";
            this.LBL_SEHIR.Size = new System.Drawing.Size(165, 23);
            this.LBL_SEHIR.Text = "Şehir";
            // TXT_SEHIR
            this.TXT_SEHIR.Location = new System.Drawing.Point(560, 132);
            this.TXT_SEHIR.Name = "TXT_SEHIR";
            this.TXT_SEHIR.Size = new System.Drawing.Size(250, 26);
            this.TXT_SEHIR.TabIndex = 5;
            // LBL_EVTEL
            this.LBL_EVTEL.Location = new System.Drawing.Point(430, 175);
            this.LBL_EVTEL.Name = "LBL_EVTEL";
            this.LBL_EVTEL.Size = new System.Drawing.Size(165, 23);
            this.LBL_EVTEL.Text = "Ev Tel";
            // MTXT_EVTEL
            this.MTXT_EVTEL.Location = new System.Drawing.Point(560, 172);
            this.MTXT_EVTEL.Name = "MTXT_EVTEL";
            this.MTXT_EVTEL.Size = new System.Drawing.Size(250, 26);
            this.MTXT_EVTEL.TabIndex = 6;
            this.MTXT_EVTEL.Mask = "(999) 000-0000";
            // LBL_CEPTEL
            this.LBL_CEPTEL.Location = new System.Drawing.Point(430, 215);
            this.LBL_CEPTEL.Name = "LBL_CEPTEL";
            this.LBL_CEPTEL.Size = new System.Drawing.Size(165, 23);
            this.LBL_CEPTEL.Text = "Cep Tel";
            // MTXT_CEPTEL
            this.MTXT_CEPTEL.Location = new System.Drawing.Point(560, 212);
            this.MTXT_CEPTEL.Name = "MTXT_CEPTEL";
            this.MTXT_CEPTEL.Size = new System.Drawing.Size(250, 26);
            this.MTXT_CEPTEL.TabIndex = 7;
            this.MTXT_CEPTEL.Mask = "(999) 000-0000";
            // LBL_FAKS
            this.LBL_FAKS.Location = new System.Drawing.Point(430, 255);
            this.LBL_FAKS.Name = "LBL_FAKS";
            this.LBL_FAKS.Size = new System.Drawing.Size(165, 23);
            this.LBL_FAKS.Text = "Faks";
            // TXT_FAKS
            this.TXT_FAKS.Location = new System.Drawing.Point(560, 252);
            this.TXT_FAKS.Name = "TXT_FAKS";
            this.TXT_FAKS.Size = new System.Drawing.Size(250, 26);
            this.TXT_FAKS.TabIndex = 8;
            // LBL_EPOSTA
            this.LBL_EPOSTA.Location = new System.Drawing.Point(430, 295);
            this.LBL_EPOSTA.Name = "LBL_EPOSTA";
            this.LBL_EPOSTA.Size = new System.Drawing.Size(165, 23);
            this.LBL_EPOSTA.Text = "E-Posta";
            // TXT_EPOSTA
            this.TXT_EPOSTA.Location = new System.Drawing.Point(560, 292);
            this.TXT_EPOSTA.Name = "TXT_EPOSTA";
            this.TXT_EPOSTA.Size = new System.Drawing.Size(250, 26);
            this.TXT_EPOSTA.TabIndex = 9;
            // BTN_SEC
            this.BTN_SEC.Location = new System.Drawing.Point(12, 420);
            this.BTN_SEC.Name = "BTN_SEC";
            this.BTN_SEC.Size = new System.Drawing.Size(125, 35);
            this.BTN_SEC.TabIndex = 10;
            this.BTN_SEC.Text = "SEÇ";
            // BTN_KAYDET
            this.BTN_KAYDET.Location = new System.Drawing.Point(560, 340);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(125, 35);
            this.BTN_KAYDET.TabIndex = 11;
            this.BTN_KAYDET.Text = "YENİ KAYDET";
            // BTN_CIKIS
            this.BTN_CIKIS.Location = new System.Drawing.Point(685, 420);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(125, 35);
            this.BTN_CIKIS.TabIndex = 12;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.TXT_ARA.TextChanged += new System.EventHandler(this.TXT_ARA_TextChanged);
            this.GRID_MUSTERI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_MUSTERI_CellDoubleClick);
            this.BTN_SEC.Click += new System.EventHandler(this.BTN_SEC_Click);
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // FRM_MUSTERI
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 470);
            this.Controls.Add(this.LBL_ARA);
            this.Controls.Add(this.TXT_ARA);
            this.Controls.Add(this.GRID_MUSTERI);
            this.Controls.Add(this.LBL_CARIKOD);
            this.Controls.Add(this.TXT_CARIKOD);
            this.Controls.Add(this.LBL_CARIUNVAN);
            this.Controls.Add(this.TXT_CARIUNVAN);
            this.Controls.Add(this.LBL_ADRES);
            this.Controls.Add(this.TXT_ADRES);
            this.Controls.Add(this.LBL_SEHIR);
            this.Controls.Add(this.TXT_SEHIR);
            this.Controls.Add(this.LBL_EVTEL);
            this.Controls.Add(this.MTXT_EVTEL);
            this.Controls.Add(this.LBL_CEPTEL);
            this.Controls.Add(this.MTXT_CEPTEL);
            this.Controls.Add(this.LBL_FAKS);
            this.Controls.Add(this.TXT_FAKS);
            this.Controls.Add(this.LBL_EPOSTA);
            this.Controls.Add(this.TXT_EPOSTA);
            this.Controls.Add(this.BTN_SEC);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.BTN_CIKIS);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_MUSTERI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Bul / Ekle";
            this.Load += new System.EventHandler(this.FRM_MUSTERI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSTERI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_ARA;
        private System.Windows.Forms.TextBox TXT_ARA;
        private System.Windows.Forms.DataGridView GRID_MUSTERI;
        private System.Windows.Forms.Label LBL_CARIKOD;
        private System.Windows.Forms.TextBox TXT_CARIKOD;
        private System.Windows.Forms.Label LBL_CARIUNVAN;
        private System.Windows.Forms.TextBox TXT_CARIUNVAN;
        private System.Windows.Forms.Label LBL_ADRES;
        private System.Windows.Forms.TextBox TXT_ADRES;
        private System.Windows.Forms.Label LBL_SEHIR;
        private System.Windows.Forms.TextBox TXT_SEHIR;
        private System.Windows.Forms.Label LBL_EVTEL;
        private System.Windows.Forms.MaskedTextBox MTXT_EVTEL;
        private System.Windows.Forms.Label LBL_CEPTEL;
        private System.Windows.Forms.MaskedTextBox MTXT_CEPTEL;
        private System.Windows.Forms.Label LBL_FAKS;
        private System.Windows.Forms.TextBox TXT_FAKS;
        private System.Windows.Forms.Label LBL_EPOSTA;
        private System.Windows.Forms.TextBox TXT_EPOSTA;
        private System.Windows.Forms.Button BTN_SEC;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
