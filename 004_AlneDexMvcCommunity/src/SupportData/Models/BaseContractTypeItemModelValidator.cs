/*
 * Serializable validator for base contract type item models, adding nothing to the generated base
 * it inherits.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseContractTypeItemModelValidator : BaseContractTypeItemModelValidatorGenerated
    {
        public BaseContractTypeItemModelValidator() {}
    }
}
