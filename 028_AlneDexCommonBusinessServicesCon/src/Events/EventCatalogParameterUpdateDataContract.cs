using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogParameterUpdate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventCatalogParameterUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogParameterUpdateDataContractGenerated {
        
    }
}
