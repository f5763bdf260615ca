using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventOwnerCreate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventOwnerCreate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventOwnerCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventOwnerCreateDataContractGenerated {
        
    }
}
