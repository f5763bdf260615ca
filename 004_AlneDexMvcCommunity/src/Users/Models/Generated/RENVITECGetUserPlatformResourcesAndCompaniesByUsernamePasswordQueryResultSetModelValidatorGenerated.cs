using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated model validator that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel>
    {
        /// <summary>
        /// Performs the validation logic for 'AlneDex.Mvc.Community.Users.Models.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel' model.
        /// </summary>
        /// <param name="node">Nodes of specified type.</param>
        /// <returns>The validation result.</returns>
        protected override bool OnValidate(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel node)
        {
            // Generated validation performs no checks and always succeeds; add rules in the
            // derived validator rather than editing this generated file.
            bool result = true;
            
            return result;
        }
    }
}
