/*
 * Holds the session values as static properties, so one set of values is shared by the whole
 * process and a change made anywhere is seen everywhere; the numeric values read as 0 and YAZICI
 * as null until something assigns them.
 */
namespace STOKSAYIM
{
    /// <summary>
    /// Session values set by the login and read by the count screen.
    /// </summary>
    public static class C_VARIABLE
    {
        private static int _FIRM;
        public static int FIRM
        {
            get { return _FIRM; }
            set { _FIRM = value; }
        }

        private static int _USERID;
        public static int USERID
        {
            get { return _USERID; }
            set { _USERID = value; }
        }

        private static int _SATICIID;
        public static int SATICIID
        {
            get { return _SATICIID; }
            set { _SATICIID = value; }
        }

        private static int _AMBARNO;
        public static int AMBARNO
        {
            get { return _AMBARNO; }
            set { _AMBARNO = value; }
        }

        private static int _ISYERIID;
        public static int ISYERIID
        {
            get { return _ISYERIID; }
            set { _ISYERIID = value; }
        }

        private static string _YAZICI;
        public static string YAZICI
        {
            get { return _YAZICI; }
            set { _YAZICI = value; }
        }
    }
}
