/*
 * Concrete, serializable search-parameter model with no members of its own: every node, child
 * registration and the validator come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticePrivateSearchQueryParametersModel : Generated.ContractNoticePrivateSearchQueryParametersModelGenerated {
    }
}
