/*
 * Concrete response type with no members of its own. The constructor only calls the base, leaving
 * the event list null until set.
 */
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class GetEventsBySourceIdentifierResponseMessage : GetEventsBySourceIdentifierResponseMessageGenerated
    {
        public GetEventsBySourceIdentifierResponseMessage()
            : base()
        { }
    }
}
