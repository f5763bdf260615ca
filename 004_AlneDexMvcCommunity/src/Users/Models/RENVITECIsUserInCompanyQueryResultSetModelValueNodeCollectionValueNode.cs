namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECIsUserInCompanyQueryResultSetModelValueNodeCollectionValueNode : Generated.RENVITECIsUserInCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECIsUserInCompanyQueryResultSetModelValueNodeCollectionValueNode(){}
    }
}
