/*
 * Exposes the generated total feedback info create, update and delete request under its public
 * name, and each of the three constructors forwards its argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDTotalFeedbackInfoRequestMessage : Generated.CUDTotalFeedbackInfoRequestMessageGenerated
    {
        protected CUDTotalFeedbackInfoRequestMessage() : base() { }
        public CUDTotalFeedbackInfoRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDTotalFeedbackInfoRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
