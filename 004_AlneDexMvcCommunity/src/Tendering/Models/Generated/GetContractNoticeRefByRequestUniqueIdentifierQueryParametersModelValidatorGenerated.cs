/*
 * Supplies the validation hook for the parameters model. OnValidate returns true for every node
 * without reading any of its values, so this class never rejects a model unless a subclass
 * overrides OnValidate.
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
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel>
    {

        protected override Boolean OnValidate(GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel node)
        {
            Boolean result = true;
            return result;
        }

    }
}
