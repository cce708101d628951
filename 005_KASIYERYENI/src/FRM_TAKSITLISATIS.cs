/*
 * Lets the cashier split a sale's total into a cash down payment, a card part and equal monthly
 * instalments, and writes each part as a KASTAKSITLISATIS row. F_PLAN rebuilds the schedule from
 * the three text boxes and binds it to the grid whenever the form loads or HESAPLA is pressed.
 * Confirming rebuilds the plan and inserts the down payment, card part and instalments through
 * F_TAKSITEKLE on one connection. It then stores the new row IDs in POS and TAKSITLISATIS and
 * closes with OK so the caller can read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_TAKSITLISATIS : Form
    {
        /// <summary>
        /// Customer ID stamped on every row F_TAKSITEKLE inserts, so it must be set before the user
        /// confirms.
        /// </summary>
        public int CARIID;

        /// <summary>The net total of the sale.</summary>
        public string TOPLAMTUTAR;

        /// <summary>The sale's date; the first instalment falls due a month later.</summary>
        public DateTime TARIH;

        /// <summary>
        /// 0-8: the card part in the nine-slot layout of FRM_KKARTIODEME.POS; 9: the cash down
        /// payment ("0" for none); 10: its KASTAKSITLISATIS row; 11-13: the row of each card slot.
        /// </summary>
        public string[] POS = new string[14];

        /// <summary>The KASTAKSITLISATIS rows of the instalments, in order.</summary>
        public int[] TAKSITLISATIS = new int[0];

        public FRM_TAKSITLISATIS()
        {
            InitializeComponent();
        }

        private void FRM_TAKSITLISATIS_Load(object sender, EventArgs e)
        {
            LBL_TOPLAMTUTAR.Text = TOPLAMTUTAR;
            FRM_KKARTIODEME.F_ANLASMADOLDUR(CMBX_POS);
            // Draws the plan for the starting count of 1 set in the designer; the returned table
            // is only used by the confirm handler.
            F_PLAN();
        }

        /// <summary>
        /// The instalment plan: what down payment and card leave, split into equal monthly
        /// instalments (the last takes the rounding). Null when the plan cannot be made.
        /// </summary>
        private DataTable F_PLAN()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TAKSIT", typeof(string));
            dt.Columns.Add("VADE", typeof(DateTime));
            dt.Columns.Add("TUTAR", typeof(decimal));
            // The table is bound before the inputs are checked, so invalid input leaves an empty
            // grid instead of the previous plan.
            GRID_TAKSIT.DataSource = dt;

            // The amount left to spread: for example, a total of 1000 with a down payment of 200
            // and 300 on card leaves 500.
            decimal kalan = FRM_KKARTIODEME.F_TUTAR(TOPLAMTUTAR) - FRM_KKARTIODEME.F_TUTAR(TXT_PESINAT.Text) - FRM_KKARTIODEME.F_TUTAR(TXT_KKARTI.Text);
            int sayi;
            // A count that does not parse leaves sayi at 0, which the check below rejects only
            // when something is left to pay.
            int.TryParse(TXT_TAKSITSAYISI.Text.Trim(), out sayi);
            // A negative remainder means the down payment and card together exceed the total. A
            // zero remainder passes with any count and gives an empty table rather than null, so a
            // fully prepaid sale can still be confirmed.
            if (kalan < 0 || (kalan > 0 && sayi < 1))
            {
                return null;
            }

            // Each instalment is rounded to cents and the last one takes the difference: 100 over
            // 3 gives 33.33, 33.33 and 100 − 33.33 × 2 = 33.34, due one, two and three months
            // after TARIH.
            decimal taksit = kalan > 0 ? Math.Round(kalan / sayi, 2) : 0;
            for (int i = 1; kalan > 0 && i <= sayi; i++)
            {
                dt.Rows.Add(i + ". Taksit", TARIH.AddMonths(i).Date, i < sayi ? taksit : kalan - taksit * (sayi - 1));
            }
            return dt;
        }

        private void BTN_HESAPLA_Click(object sender, EventArgs e)
        {
            F_PLAN();
        }

        /// <summary>Adds one KASTAKSITLISATIS row of this customer and returns its ID.</summary>
        private int F_TAKSITEKLE(SqlConnection conn, DateTime VADE, decimal BORC, string ACIKLAMA)
        {
            // FATURAID is written as 0, and FRM_TUMTAKSITLER lists only rows whose FATURAID is not
            // 0.
            using (SqlCommand cmd = new SqlCommand("INSERT INTO KASTAKSITLISATIS (CARIID, TARIH, VADE, BORC, ACIKLAMA, ISLEMID, FATURAID) VALUES (@CARIID, @TARIH, @VADE, @BORC, @ACIKLAMA, 0, 0)", conn))
            {
                cmd.Parameters.AddWithValue("@CARIID", CARIID);
                cmd.Parameters.AddWithValue("@TARIH", TARIH);
                cmd.Parameters.AddWithValue("@VADE", VADE);
                cmd.Parameters.AddWithValue("@BORC", BORC);
                cmd.Parameters.AddWithValue("@ACIKLAMA", ACIKLAMA);
                cmd.ExecuteNonQuery();
            }
            // The new row's ID is read as the table's largest ID, on the same connection and right
            // after the insert.
            using (SqlCommand cmd = new SqlCommand("SELECT MAX(ID) FROM KASTAKSITLISATIS", conn))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private void BTN_ONAYLA_Click(object sender, EventArgs e)
        {
            decimal pesinat = FRM_KKARTIODEME.F_TUTAR(TXT_PESINAT.Text);
            // The returned card amount decides below whether a card row is written. A zero result
            // while the text box holds a positive amount is treated as no POS agreement being
            // chosen.
            decimal kart = FRM_KKARTIODEME.F_POSYAZ(CMBX_POS, TXT_KKARTI.Text, POS, 0);
            // Slots 3-8 are set to "0" whatever F_POSYAZ left in them.
            POS[3] = POS[4] = POS[5] = POS[6] = POS[7] = POS[8] = "0";
            if (kart == 0 && FRM_KKARTIODEME.F_TUTAR(TXT_KKARTI.Text) > 0)
            {
                MessageBox.Show("Lütfen POS Anlaşması Seçiniz.");
                return;
            }

            // The plan is rebuilt from the current inputs rather than read from the grid, so edits
            // made after the last HESAPLA still count.
            DataTable plan = F_PLAN();
            if (plan == null)
            {
                MessageBox.Show("Peşinat ve Kredi Kartı Toplam Tutarı Geçmemeli, Taksit Sayısı En Az 1 Olmalıdır.");
                return;
            }

            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                conn.Open();
                // A zero down payment writes "0" to slots 9 and 10 and inserts no row. In the same
                // way a zero card amount leaves slot 11 at "0", and slots 12-13 are always "0".
                POS[9] = pesinat > 0 ? pesinat.ToString() : "0";
                POS[10] = pesinat > 0 ? F_TAKSITEKLE(conn, TARIH, pesinat, "Peşinat").ToString() : "0";
                POS[11] = kart > 0 ? F_TAKSITEKLE(conn, TARIH, kart, "Kredi Kartı").ToString() : "0";
                POS[12] = POS[13] = "0";

                // One ID per plan row, in due-date order. The array is empty when the down payment
                // and card cover the whole total.
                TAKSITLISATIS = new int[plan.Rows.Count];
                for (int i = 0; i < plan.Rows.Count; i++)
                {
                    TAKSITLISATIS[i] = F_TAKSITEKLE(conn, (DateTime)plan.Rows[i]["VADE"], (decimal)plan.Rows[i]["TUTAR"], plan.Rows[i]["TAKSIT"].ToString());
                }
            }

            // Setting DialogResult closes the modal form and reports OK to the caller, with POS
            // and TAKSITLISATIS already filled.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is on, so F2 and F3 reach the form even while a text box has focus. F3 acts
        /// through BTN_CANCEL, whose DialogResult is Cancel.
        /// </summary>
        private void FRM_TAKSITLISATIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                BTN_ONAYLA.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                BTN_CANCEL.PerformClick();
            }
        }
    }
}
