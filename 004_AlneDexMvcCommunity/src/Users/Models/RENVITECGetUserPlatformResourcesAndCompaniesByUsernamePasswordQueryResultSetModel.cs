namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel(){}
    }
}
