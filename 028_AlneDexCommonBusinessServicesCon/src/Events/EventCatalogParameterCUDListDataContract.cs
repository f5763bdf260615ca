/*
 * Closes the library's generic CUD list contract over the catalog parameter create and update
 * contracts.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Type of the ExposedParameters member on the catalog update contract.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogParameterCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<EventCatalogParameterCreateDataContract, EventCatalogParameterUpdateDataContract> {
    }
}
