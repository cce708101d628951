using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    partial class FRM_NUMERIC
    {
        private System.ComponentModel.IContainer components = null;

        private Button BTN_MIKTAR;
        private Button BTN_ONAYLA;
        private Button BTN_CIKIS;
        private Button BTN1;
        private Button BTN9;
        private Button BTN6;
        private Button BTN3;
        private Button BTN_VIRGUL;
        private Button BTN0;
        private Button BTN8;
        private Button BTN5;
        private Button BTN2;
        private Button BTN_SIL;
        private Button BTN7;
        private Button BTN4;
        private Label LBL_MIKTAR;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_NUMERIC));
            this.BTN_MIKTAR = new Button();
            this.BTN_ONAYLA = new Button();
            this.BTN_CIKIS = new Button();
            this.BTN1 = new Button();
            this.BTN9 = new Button();
            this.BTN6 = new Button();
            this.BTN3 = new Button();
            this.BTN_VIRGUL = new Button();
            this.BTN0 = new Button();
            this.BTN8 = new Button();
            this.BTN5 = new Button();
            this.BTN2 = new Button();
            this.BTN_SIL = new Button();
            this.BTN7 = new Button();
            this.BTN4 = new Button();
            this.LBL_MIKTAR = new Label();
            this.SuspendLayout();
            // 
            // BTN_MIKTAR
            // 
            this.BTN_MIKTAR.BackColor = Color.White;
            this.BTN_MIKTAR.FlatAppearance.BorderSize = 0;
            this.BTN_MIKTAR.Font = new Font("Calibri", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN_MIKTAR.Location = new Point(104, 12);
            this.BTN_MIKTAR.Name = "BTN_MIKTAR";
            this.BTN_MIKTAR.Size = new Size(191, 53);
            this.BTN_MIKTAR.TabIndex = 51;
            this.BTN_MIKTAR.UseVisualStyleBackColor = false;
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.BackgroundImage = global::AdisyonYeni.Properties.Resources.ndebiri;
            this.BTN_ONAYLA.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_ONAYLA.FlatAppearance.BorderSize = 0;
            this.BTN_ONAYLA.FlatStyle = FlatStyle.Flat;
            this.BTN_ONAYLA.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN_ONAYLA.ForeColor = Color.White;
            this.BTN_ONAYLA.Location = new Point(104, 343);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new Size(191, 70);
            this.BTN_ONAYLA.TabIndex = 50;
            this.BTN_ONAYLA.Text = "ONAYLA";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_CIKIS
            // 
            this.BTN_CIKIS.BackColor = Color.Transparent;
            this.BTN_CIKIS.BackgroundImage = global::AdisyonYeni.Properties.Resources.Kirmizi;
            this.BTN_CIKIS.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_CIKIS.FlatAppearance.BorderColor = Color.Black;
            this.BTN_CIKIS.FlatAppearance.BorderSize = 0;
            this.BTN_CIKIS.FlatStyle = FlatStyle.Flat;
            this.BTN_CIKIS.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN_CIKIS.ForeColor = Color.White;
            this.BTN_CIKIS.Location = new Point(5, 343);
            this.BTN_CIKIS.Name = "BTN_CIKIS";
            this.BTN_CIKIS.Size = new Size(93, 70);
            this.BTN_CIKIS.TabIndex = 49;
            this.BTN_CIKIS.Text = "ÇIKIŞ";
            this.BTN_CIKIS.UseVisualStyleBackColor = false;
            this.BTN_CIKIS.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN1
            // 
            this.BTN1.BackgroundImage = global::AdisyonYeni.Properties.Resources.c;
            this.BTN1.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN1.FlatAppearance.BorderSize = 0;
            this.BTN1.FlatStyle = FlatStyle.Flat;
            this.BTN1.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN1.ForeColor = Color.White;
            this.BTN1.Location = new Point(5, 70);
            this.BTN1.Name = "BTN1";
            this.BTN1.Size = new Size(93, 64);
            this.BTN1.TabIndex = 48;
            this.BTN1.Text = "1";
            this.BTN1.UseVisualStyleBackColor = true;
            this.BTN1.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN9
            // 
            this.BTN9.BackgroundImage = ((Image)(resources.GetObject("BTN9.BackgroundImage")));
            this.BTN9.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN9.FlatAppearance.BorderSize = 0;
            this.BTN9.FlatStyle = FlatStyle.Flat;
            this.BTN9.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN9.ForeColor = Color.White;
            this.BTN9.Location = new Point(202, 206);
            this.BTN9.Name = "BTN9";
            this.BTN9.Size = new Size(93, 64);
            this.BTN9.TabIndex = 37;
            this.BTN9.Text = "9";
            this.BTN9.UseVisualStyleBackColor = true;
            this.BTN9.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN6
            // 
            this.BTN6.BackgroundImage = ((Image)(resources.GetObject("BTN6.BackgroundImage")));
            this.BTN6.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN6.FlatAppearance.BorderSize = 0;
            this.BTN6.FlatStyle = FlatStyle.Flat;
            this.BTN6.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN6.ForeColor = Color.White;
            this.BTN6.Location = new Point(202, 138);
            this.BTN6.Name = "BTN6";
            this.BTN6.Size = new Size(93, 64);
            this.BTN6.TabIndex = 38;
            this.BTN6.Text = "6";
            this.BTN6.UseVisualStyleBackColor = true;
            this.BTN6.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN3
            // 
            this.BTN3.BackgroundImage = ((Image)(resources.GetObject("BTN3.BackgroundImage")));
            this.BTN3.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN3.FlatAppearance.BorderSize = 0;
            this.BTN3.FlatStyle = FlatStyle.Flat;
            this.BTN3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN3.ForeColor = Color.White;
            this.BTN3.Location = new Point(202, 70);
            this.BTN3.Name = "BTN3";
            this.BTN3.Size = new Size(93, 64);
            this.BTN3.TabIndex = 39;
            this.BTN3.Text = "3";
            this.BTN3.UseVisualStyleBackColor = true;
            this.BTN3.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_VIRGUL
            // 
            this.BTN_VIRGUL.BackgroundImage = ((Image)(resources.GetObject("BTN_VIRGUL.BackgroundImage")));
            this.BTN_VIRGUL.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_VIRGUL.FlatAppearance.BorderSize = 0;
            this.BTN_VIRGUL.FlatStyle = FlatStyle.Flat;
            this.BTN_VIRGUL.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN_VIRGUL.ForeColor = Color.White;
            this.BTN_VIRGUL.Location = new Point(202, 273);
            this.BTN_VIRGUL.Name = "BTN_VIRGUL";
            this.BTN_VIRGUL.Size = new Size(93, 64);
            this.BTN_VIRGUL.TabIndex = 40;
            this.BTN_VIRGUL.Text = ",";
            this.BTN_VIRGUL.UseVisualStyleBackColor = true;
            this.BTN_VIRGUL.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN0
            // 
            this.BTN0.BackgroundImage = ((Image)(resources.GetObject("BTN0.BackgroundImage")));
            this.BTN0.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN0.FlatAppearance.BorderSize = 0;
            this.BTN0.FlatStyle = FlatStyle.Flat;
            this.BTN0.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN0.ForeColor = Color.White;
            this.BTN0.Location = new Point(104, 274);
            this.BTN0.Name = "BTN0";
            this.BTN0.Size = new Size(93, 64);
            this.BTN0.TabIndex = 41;
            this.BTN0.Text = "0";
            this.BTN0.UseVisualStyleBackColor = true;
            this.BTN0.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN8
            // 
            this.BTN8.BackgroundImage = ((Image)(resources.GetObject("BTN8.BackgroundImage")));
            this.BTN8.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN8.FlatAppearance.BorderSize = 0;
            this.BTN8.FlatStyle = FlatStyle.Flat;
            this.BTN8.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN8.ForeColor = Color.White;
            this.BTN8.Location = new Point(104, 206);
            this.BTN8.Name = "BTN8";
            this.BTN8.Size = new Size(93, 64);
            this.BTN8.TabIndex = 42;
            this.BTN8.Text = "8";
            this.BTN8.UseVisualStyleBackColor = true;
            this.BTN8.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN5
            // 
            this.BTN5.BackgroundImage = ((Image)(resources.GetObject("BTN5.BackgroundImage")));
            this.BTN5.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN5.FlatAppearance.BorderSize = 0;
            this.BTN5.FlatStyle = FlatStyle.Flat;
            this.BTN5.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN5.ForeColor = Color.White;
            this.BTN5.Location = new Point(103, 138);
            this.BTN5.Name = "BTN5";
            this.BTN5.Size = new Size(93, 64);
            this.BTN5.TabIndex = 43;
            this.BTN5.Text = "5";
            this.BTN5.UseVisualStyleBackColor = true;
            this.BTN5.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN2
            // 
            this.BTN2.BackgroundImage = ((Image)(resources.GetObject("BTN2.BackgroundImage")));
            this.BTN2.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN2.FlatAppearance.BorderSize = 0;
            this.BTN2.FlatStyle = FlatStyle.Flat;
            this.BTN2.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN2.ForeColor = Color.White;
            this.BTN2.Location = new Point(104, 70);
            this.BTN2.Name = "BTN2";
            this.BTN2.Size = new Size(93, 64);
            this.BTN2.TabIndex = 44;
            this.BTN2.Text = "2";
            this.BTN2.UseVisualStyleBackColor = true;
            this.BTN2.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN_SIL
            // 
            this.BTN_SIL.BackgroundImage = ((Image)(resources.GetObject("BTN_SIL.BackgroundImage")));
            this.BTN_SIL.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN_SIL.FlatAppearance.BorderSize = 0;
            this.BTN_SIL.FlatStyle = FlatStyle.Flat;
            this.BTN_SIL.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN_SIL.ForeColor = Color.White;
            this.BTN_SIL.Location = new Point(5, 274);
            this.BTN_SIL.Name = "BTN_SIL";
            this.BTN_SIL.Size = new Size(93, 64);
            this.BTN_SIL.TabIndex = 45;
            this.BTN_SIL.Text = "SİL";
            this.BTN_SIL.UseVisualStyleBackColor = true;
            this.BTN_SIL.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN7
            // 
            this.BTN7.BackgroundImage = ((Image)(resources.GetObject("BTN7.BackgroundImage")));
            this.BTN7.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN7.FlatAppearance.BorderSize = 0;
            this.BTN7.FlatStyle = FlatStyle.Flat;
            this.BTN7.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN7.ForeColor = Color.White;
            this.BTN7.Location = new Point(5, 206);
            this.BTN7.Name = "BTN7";
            this.BTN7.Size = new Size(93, 64);
            this.BTN7.TabIndex = 46;
            this.BTN7.Text = "7";
            this.BTN7.UseVisualStyleBackColor = true;
            this.BTN7.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // BTN4
            // 
            this.BTN4.BackgroundImage = ((Image)(resources.GetObject("BTN4.BackgroundImage")));
            this.BTN4.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTN4.FlatAppearance.BorderSize = 0;
            this.BTN4.FlatStyle = FlatStyle.Flat;
            this.BTN4.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.BTN4.ForeColor = Color.White;
            this.BTN4.Location = new Point(5, 138);
            this.BTN4.Name = "BTN4";
            this.BTN4.Size = new Size(93, 64);
            this.BTN4.TabIndex = 47;
            this.BTN4.Text = "4";
            this.BTN4.UseVisualStyleBackColor = true;
            this.BTN4.Click += new EventHandler(this.BTN_NUMERIC_Click);
            // 
            // LBL_MIKTAR
            // 
            this.LBL_MIKTAR.AutoSize = true;
            this.LBL_MIKTAR.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.LBL_MIKTAR.Location = new Point(12, 25);
            this.LBL_MIKTAR.Name = "LBL_MIKTAR";
            this.LBL_MIKTAR.Size = new Size(87, 25);
            this.LBL_MIKTAR.TabIndex = 52;
            this.LBL_MIKTAR.Text = "MİKTAR:";
            // 
            // FRM_NUMERIC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ClientSize = new Size(300, 418);
            this.Controls.Add(this.LBL_MIKTAR);
            this.Controls.Add(this.BTN_MIKTAR);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Controls.Add(this.BTN1);
            this.Controls.Add(this.BTN9);
            this.Controls.Add(this.BTN6);
            this.Controls.Add(this.BTN3);
            this.Controls.Add(this.BTN_VIRGUL);
            this.Controls.Add(this.BTN0);
            this.Controls.Add(this.BTN8);
            this.Controls.Add(this.BTN5);
            this.Controls.Add(this.BTN2);
            this.Controls.Add(this.BTN_SIL);
            this.Controls.Add(this.BTN7);
            this.Controls.Add(this.BTN4);
            this.Controls.Add(this.BTN_CIKIS);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FRM_NUMERIC";
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.FRM_NUMERIC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
