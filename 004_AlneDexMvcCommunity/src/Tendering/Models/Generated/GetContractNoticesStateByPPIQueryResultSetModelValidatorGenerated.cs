/*
 * Supplies the validation hook for the state-by-PPI result set model. OnValidate returns true for
 * every node without inspecting it.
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
    public abstract class GetContractNoticesStateByPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticesStateByPPIQueryResultSetModel>
    {

        protected override Boolean OnValidate(GetContractNoticesStateByPPIQueryResultSetModel node)
        {
            Boolean result = true;
            return result;
        }

    }
}
