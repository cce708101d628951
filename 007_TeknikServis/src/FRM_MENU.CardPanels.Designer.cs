using System;
using System.Drawing;
using System.Windows.Forms;

namespace Teknik_Servis
{
    public partial class FRM_MENU
    {
        /// <summary>
        /// The tail of InitializeComponent: the customer-card edit group, the incoming list, the
        /// customer-card, device-card and hidden panels, the history menu, the form itself, and the
        /// ResumeLayout/EndInit calls matching the SuspendLayout/BeginInit calls of the first part.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GRBX_MUSUPDATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRBX_MUSUPDATE.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.GRBX_MUSUPDATE.Location = new System.Drawing.Point(461, 3);
            this.GRBX_MUSUPDATE.Name = "GRBX_MUSUPDATE";
            this.GRBX_MUSUPDATE.Size = new System.Drawing.Size(687, 596);
            this.GRBX_MUSUPDATE.TabIndex = 1;
            this.GRBX_MUSUPDATE.TabStop = false;
            this.GRBX_MUSUPDATE.Text = "Müşteri Bilgileri";
            this.GRBX_MUSUPDATE.Visible = false;
            this.button38.BackColor = System.Drawing.Color.LightBlue;
            this.button38.FlatAppearance.BorderSize = 0;
            this.button38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button38.Location = new System.Drawing.Point(10, 30);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(110, 27);
            this.button38.TabIndex = 20;
            this.button38.TabStop = false;
            this.button38.Text = "CARİ UNVAN";
            this.button38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button38.UseVisualStyleBackColor = false;
            this.TXT_CARIUNVAN.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_CARIUNVAN.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_CARIUNVAN.Location = new System.Drawing.Point(120, 30);
            this.TXT_CARIUNVAN.Name = "TXT_CARIUNVAN";
            this.TXT_CARIUNVAN.Size = new System.Drawing.Size(420, 27);
            this.TXT_CARIUNVAN.TabIndex = 0;
            this.button37.BackColor = System.Drawing.Color.LightBlue;
            this.button37.FlatAppearance.BorderSize = 0;
            this.button37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button37.Location = new System.Drawing.Point(10, 66);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(110, 27);
            this.button37.TabIndex = 21;
            this.button37.TabStop = false;
            this.button37.Text = "CARİ KODU";
            this.button37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button37.UseVisualStyleBackColor = false;
            this.TXT_UCARIKOD.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_UCARIKOD.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_UCARIKOD.Location = new System.Drawing.Point(120, 66);
            this.TXT_UCARIKOD.Name = "TXT_UCARIKOD";
            this.TXT_UCARIKOD.Size = new System.Drawing.Size(420, 27);
            this.TXT_UCARIKOD.TabIndex = 1;
            this.button36.BackColor = System.Drawing.Color.LightBlue;
            this.button36.FlatAppearance.BorderSize = 0;
            this.button36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button36.Location = new System.Drawing.Point(10, 102);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(110, 27);
            this.button36.TabIndex = 22;
            this.button36.TabStop = false;
            this.button36.Text = "ADRES";
            this.button36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button36.UseVisualStyleBackColor = false;
            this.TXT_UADRES.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_UADRES.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_UADRES.Location = new System.Drawing.Point(120, 102);
            this.TXT_UADRES.Name = "TXT_UADRES";
            this.TXT_UADRES.Size = new System.Drawing.Size(420, 27);
            this.TXT_UADRES.TabIndex = 2;
            this.button35.BackColor = System.Drawing.Color.LightBlue;
            this.button35.FlatAppearance.BorderSize = 0;
            this.button35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button35.Location = new System.Drawing.Point(10, 138);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(110, 27);
            this.button35.TabIndex = 23;
            this.button35.TabStop = false;
            this.button35.Text = "ŞEHİR";
            this.button35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button35.UseVisualStyleBackColor = false;
            this.TXT_USEHIR.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_USEHIR.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_USEHIR.Location = new System.Drawing.Point(120, 138);
            this.TXT_USEHIR.Name = "TXT_USEHIR";
            this.TXT_USEHIR.Size = new System.Drawing.Size(420, 27);
            this.TXT_USEHIR.TabIndex = 3;
            this.button34.BackColor = System.Drawing.Color.LightBlue;
            this.button34.FlatAppearance.BorderSize = 0;
            this.button34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button34.Location = new System.Drawing.Point(10, 174);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(110, 27);
            this.button34.TabIndex = 24;
            this.button34.TabStop = false;
            this.button34.Text = "FAKS";
            this.button34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button34.UseVisualStyleBackColor = false;
            this.TXT_UFAKS.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_UFAKS.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_UFAKS.Location = new System.Drawing.Point(120, 174);
            this.TXT_UFAKS.Name = "TXT_UFAKS";
            this.TXT_UFAKS.Size = new System.Drawing.Size(420, 27);
            this.TXT_UFAKS.TabIndex = 4;
            this.button33.BackColor = System.Drawing.Color.LightBlue;
            this.button33.FlatAppearance.BorderSize = 0;
            this.button33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button33.Location = new System.Drawing.Point(10, 210);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(110, 27);
            this.button33.TabIndex = 25;
            this.button33.TabStop = false;
            this.button33.Text = "EV TEL";
            this.button33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button33.UseVisualStyleBackColor = false;
            this.MTXT_TEL.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MTXT_TEL.Location = new System.Drawing.Point(120, 212);
            this.MTXT_TEL.Mask = "(999) 000-0000";
            this.MTXT_TEL.Name = "MTXT_TEL";
            this.MTXT_TEL.Size = new System.Drawing.Size(160, 25);
            this.MTXT_TEL.TabIndex = 5;
            this.button32.BackColor = System.Drawing.Color.LightBlue;
            this.button32.FlatAppearance.BorderSize = 0;
            this.button32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button32.Location = new System.Drawing.Point(10, 246);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(110, 27);
            this.button32.TabIndex = 26;
            this.button32.TabStop = false;
            this.button32.Text = "CEP TEL";
            this.button32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button32.UseVisualStyleBackColor = false;
            this.MTXT_GSM.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MTXT_GSM.Location = new System.Drawing.Point(120, 248);
            this.MTXT_GSM.Mask = "(999) 000-0000";
            this.MTXT_GSM.Name = "MTXT_GSM";
            this.MTXT_GSM.Size = new System.Drawing.Size(160, 25);
            this.MTXT_GSM.TabIndex = 6;
            this.button31.BackColor = System.Drawing.Color.LightBlue;
            this.button31.FlatAppearance.BorderSize = 0;
            this.button31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button31.Location = new System.Drawing.Point(10, 282);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(110, 27);
            this.button31.TabIndex = 27;
            this.button31.TabStop = false;
            this.button31.Text = "E-POSTA";
            this.button31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button31.UseVisualStyleBackColor = false;
            this.TXT_UEPOSTA.BorderColor = System.Drawing.Color.LightBlue;
            this.TXT_UEPOSTA.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_UEPOSTA.Location = new System.Drawing.Point(120, 282);
            this.TXT_UEPOSTA.Name = "TXT_UEPOSTA";
            this.TXT_UEPOSTA.Size = new System.Drawing.Size(420, 27);
            this.TXT_UEPOSTA.TabIndex = 7;
            this.BTN_UUPDATE.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BTN_UUPDATE.BackgroundImage = global::Teknik_Servis.Properties.Resources.blue11;
            this.BTN_UUPDATE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_UUPDATE.FlatAppearance.BorderSize = 0;
            this.BTN_UUPDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UUPDATE.Location = new System.Drawing.Point(420, 318);
            this.BTN_UUPDATE.Name = "BTN_UUPDATE";
            this.BTN_UUPDATE.Size = new System.Drawing.Size(120, 32);
            this.BTN_UUPDATE.TabIndex = 8;
            this.BTN_UUPDATE.Text = "GÜNCELLE";
            this.BTN_UUPDATE.UseVisualStyleBackColor = false;
            this.BTN_UUPDATE.Click += new System.EventHandler(this.BTN_UUPDATE_Click);
            // 
            // PNL_GELENLER
            // 
            this.PNL_GELENLER.Controls.Add(this.TBL_GELENLER);
            this.PNL_GELENLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_GELENLER.Location = new System.Drawing.Point(0, 0);
            this.PNL_GELENLER.Name = "PNL_GELENLER";
            this.PNL_GELENLER.Size = new System.Drawing.Size(1151, 602);
            this.PNL_GELENLER.TabIndex = 18;
            this.PNL_GELENLER.Visible = false;
            // 
            // TBL_GELENLER
            // 
            this.TBL_GELENLER.ColumnCount = 1;
            this.TBL_GELENLER.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_GELENLER.Controls.Add(this.GRID_GELENLER, 0, 1);
            this.TBL_GELENLER.Controls.Add(this.PNL_GELEN, 0, 0);
            this.TBL_GELENLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_GELENLER.Location = new System.Drawing.Point(0, 0);
            this.TBL_GELENLER.Margin = new System.Windows.Forms.Padding(1);
            this.TBL_GELENLER.Name = "TBL_GELENLER";
            this.TBL_GELENLER.RowCount = 2;
            this.TBL_GELENLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.TBL_GELENLER.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_GELENLER.Size = new System.Drawing.Size(1151, 602);
            this.TBL_GELENLER.TabIndex = 0;
            // 
            // GRID_GELENLER
            // 
            this.GRID_GELENLER.AllowUserToAddRows = false;
            this.GRID_GELENLER.AllowUserToDeleteRows = false;
            this.GRID_GELENLER.AllowUserToResizeColumns = false;
            this.GRID_GELENLER.AllowUserToResizeRows = false;
            this.GRID_GELENLER.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_GELENLER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_GELENLER.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.GRID_GELENLER.ColumnHeadersHeight = 35;
            this.GRID_GELENLER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GELENID,
            this.GFISNO,
            this.GBELGENO,
            this.GFISTARIHI,
            this.MUSTERIAD,
            this.GELENURUN,
            this.ISLEM,
            this.GONDERICI,
            this.GONTARIHI,
            this.GELISTARIHI,
            this.ISLEMD});
            this.GRID_GELENLER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_GELENLER.EnableHeadersVisualStyles = false;
            this.GRID_GELENLER.Location = new System.Drawing.Point(3, 50);
            this.GRID_GELENLER.Name = "GRID_GELENLER";
            this.GRID_GELENLER.ReadOnly = true;
            this.GRID_GELENLER.RowHeadersWidth = 45;
            this.GRID_GELENLER.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GRID_GELENLER.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GRID_GELENLER.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Tomato;
            this.GRID_GELENLER.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.GRID_GELENLER.RowTemplate.Height = 30;
            this.GRID_GELENLER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_GELENLER.Size = new System.Drawing.Size(1145, 549);
            this.GRID_GELENLER.TabIndex = 0;
            this.GRID_GELENLER.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_GELENLER_CellDoubleClick);
            // 
            // GELENID
            // 
            this.GELENID.DataPropertyName = "ID";
            this.GELENID.HeaderText = "ID";
            this.GELENID.Name = "GELENID";
            this.GELENID.ReadOnly = true;
            this.GELENID.Visible = false;
            // 
            // GFISNO
            // 
            this.GFISNO.DataPropertyName = "FISNO";
            this.GFISNO.HeaderText = "FİŞ NO";
            this.GFISNO.Name = "GFISNO";
            this.GFISNO.ReadOnly = true;
            this.GFISNO.Visible = false;
            this.GFISNO.Width = 90;
            // 
            // GBELGENO
            // 
            this.GBELGENO.DataPropertyName = "BELGENO";
            this.GBELGENO.HeaderText = "BELGE NO";
            this.GBELGENO.Name = "GBELGENO";
            this.GBELGENO.ReadOnly = true;
            this.GBELGENO.Width = 75;
            // 
            // GFISTARIHI
            // 
            this.GFISTARIHI.DataPropertyName = "FISTARIHI";
            this.GFISTARIHI.HeaderText = "FİŞ TARİHİ";
            this.GFISTARIHI.Name = "GFISTARIHI";
            this.GFISTARIHI.ReadOnly = true;
            this.GFISTARIHI.Width = 90;
            // 
            // MUSTERIAD
            // 
            this.MUSTERIAD.DataPropertyName = "MUSTERIAD";
            this.MUSTERIAD.HeaderText = "MÜŞTERİ";
            this.MUSTERIAD.Name = "MUSTERIAD";
            this.MUSTERIAD.ReadOnly = true;
            this.MUSTERIAD.Width = 150;
            // 
            // GELENURUN
            // 
            this.GELENURUN.DataPropertyName = "CIHAZTURU";
            this.GELENURUN.HeaderText = "ÜRÜN";
            this.GELENURUN.Name = "GELENURUN";
            this.GELENURUN.ReadOnly = true;
            this.GELENURUN.Width = 200;
            // 
            // ISLEM
            // 
            this.ISLEM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ISLEM.DataPropertyName = "CIHAZGELISDURUMU";
            this.ISLEM.HeaderText = "GELİŞ DURUMU";
            this.ISLEM.Name = "ISLEM";
            this.ISLEM.ReadOnly = true;
            // 
            // GONDERICI
            // 
            this.GONDERICI.DataPropertyName = "DISTRIBUTOR";
            this.GONDERICI.HeaderText = "DİSTRİBÜTÖR";
            this.GONDERICI.Name = "GONDERICI";
            this.GONDERICI.ReadOnly = true;
            this.GONDERICI.Width = 120;
            // 
            // GONTARIHI
            // 
            this.GONTARIHI.DataPropertyName = "GONDERMETARIHI";
            this.GONTARIHI.HeaderText = "GÖN. TARİHİ";
            this.GONTARIHI.Name = "GONTARIHI";
            this.GONTARIHI.ReadOnly = true;
            this.GONTARIHI.Width = 90;
            // 
            // GELISTARIHI
            // 
            this.GELISTARIHI.DataPropertyName = "GELISTARIHI";
            this.GELISTARIHI.HeaderText = "GELİŞ TARİHİ";
            this.GELISTARIHI.Name = "GELISTARIHI";
            this.GELISTARIHI.ReadOnly = true;
            this.GELISTARIHI.Width = 90;
            // 
            // ISLEMD
            // 
            this.ISLEMD.DataPropertyName = "DURUM";
            this.ISLEMD.HeaderText = "DURUM";
            this.ISLEMD.Name = "ISLEMD";
            this.ISLEMD.ReadOnly = true;
            this.ISLEMD.Width = 120;
            // 
            // PNL_GELEN
            // 
            this.PNL_GELEN.Controls.Add(this.tableLayoutPanel3);
            this.PNL_GELEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_GELEN.Location = new System.Drawing.Point(1, 1);
            this.PNL_GELEN.Margin = new System.Windows.Forms.Padding(1);
            this.PNL_GELEN.Name = "PNL_GELEN";
            this.PNL_GELEN.Size = new System.Drawing.Size(1149, 45);
            this.PNL_GELEN.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tableLayoutPanel3.Controls.Add(this.button41, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.TXT_DISTRIBUTOR, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.DTP_GELENBAS, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.DTP_GELENBITIS, 5, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1149, 45);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button41.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button41.Location = new System.Drawing.Point(3, 3);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(62, 39);
            this.button41.TabIndex = 0;
            this.button41.Text = "...";
            this.button41.UseVisualStyleBackColor = false;
            // 
            // TXT_DISTRIBUTOR
            // 
            this.TXT_DISTRIBUTOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_DISTRIBUTOR.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_DISTRIBUTOR.Location = new System.Drawing.Point(71, 9);
            this.TXT_DISTRIBUTOR.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.TXT_DISTRIBUTOR.Name = "TXT_DISTRIBUTOR";
            this.TXT_DISTRIBUTOR.Size = new System.Drawing.Size(194, 29);
            this.TXT_DISTRIBUTOR.TabIndex = 1;
            this.TXT_DISTRIBUTOR.TextChanged += new System.EventHandler(this.TXT_DISTRIBUTOR_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "BAŞLANGIÇ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "BİTİŞ:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DTP_GELENBAS
            // 
            this.DTP_GELENBAS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DTP_GELENBAS.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.DTP_GELENBAS.Name = "DTP_GELENBAS";
            this.DTP_GELENBAS.Size = new System.Drawing.Size(184, 23);
            this.DTP_GELENBAS.TabIndex = 3;
            this.DTP_GELENBAS.ValueChanged += new System.EventHandler(this.DTP_GELENBAS_ValueChanged);
            // 
            // DTP_GELENBITIS
            // 
            this.DTP_GELENBITIS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DTP_GELENBITIS.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.DTP_GELENBITIS.Name = "DTP_GELENBITIS";
            this.DTP_GELENBITIS.Size = new System.Drawing.Size(184, 23);
            this.DTP_GELENBITIS.TabIndex = 4;
            this.DTP_GELENBITIS.ValueChanged += new System.EventHandler(this.DTP_GELENBAS_ValueChanged);
            // 
            // PNL_MUSKART
            // 
            this.PNL_MUSKART.Controls.Add(this.TBL_MUSKART);
            this.PNL_MUSKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MUSKART.Location = new System.Drawing.Point(0, 0);
            this.PNL_MUSKART.Name = "PNL_MUSKART";
            this.PNL_MUSKART.Size = new System.Drawing.Size(1151, 602);
            this.PNL_MUSKART.TabIndex = 19;
            this.PNL_MUSKART.Visible = false;
            // 
            // TBL_MUSKART
            // 
            this.TBL_MUSKART.ColumnCount = 1;
            this.TBL_MUSKART.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MUSKART.Controls.Add(this.TBL_MK1, 0, 0);
            this.TBL_MUSKART.Controls.Add(this.GRID_MUSKART, 0, 1);
            this.TBL_MUSKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MUSKART.Location = new System.Drawing.Point(0, 0);
            this.TBL_MUSKART.Name = "TBL_MUSKART";
            this.TBL_MUSKART.RowCount = 2;
            this.TBL_MUSKART.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TBL_MUSKART.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MUSKART.Size = new System.Drawing.Size(1151, 602);
            this.TBL_MUSKART.TabIndex = 0;
            // 
            // GRID_MUSKART
            // 
            this.GRID_MUSKART.AllowUserToAddRows = false;
            this.GRID_MUSKART.AllowUserToDeleteRows = false;
            this.GRID_MUSKART.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_MUSKART.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_MUSKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_MUSKART.Name = "GRID_MUSKART";
            this.GRID_MUSKART.ReadOnly = true;
            this.GRID_MUSKART.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_MUSKART.TabIndex = 0;
            // 
            // PNL_CIHAZKART
            // 
            this.PNL_CIHAZKART.Controls.Add(this.TBL_CIHAZKART);
            this.PNL_CIHAZKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_CIHAZKART.Location = new System.Drawing.Point(0, 0);
            this.PNL_CIHAZKART.Name = "PNL_CIHAZKART";
            this.PNL_CIHAZKART.Size = new System.Drawing.Size(1151, 602);
            this.PNL_CIHAZKART.TabIndex = 20;
            this.PNL_CIHAZKART.Visible = false;
            // 
            // TBL_CIHAZKART
            // 
            this.TBL_CIHAZKART.ColumnCount = 1;
            this.TBL_CIHAZKART.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_CIHAZKART.Controls.Add(this.GRID_CIHAZKART, 0, 1);
            this.TBL_CIHAZKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_CIHAZKART.Location = new System.Drawing.Point(0, 0);
            this.TBL_CIHAZKART.Name = "TBL_CIHAZKART";
            this.TBL_CIHAZKART.RowCount = 2;
            this.TBL_CIHAZKART.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TBL_CIHAZKART.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_CIHAZKART.Size = new System.Drawing.Size(1151, 602);
            this.TBL_CIHAZKART.TabIndex = 0;
            // 
            // GRID_CIHAZKART
            // 
            this.GRID_CIHAZKART.AllowUserToAddRows = false;
            this.GRID_CIHAZKART.AllowUserToDeleteRows = false;
            this.GRID_CIHAZKART.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.GRID_CIHAZKART.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_CIHAZKART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_CIHAZKART.Name = "GRID_CIHAZKART";
            this.GRID_CIHAZKART.ReadOnly = true;
            this.GRID_CIHAZKART.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_CIHAZKART.TabIndex = 0;
            // 
            // TBL_MK1
            // 
            this.TBL_MK1.ColumnCount = 2;
            this.TBL_MK1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_MK1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_MK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBL_MK1.Margin = new System.Windows.Forms.Padding(0);
            this.TBL_MK1.Name = "TBL_MK1";
            this.TBL_MK1.RowCount = 1;
            this.TBL_MK1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_MK1.TabIndex = 1;
            // 
            // PNL_GIZLE
            // 
            this.PNL_GIZLE.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.PNL_GIZLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_GIZLE.Location = new System.Drawing.Point(0, 0);
            this.PNL_GIZLE.Name = "PNL_GIZLE";
            this.PNL_GIZLE.Size = new System.Drawing.Size(1151, 602);
            this.PNL_GIZLE.TabIndex = 21;
            // 
            // CMS_GECMISHAREKET
            // 
            this.CMS_GECMISHAREKET.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMS_GECMISHAREKET.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.müşteriGeçmişineGöreToolStripMenuItem,
            this.seçilenServisFişineGöreToolStripMenuItem});
            this.CMS_GECMISHAREKET.Name = "CMS_GECMISHAREKET";
            this.CMS_GECMISHAREKET.Size = new System.Drawing.Size(230, 48);
            // 
            // müşteriGeçmişineGöreToolStripMenuItem
            // 
            this.müşteriGeçmişineGöreToolStripMenuItem.Name = "müşteriGeçmişineGöreToolStripMenuItem";
            this.müşteriGeçmişineGöreToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.müşteriGeçmişineGöreToolStripMenuItem.Text = "Müşteri Geçmişine Göre";
            this.müşteriGeçmişineGöreToolStripMenuItem.Click += new System.EventHandler(this.müşteriGeçmişineGöreToolStripMenuItem_Click);
            // 
            // seçilenServisFişineGöreToolStripMenuItem
            // 
            this.seçilenServisFişineGöreToolStripMenuItem.Name = "seçilenServisFişineGöreToolStripMenuItem";
            this.seçilenServisFişineGöreToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.seçilenServisFişineGöreToolStripMenuItem.Text = "Seçilen Servis Fişine Göre";
            this.seçilenServisFişineGöreToolStripMenuItem.Click += new System.EventHandler(this.seçilenServisFişineGöreToolStripMenuItem_Click);
            // 
            // FRM_MENU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 762);
            this.Controls.Add(this.PNL_MENU);
            this.Controls.Add(this.CMS_GECMIS);
            this.Name = "FRM_MENU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teknik Servis";
            this.Load += new System.EventHandler(this.FRM_MENU_Load);
            this.PNL_MENU.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PNL_YSERVISFISI.ResumeLayout(false);
            this.GRBX_ICSERVIS.ResumeLayout(false);
            this.GRBX_ICSERVIS.PerformLayout();
            this.GRBX_DISSERVIS.ResumeLayout(false);
            this.GRBX_DISSERVIS.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.PNL_HATIRLATMA.ResumeLayout(false);
            this.TBL_HATIRLATMA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_HATIRLATMA)).EndInit();
            this.PNL_SERVISTIPI.ResumeLayout(false);
            this.TBL_SERVISTIPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SERVISTIPI)).EndInit();
            this.GRBX_MUSTERI.ResumeLayout(false);
            this.GRBX_MUSTERI.PerformLayout();
            this.GRBX_FIS.ResumeLayout(false);
            this.GRBX_FIS.PerformLayout();
            this.GRBX_SERISORGU.ResumeLayout(false);
            this.GRBX_SERISORGU.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.PNL_SERVISFISLERI.ResumeLayout(false);
            this.TBL_SERVISFISLERI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SERVISFISLERI)).EndInit();
            this.CMS_FISSIL.ResumeLayout(false);
            this.TBL_SF1.ResumeLayout(false);
            this.TBL_SERFISIARA.ResumeLayout(false);
            this.TBL_SERFISIARA.PerformLayout();
            this.PNL_GIDENLER.ResumeLayout(false);
            this.TBL_GIDENLER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_GIDENLER)).EndInit();
            this.PNL_GIDEN.ResumeLayout(false);
            this.PNL_GIDEN.PerformLayout();
            this.PNL_TESLIMEDILEN.ResumeLayout(false);
            this.TBL_TESLIMEDILEN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_TESLIMEDILEN)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.PNL_MUSUPDATE.ResumeLayout(false);
            this.TBL_MUSUPDATE.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSUPDATE)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.GRBX_MUSUPDATE.ResumeLayout(false);
            this.GRBX_MUSUPDATE.PerformLayout();
            this.PNL_GELENLER.ResumeLayout(false);
            this.TBL_GELENLER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_GELENLER)).EndInit();
            this.PNL_GELEN.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.PNL_MUSKART.ResumeLayout(false);
            this.TBL_MUSKART.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_MUSKART)).EndInit();
            this.PNL_CIHAZKART.ResumeLayout(false);
            this.TBL_CIHAZKART.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CIHAZKART)).EndInit();
            this.CMS_GECMISHAREKET.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
