/*
 * Concrete validator that the generated model constructor installs; its OnValidate comes from the
 * generated base and returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticePrivateSearchQueryParametersModelValidator : Generated.ContractNoticePrivateSearchQueryParametersModelValidatorGenerated {
    }
}
