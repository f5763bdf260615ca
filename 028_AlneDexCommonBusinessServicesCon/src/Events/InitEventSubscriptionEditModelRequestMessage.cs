/*
 * Concrete request type adding no members to its base's optional ID and two strings. Each
 * constructor forwards to the matching base one, and the parameterless one stays protected.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class InitEventSubscriptionEditModelRequestMessage : InitEventSubscriptionEditModelRequestMessageGenerated
    {
        protected InitEventSubscriptionEditModelRequestMessage()
        { }

        public InitEventSubscriptionEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public InitEventSubscriptionEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }


    }
}
