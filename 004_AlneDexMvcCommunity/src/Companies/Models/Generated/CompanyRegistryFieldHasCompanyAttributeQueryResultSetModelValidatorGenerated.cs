/*
 * Base for the validator that the query result set model's constructor assigns as its Validator;
 * OnValidate reads no value, so a model passes whatever HasCompanyAttribute holds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Validator for the model <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValidatorGenerated : NodeValidator<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel>
    {
        #region Methods

        /// <inheritdoc />
        protected override bool OnValidate(CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel node)
        {
            // The node is never read, so validation succeeds for any input.
            bool isValid = true;
            return isValid;
        }

        #endregion
    }
}
