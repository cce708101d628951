namespace KASIYERYENI
{
    partial class FRM_YONETIM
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Kullanıcı Tanımlama");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Kullanıcı Yetkilendirme");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Satış Ekranı Kısayol Ayarları");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("KULLANICI YÖNETİM", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Satış Listesi");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Aylık Detaylı Satış Raporu");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Gün Sonu Raporu");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Ürün Satış Raporu");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("En Çok Satılan Ürünler");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("En Az Satılan Ürünler");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Hiç Satılmayan Ürünler");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Geciken Tahsilatlar");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Aylık Taksit Dökümü");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Cari Bazlı Tüm Taksitler");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Stok Bakiye Raporu");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("RAPORLAR", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("FİYATLANDIRMA");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("LOG KAYITLARI");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("STOK SAYIM FİŞİ");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Kampanya/Puan Tanımlama");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Tanımlı Kampanya/Puan");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("KAMPANYA/PUAN", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("ÇIKIŞ");
            this.TW_YONETIM = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // TW_YONETIM
            // 
            this.TW_YONETIM.BackColor = System.Drawing.Color.White;
            this.TW_YONETIM.Cursor = System.Windows.Forms.Cursors.Default;
            this.TW_YONETIM.Dock = System.Windows.Forms.DockStyle.Left;
            this.TW_YONETIM.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TW_YONETIM.Indent = 19;
            this.TW_YONETIM.ItemHeight = 32;
            this.TW_YONETIM.Location = new System.Drawing.Point(0, 0);
            this.TW_YONETIM.Name = "TW_YONETIM";
            treeNode1.Name = "KULTANIMLAMA";
            treeNode1.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode1.Text = "Kullanıcı Tanımlama";
            treeNode2.Name = "KULYETKI";
            treeNode2.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode2.Text = "Kullanıcı Yetkilendirme";
            treeNode3.Name = "Node1";
            treeNode3.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode3.Text = "Satış Ekranı Kısayol Ayarları";
            treeNode4.Name = "KULYONETIM";
            treeNode4.Text = "KULLANICI YÖNETİM";
            treeNode5.Name = "Node8";
            treeNode5.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode5.Text = "Satış Listesi";
            treeNode6.Name = "Node10";
            treeNode6.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode6.Text = "Aylık Detaylı Satış Raporu";
            treeNode7.Name = "Node11";
            treeNode7.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode7.Text = "Gün Sonu Raporu";
            treeNode8.Name = "Node12";
            treeNode8.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode8.Text = "Ürün Satış Raporu";
            treeNode9.Name = "Node5";
            treeNode9.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode9.Text = "En Çok Satılan Ürünler";
            treeNode10.Name = "Node6";
            treeNode10.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode10.Text = "En Az Satılan Ürünler";
            treeNode11.Name = "Node0";
            treeNode11.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode11.Text = "Hiç Satılmayan Ürünler";
            treeNode12.Name = "Node8";
            treeNode12.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode12.Text = "Geciken Tahsilatlar";
            treeNode13.Name = "Node0";
            treeNode13.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode13.Text = "Aylık Taksit Dökümü";
            treeNode14.Name = "Node1";
            treeNode14.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode14.Text = "Cari Bazlı Tüm Taksitler";
            treeNode15.Name = "Node13";
            treeNode15.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode15.Text = "Stok Bakiye Raporu";
            treeNode16.Name = "RAPORLAR";
            treeNode16.Text = "RAPORLAR";
            treeNode17.Name = "Node11";
            treeNode17.Text = "FİYATLANDIRMA";
            treeNode18.Name = "LOG";
            treeNode18.Text = "LOG KAYITLARI";
            treeNode19.Name = "Node12";
            treeNode19.Text = "STOK SAYIM FİŞİ";
            treeNode20.Name = "Node0";
            treeNode20.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode20.Text = "Kampanya/Puan Tanımlama";
            treeNode21.Name = "Node1";
            treeNode21.NodeFont = new System.Drawing.Font("Garamond", 14F);
            treeNode21.Text = "Tanımlı Kampanya/Puan";
            treeNode22.Name = "Node0";
            treeNode22.Text = "KAMPANYA/PUAN";
            treeNode23.Name = "CIKIS";
            treeNode23.Text = "ÇIKIŞ";
            this.TW_YONETIM.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode22,
            treeNode23});
            this.TW_YONETIM.Size = new System.Drawing.Size(287, 635);
            this.TW_YONETIM.TabIndex = 0;
            this.TW_YONETIM.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TW_YONETIM_AfterSelect);
            // 
            // FRM_YONETIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::KASIYERYENI.Properties.Resources.Dinamik_logo22;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1020, 635);
            this.Controls.Add(this.TW_YONETIM);
            this.DoubleBuffered = true;
            this.Name = "FRM_YONETIM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRM_YONETIM_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView TW_YONETIM;
    }
}
