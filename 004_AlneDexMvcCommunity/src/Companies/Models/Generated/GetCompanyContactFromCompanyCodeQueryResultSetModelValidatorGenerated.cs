using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Validator for the GetCompanyContactFromCompanyCodeQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyContactFromCompanyCodeQueryResultSetModelValidatorGenerated: NodeValidator<GetCompanyContactFromCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Override of the OnValidate method for the 
        /// GetCompanyContactFromCompanyCodeQueryResultSetModel
        /// </summary>
        protected override  bool OnValidate(GetCompanyContactFromCompanyCodeQueryResultSetModel node)
        {
            // Nothing is checked, so an empty address, phone or e-mail passes as valid.
            var isValid = true;












            return isValid;
        }
    }
}
