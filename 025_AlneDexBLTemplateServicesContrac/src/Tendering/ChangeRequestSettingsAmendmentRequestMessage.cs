/*
 * Concrete request message for a settings amendment. It adds no members and forwards each of its
 * three constructors to the matching generated base constructor, where all the settings fields
 * live.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeRequestSettingsAmendmentRequestMessage : ChangeRequestSettingsAmendmentRequestMessageGenerated
    {
        protected ChangeRequestSettingsAmendmentRequestMessage()
        {

        }
        public ChangeRequestSettingsAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {

        }
        public ChangeRequestSettingsAmendmentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {

        }
     }
}
