/*
 * Activation request message that adds no members of its own. The list of subscription ids to
 * activate comes from the generated base, and each constructor here only forwards its argument to
 * the matching base constructor.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContractAttribute()]
    public partial class EventSubscriptionActivateRequestMessage 
        : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionActivateRequestMessageGenerated
    {
        protected EventSubscriptionActivateRequestMessage() { }
        public EventSubscriptionActivateRequestMessage(IRequestCaller reqCaller)
            :base(reqCaller) { }
        public EventSubscriptionActivateRequestMessage(RequestMessageInfo reqInfo)
            :base(reqInfo) { }
    }
}
