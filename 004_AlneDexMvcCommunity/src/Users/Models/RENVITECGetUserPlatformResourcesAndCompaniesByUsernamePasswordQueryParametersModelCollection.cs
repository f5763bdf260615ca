namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelCollection : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelCollectionGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelCollection(){}
    }
}
