/*
 * Gives the indexed-search query-parameter contract its wire name,
 * EventSubscriptionIndexedSearchQueryParameters, in the Events XML namespace; it declares no
 * members, so whatever it carries is inherited from
 * EventSubscriptionIndexedSearchQueryParametersDataContractGenerated.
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
    [DataContractAttribute(Name = "EventSubscriptionIndexedSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchQueryParametersDataContract : EventSubscriptionIndexedSearchQueryParametersDataContractGenerated
    {
    }
}
