namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public abstract partial class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation actions after the <see cref="AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel"/> validation.
        /// </summary>
        /// <param name="node">The node being validated. Contains all validation messages like errors, warnings and information.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel node)
        {
            // No generated e-mail rules exist. Checks on the address belong in the partial
            // GetMainNotificationEmailByCompanyCodeQueryResultSetModelValidator.
            bool isValid = true;

            // As shown, this always reports the model as valid.
            return isValid;
        }
    }
}
