/*
 * Holds process-wide values in static properties, grouped by regions named USER, CARI, DENETLEME,
 * AMBAR, KASA and PLU, so code in the KASIYERYENI namespace can set a value once and read it later
 * without passing it around. Each property is a plain pass-through to its own private static
 * backing field, with no checks, conversion or change notification. Nothing here sets an initial
 * value, so the ints and the decimal read as zero and the strings as null until a caller assigns
 * them. A later assignment overwrites the earlier one for every reader.
 */
namespace KASIYERYENI
{
    /// <summary>
    /// Being static, the class holds one copy of each value for the whole process. There is no
    /// instance to create and no reset method, so clearing state means assigning each property
    /// again.
    /// </summary>
    public static class C_VARIABLE
    {
        #region USER

        private static int _USERID;
        public static int USERID
        {
            get { return _USERID; }
            set { _USERID = value; }
        }

        private static int _FIRM;
        public static int FIRM
        {
            get { return _FIRM; }
            set { _FIRM = value; }
        }

        /// <summary>
        /// The string properties in this region store whatever text the setter receives, including
        /// null or empty, and do no parsing of it themselves.
        /// </summary>
        private static string _SATLISISYETKILERI;
        public static string SATLISISYETKILERI
        {
            get { return _SATLISISYETKILERI; }
            set { _SATLISISYETKILERI = value; }
        }

        private static string _SATLISALANAYARI;
        public static string SATLISALANAYARI
        {
            get { return _SATLISALANAYARI; }
            set { _SATLISALANAYARI = value; }
        }

        private static string _SATEKRISYETKILERI;
        public static string SATEKRISYETKILERI
        {
            get { return _SATEKRISYETKILERI; }
            set { _SATEKRISYETKILERI = value; }
        }

        private static string _SATEKRALANAYARI;
        public static string SATEKRALANAYARI
        {
            get { return _SATEKRALANAYARI; }
            set { _SATEKRALANAYARI = value; }
        }

        private static string _GENELYETKILER;
        public static string GENELYETKILER
        {
            get { return _GENELYETKILER; }
            set { _GENELYETKILER = value; }
        }

        #region CARI

        /// <summary>
        /// Integer identifiers like this one default to 0, so a reader cannot tell an unassigned
        /// value from an explicit 0.
        /// </summary>
        private static int _CARIID;
        public static int CARIID
        {
            get { return _CARIID; }
            set { _CARIID = value; }
        }

        private static string _CARIKOD;
        public static string CARIKOD
        {
            get { return _CARIKOD; }
            set { _CARIKOD = value; }
        }

        private static string _CARIUNVAN;
        public static string CARIUNVAN
        {
            get { return _CARIUNVAN; }
            set { _CARIUNVAN = value; }
        }

        #endregion CARI

        #region DENETLEME

        /// <summary>
        /// These integers are independent fields: setting one does not update or check any other
        /// property in the class.
        /// </summary>
        private static int _SATICIID;
        public static int SATICIID
        {
            get { return _SATICIID; }
            set { _SATICIID = value; }
        }

        private static int _ISYERIID;
        public static int ISYERIID
        {
            get { return _ISYERIID; }
            set { _ISYERIID = value; }
        }

        private static int _KULFIYAT;
        public static int KULFIYAT
        {
            get { return _KULFIYAT; }
            set { _KULFIYAT = value; }
        }

        #region AMBAR

        private static int _AMBARNOID;
        public static int AMBARNOID
        {
            get { return _AMBARNOID; }
            set { _AMBARNOID = value; }
        }

        #endregion

        #region KASA

        /// <summary>
        /// The id, code and name in each trio here are stored separately, so assigning the id does
        /// not fill in the matching code or name. Callers must set all three to keep them
        /// consistent.
        /// </summary>
        private static int _NAKITKASAID;
        public static int NAKITKASAID
        {
            get { return _NAKITKASAID; }
            set { _NAKITKASAID = value; }
        }

        private static string _NAKITKASAKOD;
        public static string NAKITKASAKOD
        {
            get { return _NAKITKASAKOD; }
            set { _NAKITKASAKOD = value; }
        }

        private static string _NAKITKASAAD;
        public static string NAKITKASAAD
        {
            get { return _NAKITKASAAD; }
            set { _NAKITKASAAD = value; }
        }

        private static int _HEDIYECEKIKASAID;
        public static int HEDIYECEKIKASAID
        {
            get { return _HEDIYECEKIKASAID; }
            set { _HEDIYECEKIKASAID = value; }
        }

        private static string _HEDIYEKASAKOD;
        public static string HEDIYEKASAKOD
        {
            get { return _HEDIYEKASAKOD; }
            set { _HEDIYEKASAKOD = value; }
        }

        private static string _HEDIYEKASAAD;
        public static string HEDIYEKASAAD
        {
            get { return _HEDIYEKASAAD; }
            set { _HEDIYEKASAAD = value; }
        }

        private static int _DEVIRKASAID;
        public static int DEVIRKASAID
        {
            get { return _DEVIRKASAID; }
            set { _DEVIRKASAID = value; }
        }

        private static string _DEVIRKASAKOD;
        public static string DEVIRKASAKOD
        {
            get { return _DEVIRKASAKOD; }
            set { _DEVIRKASAKOD = value; }
        }

        private static string _DEVIRKASAAD;
        public static string DEVIRKASAAD
        {
            get { return _DEVIRKASAAD; }
            set { _DEVIRKASAAD = value; }
        }

        #endregion

        #region PLU

        /// <summary>
        /// The decimal keeps the exact value assigned, with no rounding or range check, and reads
        /// as 0 until set.
        /// </summary>
        private static decimal _ISKORANI;
        public static decimal ISKORANI
        {
            get { return _ISKORANI; }
            set { _ISKORANI = value; }
        }

        #endregion

        #endregion DENETLEME

        #endregion USER
    }
}
