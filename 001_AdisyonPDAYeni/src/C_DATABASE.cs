/*
 * Builds SQL Server connection strings for two databases that share one server, login and
 * password, read from the SQL-ADISYON section of the INI file. The server, user, password and
 * database values live in static fields. The VT* properties expose these fields, and both builder
 * methods overwrite them when they read the INI, so the fields always hold whatever the latest
 * call loaded. Callers who set the properties by hand must then pass false, or the next INI read
 * discards their values.
 */
using System.Data.SqlClient;

namespace AdisyonPDAYeni
{
    public static class C_DATABASE
    {
        /// <summary>
        /// Holds the last connection string produced by either builder. It is only written in this
        /// class, never read.
        /// </summary>
        static string sqlbaglantistr;

        static string sqlserver = ".";
        public static string VTSUNUCU
        {
            get
            {
                return sqlserver;
            }
            set
            {
                sqlserver = value;
            }
        }

        static string sqlkullanici = "sa";
        public static string VTKULLANICI
        {
            get
            {
                return sqlkullanici;
            }
            set
            {
                sqlkullanici = value;
            }
        }

        static string sqlveritabani = "";
        public static string VTVERITABANI
        {
            get
            {
                return sqlveritabani;
            }
            set
            {
                sqlveritabani = value;
            }
        }

        static string sqlsifre = "";
        public static string VTSIFRE
        {
            get
            {
                return sqlsifre;
            }
            set
            {
                sqlsifre = value;
            }
        }

        /// <summary>
        /// Builds the connection string for the database named by SQL_Veritabani. With iniDosya
        /// true it first reloads all four values from the INI into the shared fields. With false it
        /// uses the fields as they stand, and the database field may still hold the name left there
        /// by DB_CONNECT2.
        /// </summary>
        public static string DB_CONNECT(bool iniDosya = true)
        {
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder();
            if (iniDosya)
            {
                sqlserver = INI.iOKU("SQL-ADISYON", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-ADISYON", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-ADISYON", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-ADISYON", "SQL_Veritabani");

                connection.DataSource = sqlserver;
                connection.UserID = sqlkullanici;
                connection.Password = sqlsifre;
                connection.InitialCatalog = sqlveritabani;
                // Sets the SQL Server session language for this login, which governs date formats
                // and server message language on connections opened with this string.
                connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = connection.ToString();
                return sqlbaglantistr;
            }
            else
            {
                connection.DataSource = sqlserver;
                connection.UserID = sqlkullanici;
                connection.Password = sqlsifre;
                connection.InitialCatalog = sqlveritabani;
                connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = connection.ToString();
                return sqlbaglantistr;
            }
        }

        /// <summary>
        /// Works like DB_CONNECT except that the database name comes from SQL_Veritabani2. Because
        /// it writes that name into the shared field, a later DB_CONNECT(false) also targets the
        /// second database.
        /// </summary>
        public static string DB_CONNECT2(bool iniDosya = true)
        {
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder();
            if (iniDosya)
            {
                sqlserver = INI.iOKU("SQL-ADISYON", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-ADISYON", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-ADISYON", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-ADISYON", "SQL_Veritabani2");

                connection.DataSource = sqlserver;
                connection.UserID = sqlkullanici;
                connection.Password = sqlsifre;
                connection.InitialCatalog = sqlveritabani;
                connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = connection.ToString();
                return sqlbaglantistr;
            }
            else
            {
                connection.DataSource = sqlserver;
                connection.UserID = sqlkullanici;
                connection.Password = sqlsifre;
                connection.InitialCatalog = sqlveritabani;
                connection.CurrentLanguage = "Turkish";

                sqlbaglantistr = connection.ToString();
                return sqlbaglantistr;
            }
        }
    }
}
