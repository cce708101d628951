/*
 * Two mail server protocols, with Pop3 at zero and so the default.
 */
namespace EAGetMail
{
    public enum ServerProtocol
    {
        Pop3 = 0,
        Imap4 = 1
    }
}
