using AlneDex.Mvc.Community.Common.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.Validators;
using Fenlalio.CommonLibrary.TreeModel.Validators.Engines;
using Fenlalio.CommonLibrary.TreeModel.Validators.Engines.Messages;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// This is the class the implements all auto-generated validations for the model <see cref="CreditManagementModel"/>.
    /// <para>
    /// Please don't declare any overrides here. Use the <see cref="CreditManagementModelValidator"/> class instead.
    /// </para>
    /// </summary>
    [System.Serializable]
    public abstract class CreditManagementModelValidatorGenerated : NodeValidator<CreditManagementModel>
    {
        /// <summary>
        /// No generated rules exist for this model, so every CreditManagementModel passes
        /// validation here.
        /// </summary>
        protected override bool OnValidate(CreditManagementModel node)
        {
            // Starts true and is never set false, so custom checks belong in the derived
            // validator.
            bool validationResult = true;
            
            return validationResult;
        }
    }
}
