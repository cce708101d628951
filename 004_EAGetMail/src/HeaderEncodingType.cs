/*
 * Public header encoding list that puts EncodingNone last at 3, unlike HeaderEncodingChoice.
 */
namespace EAGetMail
{
    public enum HeaderEncodingType
    {
        EncodingAuto = 0,
        EncodingQuotedPrintable = 1,
        EncodingBase64 = 2,
        EncodingNone = 3
    }
}
