/*
 * Numbering starts at 1, so a default SSLConnectType value of zero matches no member.
 */
namespace EAGetMail
{
    public enum SSLConnectType
    {
        ConnectSSLAuto = 1,
        ConnectSSL = 2,
        ConnectTLS = 3
    }
}
