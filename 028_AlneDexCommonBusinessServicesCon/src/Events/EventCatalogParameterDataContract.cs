using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogParameter"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventCatalogParameter", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogParameterDataContractGenerated {
        
    }
}
