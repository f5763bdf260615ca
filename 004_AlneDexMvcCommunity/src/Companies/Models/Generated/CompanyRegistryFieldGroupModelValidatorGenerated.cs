/*
 * Base for the validator that the group model's constructor assigns as its Validator; its
 * OnValidate override runs no checks and accepts every group model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Validator for the model <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldGroupModelValidatorGenerated : NodeValidator<CompanyRegistryFieldGroupModel>
    {
        #region Methods

        /// <inheritdoc />
        protected override bool OnValidate(CompanyRegistryFieldGroupModel node)
        {
            // Nothing changes isValid, so the result is true for any node passed in.
            bool isValid = true;
            return isValid;
        }

        #endregion
    }
}
