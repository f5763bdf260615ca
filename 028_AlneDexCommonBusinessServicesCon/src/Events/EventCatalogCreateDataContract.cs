/*
 * Create payload for an event catalog entry, plus a list type that pairs create payloads with
 * update payloads; neither type declares members of its own.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;
    using System;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EventCatalogCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogCreateDataContractGenerated
    {
    }

    /// <summary>
    /// No Name is set here, so the contract name is the class name itself; the CUD list base is
    /// closed over the create type and EventCatalogUpdateDataContract.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<EventCatalogCreateDataContract, EventCatalogUpdateDataContract>
    {
    }
}
