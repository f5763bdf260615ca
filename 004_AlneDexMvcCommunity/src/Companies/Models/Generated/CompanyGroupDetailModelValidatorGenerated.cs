using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Managers;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
	/// Validator for <see cref="CompanyGroupDetailModel" />.
	/// </summary>
    [Serializable]
    public abstract class CompanyGroupDetailModelValidatorGenerated : NodeValidator<CompanyGroupDetailModel>
    {
        #region Methods

        /// <summary>
        /// Does the actual validation for this node.
        /// </summary>
        protected override bool OnValidate(CompanyGroupDetailModel node)
        {
            // No rule is checked here, so every model passes validation unless a subclass
            // overrides this method.
            bool isValid = true;
            return isValid;
        }
        #endregion

    }
}
