/*
 * Login form that lists a firm's active YONETICI users and checks a PIN entered on an on-screen
 * keypad against each user's stored password after decoding it. On Load, the current date is
 * compared with a fixed cutoff, FIRMAID is resolved from the configured database name, the user
 * list is filled, and the last saved KULID is preselected. Every keypad button shares one click
 * handler that branches on the button's text. A matching password stores the user ID in C_VARIABLE
 * and in saved settings, then sets DialogResult OK, which closes the form when it was opened with
 * ShowDialog.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
using System.Data;
using System.Drawing;

namespace AdisyonYeni
{
    public class FRM_LOGIN : Form
    {
        private System.Windows.Forms.GroupBox GRPX_LOGIN;
        private System.Windows.Forms.Label LBL_HATA;
        private System.Windows.Forms.PictureBox PB_DINAMIK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BTN_GIRIS;
        private System.Windows.Forms.Button BTN_DOKUZ;
        private System.Windows.Forms.Button BTN_ALTI;
        private System.Windows.Forms.Button BTN_UC;
        private System.Windows.Forms.Button BTN_SIFIR;
        private System.Windows.Forms.Button BTN_SEKIZ;
        private System.Windows.Forms.Button BTN_BES;
        private System.Windows.Forms.Button BTN_IKI;
        private System.Windows.Forms.Button BTN_SIL;
        private System.Windows.Forms.Button BTN_YEDİ;
        private System.Windows.Forms.Button BTN_DORT;
        private System.Windows.Forms.Button BTN_BIR;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.TextBox TXT_PAROLA;
        /// <summary>
        /// Shows KULLANICIAD as the text and keeps KULLANICIID as SelectedValue, which login reads
        /// as the user key.
        /// </summary>
        private System.Windows.Forms.ComboBox CMBX_KULLANICIAD;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public FRM_LOGIN()
        {
            InitializeComponent();
        }

        private void FRM_LOGIN_Load(object sender, System.EventArgs e)
        {
            // Past the cutoff, no database query runs: the message is shown and the application
            // exits.
            if (C_EXTENSIONMETHOD.Tarih(System.DateTime.Now) <= System.Convert.ToDateTime("31.01.2017"))
            {
                // Single quotes in the configured name are doubled so the name stays one SQL
                // string literal. This lookup runs on "conn2", while user data comes from "conn".
                C_VARIABLE.FIRMAID = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_DEGERAL("SELECT sysfrm_ID FROM sysfrmlng WHERE LTRIM(RTRIM(sysfrm_dbnm)) = '" + Convert.ToString(INI.iOKU("SQL-ADISYON", "SQL_Veritabani")).Replace("'", "''") + "'", "conn2"));
                C_FUNCTION.F_COMBOVERIGETIR("select KULLANICIID, KULLANICIAD from ADISYONKULLANICI where FIRMAID = '" + C_VARIABLE.FIRMAID + "' and AKTIFLIK = 'True' and YONETICI = 'True'", CMBX_KULLANICIAD, "KULLANICIAD", "KULLANICIID", "conn");
                // Preselects the user who logged in last, since GİRİŞ saves KULID.
                CMBX_KULLANICIAD.SelectedValue = ADISYON.Default.KULID;
                // If no user ended up selected (an empty list or an unknown saved ID), GİRİŞ stays
                // disabled until a name is picked.
                if (CMBX_KULLANICIAD.Text == "") BTN_GIRIS.Enabled = false;
            }
            else
            {
                MessageBox.Show("Lütfen Program Satıcınızla irtibata Geçiniz.");
                Application.Exit();
            }
        }

        /// <summary>
        /// Dispatches on the button's Text, so the case labels must match the designer texts
        /// exactly, including Turkish letters.
        /// </summary>
        private void BTN_NUMERIC_Click(object sender, System.EventArgs e)
        {
            var b = (Button)sender;
            string a = b.Text;
            switch (a)
            {
                case "SİL":
                    TXT_PAROLA.Text = "";
                    break;
                case "ÇIKIŞ":
                    Application.Exit();
                    break;
                case "GİRİŞ":
                    using (var con = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (con.State == ConnectionState.Closed) { con.Open(); }
                        // Decodes the stored password with F_SIFRECOZ and compares it with the
                        // typed text by exact string equality.
                        if ((C_FUNCTION.F_SIFRECOZ(C_FUNCTION.F_DEGERAL("SELECT KULLANICIPAROLA FROM ADISYONKULLANICI WHERE" +
                            " KULLANICIID = '" + Convert.ToString(CMBX_KULLANICIAD.SelectedValue).Replace("'", "''") + "'", "conn"))) == TXT_PAROLA.Text)
                        {
                            // Kept globally for the session and saved to settings for the next
                            // Load.
                            C_VARIABLE.KULID = C_EXTENSIONMETHOD.ToInt32(CMBX_KULLANICIAD.SelectedValue.ToString());
                            ADISYON.Default.KULID = C_VARIABLE.KULID;
                            ADISYON.Default.Save();
                            this.DialogResult = DialogResult.OK;
                        }
                        else { LBL_HATA.Visible = true; this.DialogResult = DialogResult.None; }
                    }
                    break;
                default:
                    // Any other text is a digit and is appended: pressing 1, 2, 3 gives "123".
                    TXT_PAROLA.Text = TXT_PAROLA.Text + a;
                    break;
            }
        }

        private void CMBX_KULLANICIAD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection re-enables GİRİŞ after Load disabled it.
            BTN_GIRIS.Enabled = true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_LOGIN));
            this.GRPX_LOGIN = new System.Windows.Forms.GroupBox();
            this.LBL_HATA = new System.Windows.Forms.Label();
            this.PB_DINAMIK = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BTN_GIRIS = new System.Windows.Forms.Button();
            this.BTN_DOKUZ = new System.Windows.Forms.Button();
            this.BTN_ALTI = new System.Windows.Forms.Button();
            this.BTN_UC = new System.Windows.Forms.Button();
            this.BTN_SIFIR = new System.Windows.Forms.Button();
            this.BTN_SEKIZ = new System.Windows.Forms.Button();
            this.BTN_BES = new System.Windows.Forms.Button();
            this.BTN_IKI = new System.Windows.Forms.Button();
            this.BTN_SIL = new System.Windows.Forms.Button();
            this.BTN_YEDİ = new System.Windows.Forms.Button();
            this.BTN_DORT = new System.Windows.Forms.Button();
            this.BTN_BIR = new System.Windows.Forms.Button();
            this.BTN_CIKIS = new System.Windows.Forms.Button();
            this.TXT_PAROLA = new System.Windows.Forms.TextBox();
            this.CMBX_KULLANICIAD = new System.Windows.Forms.ComboBox();
            this.GRPX_LOGIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_DINAMIK)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRPX_LOGIN
            // 
            this.GRPX_LOGIN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GRPX_LOGIN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.GRPX_LOGIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GRPX_LOGIN.Controls.Add(this.LBL_HATA);
            this.GRPX_LOGIN.Controls.Add(this.PB_DINAMIK);
            this.GRPX_LOGIN.Controls.Add(this.groupBox2);
            this.GRPX_LOGIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRPX_LOGIN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GRPX_LOGIN.Location = new System.Drawing.Point(0, 0);
            this.GRPX_LOGIN.Name = "GRPX_LOGIN";
            this.GRPX_LOGIN.Size = new System.Drawing.Size(821, 447);
            this.GRPX_LOGIN.TabIndex = 1;
            this.GRPX_LOGIN.TabStop = false;
            // 
            // LBL_HATA
            // 
            this.LBL_HATA.AutoSize = true;
            this.LBL_HATA.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_HATA.ForeColor = System.Drawing.Color.Red;
            this.LBL_HATA.Location = new System.Drawing.Point(542, 16);
            this.LBL_HATA.Name = "LBL_HATA";
            this.LBL_HATA.Size = new System.Drawing.Size(202, 21);
            this.LBL_HATA.TabIndex = 2;
            this.LBL_HATA.Text = "Şifre Alanını Kontrol Ediniz";
            this.LBL_HATA.Visible = false;
            // 
            // PB_DINAMIK
            // 
            this.PB_DINAMIK.BackColor = System.Drawing.Color.Transparent;
            this.PB_DINAMIK.BackgroundImage = global::AdisyonYeni.Properties.Resources.Dinamik_logo;
            this.PB_DINAMIK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB_DINAMIK.Location = new System.Drawing.Point(12, 130);
            this.PB_DINAMIK.Name = "PB_DINAMIK";
            this.PB_DINAMIK.Size = new System.Drawing.Size(506, 161);
            this.PB_DINAMIK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_DINAMIK.TabIndex = 1;
            this.PB_DINAMIK.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Controls.Add(this.BTN_GIRIS);
            this.groupBox2.Controls.Add(this.BTN_DOKUZ);
            this.groupBox2.Controls.Add(this.BTN_ALTI);
            this.groupBox2.Controls.Add(this.BTN_UC);
            this.groupBox2.Controls.Add(this.BTN_SIFIR);
            this.groupBox2.Controls.Add(this.BTN_SEKIZ);
            this.groupBox2.Controls.Add(this.BTN_BES);
            this.groupBox2.Controls.Add(this.BTN_IKI);
            this.groupBox2.Controls.Add(this.BTN_SIL);
            this.groupBox2.Controls.Add(this.BTN_YEDİ);
            this.groupBox2.Controls.Add(this.BTN_DORT);
            this.groupBox2.Controls.Add(this.BTN_BIR);
            this.groupBox2.Controls.Add(this.BTN_CIKIS);
            this.groupBox2.Controls.Add(this.TXT_PAROLA);
            this.groupBox2.Controls.Add(this.CMBX_KULLANICIAD);
            this.groupBox2.Location = new System.Drawing.Point(539, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(276, 407);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // BTN_GIRIS
            // 
            this.BTN_GIRIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_GIRIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_GIRIS.Enabled = false;
            this.BTN_GIRIS.FlatAppearance.BorderSize = 0;
            this.BTN_GIRIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_GIRIS.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_GIRIS.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_GIRIS.Location = new System.Drawing.Point(6, 346);
            this.BTN_GIRIS.Name = "BTN_GIRIS";
            this.BTN_GIRIS.Size = new System.Drawing.Size(264, 58);
            this.BTN_GIRIS.TabIndex = 5;
            this.BTN_GIRIS.Text = "GİRİŞ";
            this.BTN_GIRIS.UseVisualStyleBackColor = true;
            this.BTN_GIRIS.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_DOKUZ
            // 
            this.BTN_DOKUZ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_DOKUZ.BackgroundImage")));
            this.BTN_DOKUZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_DOKUZ.FlatAppearance.BorderSize = 0;
            this.BTN_DOKUZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DOKUZ.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_DOKUZ.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_DOKUZ.Location = new System.Drawing.Point(183, 225);
            this.BTN_DOKUZ.Name = "BTN_DOKUZ";
            this.BTN_DOKUZ.Size = new System.Drawing.Size(87, 58);
            this.BTN_DOKUZ.TabIndex = 5;
            this.BTN_DOKUZ.Text = "9";
            this.BTN_DOKUZ.UseVisualStyleBackColor = true;
            this.BTN_DOKUZ.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_ALTI
            // 
            this.BTN_ALTI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_ALTI.BackgroundImage")));
            this.BTN_ALTI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_ALTI.FlatAppearance.BorderSize = 0;
            this.BTN_ALTI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ALTI.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ALTI.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_ALTI.Location = new System.Drawing.Point(183, 165);
            this.BTN_ALTI.Name = "BTN_ALTI";
            this.BTN_ALTI.Size = new System.Drawing.Size(87, 58);
            this.BTN_ALTI.TabIndex = 5;
            this.BTN_ALTI.Text = "6";
            this.BTN_ALTI.UseVisualStyleBackColor = true;
            this.BTN_ALTI.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_UC
            // 
            this.BTN_UC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_UC.BackgroundImage")));
            this.BTN_UC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_UC.FlatAppearance.BorderSize = 0;
            this.BTN_UC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UC.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_UC.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_UC.Location = new System.Drawing.Point(183, 105);
            this.BTN_UC.Name = "BTN_UC";
            this.BTN_UC.Size = new System.Drawing.Size(87, 58);
            this.BTN_UC.TabIndex = 5;
            this.BTN_UC.Text = "3";
            this.BTN_UC.UseVisualStyleBackColor = true;
            this.BTN_UC.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SIFIR
            // 
            this.BTN_SIFIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_SIFIR.BackgroundImage")));
            this.BTN_SIFIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SIFIR.FlatAppearance.BorderSize = 0;
            this.BTN_SIFIR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SIFIR.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SIFIR.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_SIFIR.Location = new System.Drawing.Point(95, 285);
            this.BTN_SIFIR.Name = "BTN_SIFIR";
            this.BTN_SIFIR.Size = new System.Drawing.Size(87, 58);
            this.BTN_SIFIR.TabIndex = 5;
            this.BTN_SIFIR.Text = "0";
            this.BTN_SIFIR.UseVisualStyleBackColor = true;
            this.BTN_SIFIR.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SEKIZ
            // 
            this.BTN_SEKIZ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_SEKIZ.BackgroundImage")));
            this.BTN_SEKIZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SEKIZ.FlatAppearance.BorderSize = 0;
            this.BTN_SEKIZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SEKIZ.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SEKIZ.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_SEKIZ.Location = new System.Drawing.Point(95, 225);
            this.BTN_SEKIZ.Name = "BTN_SEKIZ";
            this.BTN_SEKIZ.Size = new System.Drawing.Size(87, 58);
            this.BTN_SEKIZ.TabIndex = 5;
            this.BTN_SEKIZ.Text = "8";
            this.BTN_SEKIZ.UseVisualStyleBackColor = true;
            this.BTN_SEKIZ.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_BES
            // 
            this.BTN_BES.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_BES.BackgroundImage")));
            this.BTN_BES.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BES.FlatAppearance.BorderSize = 0;
            this.BTN_BES.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_BES.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BES.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_BES.Location = new System.Drawing.Point(95, 165);
            this.BTN_BES.Name = "BTN_BES";
            this.BTN_BES.Size = new System.Drawing.Size(87, 58);
            this.BTN_BES.TabIndex = 5;
            this.BTN_BES.Text = "5";
            this.BTN_BES.UseVisualStyleBackColor = true;
            this.BTN_BES.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_IKI
            // 
            this.BTN_IKI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_IKI.BackgroundImage")));
            this.BTN_IKI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_IKI.FlatAppearance.BorderSize = 0;
            this.BTN_IKI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_IKI.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_IKI.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_IKI.Location = new System.Drawing.Point(95, 105);
            this.BTN_IKI.Name = "BTN_IKI";
            this.BTN_IKI.Size = new System.Drawing.Size(87, 58);
            this.BTN_IKI.TabIndex = 5;
            this.BTN_IKI.Text = "2";
            this.BTN_IKI.UseVisualStyleBackColor = true;
            this.BTN_IKI.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SIL
            // 
            this.BTN_SIL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_SIL.BackgroundImage")));
            this.BTN_SIL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SIL.FlatAppearance.BorderSize = 0;
            this.BTN_SIL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SIL.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SIL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_SIL.Location = new System.Drawing.Point(6, 285);
            this.BTN_SIL.Name = "BTN_SIL";
            this.BTN_SIL.Size = new System.Drawing.Size(87, 58);
            this.BTN_SIL.TabIndex = 5;
            this.BTN_SIL.Text = "SİL";
            this.BTN_SIL.UseVisualStyleBackColor = true;
            this.BTN_SIL.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_YEDİ
            // 
            this.BTN_YEDİ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_YEDİ.BackgroundImage")));
            this.BTN_YEDİ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_YEDİ.FlatAppearance.BorderSize = 0;
            this.BTN_YEDİ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_YEDİ.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_YEDİ.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_YEDİ.Location = new System.Drawing.Point(6, 225);
            this.BTN_YEDİ.Name = "BTN_YEDİ";
            this.BTN_YEDİ.Size = new System.Drawing.Size(87, 58);
            this.BTN_YEDİ.TabIndex = 5;
            this.BTN_YEDİ.Text = "7";
            this.BTN_YEDİ.UseVisualStyleBackColor = true;
            this.BTN_YEDİ.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_DORT
            // 
            this.BTN_DORT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_DORT.BackgroundImage")));
            this.BTN_DORT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_DORT.FlatAppearance.BorderSize = 0;
            this.BTN_DORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DORT.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_DORT.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_DORT.Location = new System.Drawing.Point(6, 165);
            this.BTN_DORT.Name = "BTN_DORT";
            this.BTN_DORT.Size = new System.Drawing.Size(87, 58);
            this.BTN_DORT.TabIndex = 5;
            this.BTN_DORT.Text = "4";
            this.BTN_DORT.UseVisualStyleBackColor = true;
            this.BTN_DORT.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_BIR
            // 
            this.BTN_BIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_BIR.BackgroundImage")));
            this.BTN_BIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_BIR.FlatAppearance.BorderSize = 0;
            this.BTN_BIR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_BIR.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_BIR.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_BIR.Location = new System.Drawing.Point(6, 105);
            this.BTN_BIR.Name = "BTN_BIR";
            this.BTN_BIR.Size = new System.Drawing.Size(87, 58);
            this.BTN_BIR.TabIndex = 5;
            this.BTN_BIR.Text = "1";
            this.BTN_BIR.UseVisualStyleBackColor = true;
            this.BTN_BIR.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackColor = System.Drawing.Color.Transparent;
            this.BTN_CIKIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.turuncu;
            this.BTN_CIKIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_CIKIS.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_CIKIS.FlatAppearance.BorderSize = 0;
            this.BTN_CIKIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CIKIS.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CIKIS.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BTN_CIKIS.Location = new System.Drawing.Point(184, 286);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new System.Drawing.Size(87, 56);
            this.BTN_CIKIS.TabIndex = 4;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = false;
            this.BTN_CIKIS.Click += new System.EventHandler(this.BTN_NUMERIC_Click);
            // 
            // TXT_PAROLA
            // 
            this.TXT_PAROLA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_PAROLA.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TXT_PAROLA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TXT_PAROLA.Location = new System.Drawing.Point(6, 62);
            this.TXT_PAROLA.Name = "TXT_PAROLA";
            this.TXT_PAROLA.PasswordChar = '*';
            this.TXT_PAROLA.Size = new System.Drawing.Size(264, 39);
            this.TXT_PAROLA.TabIndex = 3;
            // 
            // CMBX_KULLANICIAD
            // 
            this.CMBX_KULLANICIAD.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CMBX_KULLANICIAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_KULLANICIAD.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_KULLANICIAD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CMBX_KULLANICIAD.FormattingEnabled = true;
            this.CMBX_KULLANICIAD.Location = new System.Drawing.Point(6, 11);
            this.CMBX_KULLANICIAD.Name = "CMBX_KULLANICIAD";
            this.CMBX_KULLANICIAD.Size = new System.Drawing.Size(264, 45);
            this.CMBX_KULLANICIAD.TabIndex = 0;
            this.CMBX_KULLANICIAD.SelectedIndexChanged += new System.EventHandler(this.CMBX_KULLANICIAD_SelectedIndexChanged);
            // 
            // FRM_LOGIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(821, 447);
            this.Controls.Add(this.GRPX_LOGIN);
            this.MaximizeBox = false;
            this.Name = "FRM_LOGIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRM_LOGIN_Load);
            this.GRPX_LOGIN.ResumeLayout(false);
            this.GRPX_LOGIN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_DINAMIK)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
