/*
 * Concrete, serializable collection type that adds nothing to its generated base, which derives
 * from NodeBase typed on the search-parameter model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticePrivateSearchQueryParametersModelCollection : Generated.ContractNoticePrivateSearchQueryParametersModelCollectionGenerated {
    }
}
