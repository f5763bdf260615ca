/*
 * Full event catalog entry as returned by lookups; its members are inherited and the contract name
 * drops the DataContract suffix.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EventCatalog", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogDataContractGenerated
    {
    }
}
