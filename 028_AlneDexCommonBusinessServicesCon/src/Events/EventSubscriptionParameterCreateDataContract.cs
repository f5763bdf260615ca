/*
 * Publishes the parameter create contract as EventSubscriptionParameterCreate in the Events
 * namespace; ParameterName, ParameterValue, Not, IsEmpty, Id and EventSubscriptionParametersId are
 * all inherited from its base.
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
    [DataContractAttribute(Name = "EventSubscriptionParameterCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterCreateDataContract : EventSubscriptionParameterCreateDataContractGenerated
    {
    }
}
