/*
 * Generated base for a collection of cancellation value nodes. It uses the entity variant,
 * MVCEntityModelValueNodeCollectionBase, to match the entity base of the cancellation model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCancelDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeCancelDataModelValueNode, ContractNoticeCancelDataModel>
    { }
}
