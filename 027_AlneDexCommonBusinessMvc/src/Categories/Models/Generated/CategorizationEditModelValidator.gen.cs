using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
    /// Generated, mandatory validator for current model. Change the base validator if specific validation is required.
    /// </summary>
    [Serializable]
    public abstract class CategorizationEditModelValidatorGenerated : NodeValidator<CategorizationEditModel>
    {
        /// <summary>
        /// Provides validation for node's value changes which are inside <c>CategorizationEditModelGenerated</c> domain.
        /// </summary>
        /// <param name="node">Currently validated <c>CategorizationEditModel</c> node.</param>
        /// <returns>Indication if validation succeeded.</returns>
        protected override bool OnValidate(CategorizationEditModel node)
        {
            // No rule is checked, so validation of this model always succeeds.
            var result = true;

            // Model-specific rules belong in the CategorizationEditModelValidator subclass,
            // because edits to this file are lost when it is regenerated.
            return result;
        }
    }
}
