using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Validator for the GetCompanyContactFromCompanyCodesQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyContactFromCompanyCodesQueryResultSetModelValidatorGenerated: NodeValidator<GetCompanyContactFromCompanyCodesQueryResultSetModel>
    {
        /// <summary>
        /// Override of the OnValidate method for the 
        /// GetCompanyContactFromCompanyCodesQueryResultSetModel
        /// </summary>
        protected override  bool OnValidate(GetCompanyContactFromCompanyCodesQueryResultSetModel node)
        {
            // No field rules are applied, so every contact row passes, including one with empty
            // names or an empty VAT.
            var isValid = true;












            return isValid;
        }
    }
}
