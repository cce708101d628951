/*
 * Adds extension helpers on string, decimal, DateTime and DataGridView for number parsing,
 * two-digit padding, week numbers, VAT extraction and grid row numbering.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows;
using System.Data.SqlClient;
using System.Globalization;

namespace KASIYERYENI
{   
    public static class C_EXTENSIONMETHOD
    {
        /// <summary>
        /// Uses the current culture and throws for non-numeric text or values outside the int
        /// range.
        /// </summary>
        public static int ToInt32(this string value)
        {
            return Convert.ToInt32(value);
        }


        public static decimal ToDecimal(this string value)
        {
           return   Convert.ToDecimal(value);
        }
        

        /// <summary>
        /// Pads single-digit values with a leading zero, e.g. "7" becomes "07" while "12" is
        /// unchanged; the text must parse as an integer.
        /// </summary>
        public static string GUN(this string gun)
        {
            if (ToInt32(gun)<10)
                gun = "0" + gun;
            return gun;
        }

        public static int WeeksInYear(this DateTime tarih)
        {
             
            GregorianCalendar gc = new GregorianCalendar(GregorianCalendarTypes.Localized);
             // Counts weeks starting on Monday, with the first full week as week 1, then adds one.
             return gc.GetWeekOfYear(tarih, System.Globalization.CalendarWeekRule.FirstFullWeek,DayOfWeek.Monday)+1;
        }

        public static decimal KDVHesapla(this decimal deger, decimal kdvOrani)
        {
            // Extracts the VAT part of a VAT-inclusive amount: 118 at 18 gives 118 - 11800/118 =
            // 18.
            return deger - (deger * 100 / (100 + kdvOrani));
        }

        public static string AYINDEX(this string AyIndex)
        {
            if (Convert.ToInt32(AyIndex) < 10)
                AyIndex = "0" + AyIndex;
            return AyIndex; 
        }

        public static DateTime Tarih(this DateTime dt)
        {
           // Returns the current local time; the receiver value is not used.
           return DateTime.Now;
        }
        public static void F_NUMARALANDİR(this DataGridView grid)
        {
            if (grid != null)
                for (int r = 0; r <= grid.Rows.Count - 1; r++)
                {
                    // Since (r + 1).ToString() is the format string, each header shows just the
                    // 1-based row number, e.g. row 0 shows "1".
                    grid.Rows[r].HeaderCell.Value = string.Format((r + 1).ToString(), "0");
                }
        }
        }
}
