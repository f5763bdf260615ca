/*
 * Declares the abstract base for a collection value node whose items are parameters-model value
 * nodes. All of its behavior comes from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode, EventSubscriptionIndexedSearchCommunityQueryParametersModel>
    {
    }
}
