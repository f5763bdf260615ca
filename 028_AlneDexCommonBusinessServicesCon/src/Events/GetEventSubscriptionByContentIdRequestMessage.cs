/*
 * Concrete request type that adds no members to its base with content ID and audit flag. It only
 * forwards each constructor to the matching base one and keeps the parameterless one protected.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class GetEventSubscriptionByContentIdRequestMessage : GetEventSubscriptionByContentIdRequestMessageGenerated
    {
        protected GetEventSubscriptionByContentIdRequestMessage()
        { }

        public GetEventSubscriptionByContentIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public GetEventSubscriptionByContentIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }


    }
}
