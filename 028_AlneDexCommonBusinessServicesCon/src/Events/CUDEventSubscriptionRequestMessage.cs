/*
 * Exposes the generated event subscription create, update and delete request under its public
 * name, and each of the three constructors forwards its argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDEventSubscriptionRequestMessage : Generated.CUDEventSubscriptionRequestMessageGenerated
    {
        protected CUDEventSubscriptionRequestMessage() : base() { }
        public CUDEventSubscriptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEventSubscriptionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
