using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated model validator that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECIsUserInCompanyQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECIsUserInCompanyQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation logic for 'AlneDex.Mvc.Community.Users.Models.RENVITECIsUserInCompanyQueryResultSetModel' model.
        /// </summary>
        /// <param name="node">Nodes of specified type.</param>
        /// <returns>The validation result.</returns>
        protected override bool OnValidate(RENVITECIsUserInCompanyQueryResultSetModel node)
        {
            // No checks are generated here, so validation always passes unless the derived
            // validator adds rules.
            bool result = true;
            
            return result;
        }
    }
}
