/*
 * Declares the serializable collection value node that holds parameters-model value nodes. All of
 * its behavior comes from the generated base, which pairs the node type with the model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeCollectionValueNode : Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
