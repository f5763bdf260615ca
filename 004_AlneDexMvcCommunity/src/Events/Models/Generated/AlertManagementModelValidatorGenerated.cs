using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// Represents a NodeValidator that contains validatable instances of the AlertManagementModel
    /// </summary> 
    [Serializable]
    public abstract partial class AlertManagementModelValidatorGenerated : NodeValidator<AlertManagementModel>
    {

        /// <summary>
        /// Does the validation for generated nodes.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns></returns>
        protected override bool OnValidate(AlertManagementModel node)
        {
            // No generated checks exist for this model, so this always returns true.
            bool isValid = true;
            
            return isValid;
            
        }
    }
}
