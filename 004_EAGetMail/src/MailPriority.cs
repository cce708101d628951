/*
 * Three priority levels, with Normal at zero and so the default.
 */
namespace EAGetMail
{
    public enum MailPriority
    {
        Normal = 0,
        High = 1,
        Low = 2
    }
}
