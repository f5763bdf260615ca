/*
 * Generated validator base for the cancellation entity. OnValidate never reads the node and
 * returns true for every input, so none of the seven fields is checked here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCancelDataModelValidatorGenerated : NodeValidator<ContractNoticeCancelDataModel>
    {
        protected override bool OnValidate(ContractNoticeCancelDataModel node)
        {
            var success = true;
            return success;
        }
    }
}
