/*
 * Declares the abstract, serializable base of the parameters-model collection. It is a tree node
 * typed to the parameters model and adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryParametersModelCollectionGenerated : NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModel>
    {
    }
}
