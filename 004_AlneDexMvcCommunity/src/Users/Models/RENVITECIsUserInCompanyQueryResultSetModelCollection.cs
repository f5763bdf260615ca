namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECIsUserInCompanyQueryResultSetModelCollection : Generated.RENVITECIsUserInCompanyQueryResultSetModelCollectionGenerated
    {
        /// <inheritdoc/>
        public RENVITECIsUserInCompanyQueryResultSetModelCollection(){}
    }
}
