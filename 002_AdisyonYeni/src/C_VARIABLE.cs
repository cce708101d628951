/*
 * Holds process-wide values as static properties that any form can read or set. Nothing here
 * validates or saves them, so they last only while the program runs and stay at their defaults (0
 * or null) until assigned.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AdisyonYeni
{
    /// <summary>
    /// Bütün Değişkenler Açıklandığı yer
    /// </summary>            

    public static class C_VARIABLE
    {

        public static int KULID { get; set; }
        public static int FIRMAID { get; set; }
        public static string YETKI { get; set; }
        //Cari
        public static int CARIID { get; set; }
        public static string CARIKOD { get; set; }
        public static string CARIUNVAN { get; set; }
        //Satici
        public static int SATICIID { get; set; }
        //Çalışma Yerleri
        public static int ISYERIID { get; set; }
        public static int AMBARNOID { get; set; }

        /// <summary>
        /// The three kasa groups follow one pattern: an int ID alongside KOD and AD strings, each
        /// set on its own.
        /// </summary>
        public static int NAKITKASASI { get; set; }
        public static string NAKITKASAKOD { get; set; }
        public static string NAKITKASAAD { get; set; }

        public static int YCEKIKASASI { get; set; }
        public static string YCEKIKASAKOD { get; set; }
        public static string YCEKIKASAAD { get; set; }


        public static int DEVIRKASASI { get; set; }
        public static string DEVIRKASAKOD { get; set; }
        public static string DEVIRKASAAD { get; set; }


    }
}
