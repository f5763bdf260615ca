/*
 * The generated abstract base for the search-parameters model collection is a NodeBase typed on
 * that model, with no members of its own.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<EventSubscriptionIndexedSearchQueryParametersModel>
    {
    }
}
