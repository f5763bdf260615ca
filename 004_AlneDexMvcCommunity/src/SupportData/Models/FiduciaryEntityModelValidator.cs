/*
 * Concrete serializable subclass of FiduciaryEntityModelValidatorGenerated; its empty constructor
 * adds no rules of its own, so validation is wholly inherited.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FiduciaryEntityModelValidator : FiduciaryEntityModelValidatorGenerated {

        #region Constructors

        public FiduciaryEntityModelValidator() {
        }
        #endregion
    }
}
