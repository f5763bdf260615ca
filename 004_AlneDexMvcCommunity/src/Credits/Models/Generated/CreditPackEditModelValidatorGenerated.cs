using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    /// <summary>
    /// Validation base for the edit model.
    /// </summary>
    [Serializable]
    public abstract class CreditPackEditModelValidatorGenerated : NodeValidator<CreditPackEditModel>
    {
        /// <summary>
        /// Validates the received instance of <see cref="CreditPackEditModel"/>
        /// </summary>
        /// <param name="node">A <see cref="CreditPackEditModel"/> instance.</param>
        /// <returns>Returns true if the CreditPackEditModel is valid and false otherwise.</returns>
        protected override bool OnValidate(CreditPackEditModel node)
        {
            // No rule is checked here, so every edit model passes.
            bool returnValue = true;
            return returnValue;
        }
    }
}
