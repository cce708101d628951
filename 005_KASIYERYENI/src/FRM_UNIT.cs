/*
 * Lets the user pick one unit of measure for a single stock card. The caller sets STOKID before
 * showing the form and reads BIRIM after it returns OK. On load, the card's main unit and any
 * non-empty second and third units are read into the grid. A card with exactly one unit is chosen
 * at once and closes the dialog. Otherwise the choice is made by double-click, the save button or
 * F2, while F3 cancels.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace KASIYERYENI
{
    public partial class FRM_UNIT : Form
    {
        public FRM_UNIT()
        {
            InitializeComponent();
        }
        string xSTOKID, xBIRIM;
        /// <summary>
        /// Read during Load, so it must be set before the form is shown.
        /// </summary>
        public string STOKID
        {
            get { return xSTOKID; }
            set { xSTOKID = value; }
        }
        public string BIRIM
        {
            get { return xBIRIM; }
            set { xBIRIM = value; }
        }
        private void FRM_UNIT_Load(object sender, EventArgs e)
        {
            using (SqlConnection CN = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (CN.State == ConnectionState.Closed)
                {
                    CN.Open();
                }
                // Trimming in SQL makes blank units come back as empty strings, and NULL columns
                // also give "" through ToString, so both are skipped below.
                string Komut = "SELECT LTRIM(RTRIM(Ana_Birim)) AS Ana_Birim, LTRIM(RTRIM(Birim2)) AS Birim2, LTRIM(RTRIM(Birim3)) AS Birim3 FROM STOKKART WHERE Stok_ID = @Stok_ID";
                using (SqlCommand CM = new SqlCommand(Komut, CN))
                {
                    CM.Parameters.AddWithValue("@Stok_ID", STOKID.ToInt32());
                    using (SqlDataReader DR = CM.ExecuteReader())
                    {
                        while (DR.Read())
                        {
                            GRID_UNIT.Rows.Add();
                            // The main unit always takes row 0. Birim3 uses the last index, so if
                            // Birim2 is empty and Birim3 is "KOLI" the rows are [main, "KOLI"].
                            GRID_UNIT.Rows[0].Cells["UNIT"].Value = DR["Ana_Birim"].ToString();

                            if (DR["Birim2"].ToString() != "")
                            {
                                GRID_UNIT.Rows.Add();
                                GRID_UNIT.Rows[1].Cells["UNIT"].Value = DR["Birim2"].ToString();
                            }

                            if (DR["Birim3"].ToString() != "")
                            {
                                GRID_UNIT.Rows.Add();
                                GRID_UNIT.Rows[GRID_UNIT.Rows.Count - 1].Cells["UNIT"].Value = DR["Birim3"].ToString();
                            }
                        }
                        DR.Close();
                    }
                }
            }

            // Setting DialogResult inside Load closes the modal form before the user sees it. With
            // no matching card the grid stays empty and the dialog stays open.
            if (GRID_UNIT.RowCount == 1)
            {
                BIRIM = GRID_UNIT.Rows[0].Cells["UNIT"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // The dialog stays open when no row is current.
            if (GRID_UNIT.CurrentRow != null && GRID_UNIT.CurrentRow.Index != -1)
            {
                BIRIM = GRID_UNIT.Rows[GRID_UNIT.CurrentRow.Index].Cells["UNIT"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
            else DialogResult = DialogResult.None;
        }

        private void FRM_UNIT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // KeyPreview lets the form see these keys even while the grid has focus.
                BTN_SAVE.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                // The cancel button carries DialogResult.Cancel, so clicking it closes the form.
                BTN_CANCEL.PerformClick();
            }
        }

        private void GRID_UNIT_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (-1), then reads the current row rather than e.RowIndex.
            if (e.RowIndex != -1)
            {
                BIRIM = GRID_UNIT.Rows[GRID_UNIT.CurrentRow.Index].Cells["UNIT"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
            else DialogResult = DialogResult.None;
        }
    }
}
