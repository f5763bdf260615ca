/*
 * Binds the generic create/update list contract to the subscription-parameter create and update
 * contracts; with no Name given, its wire name is this class name.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;


    using Fenlalio.CommonLibrary.SOA;


    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterCUDListDataContract : CUDListDataContract<EventSubscriptionParameterCreateDataContract, EventSubscriptionParameterUpdateDataContract>
    {

        #region CONSTRUCTORS
        /// <summary>
        /// Received instances are built without running this constructor, so any initialisation
        /// added here would be skipped for them.
        /// </summary>
        public EventSubscriptionParameterCUDListDataContract()
        {
        }
        #endregion
    }
}
