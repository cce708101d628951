/*
 * Lists the cashier log rows (time, slip number, cashier name, change text) for a date range into
 * GRID_LOG, and can narrow the list to the cashiers picked through FRM_SATISLISTESI.F_KASIYERSEC.
 * USERSID keeps that pick between clicks and goes into F_KASIYERFILTRE whenever the query is
 * built. Loading the form sets both pickers to today and lists once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_LOG : Form
    {
        /// <summary>
        /// Holds the selection returned by F_KASIYERSEC, which is passed back in on the next pick.
        /// </summary>
        private string USERSID = "";

        public FRM_LOG()
        {
            InitializeComponent();
        }

        private void FRM_LOG_Load(object sender, EventArgs e)
        {
            DTP_BASLANGIC.Value = DTP_BITIS.Value = DateTime.Today;
            F_LISTELE();
        }

        private void BTN_PERSONEL_Click(object sender, EventArgs e)
        {
            USERSID = FRM_SATISLISTESI.F_KASIYERSEC(USERSID, LBL_PERSONEL);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        /// <summary>
        /// The sales screen's change records (SP_CASHIERLOG) of the period.
        /// </summary>
        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_BASLANGIC.Value.Date);
                    // The end date is moved one day later and compared with <, so the whole last
                    // day is included: start and end both today gives today 00:00 up to, but not
                    // including, tomorrow 00:00.
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_BITIS.Value.Date.AddDays(1));
                    // The LEFT JOIN keeps log rows whose cashier id has no user row, with an empty
                    // KASIYER. The filter fragment is given both the command and the selection,
                    // and is placed before ORDER BY.
                    cmd.CommandText = "SELECT L.TARIH, L.FISNO, K.KULLANICIAD AS KASIYER, L.DEGISIKLIK FROM KASIYERLOG L LEFT JOIN KASIYERKULLANICI K ON L.KASIYERID = K.KULLANICIID WHERE L.TARIH >= @BASTARIH AND L.TARIH < @BITTARIH" + FRM_SATISLISTESI.F_KASIYERFILTRE(cmd, USERSID, "L.KASIYERID") + " ORDER BY L.TARIH";
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_LOG.DataSource = dtable;
                    }
                }
            }
        }
    }
}
