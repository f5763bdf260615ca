using System;
using System.Resources;
using System.Web.Mvc;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Validates EventSubscriptionMarketItemModel.
    /// </summary>
    [Serializable()]
    public class EventSubscriptionMarketItemModelValidator : EventSubscriptionMarketItemModelValidatorGenerated
    {
        /// <summary>
        /// Creates a new EventSubscriptionMarketItemModelValidator.
        /// </summary>
        public EventSubscriptionMarketItemModelValidator() : base(){}
    }
}
