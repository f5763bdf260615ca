using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventOwnerUpdate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventOwnerUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventOwnerUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventOwnerUpdateDataContractGenerated {
        
    }
}
