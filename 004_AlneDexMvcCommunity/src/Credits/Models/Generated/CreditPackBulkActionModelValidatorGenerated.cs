using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    /// <summary>
    /// Validation base for the bulk action model.
    /// </summary>
    [Serializable]
    public abstract class CreditPackBulkActionModelValidatorGenerated : NodeValidator<CreditPackBulkActionModel>
    {
        /// <summary>
        /// Validates the received instance of <see cref="CreditPackBulkActionModel"/>
        /// </summary>
        /// <param name="node">A <see cref="CreditPackBulkActionModel"/> instance.</param>
        /// <returns>Returns true if the CreditPackBulkActionModel is valid and false otherwise.</returns>
        protected override bool OnValidate(CreditPackBulkActionModel node)
        {
            // No rule is checked here, so every instance passes.
            bool returnValue = true;
            return returnValue;
        }
    }
}
