using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated model validator that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValidatorGenerated : NodeValidator<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel>
    {
        /// <summary>
        /// Performs the validation logic for 'AlneDex.Mvc.Community.Users.Models.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel' model.
        /// </summary>
        /// <param name="node">Nodes of specified type.</param>
        /// <returns>The validation result.</returns>
        protected override bool OnValidate(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel node)
        {
            // The generated rule set is empty and always returns true; custom rules go in the
            // derived validator class.
            bool result = true;
            
            return result;
        }
    }
}
