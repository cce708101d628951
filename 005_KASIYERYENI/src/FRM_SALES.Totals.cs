/*
 * Fills and totals the sales grid and shows the chosen customer's credit figures. F_GETVALUE reads
 * one stock card and its price from the user's price list, then appends a grid row with quantity,
 * VAT, price and an undiscounted total. F_TOTALPRICE reads the grid cells back as text and writes
 * gross, discount, VAT, subtotal and net into the total boxes. F_CUSTOMERDETAIL sums the
 * customer's movements and compares the result with the credit limit. Both database methods open
 * their own connection. F_GETVALUE holds GRIDKONTROL at 1 while it adds a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {
        /// <summary>
        /// 0 opens a new sale. Any other value opens the saved invoice ISLEMID for editing; the
        /// opener sets both before ShowDialog.
        /// </summary>
        public int DEGISTIR, ISLEMID;

        List<string> Liste = new List<string>();
        List<string> POSBILGILERI = new List<string>();
        /// <summary>
        /// F_GETVALUE sets GRIDKONTROL to 1 while it adds a row and then puts back the value it had
        /// before. FOCUSKONTROL is set to 0 after every call.
        /// </summary>
        int FOCUSKONTROL, GRIDKONTROL;
        string V_YAZICI, CARIIDKONTROL, CARIKONTROL, TUTARKONTROL;
        DateTime TARIHKONTROL;

        public FRM_SALES()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one line for the stock ID: code, name, active unit, sales VAT and the active unit's
        /// price from the user's price list (KULFIYAT).
        /// </summary>
        void F_GETVALUE(decimal MIKTAR, string ID)
        {
            // The old value is kept and restored, not reset to 0, so a caller that had already set
            // GRIDKONTROL finds the same value afterwards.
            int KONTROL = GRIDKONTROL;
            GRIDKONTROL = 1;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // A null SatKDV becomes 0. The price follows the active unit: Birim2 takes
                // Birim2_Fiyat, Birim3 takes Birim3_Fiyat, and any other unit takes
                // Ana_Birim_Fiyat. The price list is joined with LEFT JOIN, so a stock that has no
                // row at the user's list still returns, with FIYAT null.
                using (SqlCommand cmd = new SqlCommand("SELECT A.Stok_ID, LTRIM(RTRIM(A.Stok_Kod)) AS KOD, LTRIM(RTRIM(A.Stok_Ad)) AS AD, LTRIM(RTRIM(A.AktifBirim)) AS BIRIM, (CASE WHEN A.SatKDV IS NULL THEN 0 WHEN A.SatKDV IS NOT NULL THEN A.SatKDV END) AS KDV, (CASE WHEN A.AktifBirim = A.Birim2 THEN B.Birim2_Fiyat WHEN A.AktifBirim = A.Birim3 THEN B.Birim3_Fiyat ELSE B.Ana_Birim_Fiyat END) AS FIYAT FROM STOKKART A LEFT JOIN (SELECT * FROM STOKFIYAT WHERE Fiyat_Sira_No = @FIYATSIRANO) B ON A.Stok_ID = B.Stok_ID WHERE A.Stok_ID = @STOKID", conn))
                {
                    cmd.Parameters.AddWithValue("@FIYATSIRANO", C_VARIABLE.KULFIYAT);
                    cmd.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(ID));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // If the ID matches no stock card, no row is added, but the two flags
                        // below are still set.
                        if (dr.Read())
                        {
                            // A null price from the join is shown as 0.
                            decimal FIYAT = dr["FIYAT"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["FIYAT"]);
                            int i = GRID_PRODUCT.Rows.Add();
                            GRID_PRODUCT.Rows[i].Cells["TYPE"].Value = "Mal";
                            GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value = dr["Stok_ID"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["CODE"].Value = dr["KOD"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["NAME"].Value = dr["AD"].ToString();
                            GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value = MIKTAR.ToString();
                            GRID_PRODUCT.Rows[i].Cells["UNIT"].Value = dr["BIRIM"].ToString();
                            // "0.##" drops trailing zeros, so 18 shows as 18 and 8.5 as 8.5, with
                            // the decimal sign of the current culture.
                            GRID_PRODUCT.Rows[i].Cells["KDV"].Value = Convert.ToDecimal(dr["KDV"]).ToString("0.##");
                            GRID_PRODUCT.Rows[i].Cells["PRICE"].Value = FIYAT.ToString("F");
                            GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value = "0";
                            GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value = "0,00";
                            // The undiscounted total is quantity × price, so 3 × 12.50 gives
                            // 37.50. The discounted total starts at the same value because the
                            // discount starts at zero.
                            GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value = (MIKTAR * FIYAT).ToString("F");
                            GRID_PRODUCT.Rows[i].Cells["INDIRIMLITUTAR"].Value = (MIKTAR * FIYAT).ToString("F");
                            // A line added on this screen is new to a saved invoice being edited.
                            GRID_PRODUCT.Rows[i].Cells["SIRAID"].Value = i + 1;
                            GRID_PRODUCT.Rows[i].Cells["MIKTAR2"].Value = MIKTAR.ToString();
                            // Moves the cursor to the quantity cell of the new row.
                            GRID_PRODUCT.CurrentCell = GRID_PRODUCT.Rows[i].Cells["AMOUNT"];
                        }
                        dr.Close();
                    }
                }
            }
            GRIDKONTROL = KONTROL;
            FOCUSKONTROL = 0;
        }

        /// <summary>
        /// Totals of the lines. Prices include VAT: gross is the sum of TOTAL, the discount the sum
        /// of ISKTUTAR, net = gross - discount, VAT is the VAT inside each discounted line and the
        /// subtotal is net without VAT.
        /// </summary>
        void F_TOTALPRICE()
        {
            decimal BURUT = 0, ISKONTO = 0, KDV = 0;
            // The last grid row is not summed. Rows whose TOTAL is null are skipped.
            for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
            {
                if (GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value == null) continue;
                decimal TUTAR = C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString());
                // ISKTUTAR and KDV are read with ToString, so a row that has a TOTAL also needs
                // these two cells filled, as F_GETVALUE fills them.
                decimal ISK = C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString());
                BURUT += TUTAR;
                ISKONTO += ISK;
                // VAT is taken from each line's amount after its discount, not from its TOTAL.
                KDV += C_EXTENSIONMETHOD.KDVHesapla(TUTAR - ISK, C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString()));
            }
            TXT_BURUTTUTAR.Text = BURUT.ToString("F");
            TXT_ISK.Text = ISKONTO.ToString("F");
            TXT_KDVTOPLAM.Text = KDV.ToString("F");
            // Example: two lines of 100 and 50, with a discount of 10 on the first, give gross
            // 150, discount 10 and net 140. The subtotal is 140 minus the summed VAT.
            TXT_ARATOPLAM.Text = (BURUT - ISKONTO - KDV).ToString("F");
            TXT_NETTUTAR.Text = (BURUT - ISKONTO).ToString("F");
        }

        /// <summary>
        /// Shows the chosen customer's balance (debit - credit in CARIHAREKETLER), credit limit and
        /// the limit still usable, which the on-account sale checks. Credit sale is offered only to a
        /// customer marked Kredili.
        /// </summary>
        void F_CUSTOMERDETAIL()
        {
            decimal BAKIYE = 0, LIMIT = 0;
            bool KREDILI = false;
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // Movements are summed per customer before the join. A missing limit, debit or
                // credit becomes 0, so a customer with no movements has a balance of 0.
                using (SqlCommand cmd = new SqlCommand("SELECT A.Kredili, (CASE WHEN A.Kredi_Limiti IS NULL THEN 0 WHEN A.Kredi_Limiti IS NOT NULL THEN A.Kredi_Limiti END) AS KREDILIMIT, (CASE WHEN B.BORC IS NULL THEN 0 WHEN B.BORC IS NOT NULL THEN B.BORC END) AS BORC, (CASE WHEN B.ALACAK IS NULL THEN 0 WHEN B.ALACAK IS NOT NULL THEN B.ALACAK END) AS ALACAK FROM CARIKART A LEFT JOIN (SELECT Cari_ID, SUM(ATutar) AS ALACAK, SUM(BTutar) AS BORC FROM CARIHAREKETLER GROUP BY Cari_ID) B ON A.Cari_ID = B.Cari_ID WHERE A.Cari_ID = @CARIID", conn))
                {
                    // An empty customer label sends ID 0.
                    cmd.Parameters.AddWithValue("@CARIID", C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text == "" ? "0" : customerIdLabel.Text));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // If no customer matches, the values stay 0 and false, so both figures
                        // show 0.00 and on-account sale is disabled.
                        if (dr.Read())
                        {
                            // A customer counts as Kredili only when the bit column's text is
                            // "True".
                            KREDILI = dr["Kredili"].ToString() == "True";
                            LIMIT = Convert.ToDecimal(dr["KREDILIMIT"]);
                            // Example: debit 700 and credit 200 give a balance of 500. With a
                            // limit of 1000, BTN_KULLIMIT shows 500. A balance above the limit
                            // gives a negative usable limit.
                            BAKIYE = Convert.ToDecimal(dr["BORC"]) - Convert.ToDecimal(dr["ALACAK"]);
                        }
                        dr.Close();
                    }
                }
            }
            LBL_CARIBAKIYE.Text = BAKIYE.ToString("F");
            LBL_CARILIMIT.Text = LIMIT.ToString("F");
            BTN_KULLIMIT.Text = (LIMIT - BAKIYE).ToString("F");
            GRBX_CUSTOMERDETAIL.Visible = true;
            BTN_VERESIYE.Enabled = KREDILI;
        }
    }
}
