using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_ADDNEWUSER
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.LBL_KULLANICIAD = new Label();
            this.TXT_KULLANICIAD = new TextBox();
            this.LBL_KULLANICIKOD = new Label();
            this.TXT_KULLANICIKOD = new TextBox();
            this.LBL_PAROLA = new Label();
            this.TXT_PAROLA = new TextBox();
            this.CHCK_AKTIF = new CheckBox();
            this.LBL_NAKITKASA = new Label();
            this.CMBX_NAKITKASA = new ComboBox();
            this.LBL_HEDIYECEKIKASA = new Label();
            this.CMBX_HEDIYECEKIKASA = new ComboBox();
            this.LBL_DEVIRKASA = new Label();
            this.CMBX_DEVIRKASA = new ComboBox();
            this.LBL_CARI = new Label();
            this.CMBX_CARI = new ComboBox();
            this.LBL_SATICI = new Label();
            this.CMBX_SATICI = new ComboBox();
            this.LBL_AMBAR = new Label();
            this.CMBX_AMBAR = new ComboBox();
            this.LBL_KULFIYAT = new Label();
            this.NUD_KULFIYAT = new NumericUpDown();
            this.LBL_ISKORANI = new Label();
            this.NUD_ISKORANI = new NumericUpDown();
            this.BTN_YENI = new Button();
            this.BTN_KAYDET = new Button();
            this.GRID_KULLANICI = new DataGridView();
            ((ISupportInitialize)(this.NUD_KULFIYAT)).BeginInit();
            ((ISupportInitialize)(this.NUD_ISKORANI)).BeginInit();
            ((ISupportInitialize)(this.GRID_KULLANICI)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_KULLANICIAD
            // 
            this.LBL_KULLANICIAD.AutoSize = true;
            this.LBL_KULLANICIAD.Location = new Point(12, 19);
            this.LBL_KULLANICIAD.Name = "LBL_KULLANICIAD";
            this.LBL_KULLANICIAD.Text = "Kullanıcı Adı:";
            // 
            // TXT_KULLANICIAD
            // 
            this.TXT_KULLANICIAD.Location = new Point(140, 15);
            this.TXT_KULLANICIAD.Name = "TXT_KULLANICIAD";
            this.TXT_KULLANICIAD.Size = new Size(200, 20);
            // 
            // LBL_KULLANICIKOD
            // 
            this.LBL_KULLANICIKOD.AutoSize = true;
            this.LBL_KULLANICIKOD.Location = new Point(12, 47);
            this.LBL_KULLANICIKOD.Name = "LBL_KULLANICIKOD";
            this.LBL_KULLANICIKOD.Text = "Kullanıcı Kodu:";
            // 
            // TXT_KULLANICIKOD
            // 
            this.TXT_KULLANICIKOD.Location = new Point(140, 43);
            this.TXT_KULLANICIKOD.Name = "TXT_KULLANICIKOD";
            this.TXT_KULLANICIKOD.Size = new Size(200, 20);
            // 
            // LBL_PAROLA
            // 
            this.LBL_PAROLA.AutoSize = true;
            this.LBL_PAROLA.Location = new Point(12, 75);
            this.LBL_PAROLA.Name = "LBL_PAROLA";
            this.LBL_PAROLA.Text = "Parola:";
            // 
            // TXT_PAROLA
            // 
            this.TXT_PAROLA.Location = new Point(140, 71);
            this.TXT_PAROLA.Name = "TXT_PAROLA";
            this.TXT_PAROLA.Size = new Size(200, 20);
            this.TXT_PAROLA.UseSystemPasswordChar = true;
            // 
            // CHCK_AKTIF
            // 
            this.CHCK_AKTIF.Location = new Point(140, 97);
            this.CHCK_AKTIF.Name = "CHCK_AKTIF";
            this.CHCK_AKTIF.Size = new Size(100, 20);
            this.CHCK_AKTIF.Text = "Aktif";
            this.CHCK_AKTIF.Checked = true;
            // 
            // LBL_NAKITKASA
            // 
            this.LBL_NAKITKASA.AutoSize = true;
            this.LBL_NAKITKASA.Location = new Point(12, 129);
            this.LBL_NAKITKASA.Name = "LBL_NAKITKASA";
            this.LBL_NAKITKASA.Text = "Nakit Kasa:";
            // 
            // CMBX_NAKITKASA
            // 
            this.CMBX_NAKITKASA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_NAKITKASA.Location = new Point(140, 125);
            this.CMBX_NAKITKASA.Name = "CMBX_NAKITKASA";
            this.CMBX_NAKITKASA.Size = new Size(200, 21);
            // 
            // LBL_HEDIYECEKIKASA
            // 
            this.LBL_HEDIYECEKIKASA.AutoSize = true;
            this.LBL_HEDIYECEKIKASA.Location = new Point(12, 157);
            this.LBL_HEDIYECEKIKASA.Name = "LBL_HEDIYECEKIKASA";
            this.LBL_HEDIYECEKIKASA.Text = "Hediye Çeki Kasa:";
            // 
            // CMBX_HEDIYECEKIKASA
            // 
            this.CMBX_HEDIYECEKIKASA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_HEDIYECEKIKASA.Location = new Point(140, 153);
            this.CMBX_HEDIYECEKIKASA.Name = "CMBX_HEDIYECEKIKASA";
            this.CMBX_HEDIYECEKIKASA.Size = new Size(200, 21);
            // 
            // LBL_DEVIRKASA
            // 
            this.LBL_DEVIRKASA.AutoSize = true;
            this.LBL_DEVIRKASA.Location = new Point(12, 185);
            this.LBL_DEVIRKASA.Name = "LBL_DEVIRKASA";
            this.LBL_DEVIRKASA.Text = "Devir Kasa:";
            // 
            // CMBX_DEVIRKASA
            // 
            this.CMBX_DEVIRKASA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_DEVIRKASA.Location = new Point(140, 181);
            this.CMBX_DEVIRKASA.Name = "CMBX_DEVIRKASA";
            this.CMBX_DEVIRKASA.Size = new Size(200, 21);
            // 
            // LBL_CARI
            // 
            this.LBL_CARI.AutoSize = true;
            this.LBL_CARI.Location = new Point(12, 213);
            this.LBL_CARI.Name = "LBL_CARI";
            this.LBL_CARI.Text = "Cari:";
            // 
            // CMBX_CARI
            // 
            this.CMBX_CARI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_CARI.Location = new Point(140, 209);
            this.CMBX_CARI.Name = "CMBX_CARI";
            this.CMBX_CARI.Size = new Size(200, 21);
            // 
            // LBL_SATICI
            // 
            this.LBL_SATICI.AutoSize = true;
            this.LBL_SATICI.Location = new Point(12, 241);
            this.LBL_SATICI.Name = "LBL_SATICI";
            this.LBL_SATICI.Text = "Satıcı:";
            // 
            // CMBX_SATICI
            // 
            this.CMBX_SATICI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_SATICI.Location = new Point(140, 237);
            this.CMBX_SATICI.Name = "CMBX_SATICI";
            this.CMBX_SATICI.Size = new Size(200, 21);
            // 
            // LBL_AMBAR
            // 
            this.LBL_AMBAR.AutoSize = true;
            this.LBL_AMBAR.Location = new Point(12, 269);
            this.LBL_AMBAR.Name = "LBL_AMBAR";
            this.LBL_AMBAR.Text = "Ambar:";
            // 
            // CMBX_AMBAR
            // 
            this.CMBX_AMBAR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMBX_AMBAR.Location = new Point(140, 265);
            this.CMBX_AMBAR.Name = "CMBX_AMBAR";
            this.CMBX_AMBAR.Size = new Size(200, 21);
            // 
            // LBL_KULFIYAT
            // 
            this.LBL_KULFIYAT.AutoSize = true;
            this.LBL_KULFIYAT.Location = new Point(12, 297);
            this.LBL_KULFIYAT.Name = "LBL_KULFIYAT";
            this.LBL_KULFIYAT.Text = "Fiyat Sıra No:";
            // 
            // NUD_KULFIYAT
            // 
            this.NUD_KULFIYAT.Location = new Point(140, 293);
            this.NUD_KULFIYAT.Name = "NUD_KULFIYAT";
            this.NUD_KULFIYAT.Size = new Size(60, 20);
            this.NUD_KULFIYAT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_KULFIYAT.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LBL_ISKORANI
            // 
            this.LBL_ISKORANI.AutoSize = true;
            this.LBL_ISKORANI.Location = new Point(12, 325);
            this.LBL_ISKORANI.Name = "LBL_ISKORANI";
            this.LBL_ISKORANI.Text = "İskonto Limiti %:";
            // 
            // NUD_ISKORANI
            // 
            this.NUD_ISKORANI.Location = new Point(140, 321);
            this.NUD_ISKORANI.Name = "NUD_ISKORANI";
            this.NUD_ISKORANI.Size = new Size(60, 20);
            this.NUD_ISKORANI.DecimalPlaces = 2;
            // 
            // BTN_YENI
            // 
            this.BTN_YENI.UseVisualStyleBackColor = true;
            this.BTN_YENI.Location = new Point(12, 356);
            this.BTN_YENI.Name = "BTN_YENI";
            this.BTN_YENI.Size = new Size(100, 35);
            this.BTN_YENI.Text = "YENİ";
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Location = new Point(240, 356);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new Size(100, 35);
            this.BTN_KAYDET.Text = "KAYDET";
            // 
            // GRID_KULLANICI
            // 
            this.GRID_KULLANICI.AllowUserToAddRows = false;
            this.GRID_KULLANICI.AllowUserToDeleteRows = false;
            this.GRID_KULLANICI.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GRID_KULLANICI.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GRID_KULLANICI.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GRID_KULLANICI.MultiSelect = false;
            this.GRID_KULLANICI.RowHeadersVisible = false;
            this.GRID_KULLANICI.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_KULLANICI.Location = new Point(360, 15);
            this.GRID_KULLANICI.Name = "GRID_KULLANICI";
            this.GRID_KULLANICI.Size = new Size(528, 573);
            this.GRID_KULLANICI.ReadOnly = true;
            this.BTN_YENI.Click += new EventHandler(this.BTN_YENI_Click);
            this.BTN_KAYDET.Click += new EventHandler(this.BTN_KAYDET_Click);
            this.GRID_KULLANICI.CellClick += new DataGridViewCellEventHandler(this.GRID_KULLANICI_CellClick);
            // 
            // FRM_ADDNEWUSER
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.LBL_KULLANICIAD);
            this.Controls.Add(this.TXT_KULLANICIAD);
            this.Controls.Add(this.LBL_KULLANICIKOD);
            this.Controls.Add(this.TXT_KULLANICIKOD);
            this.Controls.Add(this.LBL_PAROLA);
            this.Controls.Add(this.TXT_PAROLA);
            this.Controls.Add(this.CHCK_AKTIF);
            this.Controls.Add(this.LBL_NAKITKASA);
            this.Controls.Add(this.CMBX_NAKITKASA);
            this.Controls.Add(this.LBL_HEDIYECEKIKASA);
            this.Controls.Add(this.CMBX_HEDIYECEKIKASA);
            this.Controls.Add(this.LBL_DEVIRKASA);
            this.Controls.Add(this.CMBX_DEVIRKASA);
            this.Controls.Add(this.LBL_CARI);
            this.Controls.Add(this.CMBX_CARI);
            this.Controls.Add(this.LBL_SATICI);
            this.Controls.Add(this.CMBX_SATICI);
            this.Controls.Add(this.LBL_AMBAR);
            this.Controls.Add(this.CMBX_AMBAR);
            this.Controls.Add(this.LBL_KULFIYAT);
            this.Controls.Add(this.NUD_KULFIYAT);
            this.Controls.Add(this.LBL_ISKORANI);
            this.Controls.Add(this.NUD_ISKORANI);
            this.Controls.Add(this.BTN_YENI);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.GRID_KULLANICI);
            this.MinimizeBox = false;
            this.Name = "FRM_ADDNEWUSER";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KULLANICI TANIMLAMA";
            this.Load += new EventHandler(this.FRM_ADDNEWUSER_Load);
            ((ISupportInitialize)(this.NUD_KULFIYAT)).EndInit();
            ((ISupportInitialize)(this.NUD_ISKORANI)).EndInit();
            ((ISupportInitialize)(this.GRID_KULLANICI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label LBL_KULLANICIAD;
        private TextBox TXT_KULLANICIAD;
        private Label LBL_KULLANICIKOD;
        private TextBox TXT_KULLANICIKOD;
        private Label LBL_PAROLA;
        private TextBox TXT_PAROLA;
        private CheckBox CHCK_AKTIF;
        private Label LBL_NAKITKASA;
        private ComboBox CMBX_NAKITKASA;
        private Label LBL_HEDIYECEKIKASA;
        private ComboBox CMBX_HEDIYECEKIKASA;
        private Label LBL_DEVIRKASA;
        private ComboBox CMBX_DEVIRKASA;
        private Label LBL_CARI;
        private ComboBox CMBX_CARI;
        private Label LBL_SATICI;
        private ComboBox CMBX_SATICI;
        private Label LBL_AMBAR;
        private ComboBox CMBX_AMBAR;
        private Label LBL_KULFIYAT;
        private NumericUpDown NUD_KULFIYAT;
        private Label LBL_ISKORANI;
        private NumericUpDown NUD_ISKORANI;
        private Button BTN_YENI;
        private Button BTN_KAYDET;
        private DataGridView GRID_KULLANICI;
    }
}
