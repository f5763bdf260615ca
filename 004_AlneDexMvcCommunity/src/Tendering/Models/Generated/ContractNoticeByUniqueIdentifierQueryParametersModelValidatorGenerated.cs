/*
 * Generated validator base for the query parameters. OnValidate never reads the node and returns
 * true for every input, so this level imposes no rule at all.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeByUniqueIdentifierQueryParametersModel>
    {
        protected override bool OnValidate(ContractNoticeByUniqueIdentifierQueryParametersModel node)
        {
            var success = true;
            return success;
        }
    }
}
