namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode(){}
    }
}
