namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetScopesInCompanyTypesQueryParametersModel"/> that perform business validation.<br />
    /// </summary>
    public abstract partial class GetScopesInCompanyTypesQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel>
    {
        /// <summary>
        /// Performs the validation actions after the <see cref="AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel"/> validation.
        /// </summary>
        /// <param name="node">The node being validated. Contains all validation messages like errors, warnings and information.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetScopesInCompanyTypesQueryParametersModel node)
        {
            // No generated parameter checks exist. Rules belong in the partial
            // GetScopesInCompanyTypesQueryParametersModelValidator.
            bool isValid = true;

            // As shown, this always reports the parameters as valid.
            return isValid;
        }
    }
}
