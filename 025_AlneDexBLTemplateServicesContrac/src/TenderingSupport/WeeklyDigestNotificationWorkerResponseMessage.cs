/*
 * Hand-written weekly digest worker response message that only exposes a public parameterless
 * constructor over the generated contract, so any body content comes from the generated and base
 * classes.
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
    public partial class WeeklyDigestNotificationWorkerResponseMessage: Generated.WeeklyDigestNotificationWorkerResponseMessageGenerated
    {
        public WeeklyDigestNotificationWorkerResponseMessage()
        {}
    }
}
