namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECIsUserInCompanyQueryResultSetModelValueNode : Generated.RENVITECIsUserInCompanyQueryResultSetModelValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECIsUserInCompanyQueryResultSetModelValueNode(){}
        /// <inheritdoc/>
        public RENVITECIsUserInCompanyQueryResultSetModelValueNode(RENVITECIsUserInCompanyQueryResultSetModel value) : base(value){}
    }
}
