/*
 * Shows a pick list of customer accounts whose Kredili flag is 'True' and whose trimmed title is
 * not blank, filters it as the user types, and on confirmation hands the chosen account back
 * through CariID, CariKod and CariUnvan. Load fills the grid once, each TextChanged refills it
 * with a narrowing query, and the KAYDET click reads the current row into the three properties
 * before closing the dialog. Callers read these properties after the form returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdisyonYeni
{
    public class FRM_CARILER : Form
    {
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private SearchTextBox STXT_CARILER;
        private Button BTN_VERESIYEKAYDET;
        private DataGridView GRID_CARILER;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn UNVAN;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private IContainer components = null;

        public FRM_CARILER()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays 0 unless a row is confirmed, so 0 is the value meaning no account was taken.
        /// </summary>
        int _CariID;
        public int CariID
        {
            get { return _CariID; }
            set { _CariID = value; }
        }

        string _CariKod;
        public string CariKod
        {
            get { return _CariKod; }
            set { _CariKod = value; }
        }

        string _CariUnvan;
        public string CariUnvan
        {
            get { return _CariUnvan; }
            set { _CariUnvan = value; }
        }


        private void FRM_CARILER_Load(object sender, EventArgs e)
        {
            // The aliases ID, KOD and UNVAN must match the DataPropertyName of the grid columns so
            // the rows fill the designed columns rather than new ones.
            C_FUNCTION.F_GRIDDOLDUR("SELECT Cari_ID AS ID, LTRIM(RTRIM(Cari_Kod)) as KOD, LTRIM(RTRIM(Unvan)) AS UNVAN FROM CARIKART WHERE Kredili = 'True' AND LTRIM(RTRIM(Unvan)) <> ''", GRID_CARILER, "conn");
        }

        private void STXT_CARILER_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the typed text inside the quoted LIKE literal, so
            // "O'Neil" is sent as 'O''Neil'.
            string arama = STXT_CARILER.Text.Replace("'", "''");
            // Runs a new query on every keystroke and matches the text anywhere in either the code
            // or the title; an empty box matches every row the load query shows.
            C_FUNCTION.F_GRIDDOLDUR("SELECT Cari_ID AS ID, LTRIM(RTRIM(Cari_Kod)) as KOD, LTRIM(RTRIM(Unvan)) AS UNVAN FROM CARIKART WHERE Kredili = 'True' AND LTRIM(RTRIM(Unvan)) <> '' AND (Cari_Kod like '%" + arama + "%' or Unvan like '%" + arama + "%')", GRID_CARILER, "conn");

        }

        private void BTN_VERESIYEKAYDET_Click(object sender, EventArgs e)
        {
            // Once a row is chosen the form closes with OK; without one it stays open.
            if (GRID_CARILER.CurrentRow != null && GRID_CARILER.Rows[GRID_CARILER.CurrentRow.Index].Cells["ID"].Value != null)
            {
                DialogResult dialogResult = MessageBox.Show(GRID_CARILER.Rows[GRID_CARILER.CurrentRow.Index].Cells["UNVAN"].Value.ToString() + "  Carisine Veresiye Yazılacaktır. Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (System.Windows.Forms.DialogResult.Yes == dialogResult)
                {
                    // The cell names "ID", "KOD" and "UNVAN" are the designer column names, not
                    // the SQL aliases.
                    CariID = GRID_CARILER.Rows[GRID_CARILER.CurrentRow.Index].Cells["ID"].Value.ToString().ToInt32();
                    CariKod = GRID_CARILER.Rows[GRID_CARILER.CurrentRow.Index].Cells["KOD"].Value.ToString();
                    CariUnvan = GRID_CARILER.Rows[GRID_CARILER.CurrentRow.Index].Cells["UNVAN"].Value.ToString();
                }
                else
                {
                    // A declined confirmation still closes the form with OK, so callers tell a
                    // refusal apart by CariID being 0, not by the dialog result.
                    CariID = 0;
                }
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Lütfen Cariyi Seçiniz..");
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
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.BTN_VERESIYEKAYDET = new Button();
            this.GRID_CARILER = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.STXT_CARILER = new SearchTextBox();
            this.ID = new DataGridViewTextBoxColumn();
            this.KOD = new DataGridViewTextBoxColumn();
            this.UNVAN = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.GRID_CARILER)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.ForeColor = Color.Teal;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(564, 599);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Veresiye Ödeme Bilgileri";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GRID_CARILER, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(558, 574);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BTN_VERESIYEKAYDET);
            this.panel1.Controls.Add(this.STXT_CARILER);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 1);
            this.panel1.Margin = new Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(556, 35);
            this.panel1.TabIndex = 0;
            // 
            // BTN_VERESIYEKAYDET
            // 
            this.BTN_VERESIYEKAYDET.BackColor = Color.LightBlue;
            this.BTN_VERESIYEKAYDET.Dock = DockStyle.Right;
            this.BTN_VERESIYEKAYDET.ForeColor = Color.Black;
            this.BTN_VERESIYEKAYDET.Location = new Point(443, 0);
            this.BTN_VERESIYEKAYDET.Name = "BTN_VERESIYEKAYDET";
            this.BTN_VERESIYEKAYDET.Size = new Size(113, 35);
            this.BTN_VERESIYEKAYDET.TabIndex = 1;
            this.BTN_VERESIYEKAYDET.Text = "KAYDET";
            this.BTN_VERESIYEKAYDET.UseVisualStyleBackColor = false;
            this.BTN_VERESIYEKAYDET.Click += new EventHandler(this.BTN_VERESIYEKAYDET_Click);
            // 
            // GRID_CARILER
            // 
            this.GRID_CARILER.AllowUserToAddRows = false;
            this.GRID_CARILER.AllowUserToDeleteRows = false;
            this.GRID_CARILER.AllowUserToResizeColumns = false;
            this.GRID_CARILER.AllowUserToResizeRows = false;
            this.GRID_CARILER.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.LightBlue;
            headerStyle.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.GRID_CARILER.ColumnHeadersDefaultCellStyle = headerStyle;
            this.GRID_CARILER.ColumnHeadersHeight = 30;
            this.GRID_CARILER.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_CARILER.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.KOD,
            this.UNVAN});
            this.GRID_CARILER.Dock = DockStyle.Fill;
            this.GRID_CARILER.EnableHeadersVisualStyles = false;
            this.GRID_CARILER.Location = new Point(3, 40);
            this.GRID_CARILER.Name = "GRID_CARILER";
            this.GRID_CARILER.ReadOnly = true;
            this.GRID_CARILER.RowHeadersVisible = false;
            this.GRID_CARILER.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.GRID_CARILER.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.GRID_CARILER.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Tomato;
            this.GRID_CARILER.RowTemplate.Height = 35;
            this.GRID_CARILER.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_CARILER.Size = new Size(552, 531);
            this.GRID_CARILER.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "CARIID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "KOD";
            this.dataGridViewTextBoxColumn2.HeaderText = "CARİ KODU";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "UNVAN";
            this.dataGridViewTextBoxColumn3.HeaderText = "CARİ UNVAN";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // STXT_CARILER
            // 
            this.STXT_CARILER.Location = new Point(3, 5);
            this.STXT_CARILER.Margin = new Padding(3, 7, 3, 3);
            this.STXT_CARILER.Name = "STXT_CARILER";
            this.STXT_CARILER.Size = new Size(434, 26);
            this.STXT_CARILER.TabIndex = 0;
            this.STXT_CARILER.TextChanged += new EventHandler(this.STXT_CARILER_TextChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "CARIID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            this.KOD.HeaderText = "CARİ KODU";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 150;
            // 
            // UNVAN
            // 
            this.UNVAN.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.UNVAN.DataPropertyName = "UNVAN";
            this.UNVAN.HeaderText = "CARİ UNVAN";
            this.UNVAN.Name = "UNVAN";
            this.UNVAN.ReadOnly = true;
            // 
            // FRM_CARILER
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(564, 599);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_CARILER";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FRM_CARILER_Load);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.GRID_CARILER)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
