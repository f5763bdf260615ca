using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    /// <summary>
    /// Validation base for the display model.
    /// </summary>
    [Serializable]
    public abstract class CreditPackDisplayModelValidatorGenerated : NodeValidator<CreditPackDisplayModel>
    {
        /// <summary>
        /// Validates the received instance of <see cref="CreditPackDisplayModel"/>
        /// </summary>
        /// <param name="node">A <see cref="CreditPackDisplayModel"/> instance.</param>
        /// <returns>Returns true if the CreditPackDisplayModel is valid and false otherwise.</returns>
        protected override bool OnValidate(CreditPackDisplayModel node)
        {
            // No rule is checked here, so every instance passes.
            bool returnValue = true;
            return returnValue;
        }
    }
}
