/*
 * Three proxy protocols, where Http sits beside Socks4 and Socks5 at 2.
 */
namespace EAGetMail
{
    public enum SocksProxyProtocol
    {
        Socks4 = 0,
        Socks5 = 1,
        Http = 2
    }
}
