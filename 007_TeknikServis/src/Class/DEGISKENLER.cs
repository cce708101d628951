namespace Teknik_Servis.Class
{
    /// <summary>
    /// Program boyunca paylaşılan değişkenler.
    /// </summary>
    public static class DEGISKENLER
    {
        // Giriş yapan teknisyenin TEKNISYENID değeri.
        public static int KULID { get; set; }
    }
}
