namespace KASIYERYENI
{
    partial class FRM_LOGIN
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox TXT_USERPASSWORD;
        private System.Windows.Forms.ComboBox CMBX_USERNAME;
        private System.Windows.Forms.Button BTN_EXIT;
        private System.Windows.Forms.Button BTN_LOGIN;
        private System.Windows.Forms.GroupBox GRPX_LOGIN;
        private System.Windows.Forms.Label LBL_WARNING;
        private System.Windows.Forms.PictureBox PB_DINAMIK;
        private System.Windows.Forms.GroupBox groupBox2;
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
            this.TXT_USERPASSWORD = new System.Windows.Forms.TextBox();
            this.CMBX_USERNAME = new System.Windows.Forms.ComboBox();
            this.GRPX_LOGIN = new System.Windows.Forms.GroupBox();
            this.LBL_WARNING = new System.Windows.Forms.Label();
            this.PB_DINAMIK = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BTN_DOKUZ = new System.Windows.Forms.Button();
            this.BTN_EXIT = new System.Windows.Forms.Button();
            this.BTN_ALTI = new System.Windows.Forms.Button();
            this.BTN_LOGIN = new System.Windows.Forms.Button();
            this.BTN_UC = new System.Windows.Forms.Button();
            this.BTN_SIFIR = new System.Windows.Forms.Button();
            this.BTN_SEKIZ = new System.Windows.Forms.Button();
            this.BTN_BES = new System.Windows.Forms.Button();
            this.BTN_IKI = new System.Windows.Forms.Button();
            this.BTN_SIL = new System.Windows.Forms.Button();
            this.BTN_YEDİ = new System.Windows.Forms.Button();
            this.BTN_DORT = new System.Windows.Forms.Button();
            this.BTN_BIR = new System.Windows.Forms.Button();
            this.GRPX_LOGIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_DINAMIK)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TXT_USERPASSWORD
            // 
            this.TXT_USERPASSWORD.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.TXT_USERPASSWORD.Location = new System.Drawing.Point(6, 63);
            this.TXT_USERPASSWORD.Name = "TXT_USERPASSWORD";
            this.TXT_USERPASSWORD.PasswordChar = '*';
            this.TXT_USERPASSWORD.Size = new System.Drawing.Size(264, 39);
            this.TXT_USERPASSWORD.TabIndex = 0;
            // 
            // CMBX_USERNAME
            // 
            this.CMBX_USERNAME.BackColor = System.Drawing.Color.LightBlue;
            this.CMBX_USERNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBX_USERNAME.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CMBX_USERNAME.FormattingEnabled = true;
            this.CMBX_USERNAME.Location = new System.Drawing.Point(6, 19);
            this.CMBX_USERNAME.Name = "CMBX_USERNAME";
            this.CMBX_USERNAME.Size = new System.Drawing.Size(264, 41);
            this.CMBX_USERNAME.TabIndex = 11;
            // 
            // GRPX_LOGIN
            // 
            this.GRPX_LOGIN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GRPX_LOGIN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.GRPX_LOGIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GRPX_LOGIN.Controls.Add(this.LBL_WARNING);
            this.GRPX_LOGIN.Controls.Add(this.PB_DINAMIK);
            this.GRPX_LOGIN.Controls.Add(this.groupBox2);
            this.GRPX_LOGIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRPX_LOGIN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GRPX_LOGIN.Location = new System.Drawing.Point(0, 0);
            this.GRPX_LOGIN.Name = "GRPX_LOGIN";
            this.GRPX_LOGIN.Size = new System.Drawing.Size(824, 445);
            this.GRPX_LOGIN.TabIndex = 14;
            this.GRPX_LOGIN.TabStop = false;
            // 
            // LBL_WARNING
            // 
            this.LBL_WARNING.AutoSize = true;
            this.LBL_WARNING.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LBL_WARNING.ForeColor = System.Drawing.Color.Red;
            this.LBL_WARNING.Location = new System.Drawing.Point(542, 16);
            this.LBL_WARNING.Name = "LBL_WARNING";
            this.LBL_WARNING.Size = new System.Drawing.Size(202, 21);
            this.LBL_WARNING.TabIndex = 2;
            this.LBL_WARNING.Text = "Şifre Alanını Kontrol Ediniz";
            this.LBL_WARNING.Visible = false;
            // 
            // PB_DINAMIK
            // 
            this.PB_DINAMIK.BackColor = System.Drawing.Color.Transparent;
            this.PB_DINAMIK.BackgroundImage = global::KASIYERYENI.Properties.Resources.Dinamik_logo;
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
            this.groupBox2.Controls.Add(this.BTN_DOKUZ);
            this.groupBox2.Controls.Add(this.TXT_USERPASSWORD);
            this.groupBox2.Controls.Add(this.BTN_EXIT);
            this.groupBox2.Controls.Add(this.BTN_ALTI);
            this.groupBox2.Controls.Add(this.BTN_LOGIN);
            this.groupBox2.Controls.Add(this.CMBX_USERNAME);
            this.groupBox2.Controls.Add(this.BTN_UC);
            this.groupBox2.Controls.Add(this.BTN_SIFIR);
            this.groupBox2.Controls.Add(this.BTN_SEKIZ);
            this.groupBox2.Controls.Add(this.BTN_BES);
            this.groupBox2.Controls.Add(this.BTN_IKI);
            this.groupBox2.Controls.Add(this.BTN_SIL);
            this.groupBox2.Controls.Add(this.BTN_YEDİ);
            this.groupBox2.Controls.Add(this.BTN_DORT);
            this.groupBox2.Controls.Add(this.BTN_BIR);
            this.groupBox2.Location = new System.Drawing.Point(539, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(276, 407);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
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
            // BTN_EXIT
            // 
            this.BTN_EXIT.BackColor = System.Drawing.Color.AliceBlue;
            this.BTN_EXIT.BackgroundImage = global::KASIYERYENI.Properties.Resources.turuncu;
            this.BTN_EXIT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_EXIT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_EXIT.FlatAppearance.BorderSize = 0;
            this.BTN_EXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXIT.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_EXIT.ForeColor = System.Drawing.Color.White;
            this.BTN_EXIT.Location = new System.Drawing.Point(183, 285);
            this.BTN_EXIT.Name = "BTN_EXIT";
            this.BTN_EXIT.Size = new System.Drawing.Size(87, 58);
            this.BTN_EXIT.TabIndex = 2;
            this.BTN_EXIT.Text = "ÇIKIŞ";
            this.BTN_EXIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXIT.UseVisualStyleBackColor = false;
            this.BTN_EXIT.Click += new System.EventHandler(this.BTN_EXIT_Click);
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
            // BTN_LOGIN
            // 
            this.BTN_LOGIN.BackColor = System.Drawing.Color.AliceBlue;
            this.BTN_LOGIN.BackgroundImage = global::KASIYERYENI.Properties.Resources.ndebiri;
            this.BTN_LOGIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_LOGIN.FlatAppearance.BorderSize = 0;
            this.BTN_LOGIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_LOGIN.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BTN_LOGIN.ForeColor = System.Drawing.Color.White;
            this.BTN_LOGIN.Location = new System.Drawing.Point(6, 345);
            this.BTN_LOGIN.Margin = new System.Windows.Forms.Padding(1);
            this.BTN_LOGIN.Name = "BTN_LOGIN";
            this.BTN_LOGIN.Size = new System.Drawing.Size(264, 58);
            this.BTN_LOGIN.TabIndex = 1;
            this.BTN_LOGIN.Text = "GİRİŞ";
            this.BTN_LOGIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_LOGIN.UseVisualStyleBackColor = false;
            this.BTN_LOGIN.Click += new System.EventHandler(this.BTN_LOGIN_Click);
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
            // FRM_LOGIN
            // 
            this.AcceptButton = this.BTN_LOGIN;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(824, 445);
            this.Controls.Add(this.GRPX_LOGIN);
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
