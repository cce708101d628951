/*
 * Lists the active cashier users in a grid with a checkbox column and lets the user tick rows one
 * at a time or all at once. The Load handler fills the grid from the database. On confirm, the
 * ticked IDs are joined into USERSID as a comma-separated string, and the dialog closes with OK.
 * Callers read USERSID after the dialog returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_OTHERPERSONEL : Form
    {
        public FRM_OTHERPERSONEL()
        {
            this.InitializeComponent();
        }

        public string USERSID { get=>usersId;set=>usersId=value; }
        private string usersId;

        private void FRM_OTHERPERSONEL_Load(object sender, EventArgs e)
        {
            // Starts empty so the confirm handler knows when it is adding the first ID.
            USERSID = "";
            using (SqlConnection connection = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                using (SqlCommand command = new SqlCommand("SELECT KULLANICIID, KULLANICIAD FROM KASIYERKULLANICI WHERE AKTIFLIK = 'True'", connection))
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Rows.Add appends at the end, and the grid starts empty with user
                        // row-adding off, so rowIndex always points at the row just added.
                        int rowIndex = 0;
                        while (reader.Read())
                        {
                            GRID_USER.Rows.Add();
                            GRID_USER.Rows[rowIndex].Cells["ID"].Value = reader["KULLANICIID"].ToString();
                            GRID_USER.Rows[rowIndex].Cells["NAME"].Value = reader["KULLANICIAD"].ToString();


                            rowIndex++;
                        }
                        reader.Close();
                    }
                }
            }
        }

        private void GRID_USER_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked, so it is ignored. A click on any other
            // cell in a row toggles that row's SEC box.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                DataGridViewCheckBoxCell chk_box = (DataGridViewCheckBoxCell)GRID_USER.Rows[e.RowIndex]
                        .Cells["SEC"];
                // Convert.ToBoolean turns a never-set (null) value into false, so the first click
                // ticks the box.
                if (Convert.ToBoolean(chk_box.Value))
                {
                    chk_box.Value = false;
                }
                else
                    chk_box.Value = true;
            }
        }

        private void BTN_ALL_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < GRID_USER.RowCount; i++)
            {
                DataGridViewCheckBoxCell chk_box = (DataGridViewCheckBoxCell)GRID_USER.Rows[i]
                        .Cells["SEC"];
                chk_box.Value = true;
            }
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < GRID_USER.RowCount; i++)
            {
                DataGridViewCheckBoxCell chk_box = (DataGridViewCheckBoxCell)GRID_USER.Rows[i]
                        .Cells["SEC"];
                if (Convert.ToBoolean(chk_box.Value))
                {
                    // For example, ticked rows with IDs 3 and 7 give "3,7", with no leading comma.
                    if (USERSID == "")
                        USERSID = GRID_USER.Rows[i].Cells["ID"].Value.ToString();
                    else
                        USERSID = USERSID + "," + GRID_USER.Rows[i].Cells["ID"].Value.ToString();
                }
            }
        }
    }
}
