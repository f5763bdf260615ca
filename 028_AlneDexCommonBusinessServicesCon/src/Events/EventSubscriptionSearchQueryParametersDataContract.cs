/*
 * Publishes the event-subscription search criteria as EventSubscriptionSearchQueryParameters in
 * the Events namespace; all fourteen optional criteria members come from
 * EventSubscriptionSearchQueryParametersDataContractGenerated.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

    [Serializable]
    [DataContractAttribute(Name = "EventSubscriptionSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionSearchQueryParametersDataContract : EventSubscriptionSearchQueryParametersDataContractGenerated
    {
    }
}
