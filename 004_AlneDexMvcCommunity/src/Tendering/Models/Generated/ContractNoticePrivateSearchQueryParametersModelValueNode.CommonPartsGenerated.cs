/*
 * Generated base for the value node that wraps one search-parameter model, built on the MVC model
 * value-node base, with an empty constructor and a value-taking one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticePrivateSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticePrivateSearchQueryParametersModel> {
        public ContractNoticePrivateSearchQueryParametersModelValueNodeGenerated() {
        }

        /// <summary>
        /// Passes the model unchanged to MVCModelValueNodeBase; no null check or copy happens at
        /// this level.
        /// </summary>
        public ContractNoticePrivateSearchQueryParametersModelValueNodeGenerated(ContractNoticePrivateSearchQueryParametersModel value) : base(value) {
        }
    }
}
