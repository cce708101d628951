/*
 * Names four choices for which body parts to handle, numbered zero to three.
 */
namespace EAGetMail
{
    public enum BodyTextFormat
    {
        NoBodyText = 0,
        TextBodyOnly = 1,
        HtmlBodyOnly = 2,
        TextAndHtmlBody = 3
    }
}
