/*
 * Shows every status movement of one customer's service slips, oldest first. The Load handler runs
 * a parameterized query filtered by MUSTERIID, binds the resulting DataTable to the grid and
 * numbers the rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Bir müşterinin servis fişlerinin durum hareketleri.
    /// </summary>
    public partial class FRM_MUSDURUMHAR : Form
    {
        /// <summary>
        /// Must be set before the form is shown, since Load reads it; when left unset it is 0.
        /// </summary>
        public int MUSTERIID { get; set; }

        public FRM_MUSDURUMHAR()
        {
            InitializeComponent();
        }

        private void FRM_MUSDURUMHAR_Load(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT A.BELGENO, A.FISTARIHI, A.SERINO, C.DURUM AS ISLEMDURUM, A.GONCARIUNVAN, D.TEKNISYENAD, A.TEKNISYENNOTU FROM DURUMHAREKET A INNER JOIN DURUMLAR C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN TEKNISYEN D ON A.TEKNISYENID = D.TEKNISYENID WHERE A.MUSTERIID = @ID ORDER BY A.FISTARIHI", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@ID", MUSTERIID);
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                GRID_MUSDURUMHAR.DataSource = tablo;
            }
            // Runs after the DataSource is assigned, so numbering covers the loaded rows.
            FONKSIYONLAR.F_NUMARALANDİR(GRID_MUSDURUMHAR);
        }
    }
}
