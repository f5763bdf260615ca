namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelCollection : Generated.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelCollectionGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelCollection(){}
    }
}
