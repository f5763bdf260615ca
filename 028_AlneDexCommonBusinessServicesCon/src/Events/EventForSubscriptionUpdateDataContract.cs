using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventForSubscriptionUpdate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventForSubscriptionUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventForSubscriptionUpdateDataContractGenerated {
        
    }
}
