/*
 * Supplies the abstract validator base for the parameters model. OnValidate returns true for any
 * node, so validation passes unless a subclass overrides it.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryParametersModelValidatorGenerated : NodeValidator<EventSubscriptionIndexedSearchCommunityQueryParametersModel>
    {
        protected override bool OnValidate(EventSubscriptionIndexedSearchCommunityQueryParametersModel node)
        {
            bool res = true;
            return res;
        }
    }
}
