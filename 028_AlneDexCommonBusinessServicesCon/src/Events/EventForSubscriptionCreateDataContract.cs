using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscriptionCreate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventForSubscriptionCreate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventForSubscriptionCreateDataContractGenerated {
        
    }
}
