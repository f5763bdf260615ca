using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventOwner"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventOwner", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventOwnerDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventOwnerDataContractGenerated {
        
    }
}
