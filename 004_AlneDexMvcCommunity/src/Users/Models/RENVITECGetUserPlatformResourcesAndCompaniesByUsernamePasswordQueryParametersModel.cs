namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel(){}
    }
}
