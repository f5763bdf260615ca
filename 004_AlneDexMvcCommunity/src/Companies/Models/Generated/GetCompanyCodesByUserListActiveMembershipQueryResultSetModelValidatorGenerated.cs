using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Text;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Validator for the GetCompanyCodesByUserListActiveMembershipQueryResultSet
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValidatorGenerated: NodeValidator<GetCompanyCodesByUserListActiveMembershipQueryResultSetModel>
    {
        /// <summary>
        /// Override of the OnValidate method for the 
        /// GetCompanyCodesByUserListActiveMembershipQueryResultSetModel
        /// </summary>
        protected override  bool OnValidate(GetCompanyCodesByUserListActiveMembershipQueryResultSetModel node)
        {
            // No rules are applied, so every model passes, including one with empty or null codes.
            var isValid = true;







            return isValid;
        }
    }
}
