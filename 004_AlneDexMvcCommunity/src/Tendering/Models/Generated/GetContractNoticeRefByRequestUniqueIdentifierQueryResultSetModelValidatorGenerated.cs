/*
 * Supplies the validation hook for the result set model. OnValidate ignores its argument and
 * returns true, so nothing is rejected unless a subclass overrides it.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel>
    {

        protected override Boolean OnValidate(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel node)
        {
            Boolean result = true;
            return result;
        }

    }
}
