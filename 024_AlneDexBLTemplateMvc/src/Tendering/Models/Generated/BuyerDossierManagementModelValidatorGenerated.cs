using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class that defines the model validator generated for BuyerDossierManagementModel 
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierManagementModelValidatorGenerated : NodeValidator<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Method that delegates validation to the corresponding utility class.
        /// </summary>
		/// <param name="node">The node being validated</param>
        protected override bool OnValidate(BuyerDossierManagementModel node)
        {
            // No rule is checked here, so every node passes. Any real checks have to be added by
            // overriding OnValidate.
            bool isValid = true;
            return isValid;
        }
    }
}
