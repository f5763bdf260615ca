/*
 * Concrete response type that adds nothing to its base. Its constructor only calls the base, so
 * QueryResult starts null until set.
 */
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class GetEventSubscriptionByContentIdResponseMessage : GetEventSubscriptionByContentIdResponseMessageGenerated
    {
        public GetEventSubscriptionByContentIdResponseMessage()
            : base()
        { }
    }
}
