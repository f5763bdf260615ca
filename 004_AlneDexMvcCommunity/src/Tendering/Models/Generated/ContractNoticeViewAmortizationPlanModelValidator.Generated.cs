/*
 * Generated validator base for amortization plan models that defines no field checks. OnValidate
 * always returns true, so any rules have to come from an override in the concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class ContractNoticeViewAmortizationPlanModelValidatorGenerated : NodeValidator<ContractNoticeViewAmortizationPlanModel> {

        /// <summary>
        /// the method is called to check if the object is Valid
        /// </summary>
        protected override bool OnValidate(ContractNoticeViewAmortizationPlanModel node) {
            // The result starts as true and no check changes it before it is returned.
            Boolean output = true;

            return output;
        }
    }
}
