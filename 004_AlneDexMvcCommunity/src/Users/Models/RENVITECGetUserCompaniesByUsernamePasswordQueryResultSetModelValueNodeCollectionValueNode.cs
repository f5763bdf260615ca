namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode : Generated.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode(){}
    }
}
