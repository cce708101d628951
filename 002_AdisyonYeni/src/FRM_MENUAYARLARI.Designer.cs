namespace AdisyonYeni
{
    partial class FRM_MENUAYARLARI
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
            this.GRID_URUNLER = new System.Windows.Forms.DataGridView();
            this.PNL_BUTONLAR = new System.Windows.Forms.FlowLayoutPanel();
            this.STOKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOKKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KATEGORISIRA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AKTIF = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RESIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_KAYDET = new System.Windows.Forms.Button();
            this.BTN_RESIMSEC = new System.Windows.Forms.Button();
            this.BTN_RESIMSIL = new System.Windows.Forms.Button();
            this.BTN_EKOZELLIK = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_URUNLER)).BeginInit();
            this.PNL_BUTONLAR.SuspendLayout();
            this.SuspendLayout();
            // GRID_URUNLER
            this.GRID_URUNLER.AllowUserToAddRows = false;
            this.GRID_URUNLER.AllowUserToDeleteRows = false;
            this.GRID_URUNLER.BackgroundColor = System.Drawing.Color.White;
            this.GRID_URUNLER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STOKID,
            this.STOKKOD,
            this.URUNAD,
            this.GRUP,
            this.KATEGORISIRA,
            this.SIRA,
            this.FIYAT,
            this.AKTIF,
            this.RESIM});
            this.GRID_URUNLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_URUNLER.Name = "GRID_URUNLER";
            this.GRID_URUNLER.RowHeadersVisible = false;
            this.GRID_URUNLER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_URUNLER.TabIndex = 0;
            // STOKID
            this.STOKID.HeaderText = "ID";
            this.STOKID.Name = "STOKID";
            this.STOKID.Visible = false;
            // STOKKOD
            this.STOKKOD.HeaderText = "KOD";
            this.STOKKOD.Name = "STOKKOD";
            this.STOKKOD.ReadOnly = true;
            // URUNAD
            this.URUNAD.HeaderText = "ÜRÜN";
            this.URUNAD.Name = "URUNAD";
            this.URUNAD.ReadOnly = true;
            this.URUNAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // GRUP
            this.GRUP.HeaderText = "GRUP";
            this.GRUP.Name = "GRUP";
            // KATEGORISIRA
            this.KATEGORISIRA.HeaderText = "GRUP SIRA";
            this.KATEGORISIRA.Name = "KATEGORISIRA";
            // SIRA
            this.SIRA.HeaderText = "SIRA";
            this.SIRA.Name = "SIRA";
            // FIYAT
            this.FIYAT.HeaderText = "FİYAT";
            this.FIYAT.Name = "FIYAT";
            // AKTIF
            this.AKTIF.HeaderText = "MENÜDE";
            this.AKTIF.Name = "AKTIF";
            // RESIM
            this.RESIM.HeaderText = "RESİM";
            this.RESIM.Name = "RESIM";
            this.RESIM.ReadOnly = true;
            // BTN_KAYDET
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new System.Drawing.Size(140, 45);
            this.BTN_KAYDET.TabIndex = 1;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.Click += new System.EventHandler(this.BTN_KAYDET_Click);
            this.PNL_BUTONLAR.Controls.Add(this.BTN_KAYDET);
            // BTN_RESIMSEC
            this.BTN_RESIMSEC.Name = "BTN_RESIMSEC";
            this.BTN_RESIMSEC.Size = new System.Drawing.Size(140, 45);
            this.BTN_RESIMSEC.TabIndex = 2;
            this.BTN_RESIMSEC.Text = "RESİM SEÇ";
            this.BTN_RESIMSEC.Click += new System.EventHandler(this.BTN_RESIMSEC_Click);
            this.PNL_BUTONLAR.Controls.Add(this.BTN_RESIMSEC);
            // BTN_RESIMSIL
            this.BTN_RESIMSIL.Name = "BTN_RESIMSIL";
            this.BTN_RESIMSIL.Size = new System.Drawing.Size(140, 45);
            this.BTN_RESIMSIL.TabIndex = 3;
            this.BTN_RESIMSIL.Text = "RESİM SİL";
            this.BTN_RESIMSIL.Click += new System.EventHandler(this.BTN_RESIMSIL_Click);
            this.PNL_BUTONLAR.Controls.Add(this.BTN_RESIMSIL);
            // BTN_EKOZELLIK
            this.BTN_EKOZELLIK.Name = "BTN_EKOZELLIK";
            this.BTN_EKOZELLIK.Size = new System.Drawing.Size(140, 45);
            this.BTN_EKOZELLIK.TabIndex = 4;
            this.BTN_EKOZELLIK.Text = "EK ÖZELLİK";
            this.BTN_EKOZELLIK.Click += new System.EventHandler(this.BTN_EKOZELLIK_Click);
            this.PNL_BUTONLAR.Controls.Add(this.BTN_EKOZELLIK);
            // BTN_CIKIS
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(140, 45);
            this.BTN_CIKIS.TabIndex = 5;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            this.PNL_BUTONLAR.Controls.Add(this.BTN_CIKIS);
            // PNL_BUTONLAR
            this.PNL_BUTONLAR.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_BUTONLAR.Name = "PNL_BUTONLAR";
            this.PNL_BUTONLAR.Size = new System.Drawing.Size(900, 55);
            // FRM_MENUAYARLARI
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.GRID_URUNLER);
            this.Controls.Add(this.PNL_BUTONLAR);
            this.Font = new System.Drawing.Font("Calibri", 11F);
            this.Name = "FRM_MENUAYARLARI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENÜ AYARLARI";
            this.Load += new System.EventHandler(this.FRM_MENUAYARLARI_Load);
            this.Shown += new System.EventHandler(this.FRM_MENUAYARLARI_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_URUNLER)).EndInit();
            this.PNL_BUTONLAR.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView GRID_URUNLER;
        private System.Windows.Forms.FlowLayoutPanel PNL_BUTONLAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOKKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUP;
        private System.Windows.Forms.DataGridViewTextBoxColumn KATEGORISIRA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AKTIF;
        private System.Windows.Forms.DataGridViewTextBoxColumn RESIM;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_RESIMSEC;
        private System.Windows.Forms.Button BTN_RESIMSIL;
        private System.Windows.Forms.Button BTN_EKOZELLIK;
        private System.Windows.Forms.Button BTN_CIKIS;
    }
}
