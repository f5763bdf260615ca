/*
 * Publishes the plain market-item contract as EventSubscriptionMarketItem; its members, the same
 * five as the create contract, are all inherited from
 * EventSubscriptionMarketItemDataContractGenerated.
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
    [DataContractAttribute(Name = "EventSubscriptionMarketItem", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionMarketItemDataContract : EventSubscriptionMarketItemDataContractGenerated
    {
    }
}
