/*
 * Publishes the parameter update contract as EventSubscriptionParameterUpdate; with no members of
 * its own, it inherits the six create-contract members plus a required VersionNumber.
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
    [DataContractAttribute(Name = "EventSubscriptionParameterUpdate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterUpdateDataContract : EventSubscriptionParameterUpdateDataContractGenerated
    {
    }
}
