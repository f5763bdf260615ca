/*
 * Generated validator base for the search-parameter model: OnValidate starts a flag at true and
 * returns it unchanged, so every node passes validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticePrivateSearchQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticePrivateSearchQueryParametersModel> {
        protected override bool OnValidate(ContractNoticePrivateSearchQueryParametersModel node) {
            bool flag = true;
            return flag;
        }
    }
}
