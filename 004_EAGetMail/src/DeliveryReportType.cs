/*
 * Names three kinds of delivery report, numbered zero to two, FailureReport first.
 */
namespace EAGetMail
{
    public enum DeliveryReportType
    {
        FailureReport = 0,
        DeliveryReceipt = 1,
        ReadReceipt = 2
    }
}
