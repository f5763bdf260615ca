/*
 * Generated validator base for the unique-identifier result set. OnValidate ignores its node
 * argument and returns true for every input, so no rule applies at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeByUniqueIdentifierQueryResultSetModel>
    {
        protected override bool OnValidate(ContractNoticeByUniqueIdentifierQueryResultSetModel node)
        {
            var success = true;
            return success;
        }
    }
}
