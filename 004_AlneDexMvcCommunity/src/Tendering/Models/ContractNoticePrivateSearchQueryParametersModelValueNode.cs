/*
 * Concrete value node that wraps one search-parameter model, with a parameterless constructor and
 * one that passes the model to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticePrivateSearchQueryParametersModelValueNode : Generated.ContractNoticePrivateSearchQueryParametersModelValueNodeGenerated {
        public ContractNoticePrivateSearchQueryParametersModelValueNode() {
        }

        /// <summary>
        /// Forwards the model unchanged; this class adds no checks, so a null argument is handled
        /// only by whatever the base does.
        /// </summary>
        public ContractNoticePrivateSearchQueryParametersModelValueNode(ContractNoticePrivateSearchQueryParametersModel value) : base(value) {
        }
    }
}
