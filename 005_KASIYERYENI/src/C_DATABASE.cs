/*
 * Builds SQL Server connection strings from static settings shared by the whole program. Each
 * DB_CONNECT method first decides where the values come from. By default it reloads server, user,
 * password and database from the INI section SQL-KASIYER. Otherwise it uses whatever the four
 * properties currently hold. It then stores the result in sqlbaglantistr and returns it.
 * DB_CONNECT2 differs only in reading the database name from the key SQL_Veritabani2. Because it
 * overwrites the shared fields, a later DB_CONNECT(false) reuses that second database.
 */
using System.Data.SqlClient;

namespace KASIYERYENI
{
   public static class C_DATABASE
    {
        static string sqlserver = ".";
        static string sqlkullanici = "sa";
        static string sqlsifre = "";
        static string sqlveritabani = "";
        static string sqlbaglantistr;

        public static string VTSUNUCU { get { return sqlserver; } set { sqlserver = value; } }
        public static string VTKULLANICI { get { return sqlkullanici; }set { sqlkullanici = value; } }
        public static string VTVERITABANI { get { return sqlveritabani; } set { sqlveritabani = value; } }
        public static string VTSIFRE { get { return sqlsifre; } set { sqlsifre = value; } }

        public static string DB_CONNECT(bool iniDosya=true)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();

            // With iniDosya true the INI values overwrite the fields, so any values set through
            // the properties beforehand are replaced.
            if (iniDosya)
            {
                sqlserver = INI.iOKU("SQL-KASIYER", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-KASIYER", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-KASIYER", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-KASIYER", "SQL_Veritabani");

                sb.DataSource = sqlserver;
                sb.UserID = sqlkullanici;
                sb.Password = sqlsifre;
                sb.InitialCatalog = sqlveritabani;
                // Sets the session language of the connection to Turkish, which governs how the
                // server interprets date strings and which language its messages use.
                sb.CurrentLanguage = "Turkish";
                sqlbaglantistr = sb.ToString();

                return sqlbaglantistr;
            }
            else
            {
                // Without the INI, the fields are used as they stand, including values left by the
                // most recent INI read or property assignment.
                sb.DataSource = sqlserver;
                sb.UserID = sqlkullanici;
                sb.Password = sqlsifre;
                sb.InitialCatalog = sqlveritabani;
                sb.CurrentLanguage = "Turkish";
                sqlbaglantistr = sb.ToString();
                return sqlbaglantistr;
            }
        }

        public static string DB_CONNECT2(bool iniDosya=true)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            if (iniDosya)
            {
                sqlserver = INI.iOKU("SQL-KASIYER", "SQL_Sunucu");
                sqlkullanici = INI.iOKU("SQL-KASIYER", "SQL_Kullanici");
                sqlsifre = INI.iOKU("SQL-KASIYER", "SQL_Sifre");
                sqlveritabani = INI.iOKU("SQL-KASIYER", "SQL_Veritabani2");

                sb.DataSource = sqlserver;
                sb.UserID = sqlkullanici;
                sb.Password = sqlsifre;
                sb.InitialCatalog = sqlveritabani;
                sb.CurrentLanguage = "Turkish";
                sqlbaglantistr = sb.ToString();

                return sqlbaglantistr;
            }
            else
            {
                sb.DataSource = sqlserver;
                sb.UserID = sqlkullanici;
                sb.Password = sqlsifre;
                sb.InitialCatalog = sqlveritabani;
                sb.CurrentLanguage = "Turkish";
                sqlbaglantistr = sb.ToString();
                return sqlbaglantistr;
            }
        }

    }
}
