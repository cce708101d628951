/*
 * Two button handlers work on a SQL Server database, each opening its own connection from
 * C_DATABASE.DB_CONNECT(true). The transfer handler finds every distinct Stok_ID on cash or credit
 * sales invoice lines and either inserts a STOKFIYAT row or updates its main unit price, in both
 * cases using the unit price from that stock's newest sales line. The barcode handler finds
 * trimmed, non-empty Ana_Birim_Barkod values shared by more than one STOKKART row and deletes one
 * row per barcode. Both handlers share the label and progress bar, showing them during the loop
 * and hiding and resetting them after a completion message.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using STOKSAYIM;

namespace DinamikFiyatAktarim
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void BTN_AKTARIM_Click(object sender, EventArgs e)
        {

            // The using block disposes the connection when the handler leaves, including when a
            // query throws.
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                // A newly constructed connection is closed, so this always opens it before the
                // adapter and commands use it.
                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                // This count uses the same filter and grouping as the adapter query below, so it
                // equals the number of rows the loop visits and becomes the progress bar maximum.
                int icount = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT COUNT(*) FROM (SELECT Stok_ID FROM FATURAHAREKET WHERE LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' OR LTRIM(RTRIM(Islem_Tipi)) = 'Satış Faturası' GROUP BY Stok_ID) A", "conn"));

                // Maximum is set before any Value assignment because ProgressBar requires Value to
                // stay between Minimum and Maximum.
                PBAR_AKTARIM.Maximum = icount;

                // With zero matching stocks the label and bar stay hidden, the loop body never
                // runs, and only the completion message appears.
                if (icount != 0)
                {
                    LBL_AKTARIM.Visible = PBAR_AKTARIM.Visible = true;
                }

                using (SqlDataAdapter da = new SqlDataAdapter("SELECT Stok_ID FROM FATURAHAREKET WHERE LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' OR LTRIM(RTRIM(Islem_Tipi)) = 'Satış Faturası' GROUP BY Stok_ID", conn))
                {
                    using (DataTable dt = new DataTable())
                    {
                        da.Fill(dt);

                        // The counter starts at 1, so after the k-th stock the label reads "k /
                        // icount" and the bar reaches Maximum on the last row.
                        int icount2 = 1;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The stock id text is compared with the STOKFIYAT lookup result, and
                            // equal text means a price row already exists. For example, for
                            // Stok_ID 42 with no price row, the lookup cannot return "42", so a
                            // new row is inserted.
                            if (dt.Rows[i]["Stok_ID"].ToString() != C_FUNCTION.F_GETVALUE("SELECT Stok_ID FROM STOKFIYAT WHERE Stok_ID = '" + dt.Rows[i]["Stok_ID"].ToString() + "'", "conn"))
                            {
                                using (SqlCommand cmd = new SqlCommand("INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Fiyat_Aciklama, Ana_Birim_Fiyat, Birim2_Fiyat, Birim3_Fiyat, Dv_Ana_Birim_Fiyat, Dv_Birim2_Fiyat, Dv_Birim3_Fiyat, Ana_Birim_Fiyat_Alis, Birim2_Fiyat_Alis, Birim3_Fiyat_Alis, Dv_Ana_Birim_Fiyat_Alis, Dv_Birim2_Fiyat_Alis, Dv_Birim3_Fiyat_Alis, YR_Kullanici, YR_Tarih, YR_Saat, Deg_Kullanici, Deg_Tarih, Deg_Saat) VALUES (@STOKID, @FIYATSIRANO, @FIYATACIKLAMA, @ANABIRIMFIYAT, @BIRIM2FIYAT, @BIRIM3FIYAT, @DVANABIRIMFIYAT, @DVBIRIM2FIYAT, @DVBIRIM3FIYAT, @ANABIRIMFIYATALIS, @BIRIM2FIYATALIS, @BIRIM3FIYATALIS, @DVANABIRIMFIYATALIS, @DVBIRIM2FIYATALIS, @DVBIRIM3FIYATALIS, @YRKULLANICI, @YRTARIH, @YRSAAT, @DEGKULLANICI, @DEGTARIH, @DEGSAAT)", conn))
                                {
                                    cmd.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(dt.Rows[i]["Stok_ID"].ToString()));
                                    // New price rows get sequence 1 and description "Fiyat 1";
                                    // only the main unit sale price is filled, and every other
                                    // price column is zero.
                                    cmd.Parameters.AddWithValue("@FIYATSIRANO", 1);
                                    cmd.Parameters.AddWithValue("@FIYATACIKLAMA", "Fiyat 1");
                                    // The price is Birim_Fiyat from the matching sales line with
                                    // the highest Fatura_Hareket_ID, which is the most recently
                                    // added line for this stock.
                                    cmd.Parameters.AddWithValue("@ANABIRIMFIYAT", C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM FATURAHAREKET WHERE (LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' OR LTRIM(RTRIM(Islem_Tipi)) = 'Satış Faturası') AND Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(dt.Rows[i]["Stok_ID"].ToString()) + "' ORDER BY Fatura_Hareket_ID DESC", "conn")));
                                    cmd.Parameters.AddWithValue("@BIRIM2FIYAT", 0);
                                    cmd.Parameters.AddWithValue("@BIRIM3FIYAT", 0);
                                    cmd.Parameters.AddWithValue("@DVANABIRIMFIYAT", 0);
                                    cmd.Parameters.AddWithValue("@DVBIRIM2FIYAT", 0);
                                    cmd.Parameters.AddWithValue("@DVBIRIM3FIYAT", 0);
                                    cmd.Parameters.AddWithValue("@ANABIRIMFIYATALIS", 0);
                                    cmd.Parameters.AddWithValue("@BIRIM2FIYATALIS", 0);
                                    cmd.Parameters.AddWithValue("@BIRIM3FIYATALIS", 0);
                                    cmd.Parameters.AddWithValue("@DVANABIRIMFIYATALIS", 0);
                                    cmd.Parameters.AddWithValue("@DVBIRIM2FIYATALIS", 0);
                                    cmd.Parameters.AddWithValue("@DVBIRIM3FIYATALIS", 0);
                                    // Creator and modifier are both user 1, and the date and time
                                    // columns receive short strings formatted with the current
                                    // culture.
                                    cmd.Parameters.AddWithValue("@YRKULLANICI", 1);
                                    cmd.Parameters.AddWithValue("@YRTARIH", DateTime.Now.ToShortDateString());
                                    cmd.Parameters.AddWithValue("@YRSAAT", DateTime.Now.ToShortTimeString());
                                    cmd.Parameters.AddWithValue("@DEGKULLANICI", 1);
                                    cmd.Parameters.AddWithValue("@DEGTARIH", DateTime.Now.ToShortDateString());
                                    cmd.Parameters.AddWithValue("@DEGSAAT", DateTime.Now.ToShortTimeString());
                                    cmd.ExecuteNonQuery();

                                    // The whole loop runs on the UI thread, so DoEvents lets the
                                    // label and bar repaint between rows.
                                    Application.DoEvents();
                                    LBL_AKTARIM.Text = icount2 + " / " + icount;
                                    PBAR_AKTARIM.Value = icount2;
                                    icount2++;
                                }
                            }
                            else
                            {
                                // Only Ana_Birim_Fiyat changes, and it changes on every STOKFIYAT
                                // row with this Stok_ID, whatever its Fiyat_Sira_No.
                                using (SqlCommand cmd = new SqlCommand("UPDATE STOKFIYAT SET Ana_Birim_Fiyat = @BIRIMFIYAT WHERE Stok_ID = @STOKID", conn))
                                {
                                    cmd.Parameters.AddWithValue("@BIRIMFIYAT", C_EXTENSIONMETHOD.ToDecimal(C_FUNCTION.F_GETVALUE("SELECT TOP 1 Birim_Fiyat FROM FATURAHAREKET WHERE (LTRIM(RTRIM(Islem_Tipi)) = 'Peşin Satış Faturası' OR LTRIM(RTRIM(Islem_Tipi)) = 'Satış Faturası') AND Stok_ID = '" + C_EXTENSIONMETHOD.ToInt32(dt.Rows[i]["Stok_ID"].ToString()) + "' ORDER BY Fatura_Hareket_ID DESC", "conn")));
                                    cmd.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(dt.Rows[i]["Stok_ID"].ToString()));
                                    cmd.ExecuteNonQuery();
                                }

                                Application.DoEvents();
                                LBL_AKTARIM.Text = icount2 + " / " + icount;
                                PBAR_AKTARIM.Value = icount2;
                                icount2++;
                            }
                        }

                        // Hiding and resetting happen after the user closes the message box, so
                        // the final progress stays visible until then.
                        MessageBox.Show("Aktarım Tamamlandı");
                        LBL_AKTARIM.Visible = PBAR_AKTARIM.Visible = false;
                        PBAR_AKTARIM.Value = 0;
                    }
                }
            }
        }

        private void BTN_BARKOD_Click(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                // This counts barcode values that appear on more than one stock card after
                // trimming, with blank barcodes excluded; the result sets the bar maximum.
                int icount = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT COUNT(BARKOD) FROM (SELECT LTRIM(RTRIM(Ana_Birim_Barkod)) AS BARKOD FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) <> '' GROUP BY LTRIM(RTRIM(Ana_Birim_Barkod)) HAVING(COUNT(LTRIM(RTRIM(Ana_Birim_Barkod))) > 1)) A", "conn"));

                PBAR_AKTARIM.Maximum = icount;

                if (icount != 0)
                {
                    LBL_AKTARIM.Visible = PBAR_AKTARIM.Visible = true;
                }

                using (SqlDataAdapter da = new SqlDataAdapter("SELECT LTRIM(RTRIM(Ana_Birim_Barkod)) AS BARKOD FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) <> '' GROUP BY LTRIM(RTRIM(Ana_Birim_Barkod)) HAVING(COUNT(LTRIM(RTRIM(Ana_Birim_Barkod))) > 1)", conn))
                {
                    using (DataTable dt = new DataTable())
                    {
                        da.Fill(dt);

                        // Each duplicated barcode loses exactly one card per click. A barcode on
                        // cards 10, 15 and 20 loses card 20, while cards 10 and 15 still share it,
                        // so further clicks are needed until no duplicates remain.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            using (SqlCommand cmdSelect = new SqlCommand("SELECT TOP 1 Stok_ID FROM STOKKART WHERE LTRIM(RTRIM(Ana_Birim_Barkod)) = @BARKOD ORDER BY Stok_ID DESC", conn))
                            {
                                cmdSelect.Parameters.AddWithValue("@BARKOD", dt.Rows[i]["BARKOD"].ToString());
                                // ExecuteScalar returns null when no row matches. The DELETE then
                                // binds DBNull, and "Stok_ID = NULL" matches no row under standard
                                // SQL comparison.
                                object stokId = cmdSelect.ExecuteScalar();

                                using (SqlCommand cmdDelete = new SqlCommand("DELETE FROM STOKKART WHERE Stok_ID = @STOKID", conn))
                                {
                                    cmdDelete.Parameters.AddWithValue("@STOKID", stokId ?? DBNull.Value);
                                    cmdDelete.ExecuteNonQuery();
                                }
                            }

                            Application.DoEvents();
                            LBL_AKTARIM.Text = (i + 1) + " / " + icount;
                            // The bar uses the zero-based index, so it ends at icount - 1, while
                            // the label shows the one-based position.
                            PBAR_AKTARIM.Value = i;
                        }

                        // Both controls are hidden and the bar value is set back to zero so that
                        // the next click starts from an empty bar.
                        MessageBox.Show("İşlem Tamamlandı.");
                        LBL_AKTARIM.Visible = PBAR_AKTARIM.Visible = false;
                        PBAR_AKTARIM.Value = 0;
                    }
                }
            }
        }
    }
}
