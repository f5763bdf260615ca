namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode : Generated.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode(){}
        /// <inheritdoc/>
        public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel value) : base(value){}
    }
}
