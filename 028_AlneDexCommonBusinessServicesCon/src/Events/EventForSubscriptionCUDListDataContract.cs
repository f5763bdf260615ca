/*
 * Closes the generic CUD list contract over the event subscription create and update contracts.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    /// <summary>
    /// No Name is given, so the contract name is the class name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventForSubscriptionCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<EventForSubscriptionCreateDataContract, EventForSubscriptionUpdateDataContract> {
    }
}
