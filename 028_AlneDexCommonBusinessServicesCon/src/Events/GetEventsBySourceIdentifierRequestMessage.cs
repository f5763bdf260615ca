/*
 * Concrete request type that adds no members to its base, which carries the query parameters. Each
 * constructor forwards to the matching base one, and the parameterless one stays protected.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class GetEventsBySourceIdentifierRequestMessage : GetEventsBySourceIdentifierRequestMessageGenerated
    {
        protected GetEventsBySourceIdentifierRequestMessage()
        { }

        public GetEventsBySourceIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public GetEventsBySourceIdentifierRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }


    }
}
