/*
 * Static helpers for the service database: each query helper opens its own connection, runs the
 * given SQL text and fills a combo box, a grid or a returned string, then disposes the connection
 * before it returns. The rest work without the database: F_INCREMENT steps a code string through a
 * character set chosen by Mode, F_NUMARALANDİR writes row numbers into grid row headers, and
 * F_TXTDBKONTROL strips a fixed set of punctuation from text.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Teknik_Servis.Class
{
    /// <summary>
    /// Veritabanı ve form yardımcıları; bağlantı anahtarı "connect" servis veritabanıdır.
    /// </summary>
    public static class FONKSIYONLAR
    {
        /// <summary>
        /// Selects the characters F_INCREMENT cycles through: digits only, lowercase letters only,
        /// or digits followed by letters.
        /// </summary>
        public enum Mode
        {
            AlphaNumeric = 1,
            Alpha = 2,
            Numeric = 3,
        }

        /// <summary>
        /// Returns a connection that is already open, built from VT_CONNECT.F_CONNECTIONSTRING. The
        /// caller owns it and wraps it in using.
        /// </summary>
        static SqlConnection F_BAGLANTI(string conn)
        {
            SqlConnection bag = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING);
            bag.Open();
            return bag;
        }

        /// <summary>
        /// Sorgunun ilk satırının ilk sütununu döndürür; satır yoksa boş metin.
        /// </summary>
        public static string F_DEGERAL(string SqlCumlem, string conn)
        {
            using (SqlConnection bag = F_BAGLANTI(conn))
            using (SqlCommand cmd = new SqlCommand(SqlCumlem, bag))
            using (SqlDataReader rd = cmd.ExecuteReader())
            {
                // Only the first column of the first row is read. A NULL value also comes back as
                // an empty string, because DBNull converts to empty text.
                return rd.Read() ? rd[0].ToString().Trim() : "";
            }
        }

        /// <summary>
        /// Combo İçine Veri Getiren Metod.
        /// </summary>
        public static void F_COMBOVERIGETIR(string SqlCumlem, ComboBox combo, string display, string value, string conn)
        {
            using (SqlConnection bag = F_BAGLANTI(conn))
            using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
            {
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                // The DataTable is filled while the connection is open and stays bound to the
                // combo after the connection is disposed.
                combo.DisplayMember = display;
                combo.ValueMember = value;
                combo.DataSource = tablo.DefaultView;
            }
        }

        /// <summary>
        /// Combo öğelerini ve otomatik tamamlama listesini dolduran Metod.
        /// </summary>
        public static void F_COMBOVERIGETIR2(string SqlCumlem, ComboBox combo, string conn)
        {
            using (SqlConnection bag = F_BAGLANTI(conn))
            using (SqlCommand komut = new SqlCommand(SqlCumlem, bag))
            using (SqlDataReader veriler = komut.ExecuteReader())
            {
                var autopath = new AutoCompleteStringCollection();
                // Existing items are cleared and the autocomplete list is replaced rather than
                // merged, so repeated calls show only the latest result.
                combo.Items.Clear();
                while (veriler.Read())
                {
                    combo.Items.Add(veriler[0].ToString().Trim());
                    autopath.Add(veriler[0].ToString().Trim());
                }
                combo.AutoCompleteCustomSource = autopath;
            }
        }

        /// <summary>
        /// Grid doldurmak için Metod.
        /// </summary>
        public static void F_GRIDDOLDUR(string SqlCumlem, DataGridView grid, string conn)
        {
            using (SqlConnection bag = F_BAGLANTI(conn))
            using (SqlDataAdapter da = new SqlDataAdapter(SqlCumlem, bag))
            {
                DataTable tablo = new DataTable();
                da.Fill(tablo);
                grid.DataSource = tablo;
            }
        }

        /// <summary>
        /// String Increment Metodu: son karakterden başlayarak bir artırır, genişliği korur.
        /// </summary>
        public static string F_INCREMENT(string text, Mode mode)
        {
            char[] array = text.ToCharArray();
            List<char> all = new List<char>();
            if (mode == Mode.AlphaNumeric || mode == Mode.Numeric)
            {
                for (char ch = '0'; ch <= '9'; ch++) all.Add(ch);
            }
            if (mode == Mode.AlphaNumeric || mode == Mode.Alpha)
            {
                for (char ch = 'a'; ch <= 'z'; ch++) all.Add(ch);
            }
            // Walks from the last character: a character at the end of the set wraps to the first
            // and carries left, and any other character moves one step and stops. Numeric: "19"
            // becomes "20", and "99" wraps to "00" with the width unchanged. AlphaNumeric: "a9"
            // becomes "aa".
            for (int i = (array.Length - 1); i >= 0; i--)
            {
                if (array[i] == all.Last())
                {
                    array[i] = all.First();
                }
                else
                {
                    // A character outside the set has an IndexOf of -1, so it becomes the first
                    // character of the set.
                    array[i] = all[all.IndexOf(array[i]) + 1];
                    break;
                }
            }
            return new string(array);
        }

        /// <summary>
        /// DatagridView satırlarının başlıklarına sıra numarası yazar.
        /// </summary>
        public static void F_NUMARALANDİR(DataGridView grid)
        {
            if (grid != null)
            {
                // Numbers start at 1 and cover every entry in Rows, including the new-row
                // placeholder when the grid shows one.
                for (int i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    grid.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Sorgu metnine girecek aramadan , ' &amp; = + ? | - _ " karakterlerini siler.
        /// </summary>
        public static string F_TXTDBKONTROL(string Degisken)
        {
            // Characters are deleted, not escaped: "a-b_c" comes back as "abc".
            Degisken = Degisken.Replace(",", "");
            Degisken = Degisken.Replace("'", "");
            Degisken = Degisken.Replace("&", "");
            Degisken = Degisken.Replace("=", "");
            Degisken = Degisken.Replace("+", "");
            Degisken = Degisken.Replace("?", "");
            Degisken = Degisken.Replace("|", "");
            Degisken = Degisken.Replace("-", "");
            Degisken = Degisken.Replace("_", "");
            Degisken = Degisken.Replace("\"", "");
            return Degisken;
        }
    }
}
