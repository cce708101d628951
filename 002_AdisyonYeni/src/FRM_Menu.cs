/*
 * Part of a Windows Forms order screen. It holds the form's control and state fields, loads the
 * list of receipt printer names, turns a month number into a Turkish month name, and totals the
 * order grid through a per-line VAT step. F_PRINTER fills the shared field liste from KANTINPRINT.
 * F_KDVTOPLAM reads the MASA field to find the table's open sale card, then walks GRID_SIPARIS row
 * by row, querying STOKKART for each product's SatKDV rate. MASA must be set and GRID_SIPARIS
 * filled with TUTAR and URUNID cells before F_KDVTOPLAM is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KASIYERYENI;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Timers;
using System.Data.SqlTypes;

namespace AdisyonYeni
{
    public partial class FRM_MENU : Form
    {
        #region Kontroller
        /// <summary>
        /// Control fields hold null until they are assigned, and any method that reads one, such as
        /// F_KDVTOPLAM reading GRID_SIPARIS, will throw if it runs before then.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TBL_MASALAR;
        private System.Windows.Forms.ListView LV_MASALAR;
        private System.Windows.Forms.TableLayoutPanel TBL_MASADUZEN;
        private System.Windows.Forms.ImageList IMG_MASA;
        private System.Windows.Forms.Button BTN_YONETIM;
        private System.Windows.Forms.Button BTN_MASARIGHT;
        private System.Windows.Forms.Button BTN_MASALEFT;
        private System.Windows.Forms.TableLayoutPanel TBL_SIPARIS;
        private System.Windows.Forms.TableLayoutPanel TBL_MENUSIPARIS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView GRID_KATEGORILER;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView GRID_MENU;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.DataGridView GRID_SIPARIS;
        private System.Windows.Forms.Button BTN_UP;
        private System.Windows.Forms.Button BTN_DOWN;
        private TextAndImageColumn ICERIK1;
        private TextAndImageColumn ICERIK2;
        private TextAndImageColumn ICERIK3;
        private TextAndImageColumn ICERIK4;
        private System.Windows.Forms.Button BTN_UP1;
        private System.Windows.Forms.Button BTN_DOWN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TextAndImageColumn textAndImageColumn1;
        private TextAndImageColumn textAndImageColumn2;
        private TextAndImageColumn textAndImageColumn3;
        private TextAndImageColumn textAndImageColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn KATEGORI;
        private System.Windows.Forms.Button BTN_FISNO;
        private System.Windows.Forms.Button BTN_PAKETEKLE;
        private System.Windows.Forms.Button BTN_ADISYONYAZDIR;
        private System.Windows.Forms.Button BTN_MASAIPTAL;
        private System.Windows.Forms.Button BTN_KAYDET;
        private System.Windows.Forms.Button BTN_URUNSIL;
        private System.Windows.Forms.Button BTN_MASABIRLESTIR;
        private System.Windows.Forms.Panel PNL_MASABILGISI;
        private System.Windows.Forms.TextBox TXT_BARKOD;
        private System.Windows.Forms.Label LBL_ADSACILIS;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label LBL_KULLANICI;
        private System.Windows.Forms.Label LBL_MASA;
        private System.Windows.Forms.Label lblTutar;
        private System.Windows.Forms.TableLayoutPanel TBL_LOG;
        private System.Windows.Forms.DataGridView GRID_SIPARISLOG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button BTN_ODEME;
        private System.Windows.Forms.Button BTN_SIPARISTUTAR;
        private System.Windows.Forms.Button BTN_CIKIS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel TBL_ODEME;
        private System.Windows.Forms.TableLayoutPanel TBL_ODEMESEKLI;
        private System.Windows.Forms.Button BTN_ADSYAZDIR;
        private System.Windows.Forms.Button BTN_NAKITODEME;
        private System.Windows.Forms.Button BTN_YCEKIODEME;
        private System.Windows.Forms.Button BTN_MUSTERIHESABI;
        private System.Windows.Forms.Button BTN_ODEMECIKIS;
        private System.Windows.Forms.TableLayoutPanel TBL_ORTAKISIM;
        private System.Windows.Forms.TableLayoutPanel TBL_ODEMEKISMI;
        private System.Windows.Forms.Panel PNL_MASABILGI;
        private System.Windows.Forms.Button BTN_KISIBASIODEME;
        private System.Windows.Forms.Label LBL_MASAID;
        private System.Windows.Forms.Panel PNL_ODEME;
        private System.Windows.Forms.Panel PNL_TOPLAMTUTAR;
        private System.Windows.Forms.Label LBL_TOPMASATUTARI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PNL_TAHSILATTUTARI;
        private System.Windows.Forms.Label LBL_TAHSILATTUTARI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel PNL_KALANBAKIYE;
        private System.Windows.Forms.Label LBL_KALANBAKIYE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView GRID_ODEMEDETAY;
        private System.Windows.Forms.TableLayoutPanel TBL_NUMERIC;
        private System.Windows.Forms.TableLayoutPanel TBL_ISLEMLER;
        private System.Windows.Forms.TableLayoutPanel TBL_NUMERICODEME;
        private System.Windows.Forms.TableLayoutPanel TBL_BANKA;
        private System.Windows.Forms.Button BTN_TUMADS;
        private System.Windows.Forms.Button BTN_ISKONTO;
        private System.Windows.Forms.Button BTN_BOLUIKI;
        private System.Windows.Forms.Button BTN_BOLUUC;
        private System.Windows.Forms.Button BTN_BOLUN;
        private System.Windows.Forms.Button BTN_BOLKISI;
        private System.Windows.Forms.DataGridView GRID_BANKALAR;
        private System.Windows.Forms.Button BTN_BIR;
        private System.Windows.Forms.Button BTN_DORT;
        private System.Windows.Forms.Button BTN_IKI;
        private System.Windows.Forms.Button BTN_BES;
        private System.Windows.Forms.Button BTN_UC;
        private System.Windows.Forms.Button BTN_ALTI;
        private System.Windows.Forms.Button BTN_YEDI;
        private System.Windows.Forms.Button BTN_SEKIZ;
        private System.Windows.Forms.Button BTN_DOKUZ;
        private System.Windows.Forms.Button BTN_SIFIR;
        private System.Windows.Forms.Button BTN_VIRGUL;
        private System.Windows.Forms.Button BTN_C;
        private System.Windows.Forms.DataGridView GRID_SIPARISODEME;
        private System.Windows.Forms.Panel PNL_ISKONTO;
        private System.Windows.Forms.TableLayoutPanel TBL_PARAUSTU;
        private System.Windows.Forms.Button BTN_PARAUSTU;
        private System.Windows.Forms.TableLayoutPanel TBL_ODEMEMIKTAR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TXT_GENELTOPLAM;
        private System.Windows.Forms.TextBox TXT_TAHSILEDILEN;
        private System.Windows.Forms.Button BTN_CARIUNVAN;
        private System.Windows.Forms.Button BTN_CARIID;
        private System.Windows.Forms.TableLayoutPanel TBL_UYEISKONTO;
        private System.Windows.Forms.Button BTN_ISKCIKIS;
        private System.Windows.Forms.Button BTN_ISKONAYLA;
        private System.Windows.Forms.ComboBox CMBX_UYECARIUNVAN;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button BTN_ODEMETEXT;
        private System.Windows.Forms.TextBox TXT_ISKONTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CESIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DETAYTUTAR;
        private System.Windows.Forms.Label labelOdenecek;
        private System.Windows.Forms.DataGridViewTextBoxColumn HESAPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKA;
        private System.Windows.Forms.DataGridViewImageColumn RESIM;
        private System.Windows.Forms.Button BTN_YENILE;
        private System.Drawing.Printing.PrintDocument PD;
        private System.Windows.Forms.DataGridViewTextBoxColumn MASAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNIPTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIPARISAATİ;
        private System.Windows.Forms.DataGridViewTextBoxColumn IPTALSAATI;
        private System.Windows.Forms.DataGridViewTextBoxColumn GARSON;
        private System.Windows.Forms.Button BTN_TEMIZLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAREKET;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOKAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ODENECEKTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DURUMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUN2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIKTAR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIRIMFIYAT;
        private System.Windows.Forms.Button BTN_MINUS;
        private System.Windows.Forms.Button BTN_PLUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAREKETID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIKTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn EKOZELLIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ODENMEDURUMU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn KALANMIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNADI;
        private System.Windows.Forms.Button BTN_TOPLAM;
        private System.Windows.Forms.Timer TIMER;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Değişkenler
        /// <summary>
        /// Shared list of printer names that F_PRINTER rebuilds from the database on each call.
        /// </summary>
        List<string> liste = new List<string>();
        /// <summary>
        /// Table id that keys the KANTINSATISKART lookup in F_KDVTOPLAM; it starts at 0 until
        /// another part of the form sets it.
        /// </summary>
        int MASA = 0;
        int satir = 0;
        int satir2 = 0;
        int MASADURUMU = 0;
        int OdemeKaydet = 0;
        int Veresiye = 0;
        /// <summary>
        /// Running amount declared with the M suffix, so it stays an exact decimal rather than a
        /// binary floating value.
        /// </summary>
        decimal toplam = 0.00M;
        DataTable dtAyar = new DataTable();
        DataTable dtYazdir = new DataTable();
        int VeresiyeCariID;
        string VeresiyeCariKod;
        string VeresiyeCariUnvan;
        int MASAIPTAL = 0;
        int URUNIPTALI = 0;
        int TAdisyon = 0;
        int up = 0;
        DataTable dtAdisyon = new DataTable();
        int ADISYONYAZDIR = 0;
        #endregion

        /// <summary>
        /// Builds the form; methods that touch control fields can only run safely after
        /// InitializeComponent has returned.
        /// </summary>
        public FRM_MENU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the contents of liste with the distinct, non-blank printer names in
        /// KANTINPRINT, one entry per row the reader returns.
        /// </summary>
        private void F_PRINTER()
        {
            // Clearing first means a repeated call replaces the list instead of appending the same
            // names again.
            liste.Clear();

            // The using block disposes the connection, and with it the reader and command, even
            // when the query throws.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // A newly constructed SqlConnection is in the Closed state, so this branch opens
                // it before the command runs.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }

                // Rows whose Printer is empty, all spaces or NULL are dropped, because NULL <> ''
                // is unknown and fails the WHERE. DISTINCT compares the untrimmed value, and SQL
                // Server ignores trailing spaces when comparing. So 'P1' and 'P1 ' collapse into
                // one row, but ' P1' and 'P1' stay as two.
                string sorgu = "SELECT DISTINCT(Printer) FROM KANTINPRINT WHERE LTRIM(RTRIM(Printer)) <> ''";
                using (SqlCommand cmd = new SqlCommand(sorgu, conn))
                {
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Trimming on the client means names that differ only by leading
                            // spaces come out equal. For example, ' P1' and 'P1' both become 'P1',
                            // so liste can hold the same name twice.
                            liste.Add(dr["Printer"].ToString().Trim());
                        }
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Names the month of tarih, or of the local machine date through DateTime.Today when none
        /// is given, so the month named follows the till's clock and time zone.
        /// </summary>
        private string F_AY(DateTime? tarih = null)
        {
            // Month.ToString yields "1" through "12" with no leading zero, which is exactly what
            // the case labels expect. For example, a date in March gives "3", which becomes MART.
            // Because all twelve values are covered, the numeric string is always replaced before
            // return.
            string AYADI = (tarih ?? DateTime.Today).Month.ToString();
            switch (AYADI)
            {
                case "1":
                    AYADI = "OCAK";
                    break;
                case "2":
                    AYADI = "ŞUBAT";
                    break;
                case "3":
                    AYADI = "MART";
                    break;
                case "4":
                    AYADI = "NİSAN";
                    break;
                case "5":
                    AYADI = "MAYIS";
                    break;
                case "6":
                    AYADI = "HAZİRAN";
                    break;
                case "7":
                    AYADI = "TEMMUZ";
                    break;
                case "8":
                    AYADI = "AĞUSTOS";
                    break;
                case "9":
                    AYADI = "EYLÜL";
                    break;
                case "10":
                    AYADI = "EKİM";
                    break;
                case "11":
                    AYADI = "KASIM";
                    break;
                case "12":
                    AYADI = "ARALIK";
                    break;
            }
            return AYADI;
        }

        #region KDVTOPLAM
        /// <summary>
        /// Returns the sum, over every GRID_SIPARIS row, of that row's TUTAR passed through
        /// KDVHesapla with the product's SatKDV rate. An empty grid skips the loop and returns 0.
        /// </summary>
        decimal F_KDVTOPLAM()
        {
            // Reads ISK_Tutar from the open sale card of table MASA, where Masa_Kapandi = 'False'
            // selects the card not yet closed. The CASE turns a NULL discount into 0. MASA is an
            // int, so the concatenated text is always a plain number; for example, MASA = 7 yields
            // Masa_ID = '7'.
            decimal ISKTUTAR = Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN ISK_Tutar IS NULL THEN 0 WHEN ISK_Tutar IS NOT NULL THEN ISK_Tutar END) AS ISK FROM KANTINSATISKART WHERE Masa_ID = '" + MASA + "' AND Masa_Kapandi = 'False'", "conn"));
            decimal ESKTOPLAM = 0;
            // Issues one STOKKART query per grid row, so a ten-line order makes ten database round
            // trips inside this loop.
            for (int i = 0; i < GRID_SIPARIS.RowCount; i++)
            {
                // Takes the row's TUTAR cell as text and converts it with Convert.ToDecimal under
                // the current thread culture. It then applies KDVHesapla with the rate read for
                // that row's URUNID, where a NULL SatKDV becomes '0'. A row whose TUTAR or URUNID
                // cell has a null Value throws at ToString and aborts the whole total.
                ESKTOPLAM += Convert.ToDecimal(GRID_SIPARIS.Rows[i].Cells["TUTAR"].Value.ToString()).KDVHesapla(Convert.ToDecimal(C_FUNCTION.F_DEGERAL("SELECT (CASE WHEN SatKDV IS NULL THEN '0' WHEN SatKDV IS NOT NULL THEN SatKDV END) AS SatKDV FROM STOKKART WHERE Stok_ID = '" + GRID_SIPARIS.Rows[i].Cells["URUNID"].Value.ToString().ToInt32() + "'", "conn")));
            }
            // The result is the running sum of the per-row values; it is not rounded here, so any
            // rounding is left to the caller.
            return ESKTOPLAM;
        }
        #endregion

    }
}
