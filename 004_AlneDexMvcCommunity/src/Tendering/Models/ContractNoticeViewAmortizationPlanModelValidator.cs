/*
 * Concrete validator that adds no rules of its own. It inherits OnValidate from its generated
 * base, which accepts every model, and the generated model's constructor assigns a new instance of
 * it as the model's Validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class ContractNoticeViewAmortizationPlanModelValidator: ContractNoticeViewAmortizationPlanModelValidatorGenerated 
    {
        /// <summary>
        /// instantiates the <see cref="ContractNoticeViewAmortizationPlanModel"/>Validator class
        /// </summary>
        public ContractNoticeViewAmortizationPlanModelValidator() 
            : base() {
        }
    }
}
