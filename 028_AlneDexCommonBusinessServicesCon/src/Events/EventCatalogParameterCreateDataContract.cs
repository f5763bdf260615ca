using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogParameterCreate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventCatalogParameterCreate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogParameterCreateDataContractGenerated {
        
    }
}
