/*
 * Concrete request message for a schedule amendment change. It adds no members and forwards each
 * of its three constructors to the matching one on the generated base, so every message field
 * comes from that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeRequestScheduleAmendmentRequestMessage : ChangeRequestScheduleAmendmentRequestMessageGenerated
    {
        protected ChangeRequestScheduleAmendmentRequestMessage()
        {

        }
        public ChangeRequestScheduleAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {

        }
        public ChangeRequestScheduleAmendmentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {

        }
     }
}
