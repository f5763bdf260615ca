/*
 * Generated base for a collection of query-parameters value nodes. It only fixes the two type
 * arguments of MVCModelValueNodeCollectionBase: the node type and the model it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeByUniqueIdentifierQueryParametersModelValueNode, ContractNoticeByUniqueIdentifierQueryParametersModel>
    { }
}
