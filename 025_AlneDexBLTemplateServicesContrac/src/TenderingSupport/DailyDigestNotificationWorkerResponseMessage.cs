/*
 * Declares a WCF message contract that adds no members to its generated base.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public class DailyDigestNotificationWorkerResponseMessage
        : Generated.DailyDigestNotificationWorkerResponseMessageGenerated
    {
    }
}
