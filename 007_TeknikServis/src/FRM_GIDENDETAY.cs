/*
 * Shows one outgoing-service record and saves its cargo details plus the return data: arrival
 * date, returned serial number and arrival note. Load reads the record with the customer and
 * sender names for the info label and prefills only the three cargo boxes. Save writes all six
 * fields back to the same row. GIDENID must be set before the form loads.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Dış servise giden fişi gösterir; kargo bilgileri ve cihazın geri gelişi (geliş tarihi, gelen
    /// seri no, geliş durumu) kaydedilir.
    /// </summary>
    public partial class FRM_GIDENDETAY : Form
    {
        public int GIDENID { get; set; }

        public FRM_GIDENDETAY()
        {
            InitializeComponent();
        }

        private void FRM_GIDENDETAY_Load(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand("SELECT A.BELGENO, B.CARIUNVAN, C.CARIUNVAN AS GONDERICI, A.GONDERMETARIHI, A.KARGO, A.KARGONO, A.IRSALIYENO FROM GIDENSERFISLERI A INNER JOIN MUSTERI B ON A.MUSTERIID = B.ID INNER JOIN MUSTERI C ON A.GONDERICICARIID = C.ID WHERE A.ID = @ID", con))
            {
                cmd.Parameters.AddWithValue("@ID", GIDENID);
                con.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // With no matching row nothing is filled; the arrival boxes are never loaded
                    // here, so they start empty and the date picker starts at its default.
                    if (dr.Read())
                    {
                        LBL_BILGI.Text = "Belge No: " + dr["BELGENO"] + "   Müşteri: " + dr["CARIUNVAN"] + "\nGönderilen: " + dr["GONDERICI"] + "   Gönderme: " + Convert.ToDateTime(dr["GONDERMETARIHI"]).ToShortDateString();
                        TXT_KARGO.Text = dr["KARGO"].ToString();
                        TXT_KARGONO.Text = dr["KARGONO"].ToString();
                        TXT_IRSALIYENO.Text = dr["IRSALIYENO"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Every field is overwritten with the current box contents, trimmed, so a blank box stores
        /// an empty string rather than keeping the old value.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlCommand cmd = new SqlCommand("UPDATE GIDENSERFISLERI SET KARGO = @KARGO, KARGONO = @KARGONO, IRSALIYENO = @IRSALIYENO, GELISTARIHI = @GELISTARIHI, GELENSERINO = @GELENSERINO, CIHAZGELISDURUMU = @CIHAZGELISDURUMU WHERE ID = @ID", con))
            {
                cmd.Parameters.AddWithValue("@KARGO", TXT_KARGO.Text.Trim());
                cmd.Parameters.AddWithValue("@KARGONO", TXT_KARGONO.Text.Trim());
                cmd.Parameters.AddWithValue("@IRSALIYENO", TXT_IRSALIYENO.Text.Trim());
                // Only the date part is stored; the time of day is dropped.
                cmd.Parameters.AddWithValue("@GELISTARIHI", DTP_GELISTARIHI.Value.Date);
                cmd.Parameters.AddWithValue("@GELENSERINO", TXT_GELENSERINO.Text.Trim());
                cmd.Parameters.AddWithValue("@CIHAZGELISDURUMU", TXT_CIHAZGELISDURUMU.Text.Trim());
                cmd.Parameters.AddWithValue("@ID", GIDENID);
                con.Open();
                cmd.ExecuteNonQuery();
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
