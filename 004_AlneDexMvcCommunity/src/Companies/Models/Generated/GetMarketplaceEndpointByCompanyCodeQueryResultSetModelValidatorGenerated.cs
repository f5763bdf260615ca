namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetMarketplaceEndpointByCompanyCodeQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public abstract partial class GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation actions after the <see cref="AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel"/> validation.
        /// </summary>
        /// <param name="node">The node being validated. Contains all validation messages like errors, warnings and information.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetMarketplaceEndpointByCompanyCodeQueryResultSetModel node)
        {
            // No generated URL checks exist. Rules can go into the partial
            // GetMarketplaceEndpointByCompanyCodeQueryResultSetModelValidator.
            bool isValid = true;

            // As shown, this always returns true.
            return isValid;
        }
    }
}
