/*
 * Asks for the reason an invoice is being deleted or corrected and returns it through
 * SILINMENEDENI. The caller sets MOD before showing the form: on load, 0 labels it as a deletion
 * reason and any other value as a correction reason. KAYDET closes with OK only when text was
 * entered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public class FRM_FATURASIL : Form
    {
        private Label LBL_DURUM;
        private TextBox TXT_SILMENEDENI;
        private Button BTN_KAYDET;
        private System.ComponentModel.IContainer components = null;

        public FRM_FATURASIL()
        {
            InitializeComponent();
        }
        string _SILINMENEDENI;

        public string SILINMENEDENI
        {
            get { return _SILINMENEDENI; }
            set { _SILINMENEDENI = value; }
        }
        int _MOD;

        /// <summary>
        /// Read only in Load, so a value set after the form is shown has no effect on the label.
        /// </summary>
        public int MOD
        {
            get { return _MOD; }
            set { _MOD = value; }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Only the empty string is refused, so a reason made only of spaces or line breaks is
            // accepted.
            if (TXT_SILMENEDENI.Text != "")
            {
                SILINMENEDENI = TXT_SILMENEDENI.Text;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Lütfen Faturanın Silinme Nedenini Giriniz.");
                // None keeps the modal form open so the user can type a reason and press KAYDET
                // again.
                DialogResult = DialogResult.None;
            }
        }

        private void FRM_FATURASIL_Load(object sender, EventArgs e)
        {
            if(MOD == 0)
            {
                LBL_DURUM.Text = "FATURANIN SİLİNME NEDENİ";
            }
            else
            {
                LBL_DURUM.Text = "FATURANIN DÜZELTİLME NEDENİ";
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

        private void InitializeComponent()
        {
            this.LBL_DURUM = new Label();
            this.TXT_SILMENEDENI = new TextBox();
            this.BTN_KAYDET = new Button();
            this.SuspendLayout();
            // 
            // LBL_DURUM
            // 
            this.LBL_DURUM.AutoSize = true;
            this.LBL_DURUM.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.LBL_DURUM.ForeColor = Color.FromArgb(64, 64, 64);
            this.LBL_DURUM.Location = new Point(12, 9);
            this.LBL_DURUM.Name = "LBL_DURUM";
            this.LBL_DURUM.Size = new Size(203, 19);
            this.LBL_DURUM.TabIndex = 0;
            this.LBL_DURUM.Text = "FATURANIN SİLİNME NEDENİ";
            // 
            // TXT_SILMENEDENI
            // 
            this.TXT_SILMENEDENI.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.TXT_SILMENEDENI.Location = new Point(12, 40);
            this.TXT_SILMENEDENI.Multiline = true;
            this.TXT_SILMENEDENI.Name = "TXT_SILMENEDENI";
            this.TXT_SILMENEDENI.Size = new Size(369, 58);
            this.TXT_SILMENEDENI.TabIndex = 1;
            // 
            // BTN_KAYDET
            // 
            this.BTN_KAYDET.Font = new Font("Calibri", 12F, FontStyle.Bold);
            this.BTN_KAYDET.Location = new Point(269, 104);
            this.BTN_KAYDET.Name = "BTN_KAYDET";
            this.BTN_KAYDET.Size = new Size(112, 41);
            this.BTN_KAYDET.TabIndex = 2;
            this.BTN_KAYDET.Text = "KAYDET";
            this.BTN_KAYDET.UseVisualStyleBackColor = true;
            this.BTN_KAYDET.Click += new EventHandler(this.BTN_KAYDET_Click);
            // 
            // FRM_FATURASIL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(389, 152);
            this.Controls.Add(this.BTN_KAYDET);
            this.Controls.Add(this.TXT_SILMENEDENI);
            this.Controls.Add(this.LBL_DURUM);
            this.Name = "FRM_FATURASIL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FRM_FATURASIL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
