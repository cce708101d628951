/*
 * Runs SQL text against one of two databases and pushes the results into WinForms controls. Each
 * method picks its database by the key "conn" or "conn2" and builds a fresh connection string
 * through C_DATABASE, which rereads the INI file every time. It then opens a new connection and
 * disposes it before returning, so no connection is shared between calls. The class also holds a
 * string counter incrementer, a grid row numberer and a Base64-to-UTF-8 decoder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace AdisyonPDAYeni
{
    public static class C_FUNCTION
    {
        /// <summary>
        /// Executes a statement that returns no rows. Any key other than "conn2", including null,
        /// falls back to the first database, unlike the other methods here, which do nothing for an
        /// unknown key.
        /// </summary>
        public static void F_RUNSQL(string SqlQuery, string con)
        {
            using (SqlConnection conn = new SqlConnection(con == "conn2" ? C_DATABASE.DB_CONNECT2(true) : C_DATABASE.DB_CONNECT(true)))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = new SqlCommand(SqlQuery, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row as trimmed text. It returns "0" when the query
        /// yields no rows and an empty string for a NULL value. When the key is neither "conn" nor
        /// "conn2" it returns an empty string without touching the database.
        /// </summary>
        public static string F_DEGERAL(string SqlCumlem, string Connection)
        {
            string val = "";
            SqlCommand sqlcmd;
            SqlDataReader sqlread;

            if (Connection == "conn")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            if (sqlread.Read())
                            {
                                val = sqlread[0].ToString().Trim();
                            }
                            else val = "0";

                            sqlread.Close();
                        }
                    }
                }
            }
            else if (Connection == "conn2")
            {
                using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            if (sqlread.Read())
                            {
                                val = sqlread[0].ToString().Trim();
                            }
                            else val = "0";

                            sqlread.Close();
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Binds the query result to the combo box, showing the display column and using the value
        /// column for SelectedValue. Both names must match columns of the result set.
        /// </summary>
        public static void F_COMBOVERIGETIR(string SqlCumlem, ComboBox combo, string display, string value, string conn)
        {
            if (conn == "conn")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (SqlDataAdapter sda = new SqlDataAdapter(SqlCumlem, conn2))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sda.Fill(dt);
                            // DisplayMember and ValueMember are set before DataSource so the combo
                            // binds once with the intended columns.
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            combo.DataSource = dt.DefaultView;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (SqlDataAdapter sda = new SqlDataAdapter(SqlCumlem, conn2))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sda.Fill(dt);
                            combo.DisplayMember = display;
                            combo.ValueMember = value;
                            combo.DataSource = dt.DefaultView;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends the first column of every row to the combo's Items and loads the same values
        /// into its custom autocomplete list. Items are not cleared first, so repeated calls add
        /// the rows again. The query runs twice on the same open connection, once for each list.
        /// </summary>
        public static void F_COMBOVERIGETIR2(string SqlCumlem, ComboBox combo, string conn)
        {
            SqlCommand sqlcmd;
            SqlDataReader sqlread;

            if (conn == "conn")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn2))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            while (sqlread.Read())
                            {
                                combo.Items.Add(sqlread[0].ToString().Trim());
                            }
                        }
                    }

                    // A second reader is needed because the first one has already been read to the
                    // end. The combo uses this list only when its AutoCompleteSource is
                    // CustomSource.
                    AutoCompleteStringCollection stringColl = new AutoCompleteStringCollection();
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn2))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            while (sqlread.Read())
                            {
                                stringColl.Add(sqlread[0].ToString().Trim());
                            }
                            sqlread.Close();

                            combo.AutoCompleteCustomSource = stringColl;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (SqlConnection conn2 = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn2))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            while (sqlread.Read())
                            {
                                combo.Items.Add(sqlread[0].ToString().Trim());
                            }
                            sqlread.Close();
                        }
                    }

                    AutoCompleteStringCollection stringColl = new AutoCompleteStringCollection();
                    using (sqlcmd = new SqlCommand(SqlCumlem, conn2))
                    {
                        using (sqlread = sqlcmd.ExecuteReader())
                        {
                            while (sqlread.Read())
                            {
                                stringColl.Add(sqlread[0].ToString().Trim());
                            }
                            sqlread.Close();

                            combo.AutoCompleteCustomSource = stringColl;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the grid's data source with the query result. An unknown key leaves the grid
        /// unchanged.
        /// </summary>
        public static void F_GRIDDOLDUR(string SqlCumlem, DataGridView grid, string conn)
        {
            SqlConnection conn2;
            SqlDataAdapter sda;

            if (conn == "conn")
            {
                using (conn2 = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (sda = new SqlDataAdapter(SqlCumlem, conn2))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sda.Fill(dt);
                            grid.DataSource = dt;
                        }
                    }
                }
            }
            else if (conn == "conn2")
            {
                using (conn2 = new SqlConnection(C_DATABASE.DB_CONNECT2(true)))
                {
                    if (conn2.State == ConnectionState.Closed)
                    {
                        conn2.Open();
                    }
                    using (sda = new SqlDataAdapter(SqlCumlem, conn2))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sda.Fill(dt);
                            grid.DataSource = dt;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Character sets for F_INCREMENT: digits, lowercase letters, or digits followed by
        /// lowercase letters.
        /// </summary>
        public enum Mode { AlphaNumeric = 1, Alpha = 2, Numeric = 3 }

        /// <summary>
        /// Increments text like an odometer over the chosen character set, working from the last
        /// character leftwards. A character at the set's last value wraps to the first and carries;
        /// any other character advances one place and stops the loop. In AlphaNumeric, "a9z" gives
        /// "aa0" ('z' wraps to '0', '9' becomes 'a'), and in Numeric, "199" gives "200". When every
        /// character wraps the length stays the same, so "zz" becomes "00". A character outside the
        /// set, such as an uppercase letter, gets IndexOf -1 and is replaced by the set's first
        /// character.
        /// </summary>
        public static String F_INCREMENT(String text, Mode mode)
        {
            char[] chars = text.ToCharArray();
            List<char> allUsableChars = new List<char>();
            char start;

            if (mode == Mode.AlphaNumeric || mode == Mode.Numeric)
            {
                for (start = '0'; start <= '9'; start++) allUsableChars.Add(start);
            }

            if (mode == Mode.AlphaNumeric || mode == Mode.Alpha)
            {
                for (start = 'a'; start <= 'z'; start++) allUsableChars.Add(start);
            }

            for (int i = chars.Length - 1; i >= 0; i--)
            {
                if (chars[i] == allUsableChars.Last())
                {
                    chars[i] = allUsableChars.First();
                }
                else
                {
                    chars[i] = allUsableChars[allUsableChars.IndexOf(chars[i]) + 1];
                    break;
                }
            }

            return new string(chars);
        }

        /// <summary>
        /// Writes 1-based row numbers into each row header. The number's own text is used as the
        /// format string and contains no placeholders, so the "0" argument is ignored and row index
        /// 4 shows "5".
        /// </summary>
        public static void F_NUMARALANDİR(DataGridView grid)
        {
            if (grid != null)
            {
                for (Int32 i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    grid.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
            }
        }

        /// <summary>
        /// Decodes Base64 text to bytes and reads them as UTF-8. Input that is not valid Base64
        /// throws FormatException.
        /// </summary>
        public static string F_SIFRECOZ(string cozVeri)
        {
            byte[] cozKod = Convert.FromBase64String(cozVeri);
            string cozYaz = System.Text.Encoding.UTF8.GetString(cozKod);
            return cozYaz;
        }
    }
}
