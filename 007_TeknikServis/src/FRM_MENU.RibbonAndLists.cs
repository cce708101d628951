/*
 * Event handlers for the main menu form: ribbon buttons that open modal dialogs or mark a ribbon
 * section, and the search, date, sort and scroll handlers behind the incoming, outgoing, delivered
 * and service-slip grids. Each list handler builds a SQL query from the current control values and
 * passes it with its target grid and "connect" to FONKSIYONLAR.F_GRIDDOLDUR, then calls
 * F_NUMARALANDİR on that grid. The print buttons and the delete menu read the slip number from the
 * grid's current row. The same incoming and delivered queries are written out in several handlers,
 * so a column change must be repeated in each copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    public partial class FRM_MENU : Form
    {
        private void RBTN_DATABASEGUNCELLE_Click(object sender, EventArgs e)
        {
            // Opens FRM_DBUPDATE modally; the using block disposes the dialog once it closes, and
            // an OK result triggers no further work here.
            using (var FRM = new FRM_DBUPDATE())
            {
                var n = FRM.ShowDialog();
                if (n == DialogResult.OK)
                { }
            }
        }

        private void RBTN_KULEKLE_Click(object sender, EventArgs e)
        {
            // Same modal pattern as the database update button, for FRM_KULLANICI.
            using (var FRM = new FRM_KULLANICI())
            {
                var n = FRM.ShowDialog();
                if (n == DialogResult.OK)
                { }
            }
        }

        private void TXT_DISTRIBUTOR_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the incoming list on every keystroke, matching the typed text as a prefix
            // ('text%') against distributor name, customer name, document number or device type.
            // Rows with GELISTARIHI on or before the 1990 cut-off, and rows with ISLEMDURUMID '17'
            // (the status the delivered list selects), are left out. The text is passed through
            // F_TXTDBKONTROL before each of its four uses. An empty box gives the pattern '%',
            // which matches every non-null value.
            FONKSIYONLAR.F_GRIDDOLDUR(
                "select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, E.DURUM AS DURUM FROM GIDENSERFISLERI A INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) E ON E.DURUMID = A.ISLEMDURUMID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE GELISTARIHI > CONVERT(datetime,'1990-01-01 00:00:00.000',104) AND (C.CARIUNVAN like '" +
                FONKSIYONLAR.F_TXTDBKONTROL(TXT_DISTRIBUTOR.Text) + "%' or B.CARIUNVAN like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_DISTRIBUTOR.Text) +
                "%' or A.BELGENO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_DISTRIBUTOR.Text) + "%' or D.CIHAZTURU like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_DISTRIBUTOR.Text) +
                "%') AND ISLEMDURUMID <> '17' ORDER BY GELISTARIHI DESC", GRID_GELENLER, "connect");
            // Clears the selection after the refill so no row appears selected, then numbers the
            // rows.
            GRID_GELENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GELENLER);
        }

        private void TXT_GDISTRIBUTOR_TextChanged(object sender, EventArgs e)
        {
            // Lists outgoing slips whose service slip has ISLEMDURUMID '8', matching the typed
            // text as a prefix against sender name, customer name, device type, document number or
            // waybill number, newest send date first. The status comes from SERVISFISI (D), not
            // from GIDENSERFISLERI.
            FONKSIYONLAR.F_GRIDDOLDUR(
                "select A.ID, A.BELGENO, A.FISNO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, Convert(varchar,A.GONDERMETARIHI,104) AS GONDERMETARIHI, D.CARIUNVAN, F.CIHAZTURU AS URUN, A.MUSTERISIKAYET, E.CARIUNVAN AS GONDERICI, IRSALIYENO,(CASE WHEN GARANTI = '1' THEN 'VAR' WHEN GARANTI = '0' THEN 'YOK' END) AS GARANTI, GELISTARIHI FROM GIDENSERFISLERI A INNER JOIN(SELECT MUSTERIID,FISNO,C.CARIUNVAN,ISLEMDURUMID FROM SERVISFISI B INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) C ON B.MUSTERIID = C.ID) D ON D.FISNO = A.FISNO INNER JOIN (SELECT ID, CARIUNVAN FROM MUSTERI) E ON E.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO,CIHAZTURU FROM SERVISFISI) F ON F.FISNO = A.FISNO WHERE D.ISLEMDURUMID = '8' AND (E.CARIUNVAN like '" +
                FONKSIYONLAR.F_TXTDBKONTROL(TXT_GDISTRIBUTOR.Text) + "%' or D.CARIUNVAN like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_GDISTRIBUTOR.Text) +
                "%' or F.CIHAZTURU like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_GDISTRIBUTOR.Text) + "%' or A.BELGENO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_GDISTRIBUTOR.Text) + "%' or IRSALIYENO like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_GDISTRIBUTOR.Text) + "%') ORDER BY GONDERMETARIHI DESC"
                , GRID_GIDENLER, "connect");
            GRID_GIDENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GIDENLER);
        }

        private void GRID_GIDENLER_Sorted(object sender, EventArgs e)
        {
            // Sorting by a column header reorders the rows, so the selection is cleared and
            // F_NUMARALANDİR runs again on the new order.
            GRID_GIDENLER.ClearSelection();
            FONKSIYONLAR.F_NUMARALANDİR(GRID_GIDENLER);
        }

        private void BTN_YAZDIR_Click(object sender, EventArgs e)
        {
            // Requires a current row in GRID_SERVISFISLERI, since its FISS cell supplies the slip
            // number.
            using (var FRM = new FRM_YAZDIR())
            {
                FRM.FISNO = GRID_SERVISFISLERI.Rows[GRID_SERVISFISLERI.CurrentRow.Index].Cells["FISS"].Value.ToString();
                FRM.MOD = 0;
                var n = FRM.ShowDialog();
                if (n == DialogResult.OK)
                { }
            }
            // Because ShowDialog is modal, this second dialog, with MOD 1 for the same slip, opens
            // only after the MOD 0 one is closed.
            using (var FRM = new FRM_YAZDIR())
            {
                FRM.FISNO = GRID_SERVISFISLERI.Rows[GRID_SERVISFISLERI.CurrentRow.Index].Cells["FISS"].Value.ToString();
                FRM.MOD = 1;
                var n = FRM.ShowDialog();
                if (n == DialogResult.OK)
                { }
            }
        }

        private void GRID_SERVISFISLERI_Scroll(object sender, ScrollEventArgs e)
        {
            // Clears the selection whenever the grid scrolls.
            GRID_SERVISFISLERI.ClearSelection();
        }

        private void seçilenServisFişiniSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, naming the device from the current row's CihazTuru cell;
            // anything other than Yes leaves the data unchanged.
            var dr = MessageBox.Show(GRID_SERVISFISLERI.Rows[GRID_SERVISFISLERI.CurrentRow.Index].Cells["CihazTuru"].Value.ToString() + " Cihazı Silinecektir, Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (DialogResult.Yes == dr)
            {
                var fisno = GRID_SERVISFISLERI.Rows[GRID_SERVISFISLERI.CurrentRow.Index].Cells["FISS"].Value.ToString();
                using (var SCONN = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
                {
                    // A newly created connection is always Closed, so this always opens it.
                    if (SCONN.State == ConnectionState.Closed) { SCONN.Open(); }
                    // Removes every row carrying this slip number from SERVISFISI, DURUMHAREKET
                    // and GIDENSERFISLERI, as three separate commands run in order on the same
                    // connection. The slip number is sent as a parameter.
                    using (var FCOM = new SqlCommand("delete from SERVISFISI WHERE FISNO = @FISNO", SCONN))
                    {
                        FCOM.Parameters.AddWithValue("@FISNO", fisno);
                        FCOM.ExecuteNonQuery();
                    }
                    using (var FCOM = new SqlCommand("delete from DURUMHAREKET WHERE FISNO = @FISNO", SCONN))
                    {
                        FCOM.Parameters.AddWithValue("@FISNO", fisno);
                        FCOM.ExecuteNonQuery();
                    }
                    using (var FCOM2 = new SqlCommand("delete from GIDENSERFISLERI WHERE FISNO = @FISNO", SCONN))
                    {
                        FCOM2.Parameters.AddWithValue("@FISNO", fisno);
                        FCOM2.ExecuteNonQuery();
                    }
                    // Reloads the service-slip list, excluding slips whose status text is 'TESLİM
                    // EDİLDİ', then renumbers it so the deleted row disappears.
                    FONKSIYONLAR.F_GRIDDOLDUR("select A.FISNO, BELGENO, CONVERT(datetime,A.FISTARIHI,104) as FISTARIHI,B.ID AS MUSTERIID, B.CARIUNVAN AS MUSTERIAD, A.CIHAZTURU AS CIHAZTURU, MUSTERISIKAYET, A.SERINO AS SERINO, C.DURUM AS ISLEMDURUM,D.TEKNISYENAD AS TEKNISYENAD, (A.UCRET + A.MALZEME) AS UCRET from SERVISFISI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) C ON A.ISLEMDURUMID = C.DURUMID INNER JOIN(SELECT TEKNISYENID, TEKNISYENAD FROM TEKNISYEN) D ON A.TEKNISYENID = D.TEKNISYENID WHERE C.DURUM <> 'TESLİM EDİLDİ' order by FISTARIHI DESC", GRID_SERVISFISLERI, "connect");
                    FONKSIYONLAR.F_NUMARALANDİR(GRID_SERVISFISLERI);
                }
            }
        }

        private void GRID_SERVISFISLERI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Attaches the CMS_FISSIL context menu (the delete command) only after a cell has been
            // clicked, so right-clicking an untouched grid shows no menu.
            GRID_SERVISFISLERI.ContextMenuStrip = CMS_FISSIL;
        }

        private void RBTN_KARTLAR_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_KARTLAR);
        }

        private void RBTN_HATIRLATMA_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_HATIRLATMA);
        }

        private void RBTN_GENELAYARLAR_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_GENELAYARLAR);
        }

        private void RBTN_RAPORLAR_Click(object sender, EventArgs e)
        {
            F_RIBBONCHECKED(RBTN_RAPORLAR);
        }

        private void GRID_GELENLER_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on a header report -1 as the row or column index and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                using (var FRM = new FRM_GELENDETAY())
                {
                    // The GELENID cell must hold text that converts to an integer, or
                    // Convert.ToInt32 throws.
                    FRM.GELENID = Convert.ToInt32(GRID_GELENLER.Rows[e.RowIndex].Cells["GELENID"].Value.ToString());
                    var n = FRM.ShowDialog();
                    if (n == DialogResult.OK)
                    {
                        // After an OK result the incoming list is reloaded by the DTP_GELENBAS to
                        // DTP_GELENBITIS date range rather than by the search text. Dates are
                        // formatted as dd.MM.yyyy to match SQL Server style 104 in CONVERT, and
                        // BETWEEN includes both end days.
                        FONKSIYONLAR.F_GRIDDOLDUR(
                            "select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, E.DURUM AS DURUM FROM GIDENSERFISLERI A INNER JOIN(SELECT DURUMID, DURUM FROM DURUMLAR) E ON E.DURUMID = A.ISLEMDURUMID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE GELISTARIHI > CONVERT(datetime,'1990-01-01 00:00:00.000',104) AND CONVERT(date, GELISTARIHI,104) BETWEEN CONVERT(date,'" +
                            DTP_GELENBAS.Value.ToString("dd.MM.yyyy") + "',104) and CONVERT(date,'" + DTP_GELENBITIS.Value.ToString("dd.MM.yyyy") + "',104) AND ISLEMDURUMID <> '17' ORDER BY GELISTARIHI DESC", GRID_GELENLER, "connect");
                        FONKSIYONLAR.F_NUMARALANDİR(GRID_GELENLER);
                    }
                }
            }
        }

        private void RBTN_TESLIMEDILEN_Click(object sender, EventArgs e)
        {
            // The start date is set before the query is built, so the first load always uses
            // Ayinilkgunu as its lower bound.
            DTP_TESLIMBAS.Value = Ayinilkgunu;
            F_PANELGIZLE(PNL_TESLIMEDILEN);
            F_RIBBONCHECKED(RBTN_TESLIMEDILEN);
            // Delivered list: only slips whose SERVISFISI status is '17', with TESLIMTARIHI
            // between the two pickers.
            FONKSIYONLAR.F_GRIDDOLDUR(
                "select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, TESLIMTARIHI, TESLIMALAN, D.ISLEMDURUMID FROM GIDENSERFISLERI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU, ISLEMDURUMID FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE CONVERT(datetime,A.TESLIMTARIHI,104) BETWEEN CONVERT(datetime,'" + DTP_TESLIMBAS.Value.ToString("dd.MM.yyyy") + "',104) and CONVERT(datetime,'" + DTP_TESLIMBITIS.Value.ToString("dd.MM.yyyy") + "',104) AND D.ISLEMDURUMID = '17' order by FISTARIHI DESC", GRID_TESLIMEDILEN, "connect");
            FONKSIYONLAR.F_NUMARALANDİR(GRID_TESLIMEDILEN);
        }

        private void GRID_TESLIMEDILEN_Scroll(object sender, ScrollEventArgs e)
        {
            GRID_TESLIMEDILEN.ClearSelection();
        }

        private void DTP_TESLIMBAS_ValueChanged(object sender, EventArgs e)
        {
            // Reruns the delivered query with the new start date; the end date is read from
            // DTP_TESLIMBITIS as it stands.
            FONKSIYONLAR.F_GRIDDOLDUR(
                "select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, TESLIMTARIHI,  TESLIMALAN, D.ISLEMDURUMID FROM GIDENSERFISLERI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU, ISLEMDURUMID FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE CONVERT(datetime,A.TESLIMTARIHI,104) BETWEEN CONVERT(datetime,'" + DTP_TESLIMBAS.Value.ToString("dd.MM.yyyy") + "',104) and CONVERT(datetime,'" + DTP_TESLIMBITIS.Value.ToString("dd.MM.yyyy") + "',104) AND D.ISLEMDURUMID = '17' order by FISTARIHI DESC"
                , GRID_TESLIMEDILEN, "connect");
            FONKSIYONLAR.F_NUMARALANDİR(GRID_TESLIMEDILEN);
        }

        private void TXT_TESLIMALINAN_TextChanged(object sender, EventArgs e)
        {
            // Text search over delivered slips, matching document number, customer, device type or
            // distributor as a prefix; unlike the date handler it applies no date range.
            FONKSIYONLAR.F_GRIDDOLDUR(
                "select A.ID, A.FISNO, A.BELGENO, CONVERT(varchar,A.FISTARIHI,104) as FISTARIHI, B.CARIUNVAN AS MUSTERIAD, D.CIHAZTURU,  A.CIHAZGELISDURUMU, C.CARIUNVAN AS DISTRIBUTOR, CONVERT(varchar, GONDERMETARIHI, 104) as GONDERMETARIHI, CONVERT(varchar, GELISTARIHI,104) as GELISTARIHI, TESLIMTARIHI,  TESLIMALAN, D.ISLEMDURUMID FROM GIDENSERFISLERI A INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) B ON A.MUSTERIID = B.ID INNER JOIN(SELECT ID, CARIUNVAN FROM MUSTERI) C ON C.ID = A.GONDERICICARIID INNER JOIN (SELECT FISNO, CIHAZTURU, ISLEMDURUMID FROM SERVISFISI) D ON A.FISNO = D.FISNO WHERE (A.BELGENO like '" +
                FONKSIYONLAR.F_TXTDBKONTROL(TXT_TESLIMALINAN.Text) + "%' or B.CARIUNVAN like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_TESLIMALINAN.Text) + "%' or D.CIHAZTURU like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_TESLIMALINAN.Text) + "%' or C.CARIUNVAN like '" + FONKSIYONLAR.F_TXTDBKONTROL(TXT_TESLIMALINAN.Text) +
                "%') AND D.ISLEMDURUMID = '17' order by FISTARIHI DESC", GRID_TESLIMEDILEN, "connect");
            FONKSIYONLAR.F_NUMARALANDİR(GRID_TESLIMEDILEN);
        }

        private void BTN_TYAZDIR_Click(object sender, EventArgs e)
        {
            using (var FRM = new FRM_YAZDIR())
            {
                // Prints the current delivered row using its TFISNO cell and MOD 2; this needs a
                // current row in GRID_TESLIMEDILEN.
                FRM.FISNO = GRID_TESLIMEDILEN.Rows[GRID_TESLIMEDILEN.CurrentRow.Index].Cells["TFISNO"].Value.ToString();
                FRM.MOD = 2;
                var n = FRM.ShowDialog();
                if (n == DialogResult.OK)
                { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container when it exists, then lets the base Form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
