/*
 * Publishes the indexed-search result row under the XML name
 * EventSubscriptionIndexedSearchQueryResultSet in the Events namespace; it adds no members, so
 * every row field is defined by EventSubscriptionIndexedSearchQueryResultSetDataContractGenerated.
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
    [DataContractAttribute(Name = "EventSubscriptionIndexedSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchQueryResultSetDataContract : EventSubscriptionIndexedSearchQueryResultSetDataContractGenerated
    {
    }
}
