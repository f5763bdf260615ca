/*
 * Response message of the indexed event-subscription search; it adds nothing, takes the
 * QueryResult body part from its base, and sits in the Events namespace rather than the Generated
 * one.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;

    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

    [MessageContract]
    [SuppressMessage( "Microsoft.Performance", "CA1812:ResponseMessage is always instantiated. Instantiate them in code instead.", Justification = "Object instantiated by WCF")]
    public class EventSubscriptionIndexedSearchResponseMessage : EventSubscriptionIndexedSearchResponseMessageGenerated
    {
    }
}
