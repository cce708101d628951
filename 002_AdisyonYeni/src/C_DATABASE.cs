/*
 * Builds SQL Server connection strings for the two databases the program uses. Server, user,
 * password and database name live in static fields that the VT* properties expose. Each DB_CONNECT
 * call with iniDosya true first reloads these fields from the INI section "SQL-ADISYON", so
 * INI.INIDosyaYol must be set before the first call. Both methods write into the same fields, so
 * whichever ran last decides what a later call with iniDosya false connects to.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace AdisyonYeni
{
    public static class C_DATABASE
    {
        static string sqlserver = @".";
        static string sqlkullanici = @"sa";
        static string sqlsifre = @"";
        static string sqlveritabani = @"";
        /// <summary>
        /// Holds the string built by the most recent DB_CONNECT or DB_CONNECT2 call; both methods
        /// also return it.
        /// </summary>
        static string sqlbaglantistr;

        public static string VTSUNUCU
        {
            get { return sqlserver; }
            set { sqlserver = value; }
        }

        public static string VTKULLANICI
        {
            get { return sqlkullanici; }
            set { sqlkullanici = value; }
        }
        public static string VTVERITABANI
        {
            get { return sqlveritabani; }
            set { sqlveritabani = value; }
        }
        public static string VTSIFRE
        {
            get { return sqlsifre; }
            set { sqlsifre = value; }
        }


        /// <summary>
        /// With iniDosya false, the current field values are used as they are, for example values
        /// assigned earlier through the VT* properties.
        /// </summary>
        public static string DB_CONNECT(bool iniDosya = true)
        {

            SqlConnectionStringBuilder Connection = new SqlConnectionStringBuilder();
            if (iniDosya)
            {
                // These reads overwrite any values assigned through the properties.
                sqlserver = INI.iOKU("SQL-ADISYON", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-ADISYON", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-ADISYON", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-ADISYON", "SQL_Veritabani");

                Connection.DataSource = sqlserver;
                Connection.UserID = sqlkullanici;
                Connection.Password = sqlsifre;
                Connection.InitialCatalog = sqlveritabani;
                // Every connection string requests Turkish as the session language, which on SQL
                // Server governs date formats and message text for that session.
                Connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = Connection.ToString();
                return sqlbaglantistr;

            }
            else
            {
                Connection.DataSource = sqlserver;
                Connection.UserID = sqlkullanici;
                Connection.Password = sqlsifre;
                Connection.InitialCatalog = sqlveritabani;
                Connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = Connection.ToString();
                return sqlbaglantistr;

            }

        }


        /// <summary>
        /// Same as DB_CONNECT, except the database name comes from the key SQL_Veritabani2. Because
        /// that name is stored in the shared sqlveritabani field, a later DB_CONNECT(false) targets
        /// the second database until DB_CONNECT(true) runs again.
        /// </summary>
        public static string DB_CONNECT2(bool iniDosya = true)
        {

            SqlConnectionStringBuilder Connection = new SqlConnectionStringBuilder();
            if (iniDosya)
            {
                sqlserver = INI.iOKU("SQL-ADISYON", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-ADISYON", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-ADISYON", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-ADISYON", "SQL_Veritabani2");

                Connection.DataSource = sqlserver;
                Connection.UserID = sqlkullanici;
                Connection.Password = sqlsifre;
                Connection.InitialCatalog = sqlveritabani;
                Connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = Connection.ToString();
                return sqlbaglantistr;

            }
            else
            {
                Connection.DataSource = sqlserver;
                Connection.UserID = sqlkullanici;
                Connection.Password = sqlsifre;
                Connection.InitialCatalog = sqlveritabani;
                Connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = Connection.ToString();
                return sqlbaglantistr;

            }

        }

    }
}
