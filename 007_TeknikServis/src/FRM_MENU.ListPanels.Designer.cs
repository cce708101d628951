using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Teknik_Servis
{
    public partial class FRM_MENU
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_MENU));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox4.Text = "Garanti Durumu";
            // 
            // RBTN_GARANTILI
            // 
            this.RBTN_GARANTILI.AutoSize = true;
            this.RBTN_GARANTILI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RBTN_GARANTILI.Checked = true;
            this.RBTN_GARANTILI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.RBTN_GARANTILI.Location = new System.Drawing.Point(6, 25);
            this.RBTN_GARANTILI.Name = "RBTN_GARANTILI";
            this.RBTN_GARANTILI.Size = new System.Drawing.Size(92, 21);
            this.RBTN_GARANTILI.TabIndex = 0;
            this.RBTN_GARANTILI.TabStop = true;
            this.RBTN_GARANTILI.Text = "GARANTİLİ";
            this.RBTN_GARANTILI.UseVisualStyleBackColor = true;
            // 
            // RBTN_UCRETSERVIS
            // 
            this.RBTN_UCRETSERVIS.AutoSize = true;
            this.RBTN_UCRETSERVIS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RBTN_UCRETSERVIS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.RBTN_UCRETSERVIS.Location = new System.Drawing.Point(287, 24);
            this.RBTN_UCRETSERVIS.Name = "RBTN_UCRETSERVIS";
            this.RBTN_UCRETSERVIS.Size = new System.Drawing.Size(120, 21);
            this.RBTN_UCRETSERVIS.TabIndex = 2;
            this.RBTN_UCRETSERVIS.Text = "ÜCRETLİ SERVİS";
            this.RBTN_UCRETSERVIS.UseVisualStyleBackColor = true;
            // 
            // RBTN_BAKSOZ
            // 
            this.RBTN_BAKSOZ.AutoSize = true;
            this.RBTN_BAKSOZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RBTN_BAKSOZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.RBTN_BAKSOZ.Location = new System.Drawing.Point(122, 24);
            this.RBTN_BAKSOZ.Name = "RBTN_BAKSOZ";
            this.RBTN_BAKSOZ.Size = new System.Drawing.Size(145, 21);
            this.RBTN_BAKSOZ.TabIndex = 1;
            this.RBTN_BAKSOZ.Text = "BAKIM SÖZLEŞMELİ";
            this.RBTN_BAKSOZ.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.LightBlue;
            this.button13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button13.BackgroundImage")));
            this.button13.BackgroundImageLayout = ImageLayout.Stretch;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button13.Location = new System.Drawing.Point(259, 63);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(111, 25);
            this.button13.TabIndex = 35;
            this.button13.TabStop = false;
            this.button13.Text = "TESLİM TARİHİ";
            this.button13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button13.UseVisualStyleBackColor = false;
            // 
            // DTP_TESLIMTARIHI
            // 
            this.DTP_TESLIMTARIHI.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DTP_TESLIMTARIHI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_TESLIMTARIHI.Location = new System.Drawing.Point(370, 64);
            this.DTP_TESLIMTARIHI.Name = "DTP_TESLIMTARIHI";
            this.DTP_TESLIMTARIHI.Size = new System.Drawing.Size(185, 23);
            this.DTP_TESLIMTARIHI.TabIndex = 2;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.LightBlue;
            this.button21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button21.BackgroundImage")));
            this.button21.BackgroundImageLayout = ImageLayout.Stretch;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button21.Location = new System.Drawing.Point(6, 63);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(98, 25);
            this.button21.TabIndex = 29;
            this.button21.TabStop = false;
            this.button21.Text = "ARIZAYI ALAN";
            this.button21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.UseVisualStyleBackColor = false;
            // 
            // CMBX_TEKNISYEN
            // 
            this.CMBX_TEKNISYEN.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.CMBX_TEKNISYEN.FormattingEnabled = true;
            this.CMBX_TEKNISYEN.Location = new System.Drawing.Point(104, 63);
            this.CMBX_TEKNISYEN.Name = "CMBX_TEKNISYEN";
            this.CMBX_TEKNISYEN.Size = new System.Drawing.Size(149, 25);
            this.CMBX_TEKNISYEN.TabIndex = 1;
            // 
            // CMBX_DURUM
            // 
            this.CMBX_DURUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_DURUM.FormattingEnabled = true;
            this.CMBX_DURUM.Location = new System.Drawing.Point(104, 29);
            this.CMBX_DURUM.Name = "CMBX_DURUM";
            this.CMBX_DURUM.Size = new System.Drawing.Size(451, 25);
            this.CMBX_DURUM.TabIndex = 0;
            this.CMBX_DURUM.SelectedValueChanged += new System.EventHandler(this.CMBX_DURUM_SelectedValueChanged);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.LightBlue;
            this.button19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button19.BackgroundImage")));
            this.button19.BackgroundImageLayout = ImageLayout.Stretch;
            this.button19.FlatAppearance.BorderSize = 0;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button19.Location = new System.Drawing.Point(6, 29);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(98, 25);
            this.button19.TabIndex = 22;
            this.button19.TabStop = false;
            this.button19.Text = "İŞLEM DURUM";
            this.button19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button19.UseVisualStyleBackColor = false;
            // 
            // PNL_SERVISFISLERI
            // 
            this.PNL_SERVISFISLERI.Controls.Add(this.TBL_SERVISFISLERI);
            this.PNL_SERVISFISLERI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_SERVISFISLERI.Location = new System.Drawing.Point(0, 0);
            this.PNL_SERVISFISLERI.Name = "PNL_SERVISFISLERI";
            this.PNL_SERVISFISLERI.Size = new System.Drawing.Size(1151, 602);
            this.PNL_SERVISFISLERI.TabIndex = 9;
            this.PNL_SERVISFISLERI.Visible = false;
            // 
            // TBL_SERVISFISLERI
            // 
            this.TBL_SERVISFISLERI.ColumnCount = 1;
            this.TBL_SERVISFISLERI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SERVISFISLERI.Controls.Add(this.GRID_SERVISFISLERI, 0, 1);
            this.TBL_SERVISFISLERI.Controls.Add(this.TBL_SF1, 0, 0);
            this.TBL_SERVISFISLERI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_SERVISFISLERI.Location = new System.Drawing.Point(0, 0);
            this.TBL_SERVISFISLERI.Margin = new System.Windows.Forms.Padding(1);
            this.TBL_SERVISFISLERI.Name = "TBL_SERVISFISLERI";
            this.TBL_SERVISFISLERI.RowCount = 2;
            this.TBL_SERVISFISLERI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TBL_SERVISFISLERI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SERVISFISLERI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_SERVISFISLERI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_SERVISFISLERI.Size = new System.Drawing.Size(1151, 602);
            this.TBL_SERVISFISLERI.TabIndex = 0;
            // 
            // GRID_SERVISFISLERI
            // 
            this.GRID_SERVISFISLERI.AllowUserToAddRows = false;
            this.GRID_SERVISFISLERI.AllowUserToDeleteRows = false;
            this.GRID_SERVISFISLERI.AllowUserToResizeColumns = false;
            this.GRID_SERVISFISLERI.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.GRID_SERVISFISLERI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GRID_SERVISFISLERI.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_SERVISFISLERI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_SERVISFISLERI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.GRID_SERVISFISLERI.ColumnHeadersHeight = 35;
            this.GRID_SERVISFISLERI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FISS,
            this.BELGE,
            this.FISTARIH,
            this.MUSTERIID,
            this.MUSTERIADI,
            this.CihazTuru,
            this.MSIKAYET,
            this.SeriNo,
            this.IslemDurumu,
            this.TeknisyenAdi,
            this.Tutar});
            this.GRID_SERVISFISLERI.ContextMenuStrip = this.CMS_FISSIL;
            this.GRID_SERVISFISLERI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_SERVISFISLERI.EnableHeadersVisualStyles = false;
            this.GRID_SERVISFISLERI.Location = new System.Drawing.Point(1, 51);
            this.GRID_SERVISFISLERI.Margin = new System.Windows.Forms.Padding(1);
            this.GRID_SERVISFISLERI.Name = "GRID_SERVISFISLERI";
            this.GRID_SERVISFISLERI.ReadOnly = true;
            this.GRID_SERVISFISLERI.RowHeadersWidth = 45;
            this.GRID_SERVISFISLERI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_SERVISFISLERI.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.GRID_SERVISFISLERI.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_SERVISFISLERI.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_SERVISFISLERI.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_SERVISFISLERI.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_SERVISFISLERI.RowTemplate.Height = 30;
            this.GRID_SERVISFISLERI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_SERVISFISLERI.Size = new System.Drawing.Size(1149, 550);
            this.GRID_SERVISFISLERI.TabIndex = 0;
            this.GRID_SERVISFISLERI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SERVISFISLERI_CellClick);
            this.GRID_SERVISFISLERI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SERVISFISLERI_CellDoubleClick);
            this.GRID_SERVISFISLERI.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GRID_SERVISFISLERI_CellMouseClick);
            this.GRID_SERVISFISLERI.Scroll += new System.Windows.Forms.ScrollEventHandler(this.GRID_SERVISFISLERI_Scroll);
            // 
            // FISS
            // 
            this.FISS.DataPropertyName = "FISNO";
            this.FISS.HeaderText = "FİŞ NO";
            this.FISS.Name = "FISS";
            this.FISS.ReadOnly = true;
            this.FISS.Visible = false;
            // 
            // BELGE
            // 
            this.BELGE.DataPropertyName = "BELGENO";
            this.BELGE.HeaderText = "BELGE NO";
            this.BELGE.Name = "BELGE";
            this.BELGE.ReadOnly = true;
            this.BELGE.Width = 85;
            // 
            // FISTARIH
            // 
            this.FISTARIH.DataPropertyName = "FISTARIHI";
            this.FISTARIH.HeaderText = "FİŞ TARİHİ";
            this.FISTARIH.Name = "FISTARIH";
            this.FISTARIH.ReadOnly = true;
            this.FISTARIH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FISTARIH.Width = 85;
            // 
            // MUSTERIID
            // 
            this.MUSTERIID.DataPropertyName = "MUSTERIID";
            this.MUSTERIID.HeaderText = "MUSTERIID";
            this.MUSTERIID.Name = "MUSTERIID";
            this.MUSTERIID.ReadOnly = true;
            this.MUSTERIID.Visible = false;
            // 
            // MUSTERIADI
            // 
            this.MUSTERIADI.DataPropertyName = "MUSTERIAD";
            this.MUSTERIADI.HeaderText = "CARİ ADI";
            this.MUSTERIADI.Name = "MUSTERIADI";
            this.MUSTERIADI.ReadOnly = true;
            this.MUSTERIADI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MUSTERIADI.Width = 150;
            // 
            // CihazTuru
            // 
            this.CihazTuru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CihazTuru.DataPropertyName = "CIHAZTURU";
            this.CihazTuru.HeaderText = "CİHAZ";
            this.CihazTuru.Name = "CihazTuru";
            this.CihazTuru.ReadOnly = true;
            this.CihazTuru.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MSIKAYET
            // 
            this.MSIKAYET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MSIKAYET.DataPropertyName = "MUSTERISIKAYET";
            this.MSIKAYET.HeaderText = "ŞİKAYETİ";
            this.MSIKAYET.Name = "MSIKAYET";
            this.MSIKAYET.ReadOnly = true;
            // 
            // SeriNo
            // 
            this.SeriNo.DataPropertyName = "SERINO";
            this.SeriNo.HeaderText = "SERİ NO";
            this.SeriNo.Name = "SeriNo";
            this.SeriNo.ReadOnly = true;
            this.SeriNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IslemDurumu
            // 
            this.IslemDurumu.DataPropertyName = "ISLEMDURUM";
            this.IslemDurumu.HeaderText = "İŞLEM DURUMU";
            this.IslemDurumu.Name = "IslemDurumu";
            this.IslemDurumu.ReadOnly = true;
            this.IslemDurumu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IslemDurumu.Width = 110;
            // 
            // TeknisyenAdi
            // 
            this.TeknisyenAdi.DataPropertyName = "TEKNISYENAD";
            this.TeknisyenAdi.HeaderText = "ARIZAYI ALAN";
            this.TeknisyenAdi.Name = "TeknisyenAdi";
            this.TeknisyenAdi.ReadOnly = true;
            this.TeknisyenAdi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TeknisyenAdi.Width = 140;
            // 
            // Tutar
            // 
            this.Tutar.DataPropertyName = "UCRET";
            this.Tutar.HeaderText = "TUTAR";
            this.Tutar.Name = "Tutar";
            this.Tutar.ReadOnly = true;
            this.Tutar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tutar.Visible = false;
            this.Tutar.Width = 60;
            // 
            // CMS_FISSIL
            // 
            this.CMS_FISSIL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMS_FISSIL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seçilenServisFişiniSilToolStripMenuItem});
            this.CMS_FISSIL.Name = "CMS_FISSIL";
            this.CMS_FISSIL.Size = new System.Drawing.Size(193, 26);
            // 
            // seçilenServisFişiniSilToolStripMenuItem
            // 
            this.seçilenServisFişiniSilToolStripMenuItem.Name = "seçilenServisFişiniSilToolStripMenuItem";
            this.seçilenServisFişiniSilToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.seçilenServisFişiniSilToolStripMenuItem.Text = "Seçilen Servis Fişini Sil";
            this.seçilenServisFişiniSilToolStripMenuItem.Click += new System.EventHandler(this.seçilenServisFişiniSilToolStripMenuItem_Click);
            // 
            // TBL_SF1
            // 
            this.TBL_SF1.ColumnCount = 1;
            this.TBL_SF1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SF1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_SF1.Controls.Add(this.TBL_SERFISIARA, 0, 0);
            this.TBL_SF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_SF1.Location = new System.Drawing.Point(1, 1);
            this.TBL_SF1.Margin = new System.Windows.Forms.Padding(1);
            this.TBL_SF1.Name = "TBL_SF1";
            this.TBL_SF1.RowCount = 1;
            this.TBL_SF1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SF1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.TBL_SF1.Size = new System.Drawing.Size(1149, 48);
            this.TBL_SF1.TabIndex = 1;
            // 
            // TBL_SERFISIARA
            // 
            this.TBL_SERFISIARA.ColumnCount = 9;
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.TBL_SERFISIARA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.TBL_SERFISIARA.Controls.Add(this.TXT_ARAMA, 1, 0);
            this.TBL_SERFISIARA.Controls.Add(this.BTN_ARAMAKRITERI, 0, 0);
            this.TBL_SERFISIARA.Controls.Add(this.BTN_HAREKETGECMIS, 8, 0);
            this.TBL_SERFISIARA.Controls.Add(this.BTN_YAZDIR, 7, 0);
            this.TBL_SERFISIARA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_SERFISIARA.Location = new System.Drawing.Point(0, 0);
            this.TBL_SERFISIARA.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_SERFISIARA.Name = "TBL_SERFISIARA";
            this.TBL_SERFISIARA.RowCount = 1;
            this.TBL_SERFISIARA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_SERFISIARA.Size = new System.Drawing.Size(1149, 48);
            this.TBL_SERFISIARA.TabIndex = 0;
            // 
            // TXT_ARAMA
            // 
            this.TXT_ARAMA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_ARAMA.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_ARAMA.Location = new System.Drawing.Point(137, 10);
            this.TXT_ARAMA.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.TXT_ARAMA.Name = "TXT_ARAMA";
            this.TXT_ARAMA.Size = new System.Drawing.Size(229, 29);
            this.TXT_ARAMA.TabIndex = 0;
            this.TXT_ARAMA.TextChanged += new System.EventHandler(this.TXT_ARAMA_TextChanged);
            // 
            // BTN_ARAMAKRITERI
            // 
            this.BTN_ARAMAKRITERI.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BTN_ARAMAKRITERI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_ARAMAKRITERI.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_ARAMAKRITERI.Location = new System.Drawing.Point(0, 9);
            this.BTN_ARAMAKRITERI.Margin = new System.Windows.Forms.Padding(0, 9, 0, 9);
            this.BTN_ARAMAKRITERI.Name = "BTN_ARAMAKRITERI";
            this.BTN_ARAMAKRITERI.Size = new System.Drawing.Size(134, 30);
            this.BTN_ARAMAKRITERI.TabIndex = 1;
            this.BTN_ARAMAKRITERI.Text = "Arama Kriteri";
            this.BTN_ARAMAKRITERI.UseVisualStyleBackColor = false;
            // 
            // BTN_HAREKETGECMIS
            // 
            this.BTN_HAREKETGECMIS.BackgroundImage = global::Teknik_Servis.Properties.Resources.blue1;
            this.BTN_HAREKETGECMIS.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_HAREKETGECMIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_HAREKETGECMIS.FlatAppearance.BorderSize = 0;
            this.BTN_HAREKETGECMIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_HAREKETGECMIS.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_HAREKETGECMIS.Location = new System.Drawing.Point(1009, 9);
            this.BTN_HAREKETGECMIS.Margin = new System.Windows.Forms.Padding(1, 9, 1, 9);
            this.BTN_HAREKETGECMIS.Name = "BTN_HAREKETGECMIS";
            this.BTN_HAREKETGECMIS.Size = new System.Drawing.Size(139, 30);
            this.BTN_HAREKETGECMIS.TabIndex = 4;
            this.BTN_HAREKETGECMIS.Text = "HAREKET GEÇMİŞİ";
            this.BTN_HAREKETGECMIS.UseVisualStyleBackColor = true;
            this.BTN_HAREKETGECMIS.Click += new System.EventHandler(this.BTN_HAREKETGECMIS_Click);
            // 
            // BTN_YAZDIR
            // 
            this.BTN_YAZDIR.BackgroundImage = global::Teknik_Servis.Properties.Resources.blue11;
            this.BTN_YAZDIR.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_YAZDIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_YAZDIR.FlatAppearance.BorderSize = 0;
            this.BTN_YAZDIR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_YAZDIR.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.BTN_YAZDIR.Location = new System.Drawing.Point(902, 10);
            this.BTN_YAZDIR.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.BTN_YAZDIR.Name = "BTN_YAZDIR";
            this.BTN_YAZDIR.Size = new System.Drawing.Size(103, 28);
            this.BTN_YAZDIR.TabIndex = 8;
            this.BTN_YAZDIR.Text = "YAZDIR";
            this.BTN_YAZDIR.UseVisualStyleBackColor = true;
            this.BTN_YAZDIR.Click += new System.EventHandler(this.BTN_YAZDIR_Click);
            // 
            // PNL_GIDENLER
            // 
            this.PNL_GIDENLER.Controls.Add(this.TBL_GIDENLER);
            this.PNL_GIDENLER.Location = new System.Drawing.Point(3, 3);
            this.PNL_GIDENLER.Name = "PNL_GIDENLER";
            this.PNL_GIDENLER.Size = new System.Drawing.Size(1145, 596);
            this.PNL_GIDENLER.TabIndex = 17;
            this.PNL_GIDENLER.Visible = false;
            // 
            // TBL_GIDENLER
            // 
            this.TBL_GIDENLER.ColumnCount = 1;
            this.TBL_GIDENLER.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_GIDENLER.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_GIDENLER.Controls.Add(this.GRID_GIDENLER, 0, 1);
            this.TBL_GIDENLER.Controls.Add(this.PNL_GIDEN, 0, 0);
            this.TBL_GIDENLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_GIDENLER.Location = new System.Drawing.Point(0, 0);
            this.TBL_GIDENLER.Margin = new System.Windows.Forms.Padding(1);
            this.TBL_GIDENLER.Name = "TBL_GIDENLER";
            this.TBL_GIDENLER.RowCount = 2;
            this.TBL_GIDENLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.TBL_GIDENLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_GIDENLER.Size = new System.Drawing.Size(1145, 596);
            this.TBL_GIDENLER.TabIndex = 0;
            // 
            // GRID_GIDENLER
            // 
            this.GRID_GIDENLER.AllowUserToAddRows = false;
            this.GRID_GIDENLER.AllowUserToDeleteRows = false;
            this.GRID_GIDENLER.AllowUserToResizeColumns = false;
            this.GRID_GIDENLER.AllowUserToResizeRows = false;
            this.GRID_GIDENLER.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_GIDENLER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_GIDENLER.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.GRID_GIDENLER.ColumnHeadersHeight = 35;
            this.GRID_GIDENLER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DISSERVIS,
            this.BELGENO,
            this.FIS,
            this.FISTARIHDIS,
            this.GONTARIH,
            this.MUSID,
            this.URUN,
            this.SIKAYET,
            this.GONCARI,
            this.IRSALIYE,
            this.GARANTI,
            this.GELISTARIH});
            this.GRID_GIDENLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_GIDENLER.EnableHeadersVisualStyles = false;
            this.GRID_GIDENLER.Location = new System.Drawing.Point(3, 50);
            this.GRID_GIDENLER.Name = "GRID_GIDENLER";
            this.GRID_GIDENLER.ReadOnly = true;
            this.GRID_GIDENLER.RowHeadersWidth = 45;
            this.GRID_GIDENLER.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GRID_GIDENLER.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_GIDENLER.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_GIDENLER.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_GIDENLER.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_GIDENLER.RowTemplate.Height = 30;
            this.GRID_GIDENLER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_GIDENLER.Size = new System.Drawing.Size(1139, 543);
            this.GRID_GIDENLER.TabIndex = 0;
            this.GRID_GIDENLER.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_GIDENLER_CellDoubleClick);
            this.GRID_GIDENLER.Sorted += new System.EventHandler(this.GRID_GIDENLER_Sorted);
            // 
            // DISSERVIS
            // 
            this.DISSERVIS.DataPropertyName = "ID";
            this.DISSERVIS.HeaderText = "DISSERVISDURUM";
            this.DISSERVIS.Name = "DISSERVIS";
            this.DISSERVIS.ReadOnly = true;
            this.DISSERVIS.Visible = false;
            // 
            // BELGENO
            // 
            this.BELGENO.DataPropertyName = "BELGENO";
            this.BELGENO.HeaderText = "BELGE NO";
            this.BELGENO.Name = "BELGENO";
            this.BELGENO.ReadOnly = true;
            this.BELGENO.Width = 75;
            // 
            // FIS
            // 
            this.FIS.DataPropertyName = "FISNO";
            this.FIS.HeaderText = "FİŞ NO";
            this.FIS.Name = "FIS";
            this.FIS.ReadOnly = true;
            this.FIS.Visible = false;
            this.FIS.Width = 90;
            // 
            // FISTARIHDIS
            // 
            this.FISTARIHDIS.DataPropertyName = "FISTARIHI";
            this.FISTARIHDIS.HeaderText = "FİŞ TARİHİ";
            this.FISTARIHDIS.Name = "FISTARIHDIS";
            this.FISTARIHDIS.ReadOnly = true;
            this.FISTARIHDIS.Width = 90;
            // 
            // GONTARIH
            // 
            this.GONTARIH.DataPropertyName = "GONDERMETARIHI";
            this.GONTARIH.HeaderText = "GÖN. TARİH";
            this.GONTARIH.Name = "GONTARIH";
            this.GONTARIH.ReadOnly = true;
            this.GONTARIH.Width = 90;
            // 
            // MUSID
            // 
            this.MUSID.DataPropertyName = "CARIUNVAN";
            this.MUSID.HeaderText = "CARİ ADI";
            this.MUSID.Name = "MUSID";
            this.MUSID.ReadOnly = true;
            this.MUSID.Width = 150;
            // 
            // URUN
            // 
            this.URUN.DataPropertyName = "URUN";
            this.URUN.HeaderText = "ÜRÜN";
            this.URUN.Name = "URUN";
            this.URUN.ReadOnly = true;
            this.URUN.Width = 240;
            // 
            // SIKAYET
            // 
            this.SIKAYET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SIKAYET.DataPropertyName = "MUSTERISIKAYET";
            this.SIKAYET.HeaderText = "ŞİKAYETİ";
            this.SIKAYET.Name = "SIKAYET";
            this.SIKAYET.ReadOnly = true;
            // 
            // GONCARI
            // 
            this.GONCARI.DataPropertyName = "GONDERICI";
            this.GONCARI.HeaderText = "DİSTRİBÜTÖR";
            this.GONCARI.Name = "GONCARI";
            this.GONCARI.ReadOnly = true;
            this.GONCARI.Width = 90;
            // 
            // IRSALIYE
            // 
            this.IRSALIYE.DataPropertyName = "IRSALIYENO";
            this.IRSALIYE.HeaderText = "İRSALİYE NO";
            this.IRSALIYE.Name = "IRSALIYE";
            this.IRSALIYE.ReadOnly = true;
            this.IRSALIYE.Width = 90;
            // 
            // GARANTI
            // 
            this.GARANTI.DataPropertyName = "GARANTI";
            this.GARANTI.HeaderText = "GARANTİ ";
            this.GARANTI.Name = "GARANTI";
            this.GARANTI.ReadOnly = true;
            this.GARANTI.Width = 75;
            // 
            // GELISTARIH
            // 
            this.GELISTARIH.DataPropertyName = "GELISTARIHI";
            this.GELISTARIH.HeaderText = "GELİŞ TARİHİ";
            this.GELISTARIH.Name = "GELISTARIH";
            this.GELISTARIH.ReadOnly = true;
            this.GELISTARIH.Visible = false;
            // 
            // PNL_GIDEN
            // 
            this.PNL_GIDEN.Controls.Add(this.TXT_GDISTRIBUTOR);
            this.PNL_GIDEN.Controls.Add(this.button42);
            this.PNL_GIDEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_GIDEN.Location = new System.Drawing.Point(1, 1);
            this.PNL_GIDEN.Margin = new System.Windows.Forms.Padding(1);
            this.PNL_GIDEN.Name = "PNL_GIDEN";
            this.PNL_GIDEN.Size = new System.Drawing.Size(1143, 45);
            this.PNL_GIDEN.TabIndex = 1;
            // 
            // TXT_GDISTRIBUTOR
            // 
            this.TXT_GDISTRIBUTOR.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_GDISTRIBUTOR.Location = new System.Drawing.Point(71, 9);
            this.TXT_GDISTRIBUTOR.Name = "TXT_GDISTRIBUTOR";
            this.TXT_GDISTRIBUTOR.Size = new System.Drawing.Size(193, 29);
            this.TXT_GDISTRIBUTOR.TabIndex = 9;
            this.TXT_GDISTRIBUTOR.TextChanged += new System.EventHandler(this.TXT_GDISTRIBUTOR_TextChanged);
            // 
            // button42
            // 
            this.button42.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button42.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button42.Location = new System.Drawing.Point(5, 6);
            this.button42.Margin = new System.Windows.Forms.Padding(0, 9, 0, 9);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(63, 35);
            this.button42.TabIndex = 8;
            this.button42.Text = "...";
            this.button42.UseVisualStyleBackColor = false;
            // 
            // PNL_TESLIMEDILEN
            // 
            this.PNL_TESLIMEDILEN.Controls.Add(this.TBL_TESLIMEDILEN);
            this.PNL_TESLIMEDILEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_TESLIMEDILEN.Location = new System.Drawing.Point(0, 0);
            this.PNL_TESLIMEDILEN.Name = "PNL_TESLIMEDILEN";
            this.PNL_TESLIMEDILEN.Size = new System.Drawing.Size(1151, 602);
            this.PNL_TESLIMEDILEN.TabIndex = 13;
            this.PNL_TESLIMEDILEN.Visible = false;
            // 
            // TBL_TESLIMEDILEN
            // 
            this.TBL_TESLIMEDILEN.ColumnCount = 1;
            this.TBL_TESLIMEDILEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_TESLIMEDILEN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_TESLIMEDILEN.Controls.Add(this.GRID_TESLIMEDILEN, 0, 1);
            this.TBL_TESLIMEDILEN.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.TBL_TESLIMEDILEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_TESLIMEDILEN.Location = new System.Drawing.Point(0, 0);
            this.TBL_TESLIMEDILEN.Margin = new System.Windows.Forms.Padding(1);
            this.TBL_TESLIMEDILEN.Name = "TBL_TESLIMEDILEN";
            this.TBL_TESLIMEDILEN.RowCount = 2;
            this.TBL_TESLIMEDILEN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TBL_TESLIMEDILEN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_TESLIMEDILEN.Size = new System.Drawing.Size(1151, 602);
            this.TBL_TESLIMEDILEN.TabIndex = 1;
            // 
            // GRID_TESLIMEDILEN
            // 
            this.GRID_TESLIMEDILEN.AllowUserToAddRows = false;
            this.GRID_TESLIMEDILEN.AllowUserToDeleteRows = false;
            this.GRID_TESLIMEDILEN.AllowUserToResizeColumns = false;
            this.GRID_TESLIMEDILEN.AllowUserToResizeRows = false;
            this.GRID_TESLIMEDILEN.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_TESLIMEDILEN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_TESLIMEDILEN.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.GRID_TESLIMEDILEN.ColumnHeadersHeight = 35;
            this.GRID_TESLIMEDILEN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TID,
            this.TFISNO,
            this.TBELGENO,
            this.FISTARIHI,
            this.TMUSTERI,
            this.URUNBILGISI,
            this.YAPILAN,
            this.DISTRIBUTOR,
            this.TGONTARIHI,
            this.TGELISTARIHI,
            this.TESLIMTARIHI,
            this.TALAN,
            this.ISLEMDURUMID});
            this.GRID_TESLIMEDILEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_TESLIMEDILEN.EnableHeadersVisualStyles = false;
            this.GRID_TESLIMEDILEN.Location = new System.Drawing.Point(1, 45);
            this.GRID_TESLIMEDILEN.Margin = new System.Windows.Forms.Padding(1);
            this.GRID_TESLIMEDILEN.Name = "GRID_TESLIMEDILEN";
            this.GRID_TESLIMEDILEN.ReadOnly = true;
            this.GRID_TESLIMEDILEN.RowHeadersWidth = 45;
            this.GRID_TESLIMEDILEN.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GRID_TESLIMEDILEN.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_TESLIMEDILEN.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_TESLIMEDILEN.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_TESLIMEDILEN.RowTemplate.Height = 30;
            this.GRID_TESLIMEDILEN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_TESLIMEDILEN.Size = new System.Drawing.Size(1149, 556);
            this.GRID_TESLIMEDILEN.TabIndex = 0;
            this.GRID_TESLIMEDILEN.Scroll += new System.Windows.Forms.ScrollEventHandler(this.GRID_TESLIMEDILEN_Scroll);
            // 
            // TID
            // 
            this.TID.DataPropertyName = "ID";
            this.TID.HeaderText = "ID";
            this.TID.Name = "TID";
            this.TID.ReadOnly = true;
            this.TID.Visible = false;
            // 
            // TFISNO
            // 
            this.TFISNO.DataPropertyName = "FISNO";
            this.TFISNO.HeaderText = "FİŞ NO";
            this.TFISNO.Name = "TFISNO";
            this.TFISNO.ReadOnly = true;
            this.TFISNO.Visible = false;
            // 
            // TBELGENO
            // 
            this.TBELGENO.DataPropertyName = "BELGENO";
            this.TBELGENO.HeaderText = "BELGE NO";
            this.TBELGENO.Name = "TBELGENO";
            this.TBELGENO.ReadOnly = true;
            this.TBELGENO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TBELGENO.Width = 75;
            // 
            // FISTARIHI
            // 
            this.FISTARIHI.DataPropertyName = "FISTARIHI";
            this.FISTARIHI.HeaderText = "FİŞ TARİHİ";
            this.FISTARIHI.Name = "FISTARIHI";
            this.FISTARIHI.ReadOnly = true;
            this.FISTARIHI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FISTARIHI.Width = 85;
            // 
            // TMUSTERI
            // 
            this.TMUSTERI.DataPropertyName = "MUSTERIAD";
            this.TMUSTERI.HeaderText = "CARİ ADI";
            this.TMUSTERI.Name = "TMUSTERI";
            this.TMUSTERI.ReadOnly = true;
            this.TMUSTERI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TMUSTERI.Width = 150;
            // 
            // URUNBILGISI
            // 
            this.URUNBILGISI.DataPropertyName = "CIHAZTURU";
            this.URUNBILGISI.HeaderText = "ÜRÜN BİLGİSİ";
            this.URUNBILGISI.Name = "URUNBILGISI";
            this.URUNBILGISI.ReadOnly = true;
            this.URUNBILGISI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.URUNBILGISI.Width = 200;
            // 
            // YAPILAN
            // 
            this.YAPILAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.YAPILAN.DataPropertyName = "CIHAZGELISDURUMU";
            this.YAPILAN.HeaderText = "YAPILAN İŞLEM";
            this.YAPILAN.Name = "YAPILAN";
            this.YAPILAN.ReadOnly = true;
            this.YAPILAN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DISTRIBUTOR
            // 
            this.DISTRIBUTOR.DataPropertyName = "DISTRIBUTOR";
            this.DISTRIBUTOR.HeaderText = "DİSTRİBÜTÖR";
            this.DISTRIBUTOR.Name = "DISTRIBUTOR";
            this.DISTRIBUTOR.ReadOnly = true;
            this.DISTRIBUTOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TGONTARIHI
            // 
            this.TGONTARIHI.DataPropertyName = "GONDERMETARIHI";
            this.TGONTARIHI.HeaderText = "GÖN. TARİHİ";
            this.TGONTARIHI.Name = "TGONTARIHI";
            this.TGONTARIHI.ReadOnly = true;
            this.TGONTARIHI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TGELISTARIHI
            // 
            this.TGELISTARIHI.DataPropertyName = "GELISTARIHI";
            this.TGELISTARIHI.HeaderText = "GELİŞ TARİHİ";
            this.TGELISTARIHI.Name = "TGELISTARIHI";
            this.TGELISTARIHI.ReadOnly = true;
            this.TGELISTARIHI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TESLIMTARIHI
            // 
            this.TESLIMTARIHI.DataPropertyName = "TESLIMTARIHI";
            this.TESLIMTARIHI.HeaderText = "TESLİM TARİHİ";
            this.TESLIMTARIHI.Name = "TESLIMTARIHI";
            this.TESLIMTARIHI.ReadOnly = true;
            this.TESLIMTARIHI.Width = 120;
            // 
            // TALAN
            // 
            this.TALAN.DataPropertyName = "TESLIMALAN";
            this.TALAN.HeaderText = "TESLİM ALAN";
            this.TALAN.Name = "TALAN";
            this.TALAN.ReadOnly = true;
            this.TALAN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TALAN.Width = 150;
            // 
            // ISLEMDURUMID
            // 
            this.ISLEMDURUMID.DataPropertyName = "ISLEMDURUMID";
            this.ISLEMDURUMID.HeaderText = "ISLEMDURUMID";
            this.ISLEMDURUMID.Name = "ISLEMDURUMID";
            this.ISLEMDURUMID.ReadOnly = true;
            this.ISLEMDURUMID.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tableLayoutPanel2.Controls.Add(this.button45, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.TXT_TESLIMALINAN, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.DTP_TESLIMBITIS, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.DTP_TESLIMBAS, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.BTN_TYAZDIR, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1151, 44);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // button45
            // 
            this.button45.BackColor = System.Drawing.Color.PowderBlue;
            this.button45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button45.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button45.Location = new System.Drawing.Point(3, 3);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(62, 38);
            this.button45.TabIndex = 0;
            this.button45.Text = "...";
            this.button45.UseVisualStyleBackColor = false;
            // 
            // TXT_TESLIMALINAN
            // 
            this.TXT_TESLIMALINAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_TESLIMALINAN.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_TESLIMALINAN.Location = new System.Drawing.Point(71, 10);
            this.TXT_TESLIMALINAN.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.TXT_TESLIMALINAN.Name = "TXT_TESLIMALINAN";
            this.TXT_TESLIMALINAN.Size = new System.Drawing.Size(178, 27);
            this.TXT_TESLIMALINAN.TabIndex = 1;
            this.TXT_TESLIMALINAN.TextChanged += new System.EventHandler(this.TXT_TESLIMALINAN_TextChanged);
            // 
            // DTP_TESLIMBITIS
            // 
            this.DTP_TESLIMBITIS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DTP_TESLIMBITIS.Location = new System.Drawing.Point(957, 10);
            this.DTP_TESLIMBITIS.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.DTP_TESLIMBITIS.Name = "DTP_TESLIMBITIS";
            this.DTP_TESLIMBITIS.Size = new System.Drawing.Size(191, 23);
            this.DTP_TESLIMBITIS.TabIndex = 2;
            this.DTP_TESLIMBITIS.ValueChanged += new System.EventHandler(this.DTP_TESLIMBAS_ValueChanged);
            // 
            // DTP_TESLIMBAS
            // 
            this.DTP_TESLIMBAS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DTP_TESLIMBAS.Location = new System.Drawing.Point(695, 10);
            this.DTP_TESLIMBAS.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.DTP_TESLIMBAS.Name = "DTP_TESLIMBAS";
            this.DTP_TESLIMBAS.Size = new System.Drawing.Size(184, 23);
            this.DTP_TESLIMBAS.TabIndex = 3;
            this.DTP_TESLIMBAS.ValueChanged += new System.EventHandler(this.DTP_TESLIMBAS_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(589, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 44);
            this.label2.TabIndex = 4;
            this.label2.Text = "BAŞLANGIÇ:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(885, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 44);
            this.label3.TabIndex = 5;
            this.label3.Text = "BİTİŞ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_TYAZDIR
            // 
            this.BTN_TYAZDIR.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_TYAZDIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_TYAZDIR.Location = new System.Drawing.Point(473, 3);
            this.BTN_TYAZDIR.Name = "BTN_TYAZDIR";
            this.BTN_TYAZDIR.Size = new System.Drawing.Size(110, 38);
            this.BTN_TYAZDIR.TabIndex = 6;
            this.BTN_TYAZDIR.Text = "YAZDIR";
            this.BTN_TYAZDIR.UseVisualStyleBackColor = false;
            this.BTN_TYAZDIR.Click += new System.EventHandler(this.BTN_TYAZDIR_Click);
            // 
            // PNL_MUSUPDATE
            // 
            this.PNL_MUSUPDATE.Controls.Add(this.TBL_MUSUPDATE);
            this.PNL_MUSUPDATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MUSUPDATE.Location = new System.Drawing.Point(0, 0);
            this.PNL_MUSUPDATE.Name = "PNL_MUSUPDATE";
            this.PNL_MUSUPDATE.Size = new System.Drawing.Size(1151, 602);
            this.PNL_MUSUPDATE.TabIndex = 2;
            this.PNL_MUSUPDATE.Visible = false;
            // 
            // TBL_MUSUPDATE
            // 
            this.TBL_MUSUPDATE.ColumnCount = 2;
            this.TBL_MUSUPDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 458F));
            this.TBL_MUSUPDATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MUSUPDATE.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.TBL_MUSUPDATE.Controls.Add(this.GRBX_MUSUPDATE, 1, 0);
            this.TBL_MUSUPDATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MUSUPDATE.Location = new System.Drawing.Point(0, 0);
            this.TBL_MUSUPDATE.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_MUSUPDATE.Name = "TBL_MUSUPDATE";
            this.TBL_MUSUPDATE.RowCount = 1;
            this.TBL_MUSUPDATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MUSUPDATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 602F));
            this.TBL_MUSUPDATE.Size = new System.Drawing.Size(1151, 602);
            this.TBL_MUSUPDATE.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.GRID_MUSUPDATE, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(458, 602);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // GRID_MUSUPDATE
            // 
            this.GRID_MUSUPDATE.AllowUserToAddRows = false;
            this.GRID_MUSUPDATE.AllowUserToDeleteRows = false;
            this.GRID_MUSUPDATE.AllowUserToResizeColumns = false;
            this.GRID_MUSUPDATE.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.GRID_MUSUPDATE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.GRID_MUSUPDATE.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.GRID_MUSUPDATE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_MUSUPDATE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.GRID_MUSUPDATE.ColumnHeadersHeight = 35;
            this.GRID_MUSUPDATE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CARIKOD,
            this.CARIUNVAN});
            this.GRID_MUSUPDATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_MUSUPDATE.EnableHeadersVisualStyles = false;
            this.GRID_MUSUPDATE.Location = new System.Drawing.Point(1, 42);
            this.GRID_MUSUPDATE.Margin = new System.Windows.Forms.Padding(1);
            this.GRID_MUSUPDATE.Name = "GRID_MUSUPDATE";
            this.GRID_MUSUPDATE.ReadOnly = true;
            this.GRID_MUSUPDATE.RowHeadersVisible = false;
            this.GRID_MUSUPDATE.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GRID_MUSUPDATE.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_MUSUPDATE.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_MUSUPDATE.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_MUSUPDATE.RowTemplate.Height = 30;
            this.GRID_MUSUPDATE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_MUSUPDATE.Size = new System.Drawing.Size(456, 559);
            this.GRID_MUSUPDATE.TabIndex = 0;
            this.GRID_MUSUPDATE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_MUSUPDATE_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CARIKOD
            // 
            this.CARIKOD.DataPropertyName = "CARIKOD";
            this.CARIKOD.HeaderText = "CARİ KOD";
            this.CARIKOD.Name = "CARIKOD";
            this.CARIKOD.ReadOnly = true;
            this.CARIKOD.Width = 120;
            // 
            // CARIUNVAN
            // 
            this.CARIUNVAN.DataPropertyName = "CARIUNVAN";
            this.CARIUNVAN.HeaderText = "CARİ UNVAN";
            this.CARIUNVAN.Name = "CARIUNVAN";
            this.CARIUNVAN.ReadOnly = true;
            this.CARIUNVAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;


            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BTN_MUSUPDATE);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.STXT_MUSARA);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(456, 39);
            this.panel2.TabIndex = 1;
            // 
            // BTN_MUSUPDATE
            // 
            this.BTN_MUSUPDATE.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BTN_MUSUPDATE.BackgroundImage = global::Teknik_Servis.Properties.Resources.blue11;
            this.BTN_MUSUPDATE.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_MUSUPDATE.FlatAppearance.BorderSize = 0;
            this.BTN_MUSUPDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MUSUPDATE.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_MUSUPDATE.Location = new System.Drawing.Point(354, 5);
            this.BTN_MUSUPDATE.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_MUSUPDATE.Name = "BTN_MUSUPDATE";
            this.BTN_MUSUPDATE.Size = new System.Drawing.Size(99, 29);
            this.BTN_MUSUPDATE.TabIndex = 2;
            this.BTN_MUSUPDATE.Text = "Güncelle";
            this.BTN_MUSUPDATE.UseVisualStyleBackColor = false;
            this.BTN_MUSUPDATE.Click += new System.EventHandler(this.BTN_MUSUPDATE_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cari Ara:";
            // 
            // STXT_MUSARA
            // 
            this.STXT_MUSARA.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.STXT_MUSARA.Location = new System.Drawing.Point(92, 7);
            this.STXT_MUSARA.Name = "STXT_MUSARA";
            this.STXT_MUSARA.Size = new System.Drawing.Size(259, 27);
            this.STXT_MUSARA.TabIndex = 0;
            this.STXT_MUSARA.TextChanged += new System.EventHandler(this.STXT_MUSARA_TextChanged);
            // 
            // GRBX_MUSUPDATE
            // 
            this.GRBX_MUSUPDATE.Controls.Add(this.BTN_UUPDATE);
            this.GRBX_MUSUPDATE.Controls.Add(this.MTXT_GSM);
            this.GRBX_MUSUPDATE.Controls.Add(this.MTXT_TEL);
            this.GRBX_MUSUPDATE.Controls.Add(this.button31);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_UEPOSTA);
            this.GRBX_MUSUPDATE.Controls.Add(this.button32);
            this.GRBX_MUSUPDATE.Controls.Add(this.button33);
            this.GRBX_MUSUPDATE.Controls.Add(this.button34);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_UFAKS);
            this.GRBX_MUSUPDATE.Controls.Add(this.button35);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_USEHIR);
            this.GRBX_MUSUPDATE.Controls.Add(this.button36);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_UADRES);
            this.GRBX_MUSUPDATE.Controls.Add(this.button37);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_UCARIKOD);
            this.GRBX_MUSUPDATE.Controls.Add(this.button38);
            this.GRBX_MUSUPDATE.Controls.Add(this.TXT_CARIUNVAN);
        }
    }
}
