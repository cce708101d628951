/*
 * Gathers stateless extension helpers: integer and decimal parsing, zero padding of day and month
 * text, month and year boundary dates, VAT and percentage arithmetic, a band lookup on decimals,
 * character stripping and DataGridView row numbering. None of them keeps state, so the order of
 * calls does not matter.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows;
using System.Data.SqlClient;
using System.Globalization;

namespace STOKSAYIM
{   
    public static class C_EXTENSIONMETHOD
    {
        public static bool IsInt32(this string value)
        {
            int number;
            // TryParse returns false for null, empty, non-numeric or out-of-range text instead of
            // throwing.
            bool success = Int32.TryParse(value, out number);
           return success;
            
        }
        public static int ToInt32(this string value)
        {
            return Convert.ToInt32(value);
        }


        public static int E_GetDayOfYear(this DateTime date)
        {
            return date.DayOfYear;
        }

        public static int xHesapla(this decimal deger)
        {
            int xx = 0;
            // The sign is dropped first, so -1500 counts as 1500, falls in the 1000-to-9999 band
            // and gives 228. The absolute value is never negative, so one band always matches.
            deger = Math.Abs(deger);
            if (deger >= 10000)
                xx = 227;
            else if (deger >= 1000 && deger < 10000)
                xx = 228;
            else if (deger >= 100 && deger < 1000)
                xx = 235;
            else if (deger >= 10 && deger < 100)
                xx = 240; 
            else if (deger >= 0 && deger < 10)
                xx = 245;
            return xx;
        }

        public static decimal ToDecimal(this string value)
        {
           return   Convert.ToDecimal(value);
        }
        

        public static string GUN(this string gun)
        {
            if (ToInt32(gun)<10)
                gun = "0" + gun;
            return gun;
        }

        public static int WeeksInYear(this DateTime tarih)
        {
             
            GregorianCalendar gc = new GregorianCalendar(GregorianCalendarTypes.Localized);
             return gc.GetWeekOfYear(tarih, System.Globalization.CalendarWeekRule.FirstFullWeek,DayOfWeek.Monday)+1;
        }

        public static decimal KDVHesapla(this decimal deger, decimal kdvOrani)
        {
            // Extracts the tax already contained in a gross amount: 118 at rate 18 gives 118 -
            // 11800/118 = 18.
            return deger - (deger * 100 / (100 + kdvOrani));
        }

        public static decimal KDVHesapla2(this decimal deger,decimal kdvOrani)
        {
            // Adds tax on top of a net amount and returns only the tax: 100 at rate 18 gives
            // 11800/100 - 100 = 18.
            return (deger * (100 + kdvOrani )) / 100 - deger;
        }  

        public static string AYINDEX(this string AyIndex)
        {
            if (Convert.ToInt32(AyIndex) < 10)
                AyIndex = "0" + AyIndex;
            return AyIndex; 
        }

        public static decimal YuzdeHesapla(this decimal toplam, decimal tutar)
        {
            // A zero total makes the decimal division throw DivideByZeroException. A tutar of 50
            // out of a total of 200 gives 25.00 after rounding to two places.
            decimal  yuzdelik = (tutar * 100) / toplam;
            return Math.Round(yuzdelik, 2);
        }

        public static int VirgulKontrol(this string text)
        {
            int virgul = text.IndexOf(",");
            if (virgul > 0)
                virgul = 1;
            else
                virgul =0;
            return virgul;
        }

        public static string F_TXTDBKONTROL(this string Degisken)
        {
            // Each listed character is removed everywhere in turn, so "a-b'c" becomes "abc"; a
            // null input throws on the first Replace.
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

        public static DateTime AyinIlkGunu(this DateTime dt )
        {
            return new DateTime (dt.Year, dt.Month, 1);
        }

        public static DateTime AyinSonGunu(this DateTime dt)
        {
            // Going to day one, moving forward a month and then back one day lands on the month's
            // real last day, so months of 28, 29, 30 and 31 days need no separate cases.
            DateTime time = AyinIlkGunu(dt);
            time = time.AddMonths(1);
            return time.AddDays(-1);
        }

        public static DateTime YilinSonGunu(this DateTime dt)
        {
            return new DateTime(dt.Year, 12, 31);
        }
        public static DateTime Tarih(this DateTime dt)
        {
           return DateTime.Now;
        }
        public static void F_NUMARALANDİR(this DataGridView grid)
        {
            if (grid != null)
                for (int r = 0; r <= grid.Rows.Count - 1; r++)
                {
                    // The row number itself serves as the format string, so r = 0 shows 1. Digits
                    // contain no braces, so the extra "0" argument is never used.
                    grid.Rows[r].HeaderCell.Value = string.Format((r + 1).ToString(), "0");
                }
        }
        }
}
