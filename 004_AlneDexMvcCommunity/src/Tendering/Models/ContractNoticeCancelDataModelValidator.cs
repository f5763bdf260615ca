/*
 * Concrete validator that the cancellation model constructor assigns to Validator. It adds
 * nothing, so the generated base, which returns true, decides.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeCancelDataModelValidator : Generated.ContractNoticeCancelDataModelValidatorGenerated
    {
    }
}
