/*
 * Hand-written request message for the weekly digest worker, built on the generated message
 * contract and adding no members. It repeats the three generated constructors so callers can build
 * it from a request caller or from request info, and its protected parameterless constructor
 * chains to the generated protected one.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract()]
    public partial class WeeklyDigestNotificationWorkerRequestMessage: Generated.WeeklyDigestNotificationWorkerRequestMessageGenerated
    {
        protected WeeklyDigestNotificationWorkerRequestMessage()
        {}

        public WeeklyDigestNotificationWorkerRequestMessage(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public WeeklyDigestNotificationWorkerRequestMessage(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}
    }
}
