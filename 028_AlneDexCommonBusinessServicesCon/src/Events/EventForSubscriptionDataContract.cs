using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscription"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventForSubscription", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventForSubscriptionDataContractGenerated {
        
    }
}
