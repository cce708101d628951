/*
 * Holds process-wide values in static fields behind plain get/set properties (KULID, KULAD,
 * FirmaID, YETKI, CARIID, SATICIID, AMBARNOID). There is no validation, so any form can read or
 * overwrite them. Until they are set, the int properties read 0 and the string ones read null.
 */
using System.Windows.Forms;

namespace AdisyonPDAYeni
{
    public static class C_VARIABLE
    {
        static int kulid;
        public static int KULID
        {
            get => kulid;
            set => kulid = value;
        }

        static string kulad;
        public static string KULAD
        {
            get => kulad;
            set => kulad = value;
        }

        static int firmaid;
        public static int FirmaID
        {
            get => firmaid;
            set => firmaid = value;
        }

        static string yetki;
        public static string YETKI
        {
            get => yetki;
            set => yetki = value;
        }

        static int cariid;
        public static int CARIID
        {
            get => cariid;
            set => cariid = value;
        }

        static int saticiid;
        public static int SATICIID
        {
            get => saticiid;
            set => saticiid = value;
        }

        static int ambarnoid;
        public static int AMBARNOID
        {
            get => ambarnoid;
            set => ambarnoid = value;
        }
    }
}
