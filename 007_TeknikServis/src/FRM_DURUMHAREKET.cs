/*
 * Shows a read-only grid of status-change records for one serial number. The caller sets FISDURUM
 * before the form loads; the Load handler queries that serial's records, fills the grid and then
 * passes it to F_NUMARALANDİR.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_DURUMHAREKET : Form
    {
        public FRM_DURUMHAREKET()
        {
            InitializeComponent();
        }

        private string fisdurum;

        public string FISDURUM { get => fisdurum; set => fisdurum = value; }

        private void FRM_DURUMHAREKET_Load(object sender, EventArgs e)
        {
            // Null becomes empty, and single quotes are doubled so the value fits inside the
            // quoted SQL literal, e.g. O'K becomes O''K.
            string serino = (FISDURUM ?? "").Replace("'", "''");
            // The column aliases must match the grid columns' DataPropertyName values, or those
            // columns stay empty.
            FONKSIYONLAR.F_GRIDDOLDUR("select A.BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,E.CARIUNVAN AS MUSTERI, C.DURUM AS ISLEMDURUM, GONCARIUNVAN, D.TEKNISYENAD AS TEKNISYENAD, A.TEKNISYENNOTU from DURUMHAREKET A INNER JOIN" +
                "(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN" +
                "(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID INNER JOIN" +
                " (SELECT ID, CARIUNVAN FROM MUSTERI ) E ON A.MUSTERIID = E.ID where SERINO = '" + serino + "'", GRID_DURUMHAREKET, "connect");
            FONKSIYONLAR.F_NUMARALANDİR(GRID_DURUMHAREKET);
        }
    }
}
