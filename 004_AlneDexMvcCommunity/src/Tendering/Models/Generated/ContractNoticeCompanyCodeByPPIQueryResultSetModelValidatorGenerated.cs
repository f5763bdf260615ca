/*
 * Generated validator base for the company-code result set. OnValidate ignores the node it is
 * given and returns true for every input, so this level enforces no rule.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCompanyCodeByPPIQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeCompanyCodeByPPIQueryResultSetModel>
    {
        protected override bool OnValidate(ContractNoticeCompanyCodeByPPIQueryResultSetModel node)
        {
            var success = true;
            return success;
        }
    }
}
