/*
 * Internal list of header encodings whose numbers differ from HeaderEncodingType's, so casting
 * EncodingNone (1) across gives EncodingQuotedPrintable.
 */
namespace EAGetMail
{
    internal enum HeaderEncodingChoice
    {
        EncodingAuto = 0,
        EncodingNone = 1,
        EncodingQuotedPrintable = 2,
        EncodingBase64 = 3
    }
}
