using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KASIYERYENI
{
    partial class FRM_OTHERPERSONEL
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.BTN_ONAYLA = new Button();
            this.GRID_USER = new DataGridView();
            this.SEC = new DataGridViewCheckBoxColumn();
            this.BTN_ALL = new Button();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.NAME = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_USER)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_ONAYLA
            // 
            this.BTN_ONAYLA.DialogResult = DialogResult.OK;
            this.BTN_ONAYLA.Location = new Point(201, 273);
            this.BTN_ONAYLA.Name = "BTN_ONAYLA";
            this.BTN_ONAYLA.Size = new Size(88, 38);
            this.BTN_ONAYLA.TabIndex = 1;
            this.BTN_ONAYLA.Text = "ONAYLA";
            this.BTN_ONAYLA.UseVisualStyleBackColor = true;
            this.BTN_ONAYLA.Click += new EventHandler(this.BTN_ONAYLA_Click);
            // 
            // GRID_USER
            // 
            this.GRID_USER.AllowUserToAddRows = false;
            this.GRID_USER.AllowUserToDeleteRows = false;
            this.GRID_USER.AllowUserToResizeColumns = false;
            this.GRID_USER.AllowUserToResizeRows = false;
            this.GRID_USER.BackgroundColor = Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.GRID_USER.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GRID_USER.ColumnHeadersHeight = 25;
            this.GRID_USER.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GRID_USER.Columns.AddRange(new DataGridViewColumn[] {
            this.SEC,
            this.ID,
            this.NAME});
            this.GRID_USER.Location = new Point(1, 0);
            this.GRID_USER.Name = "GRID_USER";
            this.GRID_USER.RowHeadersVisible = false;
            this.GRID_USER.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.GRID_USER.RowTemplate.Height = 25;
            this.GRID_USER.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GRID_USER.Size = new Size(288, 272);
            this.GRID_USER.TabIndex = 2;
            this.GRID_USER.CellClick += new DataGridViewCellEventHandler(this.GRID_USER_CellClick);
            // 
            // SEC
            // 
            this.SEC.HeaderText = "SEÇİM";
            this.SEC.Name = "SEC";
            this.SEC.Width = 50;
            // 
            // BTN_ALL
            // 
            this.BTN_ALL.Location = new Point(107, 273);
            this.BTN_ALL.Name = "BTN_ALL";
            this.BTN_ALL.Size = new Size(88, 38);
            this.BTN_ALL.TabIndex = 1;
            this.BTN_ALL.Text = "TÜMÜNÜ SEÇ";
            this.BTN_ALL.UseVisualStyleBackColor = true;
            this.BTN_ALL.Click += new EventHandler(this.BTN_ALL_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "PERSONEL ADI";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // NAME
            // 
            this.NAME.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NAME.HeaderText = "PERSONEL ADI";
            this.NAME.Name = "NAME";
            // 
            // FRM_OTHERPERSONEL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(289, 312);
            this.Controls.Add(this.GRID_USER);
            this.Controls.Add(this.BTN_ALL);
            this.Controls.Add(this.BTN_ONAYLA);
            this.Name = "FRM_OTHERPERSONEL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FRM_OTHERPERSONEL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_USER)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Button BTN_ONAYLA;
        private DataGridView GRID_USER;
        private DataGridViewCheckBoxColumn SEC;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NAME;
        private Button BTN_ALL;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
