/*
 * Concrete collection value node holding search-parameter value nodes; all behaviour comes from
 * its generated base, which is typed on both the item node and the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticePrivateSearchQueryParametersModelValueNodeCollectionValueNode : Generated.ContractNoticePrivateSearchQueryParametersModelValueNodeCollectionValueNodeGenerated {
    }
}
