/*
 * The generated validator base for search-parameters models checks nothing on the node and reports
 * success.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<EventSubscriptionIndexedSearchQueryParametersModel>
    {
        protected override bool OnValidate(EventSubscriptionIndexedSearchQueryParametersModel node)
        {
            // The method returns this flag alone, so a check added before the return counts only
            // if it sets the flag to false.
            bool result = true;

            return result;
        }
    }
}
