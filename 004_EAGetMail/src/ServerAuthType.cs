/*
 * Three server authentication methods, with AuthLogin at zero and so the default.
 */
namespace EAGetMail
{
    public enum ServerAuthType
    {
        AuthLogin = 0,
        AuthCRAM5 = 1,
        AuthNTLM = 2
    }
}
