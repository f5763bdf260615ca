/*
 * Concrete request type adding no members to its base's ID and action name. Each constructor
 * forwards to the matching base one, and the parameterless one remains protected.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class InitEventSubscriptionDetailModelRequestMessage : InitEventSubscriptionDetailModelRequestMessageGenerated
    {
        protected InitEventSubscriptionDetailModelRequestMessage()
        { }

        public InitEventSubscriptionDetailModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public InitEventSubscriptionDetailModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }


    }
}
