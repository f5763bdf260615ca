/*
 * Parameters for looking up an event catalog entry by its unique identifier, with an optional
 * audit-fields flag; every member is inherited from the base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EventCatalogGetByUIDQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogGetByUIDQueryParametersDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogGetByUIDQueryParametersDataContractGenerated
    {
    }
}
