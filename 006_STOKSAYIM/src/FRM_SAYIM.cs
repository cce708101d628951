/*
 * Runs a stock-count screen: scanned or picked items build up rows in GRID_SAYIM with their
 * current balance, and saving writes each row's difference between the counted amount and that
 * balance to SAYIMYEDEK. When SAYIM holds a count name, the Load handler first refills the grid
 * from SAYIMYEDEK and remembers its document number, so a later save updates those rows and reuses
 * that number instead of drawing a new one. TXT_BARCODE_KeyDown and BTN_URUNEKLE_Click both end in
 * F_GETVALUE, which either adds to an existing row or fetches the stock's data and appends a new
 * one. The counter A is shared by loading and adding, and it orders the grid with the most
 * recently touched row on top.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace STOKSAYIM
{
    public partial class FRM_SAYIM : Form
    {
        /// <summary>
        /// Name of the count being edited; the Load handler treats an empty string as a new count,
        /// and the save handler uses it to decide between drawing a new document number and reusing
        /// KAYITLIFISNO.
        /// </summary>
        public string SAYIM
        {
            get;
            set;
        }

        /// <summary>
        /// Running sequence number written into the hidden SIRAID column; each add or merge raises
        /// it first, so the row just touched holds the highest value and sorts to the top.
        /// </summary>
        int A = 0;
        /// <summary>
        /// Document number taken from the rows loaded for an existing count; the save handler
        /// reuses it when SAYIM is not empty.
        /// </summary>
        private string KAYITLIFISNO = "";

        public FRM_SAYIM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds miktar of stock ID to the grid; BARCODE is the scanned code, or empty when the item
        /// came from the product picker, in which case the barcode of the stock's active unit is
        /// filled in from the database.
        /// </summary>
        void F_GETVALUE(decimal miktar, string ID, string BARCODE)
        {
            A = A + 1;
            int BR = 0;
            if (CHCK_TOPLA.Checked)
            {
                // With "collect similar items" checked, an existing row for the same stock absorbs
                // the new quantity instead of a second row being added.
                for (int i = 0; i < GRID_SAYIM.RowCount; i++)
                {
                    if (GRID_SAYIM.Rows[i].Cells["AMOUNT"].Value.ToString() != null)
                    {
                        // Rows match on stock ID alone, so the same stock scanned through barcodes
                        // of different units is summed into one row.
                        if (GRID_SAYIM.Rows[i].Cells["ID"].Value.ToString() == ID.ToString())
                        {
                            // Adds the new quantity to the row's amount, e.g. an AMOUNT of "2"
                            // plus a miktar of 3 becomes "5", stored back as text.
                            GRID_SAYIM.Rows[i].Cells["AMOUNT"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[i].Cells["AMOUNT"].Value.ToString()) + miktar).ToString();
                            GRID_SAYIM.Rows[i].Cells["SIRAID"].Value = A;
                            // Re-sorting on SIRAID moves the row just updated to the top of the
                            // grid.
                            GRID_SAYIM.Sort(GRID_SAYIM.Columns["SIRAID"], ListSortDirection.Descending);
                            // BR = 1 marks that a merge happened, so the database lookup and new
                            // row below are skipped.
                            BR = 1;
                            break;
                        }
                    }
                }
            }
            if (BR == 0)
            {
                // Row count before the add, which is the index the next Rows.Add() gives the new
                // row.
                int KY = GRID_SAYIM.RowCount;
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    string BARKOD = "";
                    // First query reads the stock's three unit names and its active unit, to learn
                    // which barcode column belongs to the active unit.
                    using (SqlCommand cmd = new SqlCommand("SELECT Ana_Birim, Birim2, Birim3, AktifBirim FROM STOKKART WHERE Stok_ID = @ID", conn))
                    {
                        cmd.Parameters.AddWithValue("@ID", (object)ID ?? DBNull.Value);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Units are checked in the order main, second, third, and the
                                // first one equal to AktifBirim picks the barcode column name.
                                if (dr["AktifBirim"].ToString() == dr["Ana_Birim"].ToString())
                                {
                                    BARKOD = "Ana_Birim_Barkod";
                                }
                                else if (dr["AktifBirim"].ToString() == dr["Birim2"].ToString())
                                {
                                    BARKOD = "Birim2_Barkod";
                                }
                                else if (dr["AktifBirim"].ToString() == dr["Birim3"].ToString())
                                {
                                    BARKOD = "Birim3_Barkod";
                                }
                            }
                            dr.Close();
                        }
                    }
                    // The column name picked above is put into the select list so BARCODE returns
                    // the barcode of the active unit; the join with SB supplies the remaining
                    // balance as BAKIYE.
                    using (SqlCommand cmd = new SqlCommand("SELECT A.Stok_ID AS ID, LTRIM(RTRIM(A.Stok_Kod)) AS CODE, LTRIM(RTRIM(Stok_Ad)) AS NAME, AktifBirim, LTRIM(RTRIM(" + BARKOD + ")) AS BARCODE, B.Kalan AS BAKIYE FROM STOKKART A INNER JOIN SB B ON A.Stok_ID = B.Stok_ID WHERE A.Stok_ID = @ID", conn))
                    {
                        cmd.Parameters.AddWithValue("@ID", (object)ID ?? DBNull.Value);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                GRID_SAYIM.Rows.Add();
                                // A scanned barcode is kept as typed; only an empty one (from the
                                // product picker) is replaced with the active unit's barcode.
                                if (BARCODE == "") GRID_SAYIM.Rows[KY].Cells["BARCODE"].Value = dr["BARCODE"].ToString(); else GRID_SAYIM.Rows[KY].Cells["BARCODE"].Value = BARCODE;
                                // SAYIMID 0 marks a row that has never been saved; the save
                                // handler inserts such rows and updates the rest.
                                GRID_SAYIM.Rows[KY].Cells["SAYIMID"].Value = 0;
                                GRID_SAYIM.Rows[KY].Cells["ID"].Value = dr["ID"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["CODE"].Value = dr["CODE"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["NAME"].Value = dr["NAME"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["UNIT"].Value = dr["AktifBirim"].ToString();
                                // Balance is shown with the "F" format, two decimals in the
                                // current culture.
                                GRID_SAYIM.Rows[KY].Cells["BAKIYE"].Value = Convert.ToDecimal(dr["BAKIYE"]).ToString("F");
                                GRID_SAYIM.Rows[KY].Cells["AMOUNT"].Value = miktar;
                                GRID_SAYIM.Rows[KY].Cells["SIRAID"].Value = A;
                                // Sorting descending on the new SIRAID brings the just-added row
                                // to the top.
                                GRID_SAYIM.Sort(GRID_SAYIM.Columns["SIRAID"], ListSortDirection.Descending);
                                KY = KY + 1;

                            }
                            dr.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, reads the box as either "barcode" or "quantity*barcode", looks up the stock ID
        /// by barcode and passes it on to F_GETVALUE.
        /// </summary>
        private void TXT_BARCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string BARCODE = "";
                decimal MIKTAR = 0;
                // Dots become commas so a typed quantity like "1.5" reads as a decimal under a
                // comma culture; the replacement applies to the whole text, barcode included.
                TXT_BARCODE.Text = TXT_BARCODE.Text.Replace(".", ",");
                // Splitting on '*' gives "3*ABC" as quantity 3 and barcode "ABC", while plain
                // "ABC" counts as quantity 1.
                string[] words = TXT_BARCODE.Text.Split('*');
                // Input with more than one '*' is ignored and left in the box, since the clear at
                // the end sits inside this block.
                if (words.Length == 2 || words.Length == 1)
                {
                    if (words.Length == 2)
                    {
                        MIKTAR = C_EXTENSIONMETHOD.ToDecimal(words[0].ToString());
                        BARCODE = words[1].ToString();
                    }
                    else
                    {
                        MIKTAR = 1;
                        BARCODE = words[0].ToString();
                    }
                    // Single quotes are doubled so a quote in the barcode stays inside the quoted
                    // literal of the lookup query.
                    string SAFEBARCODE = BARCODE.Replace("'", "''");
                    // Searches the main, second, third and POS main-unit barcode columns, trimmed,
                    // for the code.
                    string ID = C_FUNCTION.F_GETVALUE("SELECT Stok_ID FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) = '" + SAFEBARCODE + "' OR LTRIM(RTRIM(Birim2_Barkod)) = '" + SAFEBARCODE + "' OR LTRIM(RTRIM(Birim3_Barkod)) = '" + SAFEBARCODE + "' OR LTRIM(RTRIM(PosAna_Birim_Barkod)) = '" + SAFEBARCODE + "'", "conn");
                    // A result of "0" is treated as no matching stock, and the user is told to
                    // define it first.
                    if (ID != "0")
                    {
                        F_GETVALUE(MIKTAR, ID, BARCODE);
                    }
                    else
                        MessageBox.Show("Bu Barkod Numarasına Kayıtlı Stok Bulunamadı. Lütfen Dinamikten Tanımlayınız.");
                    // Clears the box after each handled entry, ready for the next scan.
                    TXT_BARCODE.Text = "";
                }
            }
        }

        /// <summary>
        /// Lets the user pick a stock from FRM_STOKLAR; on OK one unit of the chosen STOCKID is
        /// added with an empty barcode, so F_GETVALUE fills in the active unit's barcode.
        /// </summary>
        private void BTN_URUNEKLE_Click(object sender, EventArgs e)
        {
            using (FRM_STOKLAR FRM = new FRM_STOKLAR())
            {
                DialogResult DR = FRM.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    F_GETVALUE(1, FRM.STOCKID, "");
                }
            }
        }

        /// <summary>
        /// Asks for the count name in FRM_SAYIMADI, then writes every grid row to SAYIMYEDEK:
        /// unsaved rows through SP_SAYIMYEDEK, already saved rows through an UPDATE by their stored
        /// ID.
        /// </summary>
        private void BTN_KAYDET_Click(object sender, EventArgs e)
        {
            using (FRM_SAYIMADI FRM = new FRM_SAYIMADI())
            {
                // Pre-fills the dialog with the current count name, which is empty for a new
                // count.
                if (this.SAYIM == "") FRM.SAYIMADI = ""; else FRM.SAYIMADI = this.SAYIM;
                DialogResult DR = FRM.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    string FISNO = "";
                    using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                    {
                        if (conn.State == ConnectionState.Closed) conn.Open();
                        // For a new count, the last document number is read from IP_STKVIR, with
                        // '0000000001' used when it is blank or null, and passed through
                        // C_FUNCTION.F_INCREMENT in numeric mode; an existing count reuses the
                        // number found on load.
                        if (this.SAYIM == "") FISNO = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NOT NULL THEN LTRIM(RTRIM(IP)) END FROM IP_STKVIR", "conn"), C_FUNCTION.Mode.Numeric).ToString(); else FISNO = KAYITLIFISNO;
                        for (int I = 0; I < GRID_SAYIM.RowCount; I++)
                        {
                            // Cost of the stock as of now, used below as unit price, cost and the
                            // multiplier for every amount of this row.
                            decimal MALIYET = C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_MALIYET(DateTime.Now, C_EXTENSIONMETHOD.ToInt32(GRID_SAYIM.Rows[I].Cells["ID"].Value.ToString())));
                            // SAYIMID 0 means the row was added in this session and has no
                            // SAYIMYEDEK record yet.
                            if (C_EXTENSIONMETHOD.ToInt32(GRID_SAYIM.Rows[I].Cells["SAYIMID"].Value.ToString()) == 0)
                            {
                                using (SqlCommand cmd = new SqlCommand("SP_SAYIMYEDEK", conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.AddWithValue("@TARIH", DateTime.Now);
                                    cmd.Parameters.AddWithValue("@FISNO", FISNO);
                                    cmd.Parameters.AddWithValue("@BELGENO", "");
                                    cmd.Parameters.AddWithValue("@AMBARNO", C_VARIABLE.AMBARNO);
                                    cmd.Parameters.AddWithValue("@ACIKLAMA", "");
                                    cmd.Parameters.AddWithValue("@KULLANICIID", C_VARIABLE.USERID);
                                    cmd.Parameters.AddWithValue("@SATICIID", 0);
                                    cmd.Parameters.AddWithValue("@ISYERIID", C_VARIABLE.ISYERIID);
                                    cmd.Parameters.AddWithValue("@DEGKULLANICI", C_VARIABLE.USERID);
                                    cmd.Parameters.AddWithValue("@DEGTARIH", DateTime.Now);
                                    cmd.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(GRID_SAYIM.Rows[I].Cells["ID"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@BARCODE", GRID_SAYIM.Rows[I].Cells["BARCODE"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@BIRIM", GRID_SAYIM.Rows[I].Cells["UNIT"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@BAKIYE", C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()));
                                    // Stores the difference, not the counted amount: counted 7
                                    // against a balance of 10 gives MIKTAR -3, which the Load
                                    // handler turns back into 10 + -3 = 7.
                                    cmd.Parameters.AddWithValue("@MIKTAR", C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@BIRIMFIYAT", MALIYET);
                                    cmd.Parameters.AddWithValue("@TUTAR", MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString())));
                                    // A negative difference is booked as an outflow: for -3, GIRIS
                                    // is 0 and CIKIS is 3; zero or more goes to GIRIS with CIKIS
                                    // 0.
                                    if (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()) < 0)
                                    {
                                        cmd.Parameters.AddWithValue("@GIRIS", 0);
                                        cmd.Parameters.AddWithValue("@CIKIS", Math.Abs(C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString())));
                                    }
                                    else
                                    {
                                        cmd.Parameters.AddWithValue("@GIRIS", C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()));
                                        cmd.Parameters.AddWithValue("@CIKIS", 0);
                                    }
                                    cmd.Parameters.AddWithValue("@MALIYET", MALIYET);
                                    // Both net amounts get the same value, cost times the
                                    // difference, e.g. a cost of 2.50 with a difference of -3
                                    // gives -7.50.
                                    cmd.Parameters.AddWithValue("@KDVSIZNETTUTAR", MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString())));
                                    cmd.Parameters.AddWithValue("@KDVLINETTUTAR", MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString())));
                                    cmd.Parameters.AddWithValue("@SAYIMADI", FRM.SAYIMADI);
                                    cmd.Parameters.AddWithValue("@ISLEM", 0);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Same inflow/outflow split as the insert path, computed here into
                                // locals for the UPDATE text.
                                decimal GIRIS = 0;
                                decimal CIKIS = 0;
                                if (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()) < 0)
                                {
                                    GIRIS = 0;
                                    CIKIS = Math.Abs(C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()));
                                }
                                else
                                {
                                    GIRIS = C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString());
                                    CIKIS = 0;
                                }

                                // Numbers are turned to text with any comma replaced by a dot, so
                                // the SQL statement receives dot-decimal values whatever the
                                // current culture.
                                C_FUNCTION.F_RUNSQL("UPDATE SAYIMYEDEK SET " +
                                     "TARIH = '" + DateTime.Now + "', " +
                                     "MIKTAR = '" + (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString())).ToString().Replace(',', '.') + "', " +
                                     "BIRIMFIYAT = '" + MALIYET.ToString().Replace(',', '.') + "', " +
                                     "TUTAR = '" + (MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()))).ToString().Replace(',', '.') + "', " +
                                     "GIRIS = '" + GIRIS.ToString().Replace(',', '.') + "', " +
                                     "CIKIS = '" + CIKIS.ToString().Replace(',', '.') + "', " +
                                     "MALIYET = '" + MALIYET.ToString().Replace(',', '.') + "', " +
                                     "KDVSIZNETTUTAR = '" + (MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()))).ToString().Replace(',', '.') + "', " +
                                     "KDVLINETTUTAR = '" + (MALIYET * (C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["AMOUNT"].Value.ToString()) - C_EXTENSIONMETHOD.ToDecimal(GRID_SAYIM.Rows[I].Cells["BAKIYE"].Value.ToString()))).ToString().Replace(',', '.') + "' " +
                                     "WHERE ID = '" + C_EXTENSIONMETHOD.ToInt32(GRID_SAYIM.Rows[I].Cells["SAYIMID"].Value.ToString()) + "'", "conn");
                            }
                        }
                    }
                    // Only a new count writes its number back to IP_STKVIR, so the next new count
                    // starts from it.
                    if (this.SAYIM == "") C_FUNCTION.F_RUNSQL("UPDATE IP_STKVIR SET IP = '" + FISNO + "'", "conn");
                    // Setting the form's DialogResult to OK closes it when it is shown as a dialog
                    // and reports a completed save to the caller.
                    DialogResult = DialogResult.OK;
                }
                else if (DR == DialogResult.Cancel)
                {
                }
            }
        }

        /// <summary>
        /// For a named count, refills the grid from SAYIMYEDEK and records the document number and
        /// the next sequence value for later adds.
        /// </summary>
        private void FRM_SAYIM_Load(object sender, EventArgs e)
        {
            if (this.SAYIM != "")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    // The counted amount is rebuilt as BAKIYE + MIKTAR because saving stores only
                    // the difference.
                    using (SqlCommand cmd = new SqlCommand("SELECT ID, FISNO, BAKIYE, A.STOKID, B.STOKKOD, B.STOKADI, (BAKIYE + MIKTAR) AS MIKTAR, BARCODE, BIRIM FROM SAYIMYEDEK A INNER JOIN (SELECT Stok_ID, LTRIM(RTRIM(Stok_Kod)) AS STOKKOD, LTRIM(RTRIM(Stok_Ad)) AS STOKADI FROM STOKKART) B ON A.STOKID = B.Stok_ID WHERE " +
                        "SAYIMADI = @SAYIMADI ORDER BY TARIH DESC", conn))
                    {
                        cmd.Parameters.AddWithValue("@SAYIMADI", this.SAYIM ?? "");
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int KY = 0;
                            while (dr.Read())
                            {
                                // Overwritten on every row, so the number from the last row read
                                // is kept; the rows of one count are saved with a single number.
                                KAYITLIFISNO = dr["FISNO"].ToString();
                                GRID_SAYIM.Rows.Add();
                                // The stored ID goes into SAYIMID, so the save handler updates
                                // this row instead of inserting a new one.
                                GRID_SAYIM.Rows[KY].Cells["SAYIMID"].Value = dr["ID"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["ID"].Value = dr["STOKID"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["CODE"].Value = dr["STOKKOD"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["NAME"].Value = dr["STOKADI"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["AMOUNT"].Value = dr["MIKTAR"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["BARCODE"].Value = dr["BARCODE"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["BAKIYE"].Value = dr["BAKIYE"].ToString();
                                GRID_SAYIM.Rows[KY].Cells["UNIT"].Value = dr["BIRIM"].ToString();
                                // Rows are read newest first, so the oldest gets the highest
                                // SIRAID and ends on top after the descending sort.
                                GRID_SAYIM.Rows[KY].Cells["SIRAID"].Value = KY + 1;
                                GRID_SAYIM.Sort(GRID_SAYIM.Columns["SIRAID"], ListSortDirection.Descending);
                                KY = KY + 1;
                            }
                            dr.Close();
                            // With n rows loaded (SIRAID 1..n), A becomes n+1 and the first add
                            // then uses n+2, placing new rows above all loaded ones.
                            A = KY + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected row from the grid only; the save handler only inserts or updates,
        /// so a row already in SAYIMYEDEK keeps its record there.
        /// </summary>
        private void CMS_SIL_Click(object sender, EventArgs e)
        {
            if (GRID_SAYIM.CurrentRow != null)
                GRID_SAYIM.Rows.RemoveAt(GRID_SAYIM.CurrentRow.Index);
        }
    }
}
