/*
 * Generated base for the model collection; it derives from NodeBase typed on the concrete model
 * and declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticePrivateSearchQueryParametersModelCollectionGenerated : NodeBase<ContractNoticePrivateSearchQueryParametersModel> {
    }
}
