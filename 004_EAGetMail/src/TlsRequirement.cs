/*
 * Internal three-step TLS level, from NotRequired at zero to Required at 2.
 */
namespace EAGetMail
{
    internal enum TlsRequirement
    {
        NotRequired = 0,
        Optional = 1,
        Required = 2
    }
}
