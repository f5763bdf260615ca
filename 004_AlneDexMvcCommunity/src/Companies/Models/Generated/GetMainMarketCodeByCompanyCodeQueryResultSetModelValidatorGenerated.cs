namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public abstract partial class GetMainMarketCodeByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation actions after the <see cref="AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel"/> validation.
        /// </summary>
        /// <param name="node">The node being validated. Contains all validation messages like errors, warnings and information.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel node)
        {
            // No generated checks exist. Rules can be added in the partial
            // GetMainMarketCodeByCompanyCodeQueryResultSetModelValidator.
            bool isValid = true;

            // As shown, this always returns true.
            return isValid;
        }
    }
}
