using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Class that represents a DataContract object for <see cref="EventCatalogUpdate"/>.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventCatalogUpdate", Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogUpdateDataContractGenerated {
        
    }
}
