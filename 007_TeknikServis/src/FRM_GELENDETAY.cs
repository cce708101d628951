/*
 * Shows one outgoing-service record that has come back, and saves its arrival note, process
 * status, receiver and delivery date. Load fills the status list first, then reads the record
 * joined with both customer rows and the linked service slip, caching the slip's status and header
 * fields. Save always updates the outgoing record. When the chosen status differs from the cached
 * slip status, it also moves one count between DURUMLAR rows, sets the slip's status and logs the
 * move through SP_DURUMHAREKET.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Dış servisten gelen fişi gösterir; işlem durumu, teslim alan ve teslim tarihi kaydedilir.
    /// Durum değişirse servis fişinin durumu, durum sayıları ve durum hareketi de güncellenir.
    /// </summary>
    public partial class FRM_GELENDETAY : Form
    {
        /// <summary>
        /// Key of the GIDENSERFISLERI row that both Load and save use, so the caller sets it before
        /// the form is shown.
        /// </summary>
        public int GELENID { get; set; }
        /// <summary>
        /// Status of the linked SERVISFISI row as read at load (D.ISLEMDURUMID), not the outgoing
        /// record's own status; save compares the chosen status against this value.
        /// </summary>
        private int FISDURUM;
        private string FISNO, BELGENO, SERINO, GONDERICI;
        /// <summary>
        /// Kept as raw column values so they reach the stored procedure with their database type, a
        /// null included.
        /// </summary>
        private object FISTARIHI, MUSTERIID;

        public FRM_GELENDETAY()
        {
            InitializeComponent();
        }

        private void FRM_GELENDETAY_Load(object sender, EventArgs e)
        {
            // Filled before the record is read, so that setting SelectedValue below can find the
            // matching DURUMID item.
            FONKSIYONLAR.F_COMBOVERIGETIR("SELECT DURUMID, DURUM FROM DURUMLAR ORDER BY DURUMKODU", CMBX_DURUM, "DURUM", "DURUMID", "connect");
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand("SELECT A.FISNO, A.BELGENO, A.MUSTERIID, B.CARIUNVAN, C.CARIUNVAN AS GONDERICI, A.GELISTARIHI, A.CIHAZGELISDURUMU, A.ISLEMDURUMID, A.TESLIMALAN, D.ISLEMDURUMID AS FISDURUM, D.FISTARIHI, D.SERINO FROM GIDENSERFISLERI A INNER JOIN MUSTERI B ON A.MUSTERIID = B.ID INNER JOIN MUSTERI C ON A.GONDERICICARIID = C.ID INNER JOIN SERVISFISI D ON A.FISNO = D.FISNO WHERE A.ID = @ID", con))
            {
                cmd.Parameters.AddWithValue("@ID", GELENID);
                con.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // If no row matches, the controls stay empty and the cached fields keep their
                    // defaults: FISDURUM 0 and null strings.
                    if (dr.Read())
                    {
                        FISNO = dr["FISNO"].ToString();
                        BELGENO = dr["BELGENO"].ToString();
                        SERINO = dr["SERINO"].ToString();
                        GONDERICI = dr["GONDERICI"].ToString();
                        FISTARIHI = dr["FISTARIHI"];
                        MUSTERIID = dr["MUSTERIID"];
                        FISDURUM = Convert.ToInt32(dr["FISDURUM"]);
                        LBL_BILGI.Text = "Belge No: " + BELGENO + "   Müşteri: " + dr["CARIUNVAN"] + "\nGönderilen: " + GONDERICI + "   Geliş: " + Convert.ToDateTime(dr["GELISTARIHI"]).ToShortDateString();
                        TXT_CIHAZGELISDURUMU.Text = dr["CIHAZGELISDURUMU"].ToString();
                        TXT_TESLIMALAN.Text = dr["TESLIMALAN"].ToString();
                        CMBX_DURUM.SelectedValue = dr["ISLEMDURUMID"];
                    }
                }
            }
        }

        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null SelectedValue, so with no item selected DURUM
            // is 0.
            int DURUM = Convert.ToInt32(CMBX_DURUM.SelectedValue);
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("UPDATE GIDENSERFISLERI SET ISLEMDURUMID = @DURUM, CIHAZGELISDURUMU = @CIHAZGELISDURUMU, TESLIMALAN = @TESLIMALAN, TESLIMTARIHI = @TESLIMTARIHI WHERE ID = @ID", con))
                {
                    cmd.Parameters.AddWithValue("@DURUM", DURUM);
                    cmd.Parameters.AddWithValue("@CIHAZGELISDURUMU", TXT_CIHAZGELISDURUMU.Text.Trim());
                    cmd.Parameters.AddWithValue("@TESLIMALAN", TXT_TESLIMALAN.Text.Trim());
                    // .Date drops the time, so a picker value of 14:35 on a day is stored as that
                    // day at midnight.
                    cmd.Parameters.AddWithValue("@TESLIMTARIHI", DTP_TESLIMTARIHI.Value.Date);
                    cmd.Parameters.AddWithValue("@ID", GELENID);
                    cmd.ExecuteNonQuery();
                }
                // Example: slip status 3 with 5 chosen makes DURUMLAR row 3 one lower and row 5
                // one higher, and sets the slip status to 5; choosing 3 again skips all three
                // statements and the log.
                if (DURUM != FISDURUM)
                {
                    using (SqlCommand cmd = new SqlCommand("UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI - 1 WHERE DURUMID = @ESKI; UPDATE DURUMLAR SET DURUMSAYISI = DURUMSAYISI + 1 WHERE DURUMID = @YENI; UPDATE SERVISFISI SET ISLEMDURUMID = @YENI WHERE FISNO = @FISNO", con))
                    {
                        cmd.Parameters.AddWithValue("@ESKI", FISDURUM);
                        cmd.Parameters.AddWithValue("@YENI", DURUM);
                        cmd.Parameters.AddWithValue("@FISNO", FISNO);
                        cmd.ExecuteNonQuery();
                    }
                    // Logs the status move with the slip header cached at load, the new status,
                    // the current user as technician and the arrival note as the technician's
                    // note.
                    using (SqlCommand cmd = new SqlCommand("SP_DURUMHAREKET", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@FISNO", FISNO);
                        cmd.Parameters.AddWithValue("@BELGENO", BELGENO);
                        cmd.Parameters.AddWithValue("@FISTARIHI", FISTARIHI);
                        cmd.Parameters.AddWithValue("@SERINO", SERINO);
                        cmd.Parameters.AddWithValue("@MUSTERIID", MUSTERIID);
                        cmd.Parameters.AddWithValue("@GONCARIUNVAN", GONDERICI);
                        cmd.Parameters.AddWithValue("@ISLEMDURUMID", DURUM);
                        cmd.Parameters.AddWithValue("@TEKNISYENID", DEGISKENLER.KULID);
                        cmd.Parameters.AddWithValue("@TEKNISYENNOTU", TXT_CIHAZGELISDURUMU.Text.Trim());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
