namespace KASIYERYENI
{
    partial class FRM_SALES
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LBL_FISNOBASLIK = new System.Windows.Forms.Label();
            this.TXT_FISNO = new System.Windows.Forms.TextBox();
            this.LBL_FISNO = new System.Windows.Forms.Label();
            this.LBL_TARIH = new System.Windows.Forms.Label();
            this.DTP_DATE = new System.Windows.Forms.DateTimePicker();
            this.LBL_SATICI = new System.Windows.Forms.Label();
            this.CMBX_DEALER = new System.Windows.Forms.ComboBox();
            this.LBL_AMBAR = new System.Windows.Forms.Label();
            this.CMBX_WAREHOUSE = new System.Windows.Forms.ComboBox();
            this.LBL_CARI = new System.Windows.Forms.Label();
            this.TXT_CUSTOMER = new System.Windows.Forms.TextBox();
            this.BTN_SEARCH = new System.Windows.Forms.Button();
            this.TXT_CARICODE = new System.Windows.Forms.TextBox();
            this.TXT_UNVAN = new System.Windows.Forms.TextBox();
            this.customerIdLabel = new System.Windows.Forms.Label();
            this.BTN_MUSTERI = new System.Windows.Forms.Button();
            this.LBL_BARKOD = new System.Windows.Forms.Label();
            this.TXT_BARCODE = new System.Windows.Forms.TextBox();
            this.LBL_ISKONTO = new System.Windows.Forms.Label();
            this.TXT_ISKONTO = new System.Windows.Forms.TextBox();
            this.GRID_PRODUCT = new System.Windows.Forms.DataGridView();
            this.TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOCKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISKRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISKTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDIRIMLITUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIKTAR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRID_SHORTCUTS = new System.Windows.Forms.DataGridView();
            this.BIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IKI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_UP = new System.Windows.Forms.Button();
            this.BTN_DOWN = new System.Windows.Forms.Button();
            this.GRBX_CUSTOMERDETAIL = new System.Windows.Forms.GroupBox();
            this.LBL_BAKIYEBASLIK = new System.Windows.Forms.Label();
            this.LBL_CARIBAKIYE = new System.Windows.Forms.Label();
            this.LBL_LIMITBASLIK = new System.Windows.Forms.Label();
            this.LBL_CARILIMIT = new System.Windows.Forms.Label();
            this.LBL_KULLIMITBASLIK = new System.Windows.Forms.Label();
            this.BTN_KULLIMIT = new System.Windows.Forms.Button();
            this.BTN_SATISBEKLET = new System.Windows.Forms.Button();
            this.TBL_SAYILAR = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_ONE = new System.Windows.Forms.Button();
            this.BTN_TWO = new System.Windows.Forms.Button();
            this.BTN_THREE = new System.Windows.Forms.Button();
            this.BTN_FOUR = new System.Windows.Forms.Button();
            this.BTN_FIVE = new System.Windows.Forms.Button();
            this.BTN_SIX = new System.Windows.Forms.Button();
            this.BTN_SEVEN = new System.Windows.Forms.Button();
            this.BTN_EIGHT = new System.Windows.Forms.Button();
            this.BTN_NINE = new System.Windows.Forms.Button();
            this.BTN_TEN = new System.Windows.Forms.Button();
            this.LBL_BURUT = new System.Windows.Forms.Label();
            this.TXT_BURUTTUTAR = new System.Windows.Forms.TextBox();
            this.LBL_TOPLAMINDIRIM = new System.Windows.Forms.Label();
            this.TXT_ISK = new System.Windows.Forms.TextBox();
            this.LBL_ARATOPLAM = new System.Windows.Forms.Label();
            this.TXT_ARATOPLAM = new System.Windows.Forms.TextBox();
            this.vatTotalLabel = new System.Windows.Forms.Label();
            this.TXT_KDVTOPLAM = new System.Windows.Forms.TextBox();
            this.LBL_GENELTOPLAM = new System.Windows.Forms.Label();
            this.TXT_NETTUTAR = new System.Windows.Forms.TextBox();
            this.BTN_NAKITODEME = new System.Windows.Forms.Button();
            this.BTN_KREDIKARTI = new System.Windows.Forms.Button();
            this.BTN_COKLUODEME = new System.Windows.Forms.Button();
            this.BTN_GENELISLEMLER = new System.Windows.Forms.Button();
            this.BTN_VERESIYE = new System.Windows.Forms.Button();
            this.BTN_DEPOZITO = new System.Windows.Forms.Button();
            this.BTN_IADEAL = new System.Windows.Forms.Button();
            this.BTN_TAKSITLISATIS = new System.Windows.Forms.Button();
            this.BTN_DELETEORDER = new System.Windows.Forms.Button();
            this.BTN_IPTAL = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.PNL_OTHERPROCESS = new System.Windows.Forms.Panel();
            this.BTN_GNAKITTAHSILAT = new System.Windows.Forms.Button();
            this.BTN_GKKARTITAHSILAT = new System.Windows.Forms.Button();
            this.BTN_GNAKITODEME = new System.Windows.Forms.Button();
            this.GRBX_FIYATGOR = new System.Windows.Forms.GroupBox();
            this.LBL_FIYATBARKOD = new System.Windows.Forms.Label();
            this.TXT_FINDPRICE = new System.Windows.Forms.TextBox();
            this.BTN_STOCKNAME = new System.Windows.Forms.Button();
            this.BTN_PRICE = new System.Windows.Forms.Button();
            this.TTIP_SATISBEKLET = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PRODUCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SHORTCUTS)).BeginInit();
            this.GRBX_CUSTOMERDETAIL.SuspendLayout();
            this.TBL_SAYILAR.SuspendLayout();
            this.PNL_OTHERPROCESS.SuspendLayout();
            this.GRBX_FIYATGOR.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_FISNOBASLIK
            // 
            this.LBL_FISNOBASLIK.AutoSize = true;
            this.LBL_FISNOBASLIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_FISNOBASLIK.Location = new System.Drawing.Point(10, 12);
            this.LBL_FISNOBASLIK.Name = "LBL_FISNOBASLIK";
            this.LBL_FISNOBASLIK.Text = "Fiş No";
            // 
            // TXT_FISNO
            // 
            this.TXT_FISNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TXT_FISNO.Location = new System.Drawing.Point(70, 8);
            this.TXT_FISNO.Name = "TXT_FISNO";
            this.TXT_FISNO.Size = new System.Drawing.Size(110, 22);
            this.TXT_FISNO.TabIndex = 1;
            // 
            // LBL_FISNO
            // 
            this.LBL_FISNO.AutoSize = true;
            this.LBL_FISNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_FISNO.Location = new System.Drawing.Point(180, 12);
            this.LBL_FISNO.Name = "LBL_FISNO";
            this.LBL_FISNO.Text = "";
            this.LBL_FISNO.Visible = false;
            // 
            // LBL_TARIH
            // 
            this.LBL_TARIH.AutoSize = true;
            this.LBL_TARIH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_TARIH.Location = new System.Drawing.Point(190, 12);
            this.LBL_TARIH.Name = "LBL_TARIH";
            this.LBL_TARIH.Text = "Tarih";
            // 
            // DTP_DATE
            // 
            this.DTP_DATE.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DTP_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_DATE.Location = new System.Drawing.Point(240, 8);
            this.DTP_DATE.Name = "DTP_DATE";
            this.DTP_DATE.Size = new System.Drawing.Size(150, 22);
            this.DTP_DATE.TabIndex = 2;
            this.DTP_DATE.ValueChanged += new System.EventHandler(this.DTP_DATE_ValueChanged);
            // 
            // LBL_SATICI
            // 
            this.LBL_SATICI.AutoSize = true;
            this.LBL_SATICI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_SATICI.Location = new System.Drawing.Point(400, 12);
            this.LBL_SATICI.Name = "LBL_SATICI";
            this.LBL_SATICI.Text = "Satıcı";
            // 
            // CMBX_DEALER
            // 
            this.CMBX_DEALER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_DEALER.Location = new System.Drawing.Point(455, 8);
            this.CMBX_DEALER.Name = "CMBX_DEALER";
            this.CMBX_DEALER.Size = new System.Drawing.Size(170, 23);
            this.CMBX_DEALER.TabIndex = 3;
            this.CMBX_DEALER.TabStop = false;
            this.CMBX_DEALER.SelectedIndexChanged += new System.EventHandler(this.CMBX_DEALER_SelectedIndexChanged);
            // 
            // LBL_AMBAR
            // 
            this.LBL_AMBAR.AutoSize = true;
            this.LBL_AMBAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_AMBAR.Location = new System.Drawing.Point(635, 12);
            this.LBL_AMBAR.Name = "LBL_AMBAR";
            this.LBL_AMBAR.Text = "Ambar";
            // 
            // CMBX_WAREHOUSE
            // 
            this.CMBX_WAREHOUSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_WAREHOUSE.Location = new System.Drawing.Point(690, 8);
            this.CMBX_WAREHOUSE.Name = "CMBX_WAREHOUSE";
            this.CMBX_WAREHOUSE.Size = new System.Drawing.Size(170, 23);
            this.CMBX_WAREHOUSE.TabIndex = 4;
            this.CMBX_WAREHOUSE.TabStop = false;
            this.CMBX_WAREHOUSE.SelectedIndexChanged += new System.EventHandler(this.CMBX_WAREHOUSE_SelectedIndexChanged);
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_CARI.Location = new System.Drawing.Point(10, 45);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.Text = "Cari";
            // 
            // TXT_CUSTOMER
            // 
            this.TXT_CUSTOMER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TXT_CUSTOMER.Location = new System.Drawing.Point(70, 41);
            this.TXT_CUSTOMER.Name = "TXT_CUSTOMER";
            this.TXT_CUSTOMER.Size = new System.Drawing.Size(110, 22);
            this.TXT_CUSTOMER.TabIndex = 5;
            this.TXT_CUSTOMER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_CUSTOMER_KeyDown);
            // 
            // BTN_SEARCH
            // 
            this.BTN_SEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.BTN_SEARCH.Location = new System.Drawing.Point(182, 39);
            this.BTN_SEARCH.Name = "BTN_SEARCH";
            this.BTN_SEARCH.Size = new System.Drawing.Size(30, 26);
            this.BTN_SEARCH.TabIndex = 6;
            this.BTN_SEARCH.TabStop = false;
            this.BTN_SEARCH.Text = "...";
            this.BTN_SEARCH.UseVisualStyleBackColor = true;
            this.BTN_SEARCH.Click += new System.EventHandler(this.BTN_SEARCH_Click);
            // 
            // TXT_CARICODE
            // 
            this.TXT_CARICODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TXT_CARICODE.Location = new System.Drawing.Point(215, 41);
            this.TXT_CARICODE.Name = "TXT_CARICODE";
            this.TXT_CARICODE.Size = new System.Drawing.Size(120, 22);
            this.TXT_CARICODE.TabIndex = 7;
            this.TXT_CARICODE.ReadOnly = true;
            this.TXT_CARICODE.TabStop = false;
            // 
            // TXT_UNVAN
            // 
            this.TXT_UNVAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TXT_UNVAN.Location = new System.Drawing.Point(338, 41);
            this.TXT_UNVAN.Name = "TXT_UNVAN";
            this.TXT_UNVAN.Size = new System.Drawing.Size(287, 22);
            this.TXT_UNVAN.TabIndex = 8;
            this.TXT_UNVAN.ReadOnly = true;
            this.TXT_UNVAN.TabStop = false;
            // 
            // customerIdLabel
            // 
            this.customerIdLabel.AutoSize = true;
            this.customerIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.customerIdLabel.Location = new System.Drawing.Point(630, 45);
            this.customerIdLabel.Name = "customerIdLabel";
            this.customerIdLabel.Text = "";
            this.customerIdLabel.Visible = false;
            // 
            // BTN_MUSTERI
            // 
            this.BTN_MUSTERI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.BTN_MUSTERI.Location = new System.Drawing.Point(635, 39);
            this.BTN_MUSTERI.Name = "BTN_MUSTERI";
            this.BTN_MUSTERI.Size = new System.Drawing.Size(90, 26);
            this.BTN_MUSTERI.TabIndex = 9;
            this.BTN_MUSTERI.TabStop = false;
            this.BTN_MUSTERI.Text = "MÜŞTERİ";
            this.BTN_MUSTERI.UseVisualStyleBackColor = true;
            this.BTN_MUSTERI.Click += new System.EventHandler(this.BTN_MUSTERI_Click);
            // 
            // LBL_BARKOD
            // 
            this.LBL_BARKOD.AutoSize = true;
            this.LBL_BARKOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LBL_BARKOD.Location = new System.Drawing.Point(10, 82);
            this.LBL_BARKOD.Name = "LBL_BARKOD";
            this.LBL_BARKOD.Text = "Barkod";
            // 
            // TXT_BARCODE
            // 
            this.TXT_BARCODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TXT_BARCODE.Location = new System.Drawing.Point(90, 76);
            this.TXT_BARCODE.Name = "TXT_BARCODE";
            this.TXT_BARCODE.Size = new System.Drawing.Size(420, 32);
            this.TXT_BARCODE.TabIndex = 10;
            this.TXT_BARCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_BARCODE_KeyDown);
            // 
            // LBL_ISKONTO
            // 
            this.LBL_ISKONTO.AutoSize = true;
            this.LBL_ISKONTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LBL_ISKONTO.Location = new System.Drawing.Point(520, 82);
            this.LBL_ISKONTO.Name = "LBL_ISKONTO";
            this.LBL_ISKONTO.Text = "İskonto";
            // 
            // TXT_ISKONTO
            // 
            this.TXT_ISKONTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TXT_ISKONTO.Location = new System.Drawing.Point(600, 76);
            this.TXT_ISKONTO.Name = "TXT_ISKONTO";
            this.TXT_ISKONTO.Size = new System.Drawing.Size(125, 32);
            this.TXT_ISKONTO.TabIndex = 11;
            this.TXT_ISKONTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_ISKONTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_ISKONTO_KeyDown);
            // 
            // TYPE
            // 
            this.TYPE.FillWeight = 45F;
            this.TYPE.HeaderText = "Tip";
            this.TYPE.Name = "TYPE";
            this.TYPE.Width = 45;
            this.TYPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TYPE.ReadOnly = true;
            // 
            // STOCKID
            // 
            this.STOCKID.FillWeight = 50F;
            this.STOCKID.HeaderText = "Stok ID";
            this.STOCKID.Name = "STOCKID";
            this.STOCKID.Width = 50;
            this.STOCKID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STOCKID.ReadOnly = true;
            this.STOCKID.Visible = false;
            // 
            // CODE
            // 
            this.CODE.FillWeight = 95F;
            this.CODE.HeaderText = "Stok Kodu";
            this.CODE.Name = "CODE";
            this.CODE.Width = 95;
            this.CODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CODE.ReadOnly = true;
            // 
            // NAME
            // 
            this.NAME.FillWeight = 190F;
            this.NAME.HeaderText = "Stok Adı";
            this.NAME.Name = "NAME";
            this.NAME.Width = 190;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.ReadOnly = true;
            // 
            // AMOUNT
            // 
            this.AMOUNT.FillWeight = 60F;
            this.AMOUNT.HeaderText = "Miktar";
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Width = 60;
            this.AMOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AMOUNT.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // UNIT
            // 
            this.UNIT.FillWeight = 55F;
            this.UNIT.HeaderText = "Birim";
            this.UNIT.Name = "UNIT";
            this.UNIT.Width = 55;
            this.UNIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UNIT.ReadOnly = true;
            // 
            // KDV
            // 
            this.KDV.FillWeight = 40F;
            this.KDV.HeaderText = "KDV";
            this.KDV.Name = "KDV";
            this.KDV.Width = 40;
            this.KDV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KDV.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // PRICE
            // 
            this.PRICE.FillWeight = 70F;
            this.PRICE.HeaderText = "Fiyat";
            this.PRICE.Name = "PRICE";
            this.PRICE.Width = 70;
            this.PRICE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PRICE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // ISKRATE
            // 
            this.ISKRATE.FillWeight = 50F;
            this.ISKRATE.HeaderText = "İsk %";
            this.ISKRATE.Name = "ISKRATE";
            this.ISKRATE.Width = 50;
            this.ISKRATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ISKRATE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // ISKTUTAR
            // 
            this.ISKTUTAR.FillWeight = 65F;
            this.ISKTUTAR.HeaderText = "İsk Tutar";
            this.ISKTUTAR.Name = "ISKTUTAR";
            this.ISKTUTAR.Width = 65;
            this.ISKTUTAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ISKTUTAR.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // TOTAL
            // 
            this.TOTAL.FillWeight = 75F;
            this.TOTAL.HeaderText = "Tutar";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Width = 75;
            this.TOTAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TOTAL.ReadOnly = true;
            this.TOTAL.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // INDIRIMLITUTAR
            // 
            this.INDIRIMLITUTAR.FillWeight = 75F;
            this.INDIRIMLITUTAR.HeaderText = "İndirimli";
            this.INDIRIMLITUTAR.Name = "INDIRIMLITUTAR";
            this.INDIRIMLITUTAR.Width = 75;
            this.INDIRIMLITUTAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INDIRIMLITUTAR.ReadOnly = true;
            this.INDIRIMLITUTAR.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // SIRAID
            // 
            this.SIRAID.FillWeight = 40F;
            this.SIRAID.HeaderText = "Sıra";
            this.SIRAID.Name = "SIRAID";
            this.SIRAID.Width = 40;
            this.SIRAID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SIRAID.ReadOnly = true;
            this.SIRAID.Visible = false;
            // 
            // MIKTAR2
            // 
            this.MIKTAR2.FillWeight = 40F;
            this.MIKTAR2.HeaderText = "Miktar2";
            this.MIKTAR2.Name = "MIKTAR2";
            this.MIKTAR2.Width = 40;
            this.MIKTAR2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MIKTAR2.ReadOnly = true;
            this.MIKTAR2.Visible = false;
            // 
            // GRID_PRODUCT
            // 
            this.GRID_PRODUCT.AllowUserToAddRows = true;
            this.GRID_PRODUCT.AllowUserToDeleteRows = false;
            this.GRID_PRODUCT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_PRODUCT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_PRODUCT.BackgroundColor = System.Drawing.Color.White;
            this.GRID_PRODUCT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_PRODUCT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TYPE,
            this.STOCKID,
            this.CODE,
            this.NAME,
            this.AMOUNT,
            this.UNIT,
            this.KDV,
            this.PRICE,
            this.ISKRATE,
            this.ISKTUTAR,
            this.TOTAL,
            this.INDIRIMLITUTAR,
            this.SIRAID,
            this.MIKTAR2});
            this.GRID_PRODUCT.Location = new System.Drawing.Point(10, 115);
            this.GRID_PRODUCT.MultiSelect = false;
            this.GRID_PRODUCT.Name = "GRID_PRODUCT";
            this.GRID_PRODUCT.RowHeadersWidth = 35;
            this.GRID_PRODUCT.Size = new System.Drawing.Size(715, 405);
            this.GRID_PRODUCT.TabIndex = 12;
            this.GRID_PRODUCT.TabStop = false;
            this.GRID_PRODUCT.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_PRODUCT_CellClick);
            this.GRID_PRODUCT.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_PRODUCT_CellDoubleClick);
            this.GRID_PRODUCT.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_PRODUCT_CellValueChanged);
            this.GRID_PRODUCT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GRID_PRODUCT_KeyDown);
            // 
            // BIR
            // 
            this.BIR.HeaderText = "";
            this.BIR.Name = "BIR";
            this.BIR.ReadOnly = true;
            this.BIR.Width = 95;
            this.BIR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IKI
            // 
            this.IKI.HeaderText = "";
            this.IKI.Name = "IKI";
            this.IKI.ReadOnly = true;
            this.IKI.Width = 95;
            this.IKI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UC
            // 
            this.UC.HeaderText = "";
            this.UC.Name = "UC";
            this.UC.ReadOnly = true;
            this.UC.Width = 95;
            this.UC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GRID_SHORTCUTS
            // 
            this.GRID_SHORTCUTS.AllowUserToAddRows = false;
            this.GRID_SHORTCUTS.AllowUserToDeleteRows = false;
            this.GRID_SHORTCUTS.AllowUserToResizeRows = false;
            this.GRID_SHORTCUTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_SHORTCUTS.BackgroundColor = System.Drawing.Color.White;
            this.GRID_SHORTCUTS.ColumnHeadersVisible = false;
            this.GRID_SHORTCUTS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BIR,
            this.IKI,
            this.UC});
            this.GRID_SHORTCUTS.Location = new System.Drawing.Point(735, 76);
            this.GRID_SHORTCUTS.MultiSelect = false;
            this.GRID_SHORTCUTS.Name = "GRID_SHORTCUTS";
            this.GRID_SHORTCUTS.ReadOnly = true;
            this.GRID_SHORTCUTS.RowHeadersVisible = false;
            this.GRID_SHORTCUTS.RowTemplate.Height = 40;
            this.GRID_SHORTCUTS.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GRID_SHORTCUTS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GRID_SHORTCUTS.Size = new System.Drawing.Size(288, 202);
            this.GRID_SHORTCUTS.TabIndex = 13;
            this.GRID_SHORTCUTS.TabStop = false;
            this.GRID_SHORTCUTS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SHORTCUTS_CellDoubleClick);
            // 
            // BTN_UP
            // 
            this.BTN_UP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_UP.Location = new System.Drawing.Point(735, 282);
            this.BTN_UP.Name = "BTN_UP";
            this.BTN_UP.Size = new System.Drawing.Size(142, 30);
            this.BTN_UP.TabIndex = 14;
            this.BTN_UP.TabStop = false;
            this.BTN_UP.Text = "▲ YUKARI";
            this.BTN_UP.UseVisualStyleBackColor = true;
            this.BTN_UP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_UP.Click += new System.EventHandler(this.BTN_UP_Click);
            // 
            // BTN_DOWN
            // 
            this.BTN_DOWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_DOWN.Location = new System.Drawing.Point(881, 282);
            this.BTN_DOWN.Name = "BTN_DOWN";
            this.BTN_DOWN.Size = new System.Drawing.Size(142, 30);
            this.BTN_DOWN.TabIndex = 15;
            this.BTN_DOWN.TabStop = false;
            this.BTN_DOWN.Text = "▼ AŞAĞI";
            this.BTN_DOWN.UseVisualStyleBackColor = true;
            this.BTN_DOWN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DOWN.Click += new System.EventHandler(this.BTN_DOWN_Click);
            // 
            // LBL_BAKIYEBASLIK
            // 
            this.LBL_BAKIYEBASLIK.AutoSize = true;
            this.LBL_BAKIYEBASLIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_BAKIYEBASLIK.Location = new System.Drawing.Point(10, 22);
            this.LBL_BAKIYEBASLIK.Name = "LBL_BAKIYEBASLIK";
            this.LBL_BAKIYEBASLIK.Text = "Bakiye";
            // 
            // LBL_CARIBAKIYE
            // 
            this.LBL_CARIBAKIYE.AutoSize = true;
            this.LBL_CARIBAKIYE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LBL_CARIBAKIYE.Location = new System.Drawing.Point(120, 22);
            this.LBL_CARIBAKIYE.Name = "LBL_CARIBAKIYE";
            this.LBL_CARIBAKIYE.Text = "0,00";
            // 
            // LBL_LIMITBASLIK
            // 
            this.LBL_LIMITBASLIK.AutoSize = true;
            this.LBL_LIMITBASLIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_LIMITBASLIK.Location = new System.Drawing.Point(10, 46);
            this.LBL_LIMITBASLIK.Name = "LBL_LIMITBASLIK";
            this.LBL_LIMITBASLIK.Text = "Kredi Limiti";
            // 
            // LBL_CARILIMIT
            // 
            this.LBL_CARILIMIT.AutoSize = true;
            this.LBL_CARILIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LBL_CARILIMIT.Location = new System.Drawing.Point(120, 46);
            this.LBL_CARILIMIT.Name = "LBL_CARILIMIT";
            this.LBL_CARILIMIT.Text = "0,00";
            // 
            // LBL_KULLIMITBASLIK
            // 
            this.LBL_KULLIMITBASLIK.AutoSize = true;
            this.LBL_KULLIMITBASLIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_KULLIMITBASLIK.Location = new System.Drawing.Point(10, 76);
            this.LBL_KULLIMITBASLIK.Name = "LBL_KULLIMITBASLIK";
            this.LBL_KULLIMITBASLIK.Text = "Kullanılabilir";
            // 
            // BTN_KULLIMIT
            // 
            this.BTN_KULLIMIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.BTN_KULLIMIT.Location = new System.Drawing.Point(120, 68);
            this.BTN_KULLIMIT.Name = "BTN_KULLIMIT";
            this.BTN_KULLIMIT.Size = new System.Drawing.Size(160, 30);
            this.BTN_KULLIMIT.TabIndex = 16;
            this.BTN_KULLIMIT.TabStop = false;
            this.BTN_KULLIMIT.Text = "0,00";
            this.BTN_KULLIMIT.UseVisualStyleBackColor = true;
            // 
            // GRBX_CUSTOMERDETAIL
            // 
            this.GRBX_CUSTOMERDETAIL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.LBL_BAKIYEBASLIK);
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.LBL_CARIBAKIYE);
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.LBL_LIMITBASLIK);
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.LBL_CARILIMIT);
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.LBL_KULLIMITBASLIK);
            this.GRBX_CUSTOMERDETAIL.Controls.Add(this.BTN_KULLIMIT);
            this.GRBX_CUSTOMERDETAIL.Location = new System.Drawing.Point(735, 316);
            this.GRBX_CUSTOMERDETAIL.Name = "GRBX_CUSTOMERDETAIL";
            this.GRBX_CUSTOMERDETAIL.Size = new System.Drawing.Size(288, 106);
            this.GRBX_CUSTOMERDETAIL.TabIndex = 17;
            this.GRBX_CUSTOMERDETAIL.TabStop = false;
            this.GRBX_CUSTOMERDETAIL.Text = "CARİ BİLGİLERİ";
            // 
            // BTN_SATISBEKLET
            // 
            this.BTN_SATISBEKLET.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_SATISBEKLET.Location = new System.Drawing.Point(735, 426);
            this.BTN_SATISBEKLET.Name = "BTN_SATISBEKLET";
            this.BTN_SATISBEKLET.Size = new System.Drawing.Size(288, 26);
            this.BTN_SATISBEKLET.TabIndex = 18;
            this.BTN_SATISBEKLET.TabStop = false;
            this.BTN_SATISBEKLET.Text = "SATIŞ BEKLET";
            this.BTN_SATISBEKLET.UseVisualStyleBackColor = true;
            this.BTN_SATISBEKLET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // BTN_ONE
            // 
            this.BTN_ONE.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_ONE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ONE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ONE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_ONE.Name = "BTN_ONE";
            this.BTN_ONE.TabIndex = 19;
            this.BTN_ONE.TabStop = false;
            this.BTN_ONE.Text = "1";
            this.BTN_ONE.UseVisualStyleBackColor = true;
            this.BTN_ONE.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_ONE.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_TWO
            // 
            this.BTN_TWO.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_TWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_TWO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_TWO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_TWO.Name = "BTN_TWO";
            this.BTN_TWO.TabIndex = 20;
            this.BTN_TWO.TabStop = false;
            this.BTN_TWO.Text = "2";
            this.BTN_TWO.UseVisualStyleBackColor = true;
            this.BTN_TWO.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_TWO.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_THREE
            // 
            this.BTN_THREE.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_THREE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_THREE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_THREE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_THREE.Name = "BTN_THREE";
            this.BTN_THREE.TabIndex = 21;
            this.BTN_THREE.TabStop = false;
            this.BTN_THREE.Text = "3";
            this.BTN_THREE.UseVisualStyleBackColor = true;
            this.BTN_THREE.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_THREE.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_FOUR
            // 
            this.BTN_FOUR.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_FOUR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_FOUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_FOUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_FOUR.Name = "BTN_FOUR";
            this.BTN_FOUR.TabIndex = 22;
            this.BTN_FOUR.TabStop = false;
            this.BTN_FOUR.Text = "4";
            this.BTN_FOUR.UseVisualStyleBackColor = true;
            this.BTN_FOUR.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_FOUR.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_FIVE
            // 
            this.BTN_FIVE.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_FIVE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_FIVE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_FIVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_FIVE.Name = "BTN_FIVE";
            this.BTN_FIVE.TabIndex = 23;
            this.BTN_FIVE.TabStop = false;
            this.BTN_FIVE.Text = "5";
            this.BTN_FIVE.UseVisualStyleBackColor = true;
            this.BTN_FIVE.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_FIVE.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_SIX
            // 
            this.BTN_SIX.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_SIX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SIX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_SIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_SIX.Name = "BTN_SIX";
            this.BTN_SIX.TabIndex = 24;
            this.BTN_SIX.TabStop = false;
            this.BTN_SIX.Text = "6";
            this.BTN_SIX.UseVisualStyleBackColor = true;
            this.BTN_SIX.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_SIX.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_SEVEN
            // 
            this.BTN_SEVEN.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_SEVEN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SEVEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_SEVEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_SEVEN.Name = "BTN_SEVEN";
            this.BTN_SEVEN.TabIndex = 25;
            this.BTN_SEVEN.TabStop = false;
            this.BTN_SEVEN.Text = "7";
            this.BTN_SEVEN.UseVisualStyleBackColor = true;
            this.BTN_SEVEN.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_SEVEN.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_EIGHT
            // 
            this.BTN_EIGHT.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_EIGHT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_EIGHT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_EIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_EIGHT.Name = "BTN_EIGHT";
            this.BTN_EIGHT.TabIndex = 26;
            this.BTN_EIGHT.TabStop = false;
            this.BTN_EIGHT.Text = "8";
            this.BTN_EIGHT.UseVisualStyleBackColor = true;
            this.BTN_EIGHT.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_EIGHT.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_NINE
            // 
            this.BTN_NINE.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_NINE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_NINE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_NINE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_NINE.Name = "BTN_NINE";
            this.BTN_NINE.TabIndex = 27;
            this.BTN_NINE.TabStop = false;
            this.BTN_NINE.Text = "9";
            this.BTN_NINE.UseVisualStyleBackColor = true;
            this.BTN_NINE.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_NINE.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // BTN_TEN
            // 
            this.BTN_TEN.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_TEN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_TEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_TEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BTN_TEN.Name = "BTN_TEN";
            this.BTN_TEN.TabIndex = 28;
            this.BTN_TEN.TabStop = false;
            this.BTN_TEN.Text = "10";
            this.BTN_TEN.UseVisualStyleBackColor = true;
            this.BTN_TEN.Click += new System.EventHandler(this.BTN_ONE_Click);
            this.BTN_TEN.MouseEnter += new System.EventHandler(this.BTN_SATISBEKLETME_MouseEnter);
            // 
            // TBL_SAYILAR
            // 
            this.TBL_SAYILAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TBL_SAYILAR.ColumnCount = 5;
            this.TBL_SAYILAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_SAYILAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_SAYILAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_SAYILAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_SAYILAR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TBL_SAYILAR.Controls.Add(this.BTN_ONE, 0, 0);
            this.TBL_SAYILAR.Controls.Add(this.BTN_TWO, 1, 0);
            this.TBL_SAYILAR.Controls.Add(this.BTN_THREE, 2, 0);
            this.TBL_SAYILAR.Controls.Add(this.BTN_FOUR, 3, 0);
            this.TBL_SAYILAR.Controls.Add(this.BTN_FIVE, 4, 0);
            this.TBL_SAYILAR.Controls.Add(this.BTN_SIX, 0, 1);
            this.TBL_SAYILAR.Controls.Add(this.BTN_SEVEN, 1, 1);
            this.TBL_SAYILAR.Controls.Add(this.BTN_EIGHT, 2, 1);
            this.TBL_SAYILAR.Controls.Add(this.BTN_NINE, 3, 1);
            this.TBL_SAYILAR.Controls.Add(this.BTN_TEN, 4, 1);
            this.TBL_SAYILAR.Location = new System.Drawing.Point(735, 454);
            this.TBL_SAYILAR.Name = "TBL_SAYILAR";
            this.TBL_SAYILAR.RowCount = 2;
            this.TBL_SAYILAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_SAYILAR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_SAYILAR.Size = new System.Drawing.Size(288, 90);
            this.TBL_SAYILAR.TabIndex = 29;
            // 
            // LBL_BURUT
            // 
            this.LBL_BURUT.AutoSize = true;
            this.LBL_BURUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_BURUT.Location = new System.Drawing.Point(10, 528);
            this.LBL_BURUT.Name = "LBL_BURUT";
            this.LBL_BURUT.Text = "Brüt Tutar";
            this.LBL_BURUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // TXT_BURUTTUTAR
            // 
            this.TXT_BURUTTUTAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TXT_BURUTTUTAR.Location = new System.Drawing.Point(10, 548);
            this.TXT_BURUTTUTAR.Name = "TXT_BURUTTUTAR";
            this.TXT_BURUTTUTAR.Size = new System.Drawing.Size(140, 28);
            this.TXT_BURUTTUTAR.TabIndex = 30;
            this.TXT_BURUTTUTAR.ReadOnly = true;
            this.TXT_BURUTTUTAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_BURUTTUTAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_BURUTTUTAR.TabStop = false;
            this.TXT_BURUTTUTAR.Text = "0,00";
            // 
            // LBL_TOPLAMINDIRIM
            // 
            this.LBL_TOPLAMINDIRIM.AutoSize = true;
            this.LBL_TOPLAMINDIRIM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_TOPLAMINDIRIM.Location = new System.Drawing.Point(160, 528);
            this.LBL_TOPLAMINDIRIM.Name = "LBL_TOPLAMINDIRIM";
            this.LBL_TOPLAMINDIRIM.Text = "Toplam İndirim";
            this.LBL_TOPLAMINDIRIM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // TXT_ISK
            // 
            this.TXT_ISK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TXT_ISK.Location = new System.Drawing.Point(160, 548);
            this.TXT_ISK.Name = "TXT_ISK";
            this.TXT_ISK.Size = new System.Drawing.Size(140, 28);
            this.TXT_ISK.TabIndex = 31;
            this.TXT_ISK.ReadOnly = true;
            this.TXT_ISK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_ISK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_ISK.TabStop = false;
            this.TXT_ISK.Text = "0,00";
            // 
            // LBL_ARATOPLAM
            // 
            this.LBL_ARATOPLAM.AutoSize = true;
            this.LBL_ARATOPLAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_ARATOPLAM.Location = new System.Drawing.Point(310, 528);
            this.LBL_ARATOPLAM.Name = "LBL_ARATOPLAM";
            this.LBL_ARATOPLAM.Text = "Ara Toplam";
            this.LBL_ARATOPLAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // TXT_ARATOPLAM
            // 
            this.TXT_ARATOPLAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TXT_ARATOPLAM.Location = new System.Drawing.Point(310, 548);
            this.TXT_ARATOPLAM.Name = "TXT_ARATOPLAM";
            this.TXT_ARATOPLAM.Size = new System.Drawing.Size(140, 28);
            this.TXT_ARATOPLAM.TabIndex = 32;
            this.TXT_ARATOPLAM.ReadOnly = true;
            this.TXT_ARATOPLAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_ARATOPLAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_ARATOPLAM.TabStop = false;
            this.TXT_ARATOPLAM.Text = "0,00";
            // 
            // vatTotalLabel
            // 
            this.vatTotalLabel.AutoSize = true;
            this.vatTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.vatTotalLabel.Location = new System.Drawing.Point(460, 528);
            this.vatTotalLabel.Name = "vatTotalLabel";
            this.vatTotalLabel.Text = "KDV Toplam";
            this.vatTotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // TXT_KDVTOPLAM
            // 
            this.TXT_KDVTOPLAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TXT_KDVTOPLAM.Location = new System.Drawing.Point(460, 548);
            this.TXT_KDVTOPLAM.Name = "TXT_KDVTOPLAM";
            this.TXT_KDVTOPLAM.Size = new System.Drawing.Size(140, 28);
            this.TXT_KDVTOPLAM.TabIndex = 33;
            this.TXT_KDVTOPLAM.ReadOnly = true;
            this.TXT_KDVTOPLAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_KDVTOPLAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_KDVTOPLAM.TabStop = false;
            this.TXT_KDVTOPLAM.Text = "0,00";
            // 
            // LBL_GENELTOPLAM
            // 
            this.LBL_GENELTOPLAM.AutoSize = true;
            this.LBL_GENELTOPLAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LBL_GENELTOPLAM.Location = new System.Drawing.Point(610, 528);
            this.LBL_GENELTOPLAM.Name = "LBL_GENELTOPLAM";
            this.LBL_GENELTOPLAM.Text = "GENEL TOPLAM";
            this.LBL_GENELTOPLAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // TXT_NETTUTAR
            // 
            this.TXT_NETTUTAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.TXT_NETTUTAR.Location = new System.Drawing.Point(610, 548);
            this.TXT_NETTUTAR.Name = "TXT_NETTUTAR";
            this.TXT_NETTUTAR.Size = new System.Drawing.Size(115, 28);
            this.TXT_NETTUTAR.TabIndex = 34;
            this.TXT_NETTUTAR.ReadOnly = true;
            this.TXT_NETTUTAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT_NETTUTAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_NETTUTAR.TabStop = false;
            this.TXT_NETTUTAR.Text = "0,00";
            this.TXT_NETTUTAR.ForeColor = System.Drawing.Color.DarkRed;
            // 
            // BTN_NAKITODEME
            // 
            this.BTN_NAKITODEME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_NAKITODEME.Location = new System.Drawing.Point(10, 585);
            this.BTN_NAKITODEME.Name = "BTN_NAKITODEME";
            this.BTN_NAKITODEME.Size = new System.Drawing.Size(163, 50);
            this.BTN_NAKITODEME.TabIndex = 35;
            this.BTN_NAKITODEME.TabStop = false;
            this.BTN_NAKITODEME.Text = "NAKİT (F4)";
            this.BTN_NAKITODEME.UseVisualStyleBackColor = true;
            this.BTN_NAKITODEME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_NAKITODEME.Click += new System.EventHandler(this.BTN_NAKITODEME_Click);
            // 
            // BTN_KREDIKARTI
            // 
            this.BTN_KREDIKARTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_KREDIKARTI.Location = new System.Drawing.Point(180, 585);
            this.BTN_KREDIKARTI.Name = "BTN_KREDIKARTI";
            this.BTN_KREDIKARTI.Size = new System.Drawing.Size(163, 50);
            this.BTN_KREDIKARTI.TabIndex = 36;
            this.BTN_KREDIKARTI.TabStop = false;
            this.BTN_KREDIKARTI.Text = "K.KARTI (F5)";
            this.BTN_KREDIKARTI.UseVisualStyleBackColor = true;
            this.BTN_KREDIKARTI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_KREDIKARTI.Click += new System.EventHandler(this.BTN_KREDIKARTI_Click);
            // 
            // BTN_COKLUODEME
            // 
            this.BTN_COKLUODEME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_COKLUODEME.Location = new System.Drawing.Point(350, 585);
            this.BTN_COKLUODEME.Name = "BTN_COKLUODEME";
            this.BTN_COKLUODEME.Size = new System.Drawing.Size(163, 50);
            this.BTN_COKLUODEME.TabIndex = 37;
            this.BTN_COKLUODEME.TabStop = false;
            this.BTN_COKLUODEME.Text = "ÇOKLU ÖDEME (F6)";
            this.BTN_COKLUODEME.UseVisualStyleBackColor = true;
            this.BTN_COKLUODEME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_COKLUODEME.Click += new System.EventHandler(this.BTN_COKLUODEME_Click);
            // 
            // BTN_GENELISLEMLER
            // 
            this.BTN_GENELISLEMLER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_GENELISLEMLER.Location = new System.Drawing.Point(520, 585);
            this.BTN_GENELISLEMLER.Name = "BTN_GENELISLEMLER";
            this.BTN_GENELISLEMLER.Size = new System.Drawing.Size(163, 50);
            this.BTN_GENELISLEMLER.TabIndex = 38;
            this.BTN_GENELISLEMLER.TabStop = false;
            this.BTN_GENELISLEMLER.Text = "GENEL İŞLEM (F7)";
            this.BTN_GENELISLEMLER.UseVisualStyleBackColor = true;
            this.BTN_GENELISLEMLER.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_GENELISLEMLER.Click += new System.EventHandler(this.BTN_GENELISLEMLER_Click);
            // 
            // BTN_VERESIYE
            // 
            this.BTN_VERESIYE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_VERESIYE.Location = new System.Drawing.Point(690, 585);
            this.BTN_VERESIYE.Name = "BTN_VERESIYE";
            this.BTN_VERESIYE.Size = new System.Drawing.Size(163, 50);
            this.BTN_VERESIYE.TabIndex = 39;
            this.BTN_VERESIYE.TabStop = false;
            this.BTN_VERESIYE.Text = "VERESİYE (F8)";
            this.BTN_VERESIYE.UseVisualStyleBackColor = true;
            this.BTN_VERESIYE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_VERESIYE.Click += new System.EventHandler(this.BTN_VERESIYE_Click);
            // 
            // BTN_DEPOZITO
            // 
            this.BTN_DEPOZITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_DEPOZITO.Location = new System.Drawing.Point(860, 585);
            this.BTN_DEPOZITO.Name = "BTN_DEPOZITO";
            this.BTN_DEPOZITO.Size = new System.Drawing.Size(163, 50);
            this.BTN_DEPOZITO.TabIndex = 40;
            this.BTN_DEPOZITO.TabStop = false;
            this.BTN_DEPOZITO.Text = "DEPOZİTO (F9)";
            this.BTN_DEPOZITO.UseVisualStyleBackColor = true;
            this.BTN_DEPOZITO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_DEPOZITO.Click += new System.EventHandler(this.BTN_DEPOZITO_Click);
            // 
            // BTN_IADEAL
            // 
            this.BTN_IADEAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_IADEAL.Location = new System.Drawing.Point(10, 640);
            this.BTN_IADEAL.Name = "BTN_IADEAL";
            this.BTN_IADEAL.Size = new System.Drawing.Size(163, 50);
            this.BTN_IADEAL.TabIndex = 41;
            this.BTN_IADEAL.TabStop = false;
            this.BTN_IADEAL.Text = "İADE AL (F10)";
            this.BTN_IADEAL.UseVisualStyleBackColor = true;
            this.BTN_IADEAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_IADEAL.Click += new System.EventHandler(this.BTN_IADEAL_Click);
            // 
            // BTN_TAKSITLISATIS
            // 
            this.BTN_TAKSITLISATIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_TAKSITLISATIS.Location = new System.Drawing.Point(180, 640);
            this.BTN_TAKSITLISATIS.Name = "BTN_TAKSITLISATIS";
            this.BTN_TAKSITLISATIS.Size = new System.Drawing.Size(163, 50);
            this.BTN_TAKSITLISATIS.TabIndex = 42;
            this.BTN_TAKSITLISATIS.TabStop = false;
            this.BTN_TAKSITLISATIS.Text = "TAKSİTLİ (F11)";
            this.BTN_TAKSITLISATIS.UseVisualStyleBackColor = true;
            this.BTN_TAKSITLISATIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_TAKSITLISATIS.Click += new System.EventHandler(this.BTN_TAKSITLISATIS_Click);
            // 
            // BTN_DELETEORDER
            // 
            this.BTN_DELETEORDER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_DELETEORDER.Location = new System.Drawing.Point(350, 640);
            this.BTN_DELETEORDER.Name = "BTN_DELETEORDER";
            this.BTN_DELETEORDER.Size = new System.Drawing.Size(163, 50);
            this.BTN_DELETEORDER.TabIndex = 43;
            this.BTN_DELETEORDER.TabStop = false;
            this.BTN_DELETEORDER.Text = "SİL (DEL)";
            this.BTN_DELETEORDER.UseVisualStyleBackColor = true;
            this.BTN_DELETEORDER.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_DELETEORDER.Click += new System.EventHandler(this.BTN_DELETEORDER_Click);
            // 
            // BTN_IPTAL
            // 
            this.BTN_IPTAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_IPTAL.Location = new System.Drawing.Point(520, 640);
            this.BTN_IPTAL.Name = "BTN_IPTAL";
            this.BTN_IPTAL.Size = new System.Drawing.Size(163, 50);
            this.BTN_IPTAL.TabIndex = 44;
            this.BTN_IPTAL.TabStop = false;
            this.BTN_IPTAL.Text = "İPTAL";
            this.BTN_IPTAL.UseVisualStyleBackColor = true;
            this.BTN_IPTAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_IPTAL.Click += new System.EventHandler(this.BTN_IPTAL_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_CIKIS.Location = new System.Drawing.Point(690, 640);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(163, 50);
            this.BTN_CIKIS.TabIndex = 45;
            this.BTN_CIKIS.TabStop = false;
            this.BTN_CIKIS.Text = "ÇIKIŞ (F3)";
            this.BTN_CIKIS.UseVisualStyleBackColor = true;
            this.BTN_CIKIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_CIKIS_Click);
            // 
            // BTN_GNAKITTAHSILAT
            // 
            this.BTN_GNAKITTAHSILAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_GNAKITTAHSILAT.Location = new System.Drawing.Point(8, 8);
            this.BTN_GNAKITTAHSILAT.Name = "BTN_GNAKITTAHSILAT";
            this.BTN_GNAKITTAHSILAT.Size = new System.Drawing.Size(170, 50);
            this.BTN_GNAKITTAHSILAT.TabIndex = 46;
            this.BTN_GNAKITTAHSILAT.TabStop = false;
            this.BTN_GNAKITTAHSILAT.Text = "NAKİT TAHSİLAT";
            this.BTN_GNAKITTAHSILAT.UseVisualStyleBackColor = true;
            this.BTN_GNAKITTAHSILAT.Click += new System.EventHandler(this.BTN_GNAKITTAHSILAT_Click);
            // 
            // BTN_GKKARTITAHSILAT
            // 
            this.BTN_GKKARTITAHSILAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_GKKARTITAHSILAT.Location = new System.Drawing.Point(184, 8);
            this.BTN_GKKARTITAHSILAT.Name = "BTN_GKKARTITAHSILAT";
            this.BTN_GKKARTITAHSILAT.Size = new System.Drawing.Size(170, 50);
            this.BTN_GKKARTITAHSILAT.TabIndex = 47;
            this.BTN_GKKARTITAHSILAT.TabStop = false;
            this.BTN_GKKARTITAHSILAT.Text = "K.KARTI TAHSİLAT";
            this.BTN_GKKARTITAHSILAT.UseVisualStyleBackColor = true;
            this.BTN_GKKARTITAHSILAT.Click += new System.EventHandler(this.BTN_GKKARTITAHSILAT_Click);
            // 
            // BTN_GNAKITODEME
            // 
            this.BTN_GNAKITODEME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_GNAKITODEME.Location = new System.Drawing.Point(360, 8);
            this.BTN_GNAKITODEME.Name = "BTN_GNAKITODEME";
            this.BTN_GNAKITODEME.Size = new System.Drawing.Size(170, 50);
            this.BTN_GNAKITODEME.TabIndex = 48;
            this.BTN_GNAKITODEME.TabStop = false;
            this.BTN_GNAKITODEME.Text = "NAKİT ÖDEME";
            this.BTN_GNAKITODEME.UseVisualStyleBackColor = true;
            this.BTN_GNAKITODEME.Click += new System.EventHandler(this.BTN_GNAKITODEME_Click);
            // 
            // PNL_OTHERPROCESS
            // 
            this.PNL_OTHERPROCESS.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PNL_OTHERPROCESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_OTHERPROCESS.Controls.Add(this.BTN_GNAKITTAHSILAT);
            this.PNL_OTHERPROCESS.Controls.Add(this.BTN_GKKARTITAHSILAT);
            this.PNL_OTHERPROCESS.Controls.Add(this.BTN_GNAKITODEME);
            this.PNL_OTHERPROCESS.Location = new System.Drawing.Point(0, 500);
            this.PNL_OTHERPROCESS.Name = "PNL_OTHERPROCESS";
            this.PNL_OTHERPROCESS.Size = new System.Drawing.Size(540, 68);
            this.PNL_OTHERPROCESS.TabIndex = 49;
            this.PNL_OTHERPROCESS.Visible = false;
            // 
            // LBL_FIYATBARKOD
            // 
            this.LBL_FIYATBARKOD.AutoSize = true;
            this.LBL_FIYATBARKOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.LBL_FIYATBARKOD.Location = new System.Drawing.Point(20, 40);
            this.LBL_FIYATBARKOD.Name = "LBL_FIYATBARKOD";
            this.LBL_FIYATBARKOD.Text = "Barkod";
            // 
            // TXT_FINDPRICE
            // 
            this.TXT_FINDPRICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.TXT_FINDPRICE.Location = new System.Drawing.Point(130, 34);
            this.TXT_FINDPRICE.Name = "TXT_FINDPRICE";
            this.TXT_FINDPRICE.Size = new System.Drawing.Size(400, 32);
            this.TXT_FINDPRICE.TabIndex = 50;
            this.TXT_FINDPRICE.MouseLeave += new System.EventHandler(this.TXT_FINDPRICE_MouseLeave);
            this.TXT_FINDPRICE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_FINDPRICE_KeyDown);
            // 
            // BTN_STOCKNAME
            // 
            this.BTN_STOCKNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.BTN_STOCKNAME.Location = new System.Drawing.Point(20, 90);
            this.BTN_STOCKNAME.Name = "BTN_STOCKNAME";
            this.BTN_STOCKNAME.Size = new System.Drawing.Size(700, 80);
            this.BTN_STOCKNAME.TabIndex = 51;
            this.BTN_STOCKNAME.TabStop = false;
            this.BTN_STOCKNAME.Text = "";
            this.BTN_STOCKNAME.UseVisualStyleBackColor = true;
            // 
            // BTN_PRICE
            // 
            this.BTN_PRICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
            this.BTN_PRICE.Location = new System.Drawing.Point(20, 180);
            this.BTN_PRICE.Name = "BTN_PRICE";
            this.BTN_PRICE.Size = new System.Drawing.Size(700, 80);
            this.BTN_PRICE.TabIndex = 52;
            this.BTN_PRICE.TabStop = false;
            this.BTN_PRICE.Text = "";
            this.BTN_PRICE.UseVisualStyleBackColor = true;
            // 
            // GRBX_FIYATGOR
            // 
            this.GRBX_FIYATGOR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GRBX_FIYATGOR.Controls.Add(this.LBL_FIYATBARKOD);
            this.GRBX_FIYATGOR.Controls.Add(this.TXT_FINDPRICE);
            this.GRBX_FIYATGOR.Controls.Add(this.BTN_STOCKNAME);
            this.GRBX_FIYATGOR.Controls.Add(this.BTN_PRICE);
            this.GRBX_FIYATGOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.GRBX_FIYATGOR.Location = new System.Drawing.Point(150, 150);
            this.GRBX_FIYATGOR.Name = "GRBX_FIYATGOR";
            this.GRBX_FIYATGOR.Size = new System.Drawing.Size(740, 280);
            this.GRBX_FIYATGOR.TabIndex = 53;
            this.GRBX_FIYATGOR.TabStop = false;
            this.GRBX_FIYATGOR.Text = "FİYAT GÖR (F12)";
            this.GRBX_FIYATGOR.Visible = false;
            // 
            // FRM_SALES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 700);
            this.Controls.Add(this.GRBX_FIYATGOR);
            this.Controls.Add(this.PNL_OTHERPROCESS);
            this.Controls.Add(this.LBL_FISNOBASLIK);
            this.Controls.Add(this.TXT_FISNO);
            this.Controls.Add(this.LBL_FISNO);
            this.Controls.Add(this.LBL_TARIH);
            this.Controls.Add(this.DTP_DATE);
            this.Controls.Add(this.LBL_SATICI);
            this.Controls.Add(this.CMBX_DEALER);
            this.Controls.Add(this.LBL_AMBAR);
            this.Controls.Add(this.CMBX_WAREHOUSE);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.TXT_CUSTOMER);
            this.Controls.Add(this.BTN_SEARCH);
            this.Controls.Add(this.TXT_CARICODE);
            this.Controls.Add(this.TXT_UNVAN);
            this.Controls.Add(this.customerIdLabel);
            this.Controls.Add(this.BTN_MUSTERI);
            this.Controls.Add(this.LBL_BARKOD);
            this.Controls.Add(this.TXT_BARCODE);
            this.Controls.Add(this.LBL_ISKONTO);
            this.Controls.Add(this.TXT_ISKONTO);
            this.Controls.Add(this.GRID_PRODUCT);
            this.Controls.Add(this.GRID_SHORTCUTS);
            this.Controls.Add(this.BTN_UP);
            this.Controls.Add(this.BTN_DOWN);
            this.Controls.Add(this.GRBX_CUSTOMERDETAIL);
            this.Controls.Add(this.BTN_SATISBEKLET);
            this.Controls.Add(this.TBL_SAYILAR);
            this.Controls.Add(this.LBL_BURUT);
            this.Controls.Add(this.TXT_BURUTTUTAR);
            this.Controls.Add(this.LBL_TOPLAMINDIRIM);
            this.Controls.Add(this.TXT_ISK);
            this.Controls.Add(this.LBL_ARATOPLAM);
            this.Controls.Add(this.TXT_ARATOPLAM);
            this.Controls.Add(this.vatTotalLabel);
            this.Controls.Add(this.TXT_KDVTOPLAM);
            this.Controls.Add(this.LBL_GENELTOPLAM);
            this.Controls.Add(this.TXT_NETTUTAR);
            this.Controls.Add(this.BTN_NAKITODEME);
            this.Controls.Add(this.BTN_KREDIKARTI);
            this.Controls.Add(this.BTN_COKLUODEME);
            this.Controls.Add(this.BTN_GENELISLEMLER);
            this.Controls.Add(this.BTN_VERESIYE);
            this.Controls.Add(this.BTN_DEPOZITO);
            this.Controls.Add(this.BTN_IADEAL);
            this.Controls.Add(this.BTN_TAKSITLISATIS);
            this.Controls.Add(this.BTN_DELETEORDER);
            this.Controls.Add(this.BTN_IPTAL);
            this.Controls.Add(this.BTN_CIKIS);
            this.KeyPreview = true;
            this.Name = "FRM_SALES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SATIŞ EKRANI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_SALES_FormClosing);
            this.Load += new System.EventHandler(this.FRM_SALES_Load);
            this.Shown += new System.EventHandler(this.FRM_SALES_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_SALES_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PRODUCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SHORTCUTS)).EndInit();
            this.GRBX_CUSTOMERDETAIL.ResumeLayout(false);
            this.GRBX_CUSTOMERDETAIL.PerformLayout();
            this.TBL_SAYILAR.ResumeLayout(false);
            this.PNL_OTHERPROCESS.ResumeLayout(false);
            this.GRBX_FIYATGOR.ResumeLayout(false);
            this.GRBX_FIYATGOR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_FISNOBASLIK;
        private System.Windows.Forms.TextBox TXT_FISNO;
        private System.Windows.Forms.Label LBL_FISNO;
        private System.Windows.Forms.Label LBL_TARIH;
        private System.Windows.Forms.DateTimePicker DTP_DATE;
        private System.Windows.Forms.Label LBL_SATICI;
        private System.Windows.Forms.ComboBox CMBX_DEALER;
        private System.Windows.Forms.Label LBL_AMBAR;
        private System.Windows.Forms.ComboBox CMBX_WAREHOUSE;
        private System.Windows.Forms.Label LBL_CARI;
        private System.Windows.Forms.TextBox TXT_CUSTOMER;
        private System.Windows.Forms.Button BTN_SEARCH;
        private System.Windows.Forms.TextBox TXT_CARICODE;
        private System.Windows.Forms.TextBox TXT_UNVAN;
        private System.Windows.Forms.Label customerIdLabel;
        private System.Windows.Forms.Button BTN_MUSTERI;
        private System.Windows.Forms.Label LBL_BARKOD;
        private System.Windows.Forms.TextBox TXT_BARCODE;
        private System.Windows.Forms.Label LBL_ISKONTO;
        private System.Windows.Forms.TextBox TXT_ISKONTO;
        private System.Windows.Forms.DataGridView GRID_PRODUCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOCKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISKRATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISKTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDIRIMLITUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIKTAR2;
        private System.Windows.Forms.DataGridView GRID_SHORTCUTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IKI;
        private System.Windows.Forms.DataGridViewTextBoxColumn UC;
        private System.Windows.Forms.Button BTN_UP;
        private System.Windows.Forms.Button BTN_DOWN;
        private System.Windows.Forms.GroupBox GRBX_CUSTOMERDETAIL;
        private System.Windows.Forms.Label LBL_BAKIYEBASLIK;
        private System.Windows.Forms.Label LBL_CARIBAKIYE;
        private System.Windows.Forms.Label LBL_LIMITBASLIK;
        private System.Windows.Forms.Label LBL_CARILIMIT;
        private System.Windows.Forms.Label LBL_KULLIMITBASLIK;
        private System.Windows.Forms.Button BTN_KULLIMIT;
        private System.Windows.Forms.Button BTN_SATISBEKLET;
        private System.Windows.Forms.TableLayoutPanel TBL_SAYILAR;
        private System.Windows.Forms.Button BTN_ONE;
        private System.Windows.Forms.Button BTN_TWO;
        private System.Windows.Forms.Button BTN_THREE;
        private System.Windows.Forms.Button BTN_FOUR;
        private System.Windows.Forms.Button BTN_FIVE;
        private System.Windows.Forms.Button BTN_SIX;
        private System.Windows.Forms.Button BTN_SEVEN;
        private System.Windows.Forms.Button BTN_EIGHT;
        private System.Windows.Forms.Button BTN_NINE;
        private System.Windows.Forms.Button BTN_TEN;
        private System.Windows.Forms.Label LBL_BURUT;
        private System.Windows.Forms.TextBox TXT_BURUTTUTAR;
        private System.Windows.Forms.Label LBL_TOPLAMINDIRIM;
        private System.Windows.Forms.TextBox TXT_ISK;
        private System.Windows.Forms.Label LBL_ARATOPLAM;
        private System.Windows.Forms.TextBox TXT_ARATOPLAM;
        private System.Windows.Forms.Label vatTotalLabel;
        private System.Windows.Forms.TextBox TXT_KDVTOPLAM;
        private System.Windows.Forms.Label LBL_GENELTOPLAM;
        private System.Windows.Forms.TextBox TXT_NETTUTAR;
        private System.Windows.Forms.Button BTN_NAKITODEME;
        private System.Windows.Forms.Button BTN_KREDIKARTI;
        private System.Windows.Forms.Button BTN_COKLUODEME;
        private System.Windows.Forms.Button BTN_GENELISLEMLER;
        private System.Windows.Forms.Button BTN_VERESIYE;
        private System.Windows.Forms.Button BTN_DEPOZITO;
        private System.Windows.Forms.Button BTN_IADEAL;
        private System.Windows.Forms.Button BTN_TAKSITLISATIS;
        private System.Windows.Forms.Button BTN_DELETEORDER;
        private System.Windows.Forms.Button BTN_IPTAL;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.Panel PNL_OTHERPROCESS;
        private System.Windows.Forms.Button BTN_GNAKITTAHSILAT;
        private System.Windows.Forms.Button BTN_GKKARTITAHSILAT;
        private System.Windows.Forms.Button BTN_GNAKITODEME;
        private System.Windows.Forms.GroupBox GRBX_FIYATGOR;
        private System.Windows.Forms.Label LBL_FIYATBARKOD;
        private System.Windows.Forms.TextBox TXT_FINDPRICE;
        private System.Windows.Forms.Button BTN_STOCKNAME;
        private System.Windows.Forms.Button BTN_PRICE;
        private System.Windows.Forms.ToolTip TTIP_SATISBEKLET;
    }
}
