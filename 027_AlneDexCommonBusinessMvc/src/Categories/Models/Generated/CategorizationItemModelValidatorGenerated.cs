using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
	/// Generated model validator for CategorizationItemModel.
	/// </summary>
    [Serializable]
    public abstract class CategorizationItemModelValidatorGenerated : NodeValidator<CategorizationItemModel>
    {
        /// <summary>
        /// Initializes a new instance of the validator.
        /// </summary>
        protected CategorizationItemModelValidatorGenerated()
        {
        }

        /// <inheritdoc />
		protected override bool OnValidate(CategorizationItemModel node)
        {
            // Every node passes this check. No field rule is enforced here, so a subclass must
            // override OnValidate to add any.
            bool isValid = true;
            return isValid;
        }
    }
}
