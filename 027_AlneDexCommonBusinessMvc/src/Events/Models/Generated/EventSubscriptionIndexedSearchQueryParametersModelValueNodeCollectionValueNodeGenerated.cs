/*
 * The generated abstract base binds MVCModelValueNodeCollectionBase to the search-parameters
 * value-node type and model type. It declares no members, so all collection behaviour comes from
 * that library base.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventSubscriptionIndexedSearchQueryParametersModelValueNode, EventSubscriptionIndexedSearchQueryParametersModel>
    {
    }
}
