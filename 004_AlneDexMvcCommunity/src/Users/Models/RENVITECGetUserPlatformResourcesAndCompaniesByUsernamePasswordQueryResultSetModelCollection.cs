namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelCollection : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelCollectionGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelCollection(){}
    }
}
