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
    /// This is the class the implements all auto-generated validations for the model <see cref="CustomSettingModel"/>.
    /// <para>
    /// Please don't declare any overrides here. Use the <see cref="CustomSettingModelValidator"/> class instead.
    /// </para>
    /// </summary>
    [System.Serializable]
    public abstract class CustomSettingModelValidatorGenerated : NodeValidator<CustomSettingModel>
    {
        /// <summary>
        /// No generated rules exist for this model, so every CustomSettingModel passes validation
        /// here.
        /// </summary>
        protected override bool OnValidate(CustomSettingModel node)
        {
            // Starts true and is never set false, so custom checks belong in the derived
            // validator.
            bool validationResult = true;
            
            return validationResult;
        }
    }
}
