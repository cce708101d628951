/*
 * Internal proxy authentication modes, with NoAuth at zero and so the default.
 */
namespace EAGetMail
{
    internal enum ProxyAuthMode
    {
        NoAuth = 0,
        BasicAuth = 1,
        DigestAuth = 2
    }
}
