using System.Data.SqlClient;

namespace Teknik_Servis.Class
{
    /// <summary>
    /// Bağlantı ayarları. Program.cs TeknikServis.inf [SQL] değerlerini buraya yazar; DATABASE servis
    /// veritabanı, DATABASE2 yalnızca sorgu içinde adıyla anılan şirket veritabanıdır.
    /// </summary>
    public static class VT_CONNECT
    {
        public static string DATABASE { get; set; }
        public static string DATABASE2 { get; set; }
        public static string SERVERNAME { get; set; }
        public static string USERNAME { get; set; }
        public static string USERPASSWORD { get; set; }

        public static string F_CONNECTIONSTRING
        {
            get
            {
                SqlConnectionStringBuilder Connection = new SqlConnectionStringBuilder();
                Connection.DataSource = SERVERNAME ?? "";
                Connection.UserID = USERNAME ?? "";
                Connection.Password = USERPASSWORD ?? "";
                Connection.InitialCatalog = DATABASE ?? "";
                Connection.CurrentLanguage = "Turkish";
                return Connection.ToString();
            }
        }
    }
}
