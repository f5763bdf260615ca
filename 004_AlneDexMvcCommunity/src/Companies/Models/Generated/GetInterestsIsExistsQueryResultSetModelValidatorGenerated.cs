namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetInterestsIsExistsQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public abstract partial class GetInterestsIsExistsQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation actions after the <see cref="AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel"/> validation.
        /// </summary>
        /// <param name="node">The node being validated. Contains all validation messages like errors, warnings and information.</param>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel node)
        {
            // No generated rules exist. Hand-written checks belong in the partial
            // GetInterestsIsExistsQueryResultSetModelValidator.
            bool isValid = true;

            // As shown, this always reports the model as valid.
            return isValid;
        }
    }
}
