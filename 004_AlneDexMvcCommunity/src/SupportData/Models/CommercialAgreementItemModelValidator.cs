/*
 * Concrete validator for commercial agreement item models; all rules come from its base class.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementItemModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelValidatorGenerated
    {
        public CommercialAgreementItemModelValidator() : base()
        {
        }
    }
}
