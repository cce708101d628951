/*
 * Edits one KASKAMPANYA row, either a discount campaign or a points rule, through a small form.
 * The caller sets CHANGEMODE and KAMPANYAID before the form loads. Load fills the type list and
 * puts today's date in both pickers, then, in mode 1 only, overwrites them from the stored row.
 * The save button checks the name and the date order, then runs an UPDATE for mode 1 or an INSERT
 * otherwise with the same parameter set, and returns OK to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SCORE : Form
    {
        /// <summary>
        /// 0: a new campaign or points rule; 1: the rule KAMPANYAID is edited.
        /// </summary>
        public int CHANGEMODE { get; set; }

        /// <summary>
        /// Identifies the KASKAMPANYA row that is loaded and updated in mode 1.
        /// </summary>
        public int KAMPANYAID { get; set; }

        public FRM_SCORE()
        {
            InitializeComponent();
        }

        private void FRM_SCORE_Load(object sender, EventArgs e)
        {
            CMBX_TUR.Items.AddRange(new object[] { "KAMPANYA", "PUAN" });
            CMBX_TUR.SelectedIndex = 0;
            DTP_BASLANGIC.Value = DTP_BITIS.Value = DateTime.Today;
            // Any mode other than 1 keeps the defaults set above; in mode 1 a missing row also
            // leaves them in place, because Read returns false.
            if (CHANGEMODE != 1) return;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT KAMPANYAAD, TUR, STOKKOD, ORAN, BASTARIH, BITTARIH, AKTIF FROM KASKAMPANYA WHERE ID = @ID", conn))
                {
                    cmd.Parameters.AddWithValue("@ID", KAMPANYAID);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            TXT_KAMPANYAAD.Text = dr["KAMPANYAAD"].ToString();
                            // Selects by matching text, so TUR must be stored exactly as one of
                            // the two items added above for the list to show it.
                            CMBX_TUR.SelectedItem = dr["TUR"].ToString();
                            TXT_STOKKOD.Text = dr["STOKKOD"].ToString();
                            // NumericUpDown rejects values outside its designer range of 0 to
                            // 100000, so a stored ORAN beyond that throws here.
                            NUD_ORAN.Value = Convert.ToDecimal(dr["ORAN"]);
                            DTP_BASLANGIC.Value = Convert.ToDateTime(dr["BASTARIH"]);
                            DTP_BITIS.Value = Convert.ToDateTime(dr["BITTARIH"]);
                            CHCK_AKTIF.Checked = Convert.ToBoolean(dr["AKTIF"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A campaign gives ORAN percent off (one product, or every product when the stock code
        /// is empty) between the two dates; a points rule gives ORAN points per lira.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            if (TXT_KAMPANYAAD.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen Kampanya/Puan Adını Giriniz.");
                return;
            }
            // Compares dates only, so a one-day rule with both pickers on the same day passes.
            if (DTP_BITIS.Value.Date < DTP_BASLANGIC.Value.Date)
            {
                MessageBox.Show("Bitiş Tarihi Başlangıç Tarihinden Önce Olamaz.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                string SQL = CHANGEMODE == 1
                    ? "UPDATE KASKAMPANYA SET KAMPANYAAD = @KAMPANYAAD, TUR = @TUR, STOKKOD = @STOKKOD, ORAN = @ORAN, BASTARIH = @BASTARIH, BITTARIH = @BITTARIH, AKTIF = @AKTIF, KULLANICIID = @KULLANICIID WHERE ID = @ID"
                    : "INSERT INTO KASKAMPANYA (KAMPANYAAD, TUR, STOKKOD, ORAN, BASTARIH, BITTARIH, AKTIF, KULLANICIID) VALUES (@KAMPANYAAD, @TUR, @STOKKOD, @ORAN, @BASTARIH, @BITTARIH, @AKTIF, @KULLANICIID)";
                using (SqlCommand cmd = new SqlCommand(SQL, conn))
                {
                    cmd.Parameters.AddWithValue("@KAMPANYAAD", TXT_KAMPANYAAD.Text.Trim());
                    cmd.Parameters.AddWithValue("@TUR", CMBX_TUR.SelectedItem.ToString());
                    cmd.Parameters.AddWithValue("@STOKKOD", TXT_STOKKOD.Text.Trim());
                    cmd.Parameters.AddWithValue("@ORAN", NUD_ORAN.Value);
                    // Time of day is dropped from both pickers, so the stored range runs from
                    // midnight of the start day to midnight of the end day.
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_BASLANGIC.Value.Date);
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_BITIS.Value.Date);
                    cmd.Parameters.AddWithValue("@AKTIF", CHCK_AKTIF.Checked);
                    cmd.Parameters.AddWithValue("@KULLANICIID", C_VARIABLE.USERID);
                    // Bound in both modes; the INSERT text has no @ID, so the value only matters
                    // to the UPDATE.
                    cmd.Parameters.AddWithValue("@ID", KAMPANYAID);
                    cmd.ExecuteNonQuery();
                }
            }
            // Setting the result closes a form shown with ShowDialog and tells the caller a row
            // was written.
            DialogResult = DialogResult.OK;
        }
    }
}
