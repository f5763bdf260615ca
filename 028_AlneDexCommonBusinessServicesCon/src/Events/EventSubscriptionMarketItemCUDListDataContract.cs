/*
 * Binds the generic create/update list contract to the market-item create and update contracts;
 * with no Name given, its wire name is this class name.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;


    using Fenlalio.CommonLibrary.SOA;


    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionMarketItemCUDListDataContract : CUDListDataContract<EventSubscriptionMarketItemCreateDataContract, EventSubscriptionMarketItemUpdateDataContract>
    {

        #region CONSTRUCTORS
        /// <summary>
        /// DataContractSerializer skips constructors on received objects, so setup placed here
        /// would not run for them.
        /// </summary>
        public EventSubscriptionMarketItemCUDListDataContract()
        {
        }
        #endregion
    }
}
