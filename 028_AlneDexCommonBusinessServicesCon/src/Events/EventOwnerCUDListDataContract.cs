/*
 * Closes the generic CUD list contract over the event owner create and update contracts.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// Adds no members of its own.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventOwnerCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<EventOwnerCreateDataContract, EventOwnerUpdateDataContract> {
    }
}
