/*
 * String and date helpers used as extension methods: parsing checks and conversions, a comma test,
 * a filter that strips characters from search text and turns it into a LIKE pattern, and month
 * start and end calculations.
 */
using System;

namespace AdisyonPDAYeni
{
    public static class C_EXTENSIONMETHOD
    {
        /// <summary>
        /// Only reports whether the text parses as an Int32, and the parsed value is discarded.
        /// Null, empty or out-of-range text gives false.
        /// </summary>
        public static bool IsInt32(this string value)
        {
            int val;
            bool result = Int32.TryParse(value, out val);
            return result;
        }

        /// <summary>
        /// Parses with the current culture. Text that is not a number throws rather than returning
        /// a default.
        /// </summary>
        public static decimal ToDecimal(this string value)
        {
            return Convert.ToDecimal(value);
        }

        public static int ToInt32(this string value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Returns 1 when a comma appears after the first character and 0 otherwise, so a comma
        /// only at index 0 counts as none.
        /// </summary>
        public static int VirgulKontrol(this string text)
        {
            int key = text.IndexOf(",");
            if (key > 0) key = 1;
            else key = 0;

            return key;
        }

        /// <summary>
        /// Removes punctuation from search text and turns it into a LIKE pattern. Each * becomes %.
        /// One wildcard then yields a single trailing %, two yield % at both ends, none adds a
        /// trailing % to non-empty text, and three or more stay where they are. Example: "ab*c"
        /// becomes "ab%c", counts one, and ends as "abc%".
        /// </summary>
        public static string F_TXTDBKONTROL(this string Degisken)
        {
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
            Degisken = Degisken.Replace("*", "%");

            int yildizsayisi = 0;
            for (int i = 0; i < Degisken.Length; i++)
            {
                if (Degisken.Substring(i, 1) == "%")
                {
                    yildizsayisi++;
                }
            }

            if (yildizsayisi == 1)
            {
                Degisken = Degisken.Replace("%", "");
                Degisken = Degisken + "%";
            }
            else if (yildizsayisi == 2)
            {
                Degisken = Degisken.Replace("%", "");
                Degisken = "%" + Degisken + "%";
            }

            if (yildizsayisi == 0)
            {
                if (Degisken.Length > 0)
                {
                    Degisken = Degisken + "%";
                }
            }

            return Degisken;
        }

        public static DateTime AyinIlkGunu(this DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }

        /// <summary>
        /// Adds one month to the first day and steps back a day, so a leap-year February ends on
        /// the 29th without special handling.
        /// </summary>
        public static DateTime AyinSonGunu(this DateTime dt)
        {
            DateTime tmpDate = AyinIlkGunu(dt);
            tmpDate = tmpDate.AddMonths(1);
            return tmpDate.AddDays(-1);
        }

        public static DateTime Tarih(this DateTime dt)
        {
            return DateTime.Now;
        }
    }
}
