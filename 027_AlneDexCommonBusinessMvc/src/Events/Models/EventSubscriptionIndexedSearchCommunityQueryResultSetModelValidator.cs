/*
 * Declares the serializable validator for result set models. Its inherited OnValidate accepts
 * every node, because the generated base returns true.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetModelValidator : Generated.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValidatorGenerated
    {
    }
}
