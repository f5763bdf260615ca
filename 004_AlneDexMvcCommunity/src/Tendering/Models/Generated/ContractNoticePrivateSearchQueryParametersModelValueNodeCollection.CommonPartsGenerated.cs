/*
 * Generated base for a collection value node, typed on both the item value node and the model it
 * wraps, and adding nothing to MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticePrivateSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticePrivateSearchQueryParametersModelValueNode, ContractNoticePrivateSearchQueryParametersModel> {
    }
}
