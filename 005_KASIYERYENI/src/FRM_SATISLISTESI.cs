using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SATISLISTESI : Form
    {
        // Cashiers picked with FRM_OTHERPERSONEL ("3,7"); empty lists every cashier.
        private string USERSID = "";

        public FRM_SATISLISTESI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one parameter per picked cashier id to the command and returns the filter
        /// " AND COLUMN IN (@KASIYER0, ...)", or "" when no cashier is picked.
        /// </summary>
        internal static string F_KASIYERFILTRE(SqlCommand cmd, string USERSID, string COLUMN)
        {
            if (string.IsNullOrEmpty(USERSID)) return "";
            string[] IDLER = USERSID.Split(',');
            string[] ADLAR = new string[IDLER.Length];
            for (int i = 0; i < IDLER.Length; i++)
            {
                ADLAR[i] = "@KASIYER" + i;
                cmd.Parameters.AddWithValue(ADLAR[i], C_EXTENSIONMETHOD.ToInt32(IDLER[i]));
            }
            return " AND " + COLUMN + " IN (" + string.Join(", ", ADLAR) + ")";
        }

        /// <summary>
        /// Opens the cashier picker; its OK returns the ticked ids in USERSID.
        /// </summary>
        internal static string F_KASIYERSEC(string USERSID, Label LBL_PERSONEL)
        {
            using (FRM_OTHERPERSONEL FRMP = new FRM_OTHERPERSONEL())
            {
                if (FRMP.ShowDialog() == DialogResult.OK)
                {
                    USERSID = FRMP.USERSID;
                    LBL_PERSONEL.Text = USERSID == "" ? "Tüm Kasiyerler" : "Kasiyerler: " + USERSID;
                }
            }
            return USERSID;
        }

        private void FRM_SATISLISTESI_Load(object sender, EventArgs e)
        {
            DTP_BASLANGIC.Value = DTP_BITIS.Value = DateTime.Today;
            F_LISTELE();
        }

        private void BTN_PERSONEL_Click(object sender, EventArgs e)
        {
            USERSID = F_KASIYERSEC(USERSID, LBL_PERSONEL);
        }

        private void BTN_LISTELE_Click(object sender, EventArgs e)
        {
            F_LISTELE();
        }

        private void F_LISTELE()
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@BASTARIH", DTP_BASLANGIC.Value.Date);
                    cmd.Parameters.AddWithValue("@BITTARIH", DTP_BITIS.Value.Date.AddDays(1));
                    cmd.CommandText = "SELECT B.Fatura_ID AS ID, B.Fis_No AS FISNO, B.Tarih AS TARIH, K.KULLANICIAD AS KASIYER, B.Cari_Unvan AS CARI, B.Net_Tutar AS TUTAR FROM FATURAKART B LEFT JOIN KASIYERKULLANICI K ON B.Kullanici_ID = K.KULLANICIID WHERE B.Belge_No = 'KASIYER' AND B.Islem_Tipi = 'Peşin Satış Faturası' AND B.Tarih >= @BASTARIH AND B.Tarih < @BITTARIH" + F_KASIYERFILTRE(cmd, USERSID, "B.Kullanici_ID") + " ORDER BY B.Fatura_ID";
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        DataTable dtable = new DataTable();
                        adap.Fill(dtable);
                        GRID_SATIS.DataSource = dtable;
                    }
                }
            }
            GRID_SATIS.Columns["ID"].Visible = false;
        }

        private void GRID_SATIS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) F_DEGISTIR();
        }

        private void BTN_DEGISTIR_Click(object sender, EventArgs e)
        {
            F_DEGISTIR();
        }

        /// <summary>
        /// Opens the selected sale in the sales screen in edit mode; the list is then read again,
        /// since the sales screen closes with Cancel in edit mode even after a save.
        /// </summary>
        private void F_DEGISTIR()
        {
            if (GRID_SATIS.CurrentRow == null) return;
            using (FRM_SALES FRMS = new FRM_SALES())
            {
                FRMS.DEGISTIR = 1;
                FRMS.ISLEMID = C_EXTENSIONMETHOD.ToInt32(GRID_SATIS.CurrentRow.Cells["ID"].Value.ToString());
                FRMS.ShowDialog();
                F_LISTELE();
            }
        }
    }
}
