/*
 * Borderless, maximized login dialog that loads users for the firm configured in settings, checks
 * the chosen user's password and, on success, fills C_VARIABLE with that user's defaults before
 * closing with OK. The Load handler must run first, because the login click reads the
 * C_VARIABLE.FIRM value that Load sets. The selected user is saved to settings so the next launch
 * preselects it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace STOKSAYIM
{
    public class FRM_LOGIN1 : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private ComboBox CMBX_USERNAME;
        private Label label2;
        private TextBox TXT_PASSWORD;
        private TableLayoutPanel tableLayoutPanel2;
        private Button BTN_CANCEL;
        private Button BTN_LOGIN;
        private System.ComponentModel.IContainer components = null;

        public FRM_LOGIN1()
        {
            this.InitializeComponent();
        }

        private void FRM_LOGIN1_Load(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the configured database name inside the SQL string
            // literal.
            C_VARIABLE.FIRM = C_FUNCTION.F_GETVALUE("SELECT sysfrm_ID from sysfrmlng where LTRIM(RTRIM(sysfrm_dbnm)) = '" + INI.iOKU("SQL-SAYIM", "SQL_Veritabani").ToString().Replace("'", "''") + "'", "conn2").ToInt32();

            C_FUNCTION.F_COMBODATA("SELECT Kullanici_ID, LTRIM(RTRIM(Kullanici_Ad)) AS Kullanici_Ad FROM Kullanici WHERE Firma_ID = '" + C_VARIABLE.FIRM + "'", CMBX_USERNAME, "Kullanici_Ad", "Kullanici_ID", "conn2");

            // Runs after the combo is bound so that the user saved from the last successful login
            // is preselected.
            this.CMBX_USERNAME.SelectedValue = SAYIM.Default.KULID;
        }

        private void BTN_LOGIN_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The stored password is trimmed in SQL and passed through F_DINAMIKPAROLA, and
                // the typed text is trimmed here, so surrounding spaces are ignored on both sides.
                if (C_FUNCTION.F_DINAMIKPAROLA(C_FUNCTION.F_GETVALUE("SELECT LTRIM(RTRIM(Kullanici_Sifre)) FROM Kullanici WHERE Kullanici_ID = '" + this.CMBX_USERNAME.SelectedValue + "' AND Firma_ID = '" + C_VARIABLE.FIRM + "'", "conn2")) == this.TXT_PASSWORD.Text.Trim())
                {
                    SAYIM.Default.KULID = Convert.ToInt32(this.CMBX_USERNAME.SelectedValue);
                    SAYIM.Default.Save();
                    C_VARIABLE.USERID = Convert.ToInt32(this.CMBX_USERNAME.SelectedValue);

                    // The CASE expressions turn NULL defaults into 0, so ToInt32 below gets a
                    // number rather than an empty string.
                    using (SqlCommand cmd = new SqlCommand("SELECT (CASE WHEN Def_Ambar_No IS NULL THEN 0 WHEN Def_Ambar_No IS NOT NULL THEN Def_Ambar_No END) AS Def_Ambar_No, (CASE WHEN Def_Satici IS NULL THEN 0 WHEN Def_Satici IS NOT NULL THEN Def_Satici END) AS Def_Satici, (CASE WHEN DEF_Isyeri_Kod IS NULL THEN 0 WHEN DEF_Isyeri_Kod IS NOT NULL THEN DEF_Isyeri_Kod END) AS DEF_Isyeri_Kod, KulYazici FROM Kullanici WHERE Kullanici_ID = @KULID AND Firma_ID = @FIRM", con))
                    {
                        cmd.Parameters.AddWithValue("@KULID", C_VARIABLE.USERID.ToString());
                        cmd.Parameters.AddWithValue("@FIRM", C_VARIABLE.FIRM.ToString());
                        using (SqlDataReader oku = cmd.ExecuteReader())
                        {
                            // If several rows match, the last one wins; if none match, the
                            // C_VARIABLE fields keep their earlier values and the login still
                            // succeeds.
                            while (oku.Read())
                            {
                                C_VARIABLE.SATICIID = oku["Def_Satici"].ToString().ToInt32();
                                C_VARIABLE.AMBARNO = oku["Def_Ambar_No"].ToString().ToInt32();
                                // This lookup uses the "conn" connection rather than "conn2".
                                C_VARIABLE.ISYERIID = C_FUNCTION.F_GETVALUE("SELECT Isyeri_ID FROM ISYERITANIM WHERE LTRIM(RTRIM(Isyeri_Kodu)) = '" + oku["DEF_Isyeri_Kod"].ToString().ToInt32() + "'", "conn").ToInt32();
                                C_VARIABLE.YAZICI = oku["KulYazici"].ToString();
                            }
                            oku.Close();
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Parola Hatalı");
                    // None keeps the modal dialog open so the user can retry.
                    this.DialogResult = DialogResult.None;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BTN_CANCEL closes the dialog through its DialogResult alone, without a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            CMBX_USERNAME = new ComboBox();
            label2 = new Label();
            TXT_PASSWORD = new TextBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            BTN_LOGIN = new Button();
            BTN_CANCEL = new Button();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.FromArgb(249, 249, 249);
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.Controls.Add(label1, 1, 1);
            tableLayoutPanel1.Controls.Add(CMBX_USERNAME, 1, 2);
            tableLayoutPanel1.Controls.Add(label2, 1, 3);
            tableLayoutPanel1.Controls.Add(TXT_PASSWORD, 1, 4);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 34.93951F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.55696F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.63291F));
            tableLayoutPanel1.Size = new Size(480, 640);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Garamond", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            label1.Location = new Point(48, 162);
            label1.Name = "label1";
            label1.Size = new Size(397, 47);
            label1.TabIndex = 0;
            label1.Text = "KULLANICI ADI";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CMBX_USERNAME
            // 
            CMBX_USERNAME.Dock = DockStyle.Left;
            CMBX_USERNAME.DropDownStyle = ComboBoxStyle.DropDownList;
            CMBX_USERNAME.Font = new Font("Calibri", 20.25F);
            CMBX_USERNAME.FormattingEnabled = true;
            CMBX_USERNAME.Location = new Point(48, 212);
            CMBX_USERNAME.Name = "CMBX_USERNAME";
            CMBX_USERNAME.Size = new Size(393, 41);
            CMBX_USERNAME.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Garamond", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            label2.Location = new Point(48, 254);
            label2.Name = "label2";
            label2.Size = new Size(397, 36);
            label2.TabIndex = 0;
            label2.Text = "PAROLA";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TXT_PASSWORD
            // 
            TXT_PASSWORD.Dock = DockStyle.Left;
            TXT_PASSWORD.Font = new Font("Calibri", 20.25F);
            TXT_PASSWORD.Location = new Point(48, 293);
            TXT_PASSWORD.Name = "TXT_PASSWORD";
            TXT_PASSWORD.PasswordChar = '*';
            TXT_PASSWORD.Size = new Size(393, 40);
            TXT_PASSWORD.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.Controls.Add(BTN_LOGIN, 0, 0);
            tableLayoutPanel2.Controls.Add(BTN_CANCEL, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(45, 336);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(403, 67);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // BTN_LOGIN
            // 
            BTN_LOGIN.BackColor = Color.DarkGreen;
            BTN_LOGIN.Dock = DockStyle.Fill;
            BTN_LOGIN.Font = new Font("Garamond", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            BTN_LOGIN.ForeColor = Color.White;
            BTN_LOGIN.Location = new Point(0, 0);
            BTN_LOGIN.Margin = new Padding(0, 0, 1, 0);
            BTN_LOGIN.Name = "BTN_LOGIN";
            BTN_LOGIN.Size = new Size(133, 67);
            BTN_LOGIN.TabIndex = 1;
            BTN_LOGIN.Text = "GİRİŞ";
            BTN_LOGIN.UseVisualStyleBackColor = false;
            BTN_LOGIN.Click += new EventHandler(this.BTN_LOGIN_Click);
            // 
            // BTN_CANCEL
            // 
            BTN_CANCEL.BackColor = Color.DarkRed;
            BTN_CANCEL.DialogResult = DialogResult.Cancel;
            BTN_CANCEL.Dock = DockStyle.Fill;
            BTN_CANCEL.Font = new Font("Garamond", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            BTN_CANCEL.ForeColor = Color.White;
            BTN_CANCEL.Location = new Point(135, 0);
            BTN_CANCEL.Margin = new Padding(1, 0, 0, 0);
            BTN_CANCEL.Name = "BTN_CANCEL";
            BTN_CANCEL.Size = new Size(133, 67);
            BTN_CANCEL.TabIndex = 0;
            BTN_CANCEL.Text = "ÇIKIŞ";
            BTN_CANCEL.UseVisualStyleBackColor = false;
            // 
            // FRM_LOGIN1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(480, 640);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FRM_LOGIN1";
            StartPosition = FormStartPosition.Manual;
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(this.FRM_LOGIN1_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
