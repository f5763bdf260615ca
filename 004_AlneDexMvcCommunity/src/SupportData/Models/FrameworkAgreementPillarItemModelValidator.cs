/*
 * Concrete serializable subclass of FrameworkAgreementPillarItemModelValidatorGenerated; the empty
 * constructor adds nothing, so the inherited Description check is its only rule.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FrameworkAgreementPillarItemModelValidator : FrameworkAgreementPillarItemModelValidatorGenerated {

        #region Constructors

        public FrameworkAgreementPillarItemModelValidator() {
        }
        #endregion
    }
}
