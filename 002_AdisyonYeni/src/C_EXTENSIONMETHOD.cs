/*
 * String, number, date and grid helpers written as extension methods, so form code can call them
 * directly on values. They are independent of each other, except that GUN uses ToInt32 and
 * AyinSonGunu builds on AyinIlkGunu. None of them touches the database.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace AdisyonYeni
{
    public static class C_EXTENSIONMETHOD
    {
        /// <summary>
        /// Strin İnt Numara Kontrol Metodu
        /// </summary>            
        public static bool IsInt32(this string value)
        {
            int d;
            // Returns false instead of throwing for null, empty, non-numeric or out-of-range text,
            // so it can guard a following ToInt32 call.
            bool result = int.TryParse(value, out d);
            return result;
        }
        /// <summary>
        /// String İnt Dönüşüm Metodu
        /// </summary>            
        public static Int32 ToInt32(this string value)
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
            // outside the Int32 range; a null string yields 0.
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// X Değeri Hesaplama Fonksiyonu
        /// </summary>            

        public static Int32 xHesapla(this decimal deger)
        {
            Int32 xDegeri = 0;
            // Picks a constant by magnitude band. For example, 1500 falls in the 1000 to 9999 band
            // and returns 228, and 5 returns 245. A negative value matches no branch and returns
            // 0.
            if (deger >= 10000) { xDegeri = 227; }
            else if (deger >= 1000 && deger < 10000) { xDegeri = 228; }
            else if (deger >= 100 && deger < 1000) { xDegeri = 235; }
            else if (deger >= 10 && deger < 100) { xDegeri = 240; }
            else if (deger >= 0 && deger < 10) { xDegeri = 245; }
            return xDegeri;
        }

        /// <summary>
        /// String Decimal Dönüşüm Metodu
        /// </summary>            
        public static Decimal ToDecimal(this string value)
        {
            // Convert.ToDecimal parses with the current culture, so the accepted decimal separator
            // depends on the machine's regional settings.
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Güncel Gün hesaplayan Metod
        /// </summary>            
        public static string GUN(this string value)
        {
            string gun = System.DateTime.Today.Day.ToString();
            // Pads single-digit days to two characters, so day 7 returns "07" and day 15 returns
            // "15".
            if (gun.ToInt32() < 10)
                gun = "0" + gun;
            return gun;
        }

        /// <summary>
        /// Güncel Ayı bulan Metot
        /// </summary>            
        public static string AYINDEX(this string value)
        {
            string aydegeri = System.DateTime.Today.Month.ToString();
            // The month is padded the same way: 3 becomes "03" and 11 stays "11".
            if (Convert.ToInt32(aydegeri) < 10)
                aydegeri = "0" + aydegeri;
            return aydegeri;
        }
        /// <summary>
        /// Tarihin yıl içindeki hafta numarasını veren Metot
        /// </summary>            
        public static int WeeksInYear(this DateTime tarih)
        {
            string timeString = DateTime.Now.ToShortTimeString();

            GregorianCalendar odlazak = new GregorianCalendar(GregorianCalendarTypes.Localized);

            // Weeks start on Monday, and the first full week of the year counts as week 1 in the
            // calendar's result; one is then added to that result.
            return odlazak.GetWeekOfYear(tarih, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday) + 1;

        }

        /// <summary>
        /// KDV Hesaplayan Metod
        /// </summary>            
        public static decimal KDVHesapla(this decimal deger, decimal kdvOrani)
        {
            // Treats deger as a gross amount that already includes tax and returns only the tax
            // part. For 118 at rate 18, araMiktar is 118*100/118 = 100 and the result is 18.
            decimal araMiktar = deger * 100 / (100 + kdvOrani);
            decimal kdv = deger - araMiktar;

            return kdv;
        }

        /// <summary>
        /// Yüzde Hesaplayan Metod
        /// </summary>            

        public static decimal YuzdeHesapla(this decimal toplam, decimal tutar)
        {

            // Gives tutar as a percentage of toplam, rounded to two places: 50 of 200 gives 25.00.
            // A toplam of zero throws DivideByZeroException.
            decimal yuzde = (tutar) * 100 / toplam;
            return Math.Round(yuzde, 2);
        }

        /// <summary>
        /// Metinde virgül olup olmadığını kontrol eden Metod
        /// </summary>              
        public static int VirgulKontrol(this string text)
        {
            int virgulvarmı = text.IndexOf(",");
            // Only a comma after the first character counts. A string whose only comma is at index
            // 0 returns 0, the same as a string with no comma.
            if (virgulvarmı > 0)
                virgulvarmı = 1;
            else
                virgulvarmı = 0;

            return virgulvarmı;
        }

        public static string F_TXTDBKONTROL(this string Degisken)
        {
            // Each listed character is removed everywhere in the text rather than escaped or
            // replaced, so "a-b,c" becomes "abc". A null receiver throws NullReferenceException.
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

        /// <summary>
        /// Ayın İlk Gününü veren fonksiyon
        /// </summary>            
        public static DateTime AyinIlkGunu(this DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }

        /// <summary>
        /// Ayın Son Gününü veren Fonksiyon
        /// </summary>            
        public static DateTime AyinSonGunu(this DateTime dt)
        {
            //Ayın ilk gününe gidip +1 ay yap sonrada 1 gün geri git
            var result = dt.AyinIlkGunu();
            // Moving to the first of the next month and stepping back one day lands on the last
            // day whatever the month's length; any day of a leap-year February gives the 29th.
            result = result.AddMonths(1);
            return result.AddDays(-1);
        }

        /// <summary>
        /// DateTime Now komut dönüşümü.
        /// </summary>            
        public static DateTime Tarih(this DateTime dt)
        {
            // Returns the current local date and time, including the time of day.
            return System.DateTime.Now;

        }
        /// <summary>
        /// DatagridView satırlarının başlıklarına sıra numarası yazar
        /// </summary>            
        public static void F_NUMARALANDİR(this DataGridView grid)
        {
            if (grid != null)
            {
                for (int i = 0; i <= grid.Rows.Count - 1; i++)
                {
                    // The row number itself is used as the format string, so row 0 shows "1" and
                    // row 1 shows "2". A null grid is skipped.
                    grid.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");  //Her değeri yazıyor*
                }

            }
        }
    }
}
